/*
 * Lists stock sale-return documents in a grid, shows the selected document's header and item lines
 * in two tabs, and runs add, edit, audit, reverse-audit, void, delete and print actions through
 * SaleReturnController. Every list load goes through BindGrid, which reads the filter controls,
 * runs the query behind a WaitExcFinishForm and refills the grid. It then clears the selection and
 * calls SetControlEnable. Selecting a row stores its id and code in fields, resets the per-tab
 * load map and loads the visible tab. Each toolbar action acts on the first selected row and, on
 * success, writes an operation log and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.OperateUtil;
using CommonUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.Common;
using DataUtil;
using NetShop.Stock.DTO;


namespace NetShop.Stock.Client
{
    public partial class KcSaleReturnUCL : UserControl
    {

        /// <summary>
        /// Set from the hidden id column whenever the grid selection changes; BindBaseInfo,
        /// BindItemGrid and tsbEdit_Click all read it rather than the grid.
        /// </summary>
        private int saleCheckId;                                   //当前选中的销售退货单的id
        private string saleCheckCode = string.Empty;              //当前销售退货单编号
        /// <summary>
        /// Tracks which tabs have already been filled for the current row, so switching back and
        /// forth does not query again. It stays null until a row is first selected, and the tab
        /// control stays disabled until then.
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;  //加载过数据的选项卡
        private SaleReturnController saleReturnController;
        /// <summary>
        /// Holds the criteria returned by the advanced query form. Only tsQuery_Click sets it and
        /// passes it on; the parameterless BindGrid always passes null.
        /// </summary>
        private SaleCheckDTO saleCheckDTO;

        /// <summary>
        /// 构造函数
        /// </summary>
        public KcSaleReturnUCL()
        {
            InitializeComponent();
            saleReturnController = new SaleReturnController();

            // Setting the item raises cmbSearchData_SelectedIndexChanged, because
            // InitializeComponent has already wired it. That sets the pickers to a seven-day range
            // ending today before the first load in KcSaleReturnUCL_Load.
            cmbSearchData.SelectedItem = "最近一周";
            cmbAudit.SelectedItem = "未审核";
            dgvSaleCheck.AddCheckBoxColumn();
            dgvSaleCheck.SortRowHeaderIndex();
            // No row is selected yet, so this disables every action button and the detail tabs and
            // clears the detail fields.
            SetControlEnable();
        }


        /// <summary>
        /// The dto argument is null for ordinary refreshes and carries advanced-query criteria only
        /// when called from tsQuery_Click.
        /// </summary>
        private void BindGrid(SaleCheckDTO saleCheckDTO)
        {

            string searchText = txtSearchText.Text.Trim();
            // The pickers keep a time of day, so the range is widened to whole days. A start of
            // the 3rd and an end of the 9th become 3rd 00:00:00 through 9th 23:59:59.
            DateTime searchTimeBegin = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString()
                                                                  + " 00:00:00");

            DateTime searchTimeEnd = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString()
                                                                + " 23:59:59");
            // Passes the displayed text of the audit filter ("全部", "已审核" or "未审核") as-is; the
            // controller must interpret those strings.
            string auditState = cmbAudit.SelectedItem.ToString();

            saleReturnController.ExcCode = "GetSaleCheckInfo";
            saleReturnController.ExcText = "获取采购入库单列表";
            saleReturnController.ExcName = "获取采购入库单列表";
            saleReturnController.CurOpereateInfo = "正在获取采购入库单列表，请稍候";
            saleReturnController.MaxProgress = 100;
            saleReturnController.AutoChangeProgerss = true;
            saleReturnController.TimerInterval = 100;

            WaitExcFinishForm waitFrm = new WaitExcFinishForm();
            object[] excArgs = new object[] { searchText, searchTimeBegin,searchTimeEnd, auditState ,saleCheckDTO};

            // BeginExc runs the controller with the argument array in that fixed order and returns
            // its outcome through the form's Tag. The controller must read the arguments in the
            // same order.
            waitFrm.BeginExc(saleReturnController, (object)excArgs);

            ExcResult excResult = waitFrm.Tag as ExcResult;

            // When the query yields nothing usable, the method returns early. The grid keeps its
            // previous rows and button states.
            if (excResult == null || excResult.ResultList == null
                || excResult.ResultList.Count < 1)
                return;

            DataTable dt = excResult.ResultList[0] as DataTable;

            // Clears before suspending layout so stale rows never mix with new ones. The rows are
            // then added one at a time with Rows.Add and addressed by the returned index.
            dgvSaleCheck.Rows.Clear();
            dgvSaleCheck.SuspendLayout();
            DataRow row = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                row = dt.Rows[i];
                int index = dgvSaleCheck.Rows.Add();

                DataGridViewRow dr = dgvSaleCheck.Rows[index];

                dr.Cells["id"].Value = DataConvert.ToInt(row["id"]);

                // The state field is treated as a boolean: true shows the audited icon and false
                // shows the unaudited icon. The same field is also stored as an integer in
                // stateValue.
                if (DataConvert.ToBoolean(row["state"]))
                {
                    dr.Cells["state"].Value = NetShop.Stock.Properties.Resources.已审核;

                    dr.Cells["state"].ToolTipText = "已审核";

                }
                else
                {
                    dr.Cells["state"].Value = NetShop.Stock.Properties.Resources.未审核;
                    dr.Cells["state"].ToolTipText = "未审核";
                }

                // SetControlEnable and tsbEdit_Click use this hidden integer, not the icon, to
                // decide which actions are allowed. They expect 0 for unaudited and 1 for audited.
                dr.Cells["stateValue"].Value = DataConvert.ToInt(row["state"]);

                dr.Cells["print"].Value = DataConvert.ToBoolean(row["printed"]);

                dr.Cells["code"].Value = DataConvert.ToString(row["code"]);

                dr.Cells["createTime"].Value = DataConvert.ToDateTime(row["createTime"]).ToShortDateString();

                dr.Cells["totalAmount"].Value = DataConvert.ToDecimal(row["totalAmount"]);

                dr.Cells["functionary"].Value = DataConvert.ToString(row["functionary"]);

                // Subtracting the negated fee adds the stored fee to the total. With totalAmount
                // 100 and postFee −10, the amount cell shows 90 and the fee cell below shows 10.
                dr.Cells["amount"].Value = DataConvert.ToDecimal(row["totalAmount"]) - (-DataConvert.ToDecimal(row["postFee"]));

                dr.Cells["itemRemark"].Value = DataConvert.ToString(row["remark"]);

                dr.Cells["customer"].Value = DataConvert.ToString(row["customer"]);

                dr.Cells["postFee"].Value = -DataConvert.ToDecimal(row["postFee"]);

                dr.Cells["shopName"].Value = DataConvert.ToString(row["shopName"]);

                // The order number column is filled from the sourceCodes field, which can differ
                // from the orderNo field used in the base-info tab.
                dr.Cells["orderNo"].Value = DataConvert.ToString(row["sourceCodes"]);
            }

            dgvSaleCheck.ResumeLayout();
            dgvSaleCheck.SortRowHeaderIndex();

            // Clearing the selection means no row is current after a reload. The following
            // SetControlEnable therefore disables the actions and empties the detail area until
            // the user picks a row.
            dgvSaleCheck.ClearSelection();

            SetControlEnable();
        }



        /// <summary>
        /// DataGridView行的选中状态改变的事件
        /// </summary>
        private void dgvSaleCheck_SelectionChanged(object sender, EventArgs e)
        {
            // The custom grid exposes this flag to suppress this handler. While it is set, the
            // stored id, code and tab contents are left untouched.
            if (this.dgvSaleCheck.NotCauseSelectionChanged)
            {
                return;
            }

            int rowCount = this.dgvSaleCheck.SelectedRows.Count;
            // Button states are updated first, and this also clears the detail fields when the
            // selection became empty.
            this.SetControlEnable();

            if (rowCount > 0)
            {
                DataGridViewRow dr = dgvSaleCheck.SelectedRows[0];

                saleCheckId = DataConvert.ToInt(dr.Cells["id"].Value);
                saleCheckCode = DataConvert.ToString(dr.Cells["code"].Value);

                // A fresh map means each tab loads again for the newly selected record. Calling
                // the tab handler with nulls then fills whichever tab is currently visible.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                tabBase_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// 根据选中的行的状态设置按钮的Enble状态
        /// </summary>
        private void SetControlEnable()
        {
            // Everything starts disabled, and only the rules below re-enable buttons. A state
            // value other than 0 or 1 leaves only void and print available.
            tsbAudit.Enabled = false;
            tsbCancel.Enabled = false;
            tsbDelete.Enabled = false;
            tsbEdit.Enabled = false;
            tsbPrint.Enabled = false;
            tsbRAudit.Enabled = false;
            this.tabBase.Enabled = false;

            if (dgvSaleCheck.SelectedRows.Count > 0)
            {
                this.tabBase.Enabled = true;

                tsbCancel.Enabled = true;
                tsbPrint.Enabled = true;

                // Editing, auditing and deleting are limited to unaudited documents, which have
                // stateValue 0.
                if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
                {
                    tsbEdit.Enabled = true;
                    tsbAudit.Enabled = true;
                    tsbDelete.Enabled = true;

                }

                // Reverse audit is offered only for audited documents, which have stateValue 1.
                if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 1)
                {
                    tsbRAudit.Enabled = true;
                }

            }
            else
            {
                this.tabBase.Enabled = false;

                tsbAudit.Enabled = false;
                tsbCancel.Enabled = false;
                tsbDelete.Enabled = false;
                tsbEdit.Enabled = false;
                tsbPrint.Enabled = false;
                tsbRAudit.Enabled = false;

                // With no row selected, the header text boxes and the item grid are emptied so no
                // stale document stays visible.
                ClearData();
            }
        }

        /// <summary>
        /// 初始化TextBox
        /// </summary>
        private void ClearData()
        {
            this.txtBillNo.Text = string.Empty;
            this.txtCheckPersonId.Text = string.Empty;
            this.txtCode.Text = string.Empty;
            this.txtCreateTime.Text = string.Empty;
            this.txtCustomer.Text = string.Empty;
            this.txtFunctionary.Text = string.Empty;
            this.txtManipulater.Text = string.Empty;
            this.txtOrderNo.Text = string.Empty;
            this.txtPostFee.Text = string.Empty;
            this.txtRemark.Text = string.Empty;
            this.txtShipCompany.Text = string.Empty;
            this.txtShopName.Text = string.Empty;
            this.txtSourceCode.Text = string.Empty;
            this.dgvItemSkuDetail.Rows.Clear();
        }

        /// <summary>
        /// 选项卡改变时显示当前选中的选项卡数据
        /// </summary>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab loads at most once per selected row. The map entry is set before binding,
            // so a reentrant call does not load the tab twice.
            if (!dicTabPageAndLoadState.ContainsKey(tabBase.SelectedTab))
            {
                if (tabBase.SelectedTab == tabBaseInfo)
                {
                    dicTabPageAndLoadState[tabBaseInfo] = true;
                    BindBaseInfo();
                }
                else if (tabBase.SelectedTab == tabItemInfo)
                {
                    dicTabPageAndLoadState[tabItemInfo] = true;
                    BindItemGrid();
                }
            }
        }


        /// <summary>
        /// 时间下拉菜单的选择状态改变事件，如果选择的是"自定义"那么两个日期选择控件可选，否则不可选
        /// </summary>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "自定义" choice lets the user edit the pickers. Every preset disables them and
            // writes a computed range into them.
            if (DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
            }
            else
            {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;

                string selectedItem = DataConvert.ToString(cmbSearchData.SelectedItem);

                switch (selectedItem)
                {
                    case "今天":
                        this.dtpTimeOne.Value = DateTime.Now;
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "昨天":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                        break;
                    case "前天":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                        break;
                    case "最近一周":
                        // Six days back plus today gives seven calendar days; "最近一个月" below
                        // likewise gives 30 days.
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "最近一个月":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "本月":
                        // Subtracting Day − 1 days lands on the 1st. On the 15th that is
                        // AddDays(−14).
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "上月":
                        // The range runs from the first of the previous month to the day before
                        // the first of this month. On the 15th, the end is AddDays(−15), which is
                        // the last day of the previous month.
                        this.dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// 绑定基本信息
        /// </summary>
        private void BindBaseInfo()
        {
            // Loads the header of the stored saleCheckId directly, without the wait form. If no
            // entity comes back, the text boxes keep whatever they held before.
            Entity ent = saleReturnController.GetEntBySaleCheck(saleCheckId);
            if (ent != null)
            {
                this.txtBillNo.Text = ent.GetString("billno");
                this.txtCheckPersonId.Text = ent.GetString("checkPerson");
                this.txtCode.Text = ent.GetString("code");
                this.txtCreateTime.Text = ent.GetString("createTime");
                this.txtCustomer.Text = ent.GetString("customer");
                this.txtFunctionary.Text = ent.GetString("functionary");
                this.txtManipulater.Text = ent.GetString("manipulater");
                this.txtOrderNo.Text = ent.GetString("orderNo");
                this.txtPostFee.Text = ent.GetString("postFee");
                this.txtRemark.Text = ent.GetString("remark");
                this.txtShipCompany.Text = ent.GetString("shipCompany");
                this.txtShopName.Text = ent.GetString("shopName");
                this.txtSourceCode.Text = ent.GetString("sourceCodes");
            }
        }

        /// <summary>
        /// 绑定货品明细信息
        /// </summary>
        private void BindItemGrid()
        {
            // Item lines come from a direct controller call, and the data field names differ from
            // the column names. For example, shortName goes into itemSortName, skuInfoName into
            // skuName and price into salePrice.
            DataTable dt = saleReturnController.GetSaleCheckItemList(saleCheckId);

            dgvItemSkuDetail.Rows.Clear();
            dgvItemSkuDetail.SuspendLayout();

            DataRow row = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int index = this.dgvItemSkuDetail.Rows.Add();


                DataGridViewRow dr = dgvItemSkuDetail.Rows[index];

                dr.Cells["itemCode"].Value = DataConvert.ToString(row["itemCode"]);
                dr.Cells["itemName"].Value = DataConvert.ToString(row["itemName"]);
                dr.Cells["itemSortName"].Value = DataConvert.ToString(row["shortName"]);
                dr.Cells["itemSkuCode"].Value = DataConvert.ToString(row["skuCode"]);
                dr.Cells["skuName"].Value = DataConvert.ToString(row["skuInfoName"]);
                dr.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                dr.Cells["salePrice"].Value = DataConvert.ToDecimal(row["price"]);
                dr.Cells["saleAmount"].Value = DataConvert.ToDecimal(row["amount"]);
                dr.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                dr.Cells["stockLocation"].Value = DataConvert.ToString(row["stockLocation"]);


            }

            dgvItemSkuDetail.ResumeLayout();
            dgvItemSkuDetail.SortRowHeaderIndex();

            dgvItemSkuDetail.ClearSelection();

        }

        #region 工具条按钮事件

        /// <summary>
        /// Also handles the hidden search button and the main click of the query split button. It
        /// reloads with a null DTO, so earlier advanced-query criteria are not reapplied.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {

            BindGrid();


        }
        /// <summary>
        /// 添加销售退货单
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 and an empty code open the form for a new document. IsSave true allows
            // saving, and the list is reloaded only when the form returns OK.
            AddOrEditSaleReturnForm frm = new AddOrEditSaleReturnForm(0, "");
            frm.IsSave = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 编辑销售退货单
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Uses the stored id and code but reads the state from the first selected row, so a
            // row must be selected. Audited documents open with IsSave false.
            AddOrEditSaleReturnForm frm = new AddOrEditSaleReturnForm(saleCheckId, saleCheckCode);
            if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
            {
                frm.IsSave = true;
            }
            else
            {
                frm.IsSave = false;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAudit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定要审核吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool isSuccess = true;

                // The id and code are read from the selected row before BindGrid, because the
                // reload clears the selection.
                isSuccess = saleReturnController.Adudit(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = string.Empty;
                // Logging happens only after the audit succeeds. A non-empty return from SaveLog
                // is written to the local log, and the list is still reloaded.
                error = LogOperation.SaveLog(SaleCheckInOptEnum.saleCheckInCheck,
                    DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUtil.Log.WriteLog(error);
                }
                BindGrid();
            }
        }

        /// <summary>
        /// 打印销售退货单
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {

            List<int> printIds = new List<int>();
            // Unlike the other actions, printing takes every selected row, not just the first one.
            foreach (DataGridViewRow dr in dgvSaleCheck.SelectedRows)
            {
                int id = DataConvert.ToInt(dr.Cells["id"].Value);
                printIds.Add(id);
            }



            if (printIds.Count > 0)
            {
                System.Data.DataTable dt = this.saleReturnController.SaleReturnPrint(printIds);
                ReportConfirmForm cfg = new ReportConfirmForm("销售退货单", dt);
                if (cfg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The printed flag is updated only when the report confirmation dialog returns
                    // OK; cancelling leaves the documents unmarked.
                    saleReturnController.UpdateSaleReturnPrint(printIds);
                }
            }
        }

        /// <summary>
        /// 反审核
        /// </summary>
        private void tsbRAudit_Click(object sender, EventArgs e)
        {
            // The selection count is checked after the confirmation box. A reverse audit with no
            // selected row therefore does nothing even if the user pressed OK.
            if (DialogResult.OK == MessageBox.Show("你确定要反审核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                       && dgvSaleCheck.SelectedRows.Count > 0)
            {
                bool isSuccess = true;

                isSuccess = saleReturnController.RAdudit(
                    DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("反审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = string.Empty;
                error = LogOperation.SaveLog(SaleCheckInOptEnum.saleCheckInCancelCheck,
                    DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUtil.Log.WriteLog(error);
                }
                BindGrid();

            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定要作废吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool isSuccess = true;

                // Follows the same order as auditing: controller call, early return on failure,
                // log with the row's code, then reload.
                isSuccess = saleReturnController.Cancel(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("作废失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = string.Empty;
                error = LogOperation.SaveLog(SaleCheckInOptEnum.saleCheckInCancel,
                    DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUtil.Log.WriteLog(error);
                }
                BindGrid();
            }
        }
        /// <summary>
        /// 删除销售退货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool isSuccess = true;

                // The delete button is enabled only for unaudited rows. After a successful delete,
                // the code logged is still the one in the selected row before the reload.
                isSuccess = saleReturnController.Delete(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("删除失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = string.Empty;
                error = LogOperation.SaveLog(SaleCheckInOptEnum.saleCheckInDel,
                    DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUtil.Log.WriteLog(error);
                }
                BindGrid();

            }
        }
        #endregion

        /// <summary>
        /// 设置ToolTip为信息图标
        /// </summary>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void KcSaleReturnUCL_Load(object sender, EventArgs e)
        {
            // The first load happens here rather than in the constructor. By then the date range
            // and the "未审核" audit filter set in the constructor are in place.
            BindGrid();
        }

        /// <summary>
        /// 搜索框按回车执行搜索 
        /// </summary>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a search; other keys reach the text box unchanged.
            if (e.KeyCode == Keys.Return)
            {
                BindGrid();
            }
        }


        /// <summary>
        /// 绑定DataGridView
        /// </summary>
        private void BindGrid()
        {
            BindGrid(null);
        }

        /// <summary>
        /// DataGridView行的双击事件
        /// </summary>
        private void dgvSaleCheck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the header row (RowIndex −1) and on an empty selection, so
            // tsbEdit_Click always has a first selected row.
            if (e.RowIndex < 0 || dgvSaleCheck.SelectedRows.Count <= 0)
                return;

            tsbEdit_Click(sender, e);
        }

        /// <summary>
        /// 高级查询 tsQuery_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            SaleQueryForm fqy = new SaleQueryForm();
            if (fqy.ShowDialog() == DialogResult.OK)
            {
                // The form's Tag carries the criteria. If it is not a SaleCheckDTO, null is passed
                // and the load uses only the normal filters.
                saleCheckDTO = fqy.Tag as SaleCheckDTO;
                fqy.Close();
                this.BindGrid(saleCheckDTO);    
            }
        }
    }
}
