/*
 * Lists purchase stock-in bills in a grid, filtered by search text, a date range and an
 * audit-state choice, and shows the selected bill's header fields and item lines in two tabs
 * below. The constructor sets the default filters, then BindGrid runs PurchaseCheckController
 * through a WaitExcFinishForm and fills dgvPurchaseCheck from the returned table. Selecting a row
 * stores its id and code in fields, resets the per-tab load map and loads the visible tab; each
 * other tab loads the first time it is opened for that selection. Toolbar actions act on the first
 * selected row, write an operation log on success and rebind the grid, while SetControlEnable
 * enables them from the hidden stateValue column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using NetShop.Stock.DTO;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.Common;
using DataUtil;
using CommonUtil;


namespace NetShop.Stock.Client
{
    public partial class KcPurchaseCheckUCL : UserControl
    {
        /// <summary>
        /// Id of the first selected bill, written only when SelectionChanged sees a selected row,
        /// so it keeps its last value after the selection is cleared; read by tsbEdit_Click,
        /// BindBaseInfo and BindItemGrid.
        /// </summary>
        private int purchaseCheckId = 0;//采购入库单id
        /// <summary>
        /// Code of the selected bill, passed with the id to the edit form.
        /// </summary>
        private string purchaseCheckCode = string.Empty;//采购入库单据编码
        /// <summary>
        /// One controller serves both as the task handed to WaitExcFinishForm in BindGrid and for
        /// direct calls such as audit, delete and item lookup.
        /// </summary>
        private PurchaseCheckController purchaseCheckController = null;
        /// <summary>
        /// 用于标记页面的选项卡是否已经加载,true =已加载,false=未加载
        /// </summary>
        Dictionary<TabPage, bool> dicTabPageAndLoadState = null;
        /// <summary>
        /// Holds the report table last built by tsbPrint_Click.
        /// </summary>
        System.Data.DataTable reportDt = null;
        /// <summary>
        /// Filter from the advanced query dialog. BindGrid() without arguments passes null, so a
        /// plain search drops the advanced filter even though this field still holds it.
        /// </summary>
        PurchaseCheckDTO purchaseCheckDTO = null;

        public KcPurchaseCheckUCL()
        {
            InitializeComponent();
            // The controller must exist before BindGrid below. Setting the date choice on the next
            // line raises cmbSearchData_SelectedIndexChanged, which fills both pickers with a
            // seven-day range ending today before BindGrid reads them.
            purchaseCheckController = new PurchaseCheckController();
            //采购入库主界面的初始化、绑定设置
            cmbSearchData.SelectedItem = "最近一周";
            // BindGrid calls SelectedItem.ToString() on this combo, so it must have a selection
            // before the first bind.
            cmbAudit.SelectedItem = "未审核";
            this.dgvPurchaseCheck.AddCheckBoxColumn();
            this.dgvPurchaseCheck.SortRowHeaderIndex();
            // With no rows yet, this disables every action and empties the detail area; BindGrid
            // calls it again after filling the grid.
            SetControlEnable();
            BindGrid();
        }

        /// <summary>
        /// 绑定采购入库列表信息
        /// </summary>
        private void BindGrid()
        {
            // Passing null means no advanced-query filter is applied.
            BindGrid(null);
        }

        /// <summary>
        /// 绑定采购入库列表信息
        /// </summary>
        private void BindGrid(PurchaseCheckDTO purchaseCheckDTO)
        {
            string billInfo = txtSearchText.Text.Trim();
            // The pickers' times are dropped and replaced by whole-day bounds: picker dates 6th
            // and 12th give 6th 00:00:00 to 12th 23:59:59, both days included.
            DateTime startTime = CommonUtil.DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime endTime = CommonUtil.DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            // The displayed text of the audit combo is sent as the status value for the controller
            // to interpret.
            string auditStatus = cmbAudit.SelectedItem.ToString();

            // The shared controller is reconfigured for the list query on every bind; these values
            // drive the text and progress shown by the wait form.
            purchaseCheckController.ExcCode = "GetPurchaseCheckInfo";
            purchaseCheckController.ExcText = "获取采购入库单列表";
            purchaseCheckController.ExcName = "获取采购入库单列表";
            purchaseCheckController.CurOpereateInfo = "正在获取采购入库单列表，请稍候";
            purchaseCheckController.MaxProgress = 100;
            purchaseCheckController.AutoChangeProgerss = true;
            purchaseCheckController.TimerInterval = 100;

            WaitExcFinishForm execForm = new WaitExcFinishForm();
            // Parameter order is text, start, end, status, then the advanced filter, which may be
            // null.
            object[] param = new object[] { billInfo, startTime, endTime, auditStatus,purchaseCheckDTO };
            execForm.BeginExc(purchaseCheckController, param);
            // The wait form returns the controller's result through its Tag.
            ExcResult result = execForm.Tag as ExcResult;
            // On a missing or empty result the method returns before clearing, so the old rows,
            // selection and button states stay as they were.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            // The first result entry is expected to be the list table; the loop below dereferences
            // it without a null check.
            System.Data.DataTable dt = result.ResultList[0] as System.Data.DataTable;
            // Rows are rebuilt from scratch on every bind.
            dgvPurchaseCheck.Rows.Clear();
            dgvPurchaseCheck.SuspendLayout();
            System.Data.DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = dgvPurchaseCheck.Rows.Add();
                DataGridViewRow dgvRow = dgvPurchaseCheck.Rows[rowIndex];
                dgvRow.Cells["id"].Value = CommonUtil.DataConvert.ToInt(dr["id"]);
                // The state field picks the icon and tooltip as a boolean and is also stored as an
                // int in hidden stateValue, which SetControlEnable and tsbEdit_Click compare with
                // 0 and 1.
                if (CommonUtil.DataConvert.ToBoolean(dr["state"]))
                {
                    dgvRow.Cells["state"].Value = Properties.Resources.已审核;
                    dgvRow.Cells["state"].ToolTipText = "已审核";
                }
                else
                {
                    dgvRow.Cells["state"].Value = Properties.Resources.未审核;
                    dgvRow.Cells["state"].ToolTipText = "未审核";
                }
                dgvRow.Cells["stateValue"].Value = CommonUtil.DataConvert.ToInt(dr["state"]);
                dgvRow.Cells["code"].Value = CommonUtil.DataConvert.ToString(dr["code"]);
                // An empty createTime shows a blank cell instead of a converted date.
                if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(dr["createTime"])))
                {
                    dgvRow.Cells["createTime"].Value = string.Empty;
                }
                else
                {
                    dgvRow.Cells["createTime"].Value = CommonUtil.DataConvert.ToDateTime(dr["createTime"]).ToShortDateString();
                }
                dgvRow.Cells["provider"].Value = CommonUtil.DataConvert.ToString(dr["provider"]);
                dgvRow.Cells["billNo"].Value = CommonUtil.DataConvert.ToString(dr["billNo"]);
                dgvRow.Cells["itemNums"].Value = CommonUtil.DataConvert.ToInt(dr["itemNums"]);
                dgvRow.Cells["totalAmount"].Value = CommonUtil.DataConvert.ToDecimal(dr["totalAmount"]);
                dgvRow.Cells["sourceCode"].Value = CommonUtil.DataConvert.ToString(dr["sourceCode"]);
                dgvRow.Cells["functionary"].Value = CommonUtil.DataConvert.ToString(dr["functionary"]);
                dgvRow.Cells["warehouseName"].Value = CommonUtil.DataConvert.ToString(dr["warehouseName"]);
                // Same blank handling for bills with no check date.
                if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(dr["checkDate"])))
                {
                    dgvRow.Cells["checkDate"].Value = string.Empty;
                }
                else
                {
                    dgvRow.Cells["checkDate"].Value = CommonUtil.DataConvert.ToDateTime(dr["checkDate"]).ToShortDateString();
                }
                dgvRow.Cells["itemRemark"].Value = CommonUtil.DataConvert.ToString(dr["remark"]);
            }
            dgvPurchaseCheck.ResumeLayout();
            // ClearSelection leaves no selected row, so SetControlEnable below disables the row
            // actions and empties the detail tabs until the user picks a row.
            dgvPurchaseCheck.SortRowHeaderIndex();
            dgvPurchaseCheck.ClearSelection();
            SetControlEnable();
        }

        /// <summary>
        /// 设置采购入库功能按钮是否可用
        /// </summary>
        private void SetControlEnable()
        {
            // Everything starts disabled and is re-enabled only for what the selected row allows.
            tsbAudit.Enabled = false;
            tsbCancel.Enabled = false;
            tsbDelete.Enabled = false;
            tsbEdit.Enabled = false;
            tsbPrint.Enabled = false;
            tsbRAudit.Enabled = false;
            this.tabBase.Enabled = false;
            // Only the first selected row decides. stateValue 0 enables edit, audit and delete; 1
            // enables reverse audit; any other value leaves just void, print and the tabs enabled.
            if (dgvPurchaseCheck.SelectedRows.Count > 0)
            {
                this.tabBase.Enabled = true;
                tsbCancel.Enabled = true;
                tsbPrint.Enabled = true;
                if (CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
                {//未审核
                    tsbEdit.Enabled = true;
                    tsbAudit.Enabled = true;
                    tsbDelete.Enabled = true;
                }
                if (CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["stateValue"].Value) == 1)
                {//已审核
                    tsbRAudit.Enabled = true;
                }
            }
            else
            {
                // With no selection the detail text boxes and item grid are emptied through
                // ClearData.
                this.tabBase.Enabled = false;
                tsbAudit.Enabled = false;
                tsbCancel.Enabled = false;
                tsbDelete.Enabled = false;
                tsbEdit.Enabled = false;
                tsbPrint.Enabled = false;
                tsbRAudit.Enabled = false;
                ClearData();
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // Resets every detail text box and the item grid so no data from a previous bill
            // remains visible.
            txtBillNo.Text = string.Empty; ;
            txtCode.Text = string.Empty;
            txtCreateTime.Text = string.Empty;
            txtFunctionary.Text = string.Empty;
            txTotherCharge.Text = string.Empty;
            txtProviderId.Text = string.Empty;
            txtRemark.Text = string.Empty;
            txtShipCompany.Text = string.Empty;
            txtSourceCode.Text = string.Empty;
            txtTotalAmount.Text = string.Empty;
            txtWarehouseName.Text = string.Empty;
            txtProviderId.Text = string.Empty;
            txTotherCharge.Text = string.Empty;
            txtManipulater.Text = string.Empty;
            txtLogisticsNo.Text = string.Empty;
            this.dgvItemSkuDetail.Rows.Clear();
        }

        #region 采购入库主界面事件
        /// <summary>
        /// 添加采购入库单
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Id 0 and an empty code open the form for a new bill; the grid is rebound only if the
            // dialog returns OK.
            AddOrEditPurchaseCheckForm addFrm = new AddOrEditPurchaseCheckForm(0, "");
            addFrm.IsSave = true;
            if (addFrm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 编辑采购入库单
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // The form uses the id and code stored on selection, while the state check reads
            // SelectedRows[0] directly, so a selected row is required; audited bills open with
            // IsSave false.
            AddOrEditPurchaseCheckForm EditFrm = new AddOrEditPurchaseCheckForm(purchaseCheckId, purchaseCheckCode);
            if (CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
            {//未审核，展示为编辑状态
                EditFrm.IsSave = true;
            }
            else
            {
                EditFrm.IsSave = false;
            }
            if (EditFrm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 审核采购入库单
        /// </summary>
        private void tsbAudit_Click(object sender, EventArgs e)
        {
            // Audit flow: confirm, audit the first selected row's id, show an error and stop on
            // failure, otherwise log and rebind.
            DialogResult result = MessageBox.Show("你确定要审核采购入库单吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                bool isSuccess = true;
                isSuccess = purchaseCheckController.Adudit(CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string logResult = string.Empty;
                // The log entry is keyed by the row's sourceCode value and must be read before
                // BindGrid clears the rows; a non-empty SaveLog result is written to Log.
                logResult = LogOperation.SaveLog(PurchaseCheckInOptEnum.purchaseCheckInCheck, CommonUtil.DataConvert.ToString(dgvPurchaseCheck.SelectedRows[0].Cells["sourceCode"].Value));
                if (!string.IsNullOrEmpty(logResult))
                {
                    Log.WriteLog(logResult);
                }
                BindGrid();
            }
        }

        /// <summary>
        /// 打印采购入库单
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            List<int> printIds = new List<int>();
            // Unlike the other actions, printing covers every selected row, not just the first.
            foreach (DataGridViewRow row in this.dgvPurchaseCheck.SelectedRows)
            {
                printIds.Add(CommonUtil.DataConvert.ToInt(row.Cells["id"].Value));
            }
            reportDt = purchaseCheckController.GetReportDt(printIds);
            ReportConfirmForm form = new ReportConfirmForm("采购入库单", reportDt);
            // The print count is updated only when the report dialog returns OK.
            if (form.ShowDialog() == DialogResult.OK)
            {
                purchaseCheckController.UpdatePurchaseCheckPrint(printIds, true);//更新打印次数
            }
        }

        /// <summary>
        /// 反审核采购入库单
        /// </summary>
        private void tsbRAudit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("你确定要反审核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // This action also checks that a row is still selected before reading SelectedRows[0].
            if (result == DialogResult.OK && this.dgvPurchaseCheck.SelectedRows.Count > 0)
            {
                bool isSuccess = true;
                // Failure stops before logging or rebinding, so the grid keeps its current rows.
                isSuccess = purchaseCheckController.RAdudit(CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("反审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string logResult = string.Empty;
                logResult = LogOperation.SaveLog(PurchaseCheckInOptEnum.purchaseCheckInCancelCheck, CommonUtil.DataConvert.ToString(dgvPurchaseCheck.SelectedRows[0].Cells["sourceCode"].Value));
                if (!string.IsNullOrEmpty(logResult))
                {
                    Log.WriteLog(logResult);
                }
                BindGrid();
            }
        }

        /// <summary>
        /// 作废采购入库单
        /// </summary>
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("你确定要作废吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                bool isSuccess = true;
                // Voids the first selected bill; the button is enabled for any selected row
                // regardless of state.
                isSuccess = purchaseCheckController.Cancel(CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("作废失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string logResult = string.Empty;
                logResult = LogOperation.SaveLog(PurchaseCheckInOptEnum.purchaseCheckInCancel, CommonUtil.DataConvert.ToString(dgvPurchaseCheck.SelectedRows[0].Cells["sourceCode"].Value));
                if (!string.IsNullOrEmpty(logResult))
                {
                    Log.WriteLog(logResult);
                }
                BindGrid();
            }
        }

        /// <summary>
        /// 删除采购入库单(删除未审核的)
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                bool isSuccess = true;
                // Deletes the first selected bill; the button is enabled only for unaudited rows.
                isSuccess = purchaseCheckController.Delete(CommonUtil.DataConvert.ToInt(dgvPurchaseCheck.SelectedRows[0].Cells["id"].Value));
                if (!isSuccess)
                {
                    MessageBox.Show("删除失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string logResult = string.Empty;
                logResult = LogOperation.SaveLog(PurchaseCheckInOptEnum.purchaseCheckInDel, CommonUtil.DataConvert.ToString(dgvPurchaseCheck.SelectedRows[0].Cells["sourceCode"].Value));
                if (!string.IsNullOrEmpty(logResult))
                {
                    Log.WriteLog(logResult);
                }
                BindGrid();
            }
        }

        /// <summary>
        /// 当选择选项发生变化时
        /// </summary>
        private void dgvPurchaseCheck_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid's NotCauseSelectionChanged flag is set, the handler leaves buttons,
            // fields and detail tabs untouched.
            if (dgvPurchaseCheck.NotCauseSelectionChanged)
            {
                return;
            }
            int selectedCount = this.dgvPurchaseCheck.SelectedRows.Count;
            SetControlEnable();
            if (selectedCount > 0)
            {
                DataGridViewRow dgvRow = this.dgvPurchaseCheck.SelectedRows[0];
                purchaseCheckId = CommonUtil.DataConvert.ToInt(dgvRow.Cells["id"].Value);
                purchaseCheckCode = CommonUtil.DataConvert.ToString(dgvRow.Cells["code"].Value);
                // A fresh map marks both tabs unloaded for the new bill, and the direct call loads
                // whichever tab is currently visible.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                tabBase_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// 当页签发生变化时，加载相应的tab业务信息
        /// </summary>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab loads at most once per selection: after base info loads, opening the item
            // tab loads items, and returning to base info does not reload. The map is null until a
            // row has been selected, and tabBase stays disabled until then.
            if (!dicTabPageAndLoadState.ContainsKey(tabBase.SelectedTab))//如果页签还没被加载过，则处理
            {
                if (tabBase.SelectedTab == this.tabBaseInfo)//基本信息选项卡
                {
                    dicTabPageAndLoadState[tabBaseInfo] = true;
                    BindBaseInfo();
                }
                else if (tabBase.SelectedTab == this.tabItemInfo)//货品信息选项卡
                {
                    dicTabPageAndLoadState[tabItemInfo] = true;
                    BindItemGrid();
                }
            }
        }

        /// <summary>
        /// 绑定采购入库单基本信息选项卡的数据
        /// </summary>
        private void BindBaseInfo()
        {
            // A null entity leaves the text boxes unchanged; fields are read by string keys,
            // including the lowercase "billno".
            Entity ent = purchaseCheckController.GetEntByPurchaseCheck(purchaseCheckId);
            if (ent != null)
            {
                txtCode.Text = ent.GetString("code");
                txtBillNo.Text = ent.GetString("billno");
                txtCreateTime.Text = ent.GetString("createTime");
                txtFunctionary.Text = ent.GetString("functionary");
                txtRemark.Text = ent.GetString("remark");
                txtShipCompany.Text = ent.GetString("shipCompany");
                txtSourceCode.Text = ent.GetString("sourceCode");
                txtTotalAmount.Text = ent.GetString("totalAmount");
                txtWarehouseName.Text = ent.GetString("warehouseName");
                txtProviderId.Text = ent.GetString("provider");
                txTotherCharge.Text = ent.GetString("otherCharge");
                txtManipulater.Text = ent.GetString("manipulater");
                txtLogisticsNo.Text = ent.GetString("logisticsNo");
            }
        }

        /// <summary>
        /// 绑定采购入库单货品信息选项卡的数据
        /// </summary>
        private void BindItemGrid()
        {
            // The table is used without a null check; rows are rebuilt for the current
            // purchaseCheckId.
            System.Data.DataTable dt = purchaseCheckController.GetPurchaseCheckItemList(purchaseCheckId);
            dgvItemSkuDetail.Rows.Clear();
            dgvItemSkuDetail.SuspendLayout();
            System.Data.DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = dgvItemSkuDetail.Rows.Add();
                DataGridViewRow dgvRow = this.dgvItemSkuDetail.Rows[rowIndex];
                dgvRow.Cells["itemCode"].Value = CommonUtil.DataConvert.ToString(dr["itemCode"]);
                dgvRow.Cells["itemName"].Value = CommonUtil.DataConvert.ToString(dr["itemName"]);
                dgvRow.Cells["itemSortName"].Value = CommonUtil.DataConvert.ToString(dr["shortName"]);
                dgvRow.Cells["itemSkuCode"].Value = CommonUtil.DataConvert.ToString(dr["skuCode"]);
                dgvRow.Cells["skuName"].Value = CommonUtil.DataConvert.ToString(dr["skuInfoName"]);
                // Grid column names differ from data fields: standardPurchasePrice takes
                // standardPrice, standardSalePrice takes price, standardPurchaseAmount takes
                // standardAmount and standardSaleAmount takes totalAmount.
                dgvRow.Cells["standardPurchasePrice"].Value = CommonUtil.DataConvert.ToDecimal(dr["standardPrice"]);
                dgvRow.Cells["nums"].Value = CommonUtil.DataConvert.ToInt(dr["nums"]);
                dgvRow.Cells["standardSalePrice"].Value = CommonUtil.DataConvert.ToDecimal(dr["price"]);
                dgvRow.Cells["standardPurchaseAmount"].Value = CommonUtil.DataConvert.ToDecimal(dr["standardAmount"]);
                dgvRow.Cells["standardSaleAmount"].Value = CommonUtil.DataConvert.ToDecimal(dr["totalAmount"]);
                dgvRow.Cells["stockLocation"].Value = CommonUtil.DataConvert.ToString(dr["stockLocation"]);
                dgvRow.Cells["lastPurchasePrice"].Value = CommonUtil.DataConvert.ToDecimal(dr["price"]);
                dgvRow.Cells["remark"].Value = CommonUtil.DataConvert.ToString(dr["remark"]);
            }
            dgvItemSkuDetail.ResumeLayout();
            // Renumbers the row headers and leaves no row selected.
            dgvItemSkuDetail.SortRowHeaderIndex();
            dgvItemSkuDetail.ClearSelection();
        }

        /// <summary>
        /// 当选择不同的时间类型时界面做响应处理
        /// </summary>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the custom choice lets the user edit the pickers; every other choice disables
            // them and fills both ends itself.
            if (CommonUtil.DataConvert.ToString(this.cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
                string text = CommonUtil.DataConvert.ToString(this.cmbSearchData.SelectedItem);
                switch (text)
                {
                    case "今天":
                        dtpTimeOne.Value = DateTime.Now;
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "昨天":
                        dtpTimeOne.Value = (DateTime.Now).AddDays(-1);
                        dtpTimeTwo.Value = (DateTime.Now).AddDays(-1);
                        break;
                    case "前天":
                        dtpTimeOne.Value = (DateTime.Now).AddDays(-2);
                        dtpTimeTwo.Value = (DateTime.Now).AddDays(-2);
                        break;
                    case "最近一周":
                        // Today minus 6 gives seven days including today; the month option below
                        // subtracts 29 for thirty days.
                        dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "最近一个月":
                        dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "本月":
                        // Subtracting Day - 1 days lands on the 1st: on the 15th it subtracts 14.
                        dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "上月":
                        // Start is the 1st of this month moved back one month; the end subtracts
                        // today's day number to land on the previous month's last day, so on 15
                        // March the range is 1 February to the end of February.
                        dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        break;
                }
            }
        }

        /// <summary>
        /// 搜索文本框获取焦点时收缩提示
        /// </summary>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Clicking the search box switches the tooltip to the info icon.
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 回车查询采购单
        /// </summary>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the plain search, without any advanced-query filter.
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 查询采购入库列表
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Wired both to the hidden btnSearch and to the main part of the query split button.
            BindGrid();
        }

        /// <summary>
        /// 双击采购入库单为编辑
        /// </summary>
        private void dgvPurchaseCheck_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks (row index -1) and clicks with no selected row are ignored;
            // otherwise this behaves like the edit button, so audited bills open read-only.
            if (e.RowIndex < 0 || dgvPurchaseCheck.SelectedRows.Count <= 0)
            {
                return;
            }
            tsbEdit_Click(sender, e);
        }

        /// <summary>
        /// 采购入库高级查询
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            // Wired to the hidden tsQuery button and to the split button's advanced-query menu
            // item.
            PurchaseQueryForm queryFrm = new PurchaseQueryForm();
            if (queryFrm.ShowDialog() == DialogResult.OK)
            {
                // The dialog hands back its filter through Tag; if Tag is not a PurchaseCheckDTO
                // the as-cast gives null and the bind runs unfiltered.
                purchaseCheckDTO = queryFrm.Tag as PurchaseCheckDTO;
                queryFrm.Close();
                BindGrid(purchaseCheckDTO);
            }
        }
        #endregion
             
    }
}
