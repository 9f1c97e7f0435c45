/*
 * Drives a purchase-return list screen: it loads the list into the top grid, and the current
 * selection decides which toolbar actions are enabled and what the lower tabs show. BindGrid
 * fetches rows through PurchaseReturnController, using the search text, a whole-day date range,
 * the audit filter and an optional advanced-query DTO. It always finishes by clearing the
 * selection and recomputing button state. Selecting a row stores its id and code in fields, and
 * the tab handler reads them to lazily fill the base-info fields or the item-detail grid. Audit,
 * reverse-audit, cancel and delete all follow one flow: confirm, call PurchaseCheckController with
 * the first selected row's id, log the operation by document code, then reload.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Text;

using CommonUtil;
using DataUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Common;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class KcPurchaseReturnUCL : UserControl
    {
        /// <summary>
        /// Id of the row selected most recently, set in dgvPurchaseReturn_SelectionChanged; the
        /// edit form and both tab loaders read it.
        /// </summary>
        private int purchaseReturnId;
        /// <summary>
        /// Document code of that same row, passed with the id when the edit form opens.
        /// </summary>
        private string purchaseReturnCode = string.Empty;
        private NetShop.Stock.Controller.PurchaseReturnController purchaseReturnController;
        private NetShop.Stock.Controller.PurchaseCheckController purchaseCheckController;
        /// <summary>
        /// Tracks which tab pages have already been filled for the current selection; it is
        /// replaced with a new empty dictionary on every selection change.
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;
        /// <summary>
        /// Report table built for the most recent print request.
        /// </summary>
        private DataTable reportDt;
        /// <summary>
        /// Criteria returned by the advanced query form the last time it was confirmed.
        /// </summary>
        private NetShop.Stock.DTO.PurchaseCheckDTO purchaseCheckDTO;

        public KcPurchaseReturnUCL ()
        {
            this.InitializeComponent();
            this.purchaseCheckController = new NetShop.Stock.Controller.PurchaseCheckController ();
            this.purchaseReturnController = new NetShop.Stock.Controller.PurchaseReturnController();
            this.dgvPurchaseReturn.AddCheckBoxColumn();
            // Setting this item raises cmbSearchData_SelectedIndexChanged, which fills both date
            // pickers. It must run before BindGrid reads them; "最近一周" gives a seven-day range
            // ending today.
            this.cmbSearchData.SelectedItem = "最近一周";
            // BindGrid calls ToString on cmbAudit.SelectedItem, so an item must be selected before
            // the first load.
            this.cmbAudit.SelectedItem = "未审核";
            // Disables every action and the tab control before any row exists.
            this.SetControlEnable ();
            this.BindGrid ();
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid ()
        {
            // Passes no advanced criteria, so a plain refresh, search button or Enter key uses
            // only the text, date and audit filters on the toolbar panel.
            BindGrid (null);
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid (NetShop.Stock.DTO.PurchaseCheckDTO purchaseCheckDTO)
        {
            string text = this.txtSearchText.Text.Trim();
            DateTime t1 = this.dtpTimeOne.Value;
            // Cuts off the time of day so the range starts at midnight: a picker showing 14:30
            // becomes 00:00:00 of that same day.
            DateTime t1r = DataConvert.ToDateTime(t1.ToShortDateString() + " 00:00:00");
            DateTime t2 = this.dtpTimeTwo.Value;
            // Extends the end date to 23:59:59, so records created at any time on the last day
            // still match.
            DateTime t2r = DataConvert.ToDateTime(t2.ToShortDateString() + " 23:59:59");
            string audit = this.cmbAudit.SelectedItem.ToString();

            // These properties set how the wait form shows the call: an operation code, texts and
            // a progress bar that advances on its own every 100 ms up to 100.
            this.purchaseReturnController.ExcCode = "GetPurchaseReturnInfo";
            this.purchaseReturnController.ExcText = "获取采购退货单列表";
            this.purchaseReturnController.ExcName = "获取采购退货单列表";
            this.purchaseReturnController.CurOpereateInfo = "正在获取采购退货单列表，请稍候";
            this.purchaseReturnController.MaxProgress = 100;
            this.purchaseReturnController.AutoChangeProgerss = true;
            this.purchaseReturnController.TimerInterval = 100;
            WaitExcFinishForm form = new WaitExcFinishForm();
            // The five filter values go to the controller as one array, in the order text, start,
            // end, audit status, DTO.
            object[] myParams = { text, t1r, t2r, audit, purchaseCheckDTO };
            form.BeginExc(this.purchaseReturnController, myParams);
            // The wait form hands back the controller's result through its Tag.
            ExcResult result = form.Tag as ExcResult;
            // With no result, the method returns before clearing the grid, so the previous rows
            // and button states stay as they were.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = result.ResultList[0] as DataTable;

            // Old rows are removed before the new ones are added, so each load replaces the list
            // instead of appending to it.
            this.dgvPurchaseReturn.Rows.Clear();
            this.dgvPurchaseReturn.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = this.dgvPurchaseReturn.Rows.Add();
                DataGridViewRow row = this.dgvPurchaseReturn.Rows[rowIndex];
                row.Cells["id"].Value = DataConvert.ToInt(dr["id"]);
                // The state field is read as a boolean to choose the icon and tooltip, and is also
                // stored as an int in the hidden stateValue column. SetControlEnable and
                // tsbEdit_Click test that column for 0 or 1.
                if (DataConvert.ToBoolean(dr["state"]))
                {
                    row.Cells["state"].Value = NetShop.Stock.Properties.Resources.已审核;
                    row.Cells["state"].ToolTipText = "已审核";
                }
                else
                {
                    row.Cells["state"].Value = NetShop.Stock.Properties.Resources.未审核;
                    row.Cells["state"].ToolTipText = "未审核";
                }
                row.Cells["stateValue"].Value = DataConvert.ToInt(dr["state"]);
                row.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                // A missing creation time shows as an empty cell; otherwise only the date part is
                // shown.
                if (string.IsNullOrEmpty(DataConvert.ToString(dr["createTime"])))
                {
                    row.Cells["createTime"].Value = string.Empty;
                }
                else
                {
                    row.Cells["createTime"].Value = DataConvert.ToDateTime(dr["createTime"]).ToShortDateString();
                }
                row.Cells["provider"].Value = DataConvert.ToString(dr["provider"]);
                row.Cells["billNo"].Value = DataConvert.ToString(dr["billNo"]);
                // A positive item count is shown with a leading minus, as a string: a count of 3
                // shows as "-3". Zero or negative counts are stored as plain ints.
                if (DataConvert.ToInt(dr["itemNums"]) > 0)
                {
                    row.Cells["itemNums"].Value = "-" + DataConvert.ToInt(dr["itemNums"]);
                }
                else
                {
                    row.Cells["itemNums"].Value = DataConvert.ToInt(dr["itemNums"]);
                }
                row.Cells["totalAmount"].Value = DataConvert.ToDecimal(dr["totalAmount"]);
                row.Cells["sourceCode"].Value = DataConvert.ToString(dr["sourceCode"]);
                row.Cells["functionary"].Value = DataConvert.ToString(dr["functionary"]);
                row.Cells["warehouseName"].Value = DataConvert.ToString(dr["warehouseName"]);
                // The audit date follows the same rule as the creation time: empty when the record
                // has none, otherwise the short date.
                if (string.IsNullOrEmpty(DataConvert.ToString(dr["checkDate"])))
                {
                    row.Cells["checkDate"].Value = string.Empty;
                }
                else
                {
                    row.Cells["checkDate"].Value = DataConvert.ToDateTime(dr["checkDate"]).ToShortDateString();
                }
                row.Cells["itemRemark"].Value = DataConvert.ToString(dr["remark"]);
            }
            this.dgvPurchaseReturn.ResumeLayout();
            this.dgvPurchaseReturn.SortRowHeaderIndex();
            // Clearing the selection makes the next call take its no-selection branch, which
            // disables the row actions and empties the detail fields.
            this.dgvPurchaseReturn.ClearSelection();
            this.SetControlEnable();
        }

        /// <summary>
        /// 设置控件的启用
        /// </summary>
        private void SetControlEnable ()
        {
            // Every action starts disabled, and only the branches below turn actions back on.
            this.tsbAudit.Enabled = false;
            this.tsbCancel.Enabled = false;
            this.tsbDelete.Enabled = false;
            this.tsbEdit.Enabled = false;
            this.tsbPrint.Enabled = false;
            this.tsbRAudit.Enabled = false;
            this.tabBase.Enabled = false;
            // Only the first selected row's stateValue is checked, even when several rows are
            // selected.
            if (this.dgvPurchaseReturn.SelectedRows.Count > 0) //选中了行
            {
                this.tabBase.Enabled = true; //tabPage可用
                this.tsbCancel.Enabled = true;
                this.tsbPrint.Enabled = true;
                // State 0 (not audited) enables edit, audit and delete. State 1 (audited) enables
                // only reverse audit, and any other value enables none of these.
                if (DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["stateValue"].Value) == 0) //未审核
                {
                    this.tsbEdit.Enabled = true;
                    this.tsbAudit.Enabled = true;
                    this.tsbDelete.Enabled = true;
                }
                else if (DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["stateValue"].Value) == 1) //已审核
                {
                    this.tsbRAudit.Enabled = true; //反审核可用
                }
            }
            else
            {
                this.tabBase.Enabled = false;
                this.tsbAudit.Enabled = false;
                this.tsbCancel.Enabled = false;
                this.tsbDelete.Enabled = false;
                this.tsbEdit.Enabled = false;
                this.tsbPrint.Enabled = false;
                this.tsbRAudit.Enabled = false;
                // Besides the detail fields and item grid, this also empties the search text box,
                // so the next search starts without a keyword after a load that leaves no row
                // selected.
                this.ClearData();
            }
        }

        /// <summary>
        /// 清空界面
        /// </summary>
        private void ClearData ()
        {
            this.txtBillNo.Text = string.Empty;
            this.txtCode.Text = string.Empty;
            this.txtCreateTime.Text = string.Empty;
            this.txtFunctionary.Text = string.Empty;
            this.txTotherCharge.Text = string.Empty;
            this.txtProviderId.Text = string.Empty;
            this.txtRemark.Text = string.Empty;
            this.txtSearchText.Text = string.Empty;
            this.txtShipCompany.Text = string.Empty;
            this.txtSourceCode.Text = string.Empty;
            this.txtTotalAmount.Text = string.Empty;
            this.txtWarehouseName.Text = string.Empty;
            this.txtProviderId.Text = string.Empty;
            this.txTotherCharge.Text = string.Empty;
            this.txtManipulater.Text = string.Empty;
            this.txtLogisticsNo.Text = string.Empty;
            this.dgvItemSkuDetail.Rows.Clear();
        }

        /// <summary>
        /// 新增采购退货单
        /// </summary>
        private void tsbAdd_Click (object sender, EventArgs e)
        {
            // Id 0 and an empty code open the form for a new document; IsSave lets it be saved.
            AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(0,"")
            {
                IsSave = true
            };
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The list reloads only when the dialog returns OK, so cancelling leaves the grid
                // as it was.
                this.BindGrid();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsbRefresh_Click (object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// 编辑采购退货单
        /// </summary>
        private void tsbEdit_Click (object sender, EventArgs e)
        {
            // Uses the id and code stored by the selection handler rather than reading the row
            // again.
            AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(this.purchaseReturnId,this.purchaseReturnCode);
            // An audited document still opens, but with IsSave false.
            if (DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["stateValue"].Value) == 0) //未审核
            {
                form.IsSave = true;
            }
            else
            {
                form.IsSave = false;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindGrid();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void tsbAudit_Click (object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要审核采购入库单吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bool succ = true;
                // The id comes from the first selected row. The button is enabled only when that
                // row's stateValue is 0.
                succ = this.purchaseCheckController.Adudit(DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["id"].Value));
                // On failure the method returns before logging and before reloading, so the grid
                // still shows the old state.
                if (!succ)
                {
                    MessageBox.Show("审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string rs = string.Empty;
                // The code is read from the selected row before BindGrid clears the grid;
                // reloading first would leave no selected row to read.
                rs = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutCheck, DataConvert.ToString(this.dgvPurchaseReturn.SelectedRows[0].Cells["code"].Value));
                // SaveLog returns a non-empty string only when it has something to report, and
                // only then is that string written to the log.
                if (!string.IsNullOrEmpty(rs))
                {
                    Log.WriteLog(rs);
                }
                this.BindGrid();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsbPrint_Click (object sender, EventArgs e)
        {
            // All selected rows are printed together, not just the first one.
            List<int> ids = new List<int>();
            foreach (DataGridViewRow row in this.dgvPurchaseReturn.SelectedRows)
            {
                ids.Add(DataConvert.ToInt(row.Cells["id"].Value));
            }

            reportDt = this.purchaseCheckController.GetReportDt(ids);
            //打印方法
            ReportConfirmForm form = new ReportConfirmForm("采购退货单", reportDt);
            // The print count is updated only when the confirm form returns OK, so a cancelled
            // print leaves the counts unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                //更新打印次数
                this.purchaseCheckController.UpdatePurchaseCheckPrint(ids, false);
            }
        }

        /// <summary>
        /// 反审核
        /// </summary>
        private void tsbRAudit_Click (object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要反审核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bool succ = true;
                // Reverse audit follows the same flow as audit, with a different controller call
                // and log enum. The button is enabled only for rows whose stateValue is 1.
                succ = this.purchaseCheckController.RAdudit(DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["id"].Value));
                if (!succ)
                {
                    MessageBox.Show("反审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string rs = string.Empty;
                rs = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutCancelCheck, DataConvert.ToString(this.dgvPurchaseReturn.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(rs))
                {
                    Log.WriteLog(rs);
                }
                this.BindGrid();
            }
        }

        /// <summary>
        /// 作废
        /// </summary>
        private void tsbCancel_Click (object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要作废吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bool succ = true;
                // Cancel uses the same confirm, call, log and reload sequence, and is enabled for
                // any selected row whatever its audit state.
                succ = this.purchaseCheckController.Cancel(DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["id"].Value));
                if (!succ)
                {
                    MessageBox.Show("作废失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string rs = string.Empty;
                rs = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutCancel, DataConvert.ToString(this.dgvPurchaseReturn.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(rs))
                {
                    Log.WriteLog(rs);
                }
                this.BindGrid();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsbDelete_Click (object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bool succ = true;
                // Delete is reachable only for an unaudited row, since SetControlEnable enables
                // this button only when stateValue is 0.
                succ = this.purchaseCheckController.Delete(DataConvert.ToInt(this.dgvPurchaseReturn.SelectedRows[0].Cells["id"].Value));
                if (!succ)
                {
                    MessageBox.Show("删除失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string rs = string.Empty;
                rs = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutDel, DataConvert.ToString(this.dgvPurchaseReturn.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(rs))
                {
                    Log.WriteLog(rs);
                }
                this.BindGrid();
            }
        }

        /// <summary>
        /// 改变下拉人时间发生改变
        /// </summary>
        private void cmbSearchData_SelectedIndexChanged (object sender, EventArgs e)
        {
            // The pickers can be edited only for "自定义"; every preset fills them itself.
            if (DataConvert.ToString(this.cmbSearchData.SelectedItem) == "自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
            }
            else
            {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;
            }
            // For "自定义" no case matches, so the pickers keep whatever dates they last held.
            string text = DataConvert.ToString(this.cmbSearchData.SelectedItem);
            switch (text)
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
                    // Going back 6 days gives a seven-day range that includes today; the time of
                    // day is removed later in BindGrid.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    // Going back 29 days gives a thirty-day range that includes today.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "本月":
                    // Steps back to day 1 of the current month: on the 15th, AddDays(1 - 15) moves
                    // back 14 days.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "上月":
                    // The start is the first of the current month, rebuilt from a "yyyy-MM-01"
                    // string, then moved back one month.
                    this.dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    // Subtracting the current day number lands on the last day of the previous
                    // month: on the 15th, going back 15 days reaches the final day of last month.
                    this.dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                    break;
                default:
                    break;
            }
        }

        #region 底部关联查询

        #region 主表

        /// <summary>
        /// 选择行时改变
        /// </summary>
        private void dgvPurchaseReturn_SelectionChanged (object sender, EventArgs e)
        {
            //替换行选择
            if (this.dgvPurchaseReturn.NotCauseSelectionChanged)
            {
                // When the grid's NotCauseSelectionChanged flag is set, the change is ignored and
                // neither the button state nor the detail tabs are refreshed.
                return;
            }
            int selectCount = this.dgvPurchaseReturn.SelectedRows.Count;
            // Button state is recomputed before the new row is read. With no selection, this call
            // also clears the detail area.
            this.SetControlEnable();
            if (selectCount > 0)
            {
                //选中了行
                DataGridViewRow row = this.dgvPurchaseReturn.SelectedRows[0];
                this.purchaseReturnId = DataConvert.ToInt(row.Cells["id"].Value);
                this.purchaseReturnCode = DataConvert.ToString(row.Cells["code"].Value);
                // A fresh dictionary marks both tabs as not yet loaded for this document, so each
                // one fetches again the first time it is shown.
                this.dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                // Called directly with null arguments so the tab that is currently visible loads
                // at once for the new row.
                this.tabBase_SelectedIndexChanged(null, null);
            }
        }

        #endregion

        #region 底部关联查询区

        /// <summary>
        /// 当选择项卡改变
        /// </summary>
        private void tabBase_SelectedIndexChanged (object sender, EventArgs e)
        {
            // A tab is loaded only once per selection; switching back to a tab already loaded
            // makes no new controller call.
            if (!this.dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
            {
                if (this.tabBase.SelectedTab == this.tabBaseInfo) //基本信息
                {
                    // The tab is marked as loaded before its data is fetched.
                    this.dicTabPageAndLoadState[this.tabBaseInfo] = true;
                    this.BindBaseInfo();
                }
                else if (this.tabBase.SelectedTab == this.tabItemInfo) //货品明细
                {
                    this.dicTabPageAndLoadState[this.tabItemInfo] = true;
                    this.BindItemGrid();
                }
            }
        }

        /// <summary>
        /// 绑定基本信息
        /// </summary>
        private void BindBaseInfo ()
        {
            Entity entity = this.purchaseCheckController.GetEntByPurchaseCheck(this.purchaseReturnId);
            // When no entity comes back, the fields keep whatever text they already hold.
            if (entity != null)
            {
                this.txtCode.Text = entity.GetString("code");
                this.txtBillNo.Text = entity.GetString("billno");
                this.txtCreateTime.Text = entity.GetString("createTime");
                this.txtFunctionary.Text = entity.GetString("functionary");
                this.txtRemark.Text = entity.GetString("remark");
                this.txtShipCompany.Text = entity.GetString("shipCompany");
                this.txtSourceCode.Text = entity.GetString("sourceCode");
                this.txtTotalAmount.Text = entity.GetString("totalAmount");
                this.txtWarehouseName.Text = entity.GetString("warehouseName");
                this.txtProviderId.Text = entity.GetString("provider");
                this.txTotherCharge.Text = entity.GetString("otherCharge");
                this.txtManipulater.Text = entity.GetString("manipulater");
                this.txtLogisticsNo.Text = entity.GetString("logisticsNo");
            }
        }

        /// <summary>
        /// 绑定货品明细
        /// </summary>
        private void BindItemGrid ()
        {
            // Fetches the item lines of the selected document by the id stored in the selection
            // handler.
            DataTable dt = this.purchaseCheckController.GetPurchaseCheckItemList(this.purchaseReturnId);
            // Old rows are removed first, so the grid shows only the current document's lines.
            this.dgvItemSkuDetail.Rows.Clear();
            this.dgvItemSkuDetail.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = this.dgvItemSkuDetail.Rows.Add();
                DataGridViewRow row = this.dgvItemSkuDetail.Rows[rowIndex];
                row.Cells["itemCode"].Value = DataConvert.ToString(dr["itemCode"]);
                row.Cells["itemName"].Value = DataConvert.ToString(dr["itemName"]);
                // Some column names differ from the data fields: the short name comes from
                // "shortName", the SKU name from "skuInfoName", and the two amount columns from
                // "standardAmount" and "totalAmount".
                row.Cells["itemSortName"].Value = DataConvert.ToString(dr["shortName"]);
                row.Cells["itemSkuCode"].Value = DataConvert.ToString(dr["skuCode"]);
                row.Cells["skuName"].Value = DataConvert.ToString(dr["skuInfoName"]);
                row.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(dr["standardPrice"]);
                row.Cells["nums"].Value = DataConvert.ToInt(dr["nums"]);
                // The standardSalePrice column, headed 实际进价, is filled from the "price" field.
                row.Cells["standardSalePrice"].Value = DataConvert.ToDecimal(dr["price"]);
                row.Cells["standardPurchaseAmount"].Value = DataConvert.ToDecimal(dr["standardAmount"]);
                row.Cells["standardSaleAmount"].Value = DataConvert.ToDecimal(dr["totalAmount"]);
                row.Cells["stockLocation"].Value = DataConvert.ToString(dr["stockLocation"]);
                row.Cells["remark"].Value = DataConvert.ToString(dr["remark"]);
            }
            this.dgvItemSkuDetail.ResumeLayout();
            this.dgvItemSkuDetail.SortRowHeaderIndex();
            // No detail line is left selected after a load.
            this.dgvItemSkuDetail.ClearSelection();
        }

        #endregion
        #endregion

        /// <summary>
        /// 当点击查询条件的文本框时，设置提示框的图标
        /// </summary>
        private void txtSearchText_Click (object sender, EventArgs e)
        {
            // Sets only the icon of the shared tooltip; the tooltip text is set on the text box
            // itself.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        private void btnSearch_Click (object sender, EventArgs e)
        {
            // The toolbar's 查询 split button also raises this handler through its ButtonClick
            // event.
            this.BindGrid();
        }

        /// <summary>
        /// 按键盘时
        /// </summary>
        private void txtSearchText_KeyDown (object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; other keys do nothing here.
            if (e.KeyCode == Keys.Enter)
            {
                this.BindGrid();
            }
        }

        /// <summary>
        /// 双击列表
        /// </summary>
        private void dgvPurchaseReturn_CellMouseDoubleClick (object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header (row index below 0), or with nothing selected, is
            // ignored; otherwise it opens the edit form like the edit button.
            if (e.RowIndex < 0 || dgvPurchaseReturn.SelectedRows.Count <= 0)
            {
                return;
            }
            this.tsbEdit_Click(sender, e);
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void tsQuery_Click (object sender, EventArgs e)
        {
            PurchaseQueryForm form = new PurchaseQueryForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The criteria are kept in the field, but only this load passes them; later
                // searches that call BindGrid() send null.
                this.purchaseCheckDTO = form.Tag as PurchaseCheckDTO;
                form.Close();
                BindGrid(this.purchaseCheckDTO);
            }
        }
    }
}
