/*
 * Lists stock-take documents filtered by warehouse, code, audit state and date range, and shows
 * the selected document's header and item lines in a tabbed detail pane. The constructor sets the
 * default filters, fills the warehouse list and then loads the grid. BindGrid runs the list query
 * through StockTakeController inside a WaitExcFinishForm and stores each source DataRow in its
 * grid row's Tag. The selection handler caches that row, its id and its warehouse, then lets the
 * tab handler load only the visible tab, remembering which tabs are already filled. Toolbar
 * actions act on the selected rows and reload or trim the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Controls;

namespace NetShop.Stock.Client
{
    public partial class StockTakeUCL : UserControl
    {
        /// <summary>
        /// Shared by every query and action in this control: list loading, item lines, audit,
        /// delete and print all go through this one instance.
        /// </summary>
        private StockTakeController stockTakeController;
        /// <summary>
        /// Id of the most recently selected stock take; set only by the selection handler and read
        /// by BindItemInfo and tsbEdit_Click.
        /// </summary>
        private int stockTakeId;

        public StockTakeUCL()
        {
            InitializeComponent();
            stockTakeController = new StockTakeController();

            this.dgvStockTake.AddCheckBoxColumn();
            // Setting this item fires cmbSearchData_SelectedIndexChanged, which fills both date
            // pickers (from seven days ago to now) before BindGrid reads them.
            cmbSearchData.SelectedItem = "最近一周";
            // BindGrid calls ToString on cmbAudit.SelectedItem, so an audit item has to be
            // selected before the first load.
            cmbAudit.SelectedItem = "未审核";
            this.BindWareHouse();
            // BindGrid can return early without reaching its own SetControlEnable call, so the
            // toolbar is put into its no-selection state here first.
            this.SetControlEnable();
            this.BindGrid();
            
        }

        #region 绑定仓库

        /// <summary>
        /// Fills the warehouse filter with a "全部" entry whose value is "0", followed by one entry
        /// per warehouse row; BindGrid and tsbAdd_Click turn the selected value into an int, so
        /// "全部" becomes 0.
        /// </summary>
        private void BindWareHouse()
        {
            // The data source is cleared before the list is rebuilt.
            cmbWareHouse.DataSource = null;
            List<Bean> list = new List<Bean>();
            Bean all = new Bean("全部", "0");

            list.Add(all);
            cmbWareHouse.Items.Add(all);

            DataTable dt = stockTakeController.GetAllWarehouse();
            foreach (DataRow row in dt.Rows)
            {
                all = new Bean(DataConvert.ToString(row["name"]), DataConvert.ToString(row["id"]));
                list.Add(all);
            }

            // Assigning DataSource replaces the combo's items with the list, so every entry,
            // including "全部", has to be in the list.
            cmbWareHouse.DataSource = list;
            cmbWareHouse.DisplayMember = "Name";
            cmbWareHouse.ValueMember = "Value";
        }

        #endregion 绑定仓库

        #region 绑定表格数据
        /// <summary>
        /// 绑定表格数据
        /// </summary>
        private void BindGrid()
        {
            string code = txtSearchCode.Text.Trim();
            // Widens the picker dates to whole days; a picker reading 14:30 on some day gives
            // 00:00:00 of that day here and 23:59:59 of the end day below, so the time part of the
            // pickers never narrows the range.
            DateTime beginTime = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime endTime = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            string audit = cmbAudit.SelectedItem.ToString();

            // Configures the controller with the operation code and the progress text and timing
            // that accompany this call through the wait form.
            stockTakeController.ExcCode = "GetStockTakeList";
            stockTakeController.ExcText = "获取盘点列表";
            stockTakeController.ExcName = "获取盘点列表";
            stockTakeController.CurOpereateInfo = "正在获取盘点列表，请稍候";
            stockTakeController.MaxProgress = 100;
            stockTakeController.AutoChangeProgerss = true;
            stockTakeController.TimerInterval = 100;

            WaitExcFinishForm waitExcFinishForm = new WaitExcFinishForm();
            // Parameter order is code, warehouse id (0 for "全部"), audit text as shown in the
            // combo, start time and end time, and must match what the GetStockTakeList operation
            // reads.
            object[] paramTmp = { code, 
                                  DataConvert.ToInt(cmbWareHouse.SelectedValue), 
                                  audit,
                                  beginTime,
                                  endTime};
            waitExcFinishForm.BeginExc(stockTakeController, paramTmp);

            // The wait form hands its result back through its Tag; when there is no result or it
            // has no entries, the grid keeps its previous rows.
            ExcResult excResult = waitExcFinishForm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null
                || excResult.ResultList.Count < 1)
            {
                return;
            }

            // The first entry of the result list is taken as the table of stock-take rows.
            DataTable stockTakeTable = excResult.ResultList[0] as DataTable;

            #region 绑定数据

            dgvStockTake.Rows.Clear();

            dgvStockTake.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < stockTakeTable.Rows.Count; i++)
            {
                row = stockTakeTable.Rows[i];

                int index = dgvStockTake.Rows.Add();
                DataGridViewRow dgvRow = dgvStockTake.Rows[index];

                dgvRow.Cells["warehouseName"].Value = DataConvert.ToString(row["warehouseName"]);
                dgvRow.Cells["wareHouseId"].Value = DataConvert.ToInt(row["warehouseId"]);
                dgvRow.Cells["id"].Value = DataConvert.ToInt(row["id"]);
                dgvRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                // Empty or null begin/end times and variance show as blank cells instead of being
                // converted.
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["beginTime"])))
                {
                    dgvRow.Cells["beginTime"].Value = DataConvert.ToDateTime(row["beginTime"]).ToShortDateString();
                }
                else
                {
                    dgvRow.Cells["beginTime"].Value = string.Empty;
                }
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["endTime"])))
                {
                    dgvRow.Cells["endTime"].Value = DataConvert.ToDateTime(row["endTime"]).ToShortDateString();
                }
                else
                {
                    dgvRow.Cells["endTime"].Value = string.Empty;
                }
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["varianceNums"])))
                {
                    dgvRow.Cells["varianceNums"].Value = DataConvert.ToInt(row["varianceNums"]);
                }
                else
                {
                    dgvRow.Cells["varianceNums"].Value = string.Empty;
                }
                // The numeric state is kept in the hidden stateValue column, which
                // SetControlEnable, GetStockTakeIds and tsbEdit_Click read to decide what is
                // allowed.
                dgvRow.Cells["stateValue"].Value = DataConvert.ToInt(row["state"]);

                // State 0 shows the unaudited image and 1 the audited one; any other value leaves
                // the image cell empty.
                if (DataConvert.ToInt(row["state"]) == 0)
                {
                    dgvRow.Cells["state"].Value = Properties.Resources.未审核;
                    dgvRow.Cells["state"].ToolTipText = "未审核";
                }
                else if (DataConvert.ToInt(row["state"]) == 1)
                {
                    dgvRow.Cells["state"].Value = Properties.Resources.已审核;
                    dgvRow.Cells["state"].ToolTipText = "已审核";
                }

                
                // The selection handler reads this DataRow back to fill the detail tabs and to get
                // the id and warehouse.
                dgvRow.Tag = row;
            }
            dgvStockTake.ResumeLayout();
            this.dgvStockTake.SortRowHeaderIndex();
            // With no row selected, the SetControlEnable call that follows disables the detail
            // pane and clears it.
            dgvStockTake.ClearSelection();
            #endregion

            SetControlEnable();
        }
        #endregion

        #region 控件可用性设置

        /// <summary>
        /// Starts from everything disabled and enables actions from the first selected row only:
        /// any selection enables the detail tabs and printing, and audit, delete and edit also need
        /// that row's stateValue to be 0.
        /// </summary>
        private void SetControlEnable()
        {
            tabBase.Enabled = false;
            tsbAudit.Enabled = false;
            tsbDelete.Enabled = false;
            tsbEdit.Enabled = false;
            tsbPrint.Enabled = false;
            if (dgvStockTake.SelectedRows.Count > 0)
            {
                #region
                tabBase.Enabled = true;
                tsbPrint.Enabled = true;
                if (DataConvert.ToInt(dgvStockTake.SelectedRows[0].Cells["stateValue"].Value) == 0)
                {
                    tsbAudit.Enabled = true;
                    tsbDelete.Enabled = true;
                    tsbEdit.Enabled = true;
                }
                #endregion
            }
            else
            {
                ClearData();
            }
        }

        /// <summary>
        /// Empties the header fields and the item grid so no details of a previous selection remain
        /// visible.
        /// </summary>
        private void ClearData()
        {
            txtCode.Text = string.Empty;
            txtCreateTime.Text = string.Empty;
            txtRemark.Text = string.Empty;
            txtWarehouseName.Text = string.Empty;
            dgvItem.Rows.Clear();
        }

        #endregion 控件可用性设置

        #region 菜单

        #region 刷新

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region 新增
        /// <summary>
        /// Opens the add form with id 0 and the warehouse currently chosen in the filter (0 for
        /// "全部"), and reloads the list only when the form returns OK.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            AddOrEditStockTakeForm addForm = new AddOrEditStockTakeForm(0, DataConvert.ToInt(cmbWareHouse.SelectedValue));
            addForm.IsSave = true;
            DialogResult result = addForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindGrid();
            }
        }
        #endregion 新增

        #region 编辑
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // currentRow and stockTakeId come from the selection handler, so this relies on a row
            // having been selected before the click.
            int wareHouseId = DataConvert.ToInt(currentRow["warehouseId"]);
            AddOrEditStockTakeForm addForm = new AddOrEditStockTakeForm(stockTakeId, wareHouseId);

            // Unaudited rows open with IsSave true; audited rows, reachable through the
            // double-click handler, open with IsSave false.
            if (DataConvert.ToInt(dgvStockTake.SelectedRows[0].Cells["stateValue"].Value) == 0)
            {
                addForm.IsSave = true;
            }
            else
            {
                addForm.IsSave = false;
            }
            DialogResult result = addForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindGrid();
            }
        }

        #endregion 编辑

        #region 审核

        /// <summary>
        /// Despite its name, returns the selected grid rows themselves, keeping only those whose
        /// stateValue is 0; audited rows in a multi-selection are skipped.
        /// </summary>
        private List<DataGridViewRow> GetStockTakeIds()
        {
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvStockTake.SelectedRows)
            {
                if (DataConvert.ToInt(row.Cells["stateValue"].Value) == 0)
                {
                    list.Add(row);
                }
            }
            return list;
        }

        private void tsbAudit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要审核库存盘点吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                List<DataGridViewRow> stockTakeIds = this.GetStockTakeIds();
                // The controller returns the rows that did not succeed; their count is reported,
                // and the list is reloaded in every case after confirmation.
                List<DataGridViewRow> resultStockTakeIds = stockTakeController.AuditStockList(stockTakeIds);
                
                if (resultStockTakeIds != null && resultStockTakeIds.Count > 0)
                {
                    MessageBox.Show("有" + resultStockTakeIds.Count + "库存盘点失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                BindGrid();
            }
        }

        #endregion 审核

        #region 打印
        /// <summary>
        /// Collects the ids of every selected row regardless of audit state; if the report dialog
        /// closes with OK, the same ids are passed to UpdateStockTakePrint.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            List<int> stockTakeIds = new List<int>();
            foreach (DataGridViewRow row in dgvStockTake.SelectedRows)
            {
                int id = DataConvert.ToInt(row.Cells["id"].Value);
                stockTakeIds.Add(id);
            }

            if (stockTakeIds.Count > 0)
            {
                DataTable printData = stockTakeController.StockTakePrint(stockTakeIds);
                NetShop.Common.ReportConfirmForm printUI = new NetShop.Common.ReportConfirmForm("库存盘点", printData);
                if (printUI.ShowDialog() == DialogResult.OK)
                {
                    stockTakeController.UpdateStockTakePrint(stockTakeIds);
                }
            }
        }
        #endregion

        #region 删除
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                List<DataGridViewRow> stockTakeIds = this.GetStockTakeIds();
                // The returned list holds the rows that could not be deleted; every other
                // unaudited selected row is removed from the grid directly, without reloading. A
                // null result removes nothing.
                List<DataGridViewRow> resultStockTakeIds = stockTakeController.DeleteStockList(stockTakeIds);

                if (resultStockTakeIds != null)
                {
                    foreach (DataGridViewRow row in stockTakeIds)
                    {
                        if (!resultStockTakeIds.Contains(row))
                        {
                            dgvStockTake.Rows.Remove(row);
                        }
                    }
                }
            }
        }
        #endregion

        #endregion 菜单

        #region 表格数据选择变更事件

        private void dgvStockTake_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid's NotCauseSelectionChanged flag is set, the handler skips enablement
            // and detail loading.
            if (this.dgvStockTake.NotCauseSelectionChanged)
            {
                return;
            }
            SetControlEnable();
            if (dgvStockTake.SelectedRows.Count > 0)
            {
                DataGridViewRow dgvRow = dgvStockTake.SelectedRows[0];
                // Rows without a Tag are not treated as a new selection, so the cached row and id
                // keep their previous values.
                if (dgvRow.Tag != null)
                {
                    currentRow = dgvRow.Tag as DataRow;
                    stockTakeId = DataConvert.ToInt(currentRow["id"]);
                    // DataRow column lookup by name ignores case, so "warehouseid" finds the same
                    // column as "warehouseId".
                    currentWareHouseId = DataConvert.ToInt(currentRow["warehouseid"]);

                    // A fresh dictionary marks every tab as not yet loaded for this row; calling
                    // the tab handler then loads only the tab that is visible now.
                    dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                    tabBase_SelectedIndexChanged(null, null);
                }
            } 
        }

        #region 明细信息

        /// <summary>
        /// Queries the item lines of stockTakeId and rebuilds the item grid; the stockLocation
        /// field goes into the hidden stockInfo column.
        /// </summary>
        private void BindItemInfo()
        {

            DataTable costTemplatetable = stockTakeController.GetStockItemList(stockTakeId);
            
            dgvItem.Rows.Clear();
            dgvItem.SuspendLayout();
            DataRow itemRow = null;
            for (int i = 0; i < costTemplatetable.Rows.Count; i++)
            {
                itemRow = costTemplatetable.Rows[i];

                int index = dgvItem.Rows.Add();
                DataGridViewRow dgvRow = dgvItem.Rows[index];

                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(itemRow["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(itemRow["itemName"]);
                dgvRow.Cells["shortName"].Value = DataConvert.ToString(itemRow["shortName"]);
                dgvRow.Cells["skuCode"].Value = DataConvert.ToString(itemRow["skuCode"]);
                dgvRow.Cells["skuInfoName"].Value = DataConvert.ToString(itemRow["skuInfoName"]);
                dgvRow.Cells["originalNums"].Value = DataConvert.ToInt(itemRow["originalNums"]);
                dgvRow.Cells["realNums"].Value = DataConvert.ToInt(itemRow["realNums"]);
                dgvRow.Cells["itemVarianceNums"].Value = DataConvert.ToInt(itemRow["varianceNums"]);
                dgvRow.Cells["stockInfo"].Value = DataConvert.ToString(itemRow["stockLocation"]);
                dgvRow.Cells["remark"].Value = DataConvert.ToString(itemRow["remark"]);
                
            }
            dgvItem.ResumeLayout();
            dgvItem.SortRowHeaderIndex();
            dgvItem.ClearSelection();
        }
        #endregion

        #endregion 表格数据选择变更事件

        #region 界面嵌套选项事件
        /// <summary>
        /// A null row leaves the fields untouched; the begin time is what the "业务日期" field shows.
        /// </summary>
        private void BindInfo(DataRow row)
        {
            if (row != null)
            {
                txtCode.Text = DataConvert.ToString(row["code"]);
                txtCreateTime.Text = DataConvert.ToDateTime(row["beginTime"]).ToShortDateString();
                txtWarehouseName.Text = DataConvert.ToString(row["warehouseName"]);
                txtRemark.Text = DataConvert.ToString(row["remark"]);
                
            }
        }

        private Dictionary<TabPage, bool> dicTabPageAndLoadState;
        private DataRow currentRow;
        private int currentWareHouseId;

        /// <summary>
        /// Loads a tab at most once per selection: the first visit records the tab in the
        /// dictionary and binds it, later visits do nothing until the selection handler replaces
        /// the dictionary. The tab control stays disabled until a row is selected, which is also
        /// when the dictionary is first created.
        /// </summary>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.dicTabPageAndLoadState.ContainsKey(tabBase.SelectedTab))
            {
                if (tabBase.SelectedTab == this.tabBaseInfo)
                {
                    this.dicTabPageAndLoadState[this.tabBaseInfo] = true;
                    this.BindInfo(currentRow);
                }
                else if (tabBase.SelectedTab == this.tabItemInfo)
                {
                    this.dicTabPageAndLoadState[this.tabItemInfo] = true;
                    this.BindItemInfo();
                }
            }
        }
        #endregion 界面嵌套选项事件

        #region 表格键盘事件

        /// <summary>
        /// Pressing Enter in the code box reruns the query with the current filters.
        /// </summary>
        private void txtSearchCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.BindGrid();
            }
        }

        #endregion 表格键盘事件

        #region 表格双击

        private void dgvStockTake_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //双击行事件
            if (e.RowIndex < 0 || dgvStockTake.SelectedRows.Count <= 0)
            {
                return;
            }

            this.tsbEdit_Click(sender, e);
        }

        #endregion 表格双击

        #region 业务日期过滤条件下拉框事件
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "自定义" enables the pickers and keeps their current values; every other preset
            // disables them and sets both dates.
            if (DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
                return;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
            }
            string selectCon = DataConvert.ToString(cmbSearchData.SelectedItem);
            switch (selectCon)
            {
                case "今天":
                    {
                        dtpTimeOne.Value = DateTime.Now;
                        dtpTimeTwo.Value = DateTime.Now;
                        return;
                    }
                case "昨天":
                    {

                        dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                        return;
                    }
                case "前天":
                    {

                        dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                        return;
                    }
                case "最近一周":
                    {
                        dtpTimeOne.Value = DateTime.Now.AddDays(-7);
                        dtpTimeTwo.Value = DateTime.Now;
                        return;
                    }
                case "最近一个月":
                    {
                        dtpTimeOne.Value = DateTime.Now.AddDays(-30);
                        dtpTimeTwo.Value = DateTime.Now;
                        return;
                    }
                case "本月":
                    {
                        // Steps back to day 1 of the current month; on the 15th, AddDays(1 - 15)
                        // moves back 14 days to the 1st.
                        dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                        dtpTimeTwo.Value = DateTime.Now;
                        return;
                    }
                case "上月":
                    {
                        // Start is the 1st of the previous month, and end steps back by today's
                        // day number to the last day of the previous month; on the 12th, the end
                        // moves back 12 days to that month's final day.
                        dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        return;
                    }
            }
        }
        #endregion 业务日期过滤条件下拉框事件
    }
}
