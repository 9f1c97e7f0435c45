/*
 * Lists purchase orders in a filtered grid and shows the selected order's header fields and item
 * lines on two tabs that load only when shown. BindGrid reads the search text, the date range and
 * the audit filter, runs the controller's list query through WaitExcFinishForm, rebuilds
 * dgvPurchase and then resets the toolbar through SetControlEnable. Selecting rows stores the
 * first selected id in currentPurchaseId, resets dicTabPageAndLoadState and loads whichever tab is
 * visible. Switching tabs later loads the other tab once for that selection. Toolbar actions
 * gather the selected ids with GetSelectedRowsIds, call the controller and reload the grid, and
 * the hidden stateValue of each selected row decides which buttons are enabled.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Controls;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.Properties;
using NetShop.OperateUtil;
using CommonUtil;
using DataUtil;

#endregion

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 进货管理资源查看控件
    /// </summary>
    public partial class KcPurchaseUCL : UserControl
    {
        #region fields

        /// <summary>
        /// 采购单控制器
        /// </summary>
        private PurchaseController purchaseController;

        /// <summary>
        /// 当前选中的采购单ID
        /// </summary>
        private int currentPurchaseId;

        /// <summary>
        /// 选项卡及其加载状态
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

        #endregion

        #region construct methods

        /// <summary>
        /// 构造方法
        /// </summary>
        public KcPurchaseUCL()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();  

            // One controller instance serves the whole control: BindGrid configures its progress
            // properties, and the detail loaders and toolbar actions call it directly.
            purchaseController = new PurchaseController();
            this.dgvPurchase.AddCheckBoxColumn();       // 增加checkbox列

            //初始化查询数据
            cmbSearchData.SelectedItem = "最近一周";
            // Setting SelectedItem on cmbSearchData above raises
            // cmbSearchData_SelectedIndexChanged, so the date pickers already hold the last-week
            // range and are disabled. These are the default filters for the first load in
            // KcPurchaseUCL_Load.
            cmbAudit.SelectedItem = "未审核";
            // The grid has no rows yet, so this disables every toolbar button and the tab control
            // and blanks the detail fields.
            this.SetControlEnable();
        }

        #endregion

        #region private methods

        /// <summary>
        /// 采购单表格加载
        /// </summary>
        private void BindGrid()
        {
            // The dates are cut down to whole days. For example, if both pickers show 12 March at
            // any time of day, the query covers 12 March 00:00:00 through 12 March 23:59:59, so
            // the end day is included in full.
            String searchText = txtSearchText.Text.Trim();
            DateTime startTime = CommonUtil.DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime endTime = CommonUtil.DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            // The combo's display text ("全部", "已审核" or "未审核") is passed as it stands, so these
            // strings must match what the controller's query expects. The grid rows then carry the
            // numeric state in stateValue.
            string state = cmbAudit.SelectedItem.ToString();
            // These properties are read by WaitExcFinishForm while it runs the controller. They
            // set the operation name, the status text and a progress bar that advances
            // automatically every 100 ms up to 100.
            this.purchaseController.ExcCode = "GetPurchaseInfo";
            this.purchaseController.ExcText = "获取采购单列表";
            this.purchaseController.ExcName = "获取采购单列表";
            this.purchaseController.CurOpereateInfo = "正在获取采购单列表，请稍候";
            this.purchaseController.MaxProgress = 100;
            this.purchaseController.AutoChangeProgerss = true;
            this.purchaseController.TimerInterval = 100;
            
            WaitExcFinishForm w = new WaitExcFinishForm();
            object[] para = {searchText, startTime, endTime, state};
            // The parameters go as an object array in this order: search text, start, end, state.
            // BeginExc is expected to leave its result in the form's Tag, which is read next.
            w.BeginExc(this.purchaseController, para);
            ExcResult excResult = w.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                // When there is no result or the result list is empty, the grid keeps its old rows
                // and SetControlEnable is not called, so the toolbar stays as it was.
                return;
            }
            
            DataTable dataTable = excResult.ResultList[0] as DataTable;
            // Rows are rebuilt from scratch on every reload, which drops any earlier selection.
            this.dgvPurchase.Rows.Clear();
            this.dgvPurchase.SuspendLayout();
            DataRow row =null;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                row = dataTable.Rows[i];
                int rowIndex = this.dgvPurchase.Rows.Add();
                DataGridViewRow dataRow = this.dgvPurchase.Rows[rowIndex];
                dataRow.Cells["id"].Value = CommonUtil.DataConvert.ToInt(row["id"]);
                // The database state is read as a boolean to pick the icon and tooltip. The same
                // value is also stored as an int in the hidden stateValue column, and
                // SetControlEnable and tsbEdit_Click compare that value against PurchaseStateEnum.
                if (CommonUtil.DataConvert.ToBoolean(row["state"]))
                {
                    dataRow.Cells["state"].Value = Resources.已审核;
                    dataRow.Cells["state"].ToolTipText = "已审核";
                }
                else
                {
                    dataRow.Cells["state"].Value = Resources.未审核;
                    dataRow.Cells["state"].ToolTipText = "未审核";
                }
                dataRow.Cells["stateValue"].Value = CommonUtil.DataConvert.ToInt(row["state"]);
                dataRow.Cells["code"].Value = CommonUtil.DataConvert.ToString(row["code"]);
                // A null or empty createTime shows as a blank cell rather than a converted default
                // date. checkDate below follows the same rule, so orders that are not yet audited
                // show no audit date.
                if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(row["createTime"])))
                {
                    dataRow.Cells["createTime"].Value = string.Empty;
                }
                else
                {
                    dataRow.Cells["createTime"].Value = CommonUtil.DataConvert.ToDateTime(row["createTime"]).ToShortDateString();
                }
                dataRow.Cells["provider"].Value = CommonUtil.DataConvert.ToString(row["provider"]);
                dataRow.Cells["billNo"].Value = CommonUtil.DataConvert.ToString(row["billNo"]);
                dataRow.Cells["itemNums"].Value = CommonUtil.DataConvert.ToInt(row["itemNums"]);
                dataRow.Cells["amount"].Value = CommonUtil.DataConvert.ToDecimal(row["amount"]);
                dataRow.Cells["discountAount"].Value = CommonUtil.DataConvert.ToDecimal(row["discountAount"]);
                dataRow.Cells["functionary"].Value = CommonUtil.DataConvert.ToString(row["functionary"]);
                if  (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(row["checkDate"])))
                {
                    dataRow.Cells["checkDate"].Value = string.Empty;
                }
                else
                {
                    dataRow.Cells["checkDate"].Value = CommonUtil.DataConvert.ToDateTime(row["checkDate"]).ToShortDateString();
                }
                dataRow.Cells["remark"].Value = CommonUtil.DataConvert.ToString(row["remark"]);
            }
            this.dgvPurchase.ResumeLayout();
            this.dgvPurchase.SortRowHeaderIndex();
            // With no row selected after the reload, the SetControlEnable call below finds zero
            // selected rows. It disables the actions and clears the detail tab until the user
            // picks a row again.
            this.dgvPurchase.ClearSelection();

            this.SetControlEnable();
        }

      /// <summary>
      /// 采购单货品列表加载
      /// </summary>
        private void BindItemGrid()
        {
            // Uses the id stored by dgvPurchase_SelectionChanged. The query runs directly on the
            // controller, without the wait form used in BindGrid.
            DataTable purchaseItemTable = this.purchaseController.GetPurchaseItemList(this.currentPurchaseId);
            this.dgvItem.Rows.Clear();
            this.dgvItem.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < purchaseItemTable.Rows.Count; i++)
            {
                row = purchaseItemTable.Rows[i];
                int rowIndex = this.dgvItem.Rows.Add();
                DataGridViewRow dataRow = this.dgvItem.Rows[rowIndex];
                dataRow.Cells["itemCode"].Value = CommonUtil.DataConvert.ToString(row["itemCode"]);
                dataRow.Cells["itemName"].Value = CommonUtil.DataConvert.ToString(row["itemName"]);
                dataRow.Cells["shortName"].Value = CommonUtil.DataConvert.ToString(row["shortName"]);
                dataRow.Cells["skuCode"].Value = CommonUtil.DataConvert.ToString(row["skuCode"]);
                dataRow.Cells["skuInfoName"].Value = CommonUtil.DataConvert.ToString(row["skuInfoName"]);
                dataRow.Cells["price"].Value = CommonUtil.DataConvert.ToDecimal(row["price"]);
                dataRow.Cells["nums"].Value = CommonUtil.DataConvert.ToInt(row["nums"]);
                dataRow.Cells["standardPurchasePrice"].Value = CommonUtil.DataConvert.ToDecimal(row["standardPrice"]);
                dataRow.Cells["purchaseItemPrice"].Value = CommonUtil.DataConvert.ToDecimal(row["standardAmount"]);
                dataRow.Cells["totalPrice"].Value = CommonUtil.DataConvert.ToDecimal(row["totalAmount"]);
                dataRow.Cells["inNums"].Value = CommonUtil.DataConvert.ToInt(row["inNums"]);
                // The source column is named noInNums, while the grid column is notInNums.
                dataRow.Cells["notInNums"].Value = CommonUtil.DataConvert.ToInt(row["noInNums"]);
                dataRow.Cells["finalPrice"].Value = CommonUtil.DataConvert.ToDecimal(row["finalPrice"]);
                dataRow.Cells["purchaseItemRemark"].Value = CommonUtil.DataConvert.ToString(row["remark"]);
                //单价/标准进价也就是折扣
                if (CommonUtil.DataConvert.ToDecimal(row["standardPrice"]) != 0)
                {
                    // The discount is the actual price divided by the standard price, shown with
                    // four decimals. For example, price 8 and standardPrice 10 give "0.8000". A
                    // zero standard price goes to the else branch, so decimal division never
                    // divides by zero. The discount column is hidden in the designer.
                    dataRow.Cells["discount"].Value = (CommonUtil.DataConvert.ToDecimal(row["price"]) / CommonUtil.DataConvert.ToDecimal(row["standardPrice"])).ToString("N4");
                }
                else
                {
                    dataRow.Cells["discount"].Value = null;
                }
            }
            this.dgvItem.ResumeLayout();
            this.dgvItem.SortRowHeaderIndex();
            this.dgvItem.ClearSelection();
        }

        /// <summary>
        /// 基础信息
        /// </summary>
        private void BindBaseInfo()
        {
            // If no entity comes back, the text boxes are not touched and keep whatever they
            // showed before.
            Entity ent = this.purchaseController.GetEntByPurchase(currentPurchaseId);
            if (ent != null)
            {
                txtCode.Text = ent.GetString("code");
                txtAmount.Text = ent.GetString("amount");
                txtArrivalDate.Text = ent.GetString("arrivalDate");
                txtBillNo.Text = ent.GetString("billno");
                txtCreateTime.Text = ent.GetString("createTime");
                txtDeliveryDate.Text = ent.GetString("deliveryDate");
                txtFunctionary.Text = ent.GetString("functionary");
                txtManipulater.Text = ent.GetString("manipulater");
                txtNums.Text = ent.GetString("nums");
                txtProvider.Text = ent.GetString("provider");
                txtRemark.Text = ent.GetString("remark");
                txtWarehouseName.Text = ent.GetString("warehousename");
            }
        }

        /// <summary>
        /// 点击“刷新”事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">点击事件</param>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the list using whatever filters are currently set.
            BindGrid();
        }

        /// <summary>
        /// 点击“新增”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            AddOrEditPurchaseForm addOrEditPurchaseForm = new AddOrEditPurchaseForm(false,0);
            addOrEditPurchaseForm.IsSave = true;
            // The list is reloaded only when the dialog closes with OK, so a cancelled add leaves
            // the grid unchanged.
            if (addOrEditPurchaseForm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 复制并新建
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">点击按钮</param>
        private void tsbCopyAndAdd_Click(object sender, EventArgs e)
        {
            ChoosePurchaseForm choosePurchaseForm = new ChoosePurchaseForm();
            // Both conditions are needed: the chooser must return OK and put a purchase id in its
            // Tag. That id is then handed to the add form with true as the first argument.
            if ((choosePurchaseForm.ShowDialog() == DialogResult.OK) && (choosePurchaseForm.Tag != null))
            {
                int purchaseId = CommonUtil.DataConvert.ToInt(choosePurchaseForm.Tag);
                AddOrEditPurchaseForm addOrEditPurchaseForm = new AddOrEditPurchaseForm(true, purchaseId);
                addOrEditPurchaseForm.IsSave = true;
                if (addOrEditPurchaseForm.ShowDialog() == DialogResult.OK)
                {
                    BindGrid();
                }
            }
        }

        /// <summary>
        /// 点击“编辑”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Opens the order last stored in currentPurchaseId. This handler is also reached by
            // double-clicking a row, and that path does not check whether the Edit button is
            // enabled.
            AddOrEditPurchaseForm addOrEditPurchaseForm = new AddOrEditPurchaseForm(false,currentPurchaseId);
            //判断状态是否为未审核为未审核，可以修改保存
            if (CommonUtil.DataConvert.ToInt(this.dgvPurchase.SelectedRows[0].Cells["stateValue"].Value) == 0)
            {
                addOrEditPurchaseForm.IsSave = true;
            }
            else
            {
                // An order whose stateValue is not 0 still opens, but with IsSave false. This
                // branch matters for the double-click path, because the toolbar button is disabled
                // for such rows.
                addOrEditPurchaseForm.IsSave = false;
            }
            if (addOrEditPurchaseForm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 点击“合并”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbCombine_Click(object sender, EventArgs e)
        {
            // Every selected id is sent together. SetControlEnable enables this button only when
            // two or more rows are selected and all of them have stateValue 0.
            if (MessageBox.Show("您确定要合并采购单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<int> idsList = new List<int>();
                this.GetSelectedRowsIds(out idsList);
                this.purchaseController.CombinePurcharse(idsList);                
                this.BindGrid();
            }
        }

        /// <summary>
        /// 点击“审核”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbAudit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要审核采购单吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<int> idsList = new List<int>();
                // All selected ids are sent. The button is only enabled when every selected row
                // has stateValue 0.
                this.GetSelectedRowsIds(out idsList);
                // The grid is reloaded afterwards so the state icons and stateValue reflect the
                // change.
                this.purchaseController.UpdatePurchaseState(idsList, PurchaseStateEnum.Audited);
                this.BindGrid();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">点击按钮</param>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            List<int> idsList = new List<int>();
            this.GetSelectedRowsIds(out idsList);
            // Printing has no confirmation prompt and does nothing when no row is selected.
            if (idsList.Count > 0)
            {
                DataTable dataTable = this.purchaseController.PurchasePrint(idsList);
                ReportConfirmForm reportConfirmForm = new ReportConfirmForm("采购单", dataTable);
                if (reportConfirmForm.ShowDialog() == DialogResult.OK)
                {
                    // Orders are marked as printed only when the report dialog returns OK.
                    // Cancelling the preview leaves their print status unchanged.
                    this.purchaseController.UpdatePurchasePrint(idsList);
                }
            }
        }

        /// <summary>
        /// 点击“反审核”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbRAudit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要反审核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<int> idsList = new List<int>();
                this.GetSelectedRowsIds(out idsList);
                // The Unaudit button is enabled only when every selected row has the audited
                // state, so every id sent here belongs to an audited order.
                this.purchaseController.UpdatePurchaseState(idsList, PurchaseStateEnum.Unaudited);                
                this.BindGrid();
            }
        }

        /// <summary>
        /// 点击“作废”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            // The designer hides this button. When it is visible, SetControlEnable enables it for
            // any selection, whatever state each selected order is in.
            if (MessageBox.Show("您确定要作废当前选中的采购单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<int> idsList = new List<int>();
                this.GetSelectedRowsIds(out idsList);
                this.purchaseController.UpdatePurchaseState(idsList, PurchaseStateEnum.Cancellation);
                this.BindGrid();
            }
        }

        /// <summary>
        /// 点击“删除”按钮
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">点击对象</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                List<int> idsList = new List<int>();
                this.GetSelectedRowsIds(out idsList);
                // Delete is enabled only when the first selected row has stateValue 0, and when
                // two or more rows are selected, all of them must.
                this.purchaseController.DelPurcharse(idsList);
                this.BindGrid();
            }
        }

        /// <summary>
        /// 选择查询日期类型
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">选择对象</param>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the custom entry only unlocks the pickers and returns. They keep the dates
            // of the preset chosen before it.
            if (CommonUtil.DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
                return;
            }
            else
            {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;
            }
            string tempTimeType = CommonUtil.DataConvert.ToString(cmbSearchData.SelectedItem);
            switch (tempTimeType)
            {
                case "今天":
                    dtpTimeOne.Value = DateTime.Now;
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                    break;
                case "前天":
                    dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                    break;
                case "最近一周":
                    // Seven days including today. For example, on the 15th the range is the 9th
                    // through the 15th.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    // Thirty days including today. The time of day stored in the pickers does not
                    // matter, because BindGrid keeps only the date.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "本月":
                    // Steps back to day 1 of the current month. For example, on 15 April it adds 1
                    // - 15 = -14 days, giving 1 April.
                    dtpTimeOne.Value = DateTime.Now.AddDays((double)(1 - DateTime.Now.Day));
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "上月":
                    // The start is the first of this month moved back one month. The end subtracts
                    // today's day number, which lands on the last day of the previous month. For
                    // example, on 15 April the range is 1 March to 31 March.
                    dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 选择不同的表格行实时显示基础信息
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">操作对象</param>
        private void dgvPurchase_SelectionChanged(object sender, EventArgs e)
        {
            // While the grid's NotCauseSelectionChanged flag is set, selection changes are ignored
            // entirely: no toolbar update and no detail reload.
            if (this.dgvPurchase.NotCauseSelectionChanged)
            {
                return;
            }
            int count = this.dgvPurchase.SelectedRows.Count;
            // Runs before the count check so that clearing the selection also disables the actions
            // and blanks the details.
            SetControlEnable();
            if (count > 0)
            {
                DataGridViewRow row = this.dgvPurchase.SelectedRows[0];
                // The first selected row becomes the current order. With a multi-row selection,
                // the detail tabs show only this row.
                this.currentPurchaseId = CommonUtil.DataConvert.ToInt(row.Cells["id"].Value);
                // A fresh dictionary marks both tabs as not loaded for the new order. This is also
                // where the dictionary is first created; the tab control stays disabled until a
                // row is selected.
                this.dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                // Loads only the tab that is visible now. The other tab loads when the user
                // switches to it.
                tabBase_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// 选择，选项卡
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">当前选项卡取值</param>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab is bound at most once per selected order. Returning to a tab that is
            // already loaded does not query again.
            if (!this.dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
            {
                if (this.tabBase.SelectedTab == this.tabBaseInfo)
                {
                    // The tab is marked loaded before its data is bound, so the mark is set even
                    // if binding brings no data.
                    this.dicTabPageAndLoadState[this.tabBaseInfo] = true;
                    this.BindBaseInfo();
                }
                else if (this.tabBase.SelectedTab == this.tabItemInfo)
                {
                    this.dicTabPageAndLoadState[this.tabItemInfo] = true;
                    this.BindItemGrid();
                }
            }
        }

        /// <summary>
        /// 获取选中行的ID值
        /// </summary>
        /// <param name="idsList">取得id值返回出去</param>
        public void GetSelectedRowsIds(out List<int> idsList)
        {
            // The list always starts empty. With no selected row it stays empty, and otherwise it
            // holds one id per selected row, in SelectedRows order. Duplicates are not removed.
            idsList = new List<int>();
            //取形成的id值
            int id;
            foreach (DataGridViewRow item in this.dgvPurchase.SelectedRows)
            {
                //单据ID
                id = CommonUtil.DataConvert.ToInt(item.Cells["id"].Value);
                idsList.Add(id);
            }
        }

        /// <summary>
        /// 设置控件的状态
        /// </summary>
        private void SetControlEnable()
        {
            // Every action starts disabled, and each block below only turns buttons on or back
            // off. The order of the checks matters: the multi-row check runs last, so it can
            // override the first-row state check.
            this.tsbAudit.Enabled = false;
            this.tsbCancel.Enabled = false;
            this.tsbCombine.Enabled = false;
            this.tsbDelete.Enabled = false;
            this.tsbEdit.Enabled = false;
            this.tsbPrint.Enabled = false;
            this.tsbRAudit.Enabled = false;
            this.tabBase.Enabled = false;
            if (this.dgvPurchase.SelectedRows.Count > 0)
            {
                this.tabBase.Enabled = true;
                // Cancel and Print need only a selection, whatever state the orders are in.
                this.tsbCancel.Enabled = true;
                this.tsbPrint.Enabled = true;
                // Edit, audit and delete need the first selected row at stateValue 0. Unaudit
                // needs every selected row at 1. Any other value enables neither group.
                if (CommonUtil.DataConvert.ToInt(this.dgvPurchase.SelectedRows[0].Cells["stateValue"].Value) == (int)PurchaseStateEnum.Unaudited)
                {
                    this.tsbEdit.Enabled = true;
                    this.tsbAudit.Enabled = true;
                    this.tsbDelete.Enabled = true;
                }
                // Unaudit requires the first row to be audited. The loop below then switches it
                // off again if any other selected row is not audited.
                if (CommonUtil.DataConvert.ToInt(this.dgvPurchase.SelectedRows[0].Cells["stateValue"].Value) == (int)PurchaseStateEnum.Audited)
                {
                    this.tsbRAudit.Enabled = true;
                    foreach (DataGridViewRow row in this.dgvPurchase.SelectedRows)
                    {
                        if (CommonUtil.DataConvert.ToInt(row.Cells["stateValue"].Value) != (int)PurchaseStateEnum.Audited)
                        {
                            this.tsbRAudit.Enabled = false;
                            break;
                        }
                    }
                }
                // Combining needs at least two rows, and every selected row must be at stateValue
                // 0. A single row in another state turns combine, audit and delete back off.
                if (this.dgvPurchase.SelectedRows.Count >= 2)
                {
                    this.tsbCombine.Enabled = true;
                    foreach (DataGridViewRow row in this.dgvPurchase.SelectedRows)
                    {
                        if (CommonUtil.DataConvert.ToInt(row.Cells["stateValue"].Value) != (int)PurchaseStateEnum.Unaudited)
                        {
                            this.tsbCombine.Enabled = false;
                            this.tsbAudit.Enabled = false;
                            this.tsbDelete.Enabled = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                // These repeat the resets at the top. ClearData then blanks the details so no
                // order remains on screen without a selection.
                this.tabBase.Enabled = false;
                this.tsbAudit.Enabled = false;
                this.tsbCancel.Enabled = false;
                this.tsbCombine.Enabled = false;
                this.tsbDelete.Enabled = false;
                this.tsbEdit.Enabled = false;
                this.tsbPrint.Enabled = false;
                this.tsbRAudit.Enabled = false;
                this.ClearData();
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearData()
        {
            // Only the displayed values are cleared. currentPurchaseId and the tab load states are
            // left as they are until the next selection replaces them.
            txtAmount.Text = string.Empty;
            txtArrivalDate.Text = string.Empty;
            txtBillNo.Text = string.Empty;
            txtCode.Text = string.Empty;
            txtCreateTime.Text = string.Empty;
            txtDeliveryDate.Text = string.Empty;
            txtFunctionary.Text = string.Empty;
            txtManipulater.Text= string.Empty;
            txtNums.Text = string.Empty;
            txtProvider.Text= string.Empty;
            txtRemark.Text= string.Empty;
            txtWarehouseName.Text= string.Empty;
            this.dgvItem.Rows.Clear();
        }

        /// <summary>
        /// 点击文本框弹出提示框
        /// </summary>
        /// <param name="sender">点击对象</param>
        /// <param name="e">点击事件</param>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Only the tooltip's icon changes. The hint text itself was attached to the text box
            // in the designer.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        #endregion

        private void KcPurchaseUCL_Load(object sender, EventArgs e)
        {
            // The first query runs on Load with the defaults set in the constructor: the last
            // seven days and unaudited orders only.
            this.BindGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same query as the Search button.
            if (e.KeyCode == Keys.Return)
            {
                this.BindGrid();
            }
        }

        private void dgvPurchase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored, as are double-clicks when nothing is
            // selected.
            if ((e.RowIndex < 0) || (this.dgvPurchase.SelectedRows.Count <= 0))
            {
                return;
            }
            // Calls the edit handler directly, so the edit form opens even when tsbEdit is
            // disabled. IsSave then depends on the row's stateValue.
            this.tsbEdit_Click(sender, e);
        }
    }
}
