/*
 * Lists sale check-out bills in a grid filtered by search text, a date range and an audit state,
 * and shows the selected bill's header fields and item lines on two tabs that load only when first
 * shown. BindGrid passes the filters to SaleCheckController through a WaitExcFinishForm and
 * refills the grid. Selecting a row stores its id and code, resets the tab load map and loads the
 * visible tab. SetControlEnable runs after each refill and selection change and enables toolbar
 * buttons by the row's stateValue. The add, edit, audit, reverse-audit, void, delete and print
 * handlers act on the selected row and then rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Controls;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Client.DTO;
using NetShop.Stock.Controller;
using DataUtil;
using NetShop.Stock.DTO;


namespace NetShop.Stock.Client
{
    /// <summary>
    /// 销售出库单User Control Library
    /// </summary>
    public partial class kcSaleCheckUCL : UserControl
    {
        /// <summary>
        /// Shared by every handler, and used both for direct calls and as the task object run by
        /// WaitExcFinishForm. Its ExcCode and progress properties are reset before each run, so
        /// they always hold the settings of the last task.
        /// </summary>
        SaleCheckController saleCheckController;                                   //定义控制层 
        /// <summary>
        /// Set from the hidden id cell of the selected row in dgvSaleCheck_SelectionChanged.
        /// BindBaseInfo, BindItemGrid and tsbEdit_Click read it; it stays 0 until a row has been
        /// selected.
        /// </summary>
        private int saleCheckId;                                                    //销售出库单Id
        /// <summary>
        /// Taken from the code cell of the same selected row and passed to the edit dialog together
        /// with saleCheckId.
        /// </summary>
        private String saleCheckCode = string.Empty;                                //送货单编号
        /// <summary>
        /// A tab that has a key here has already been filled for the current bill. The map is
        /// replaced with an empty one on each new selection, so each tab reloads at most once per
        /// selected bill.
        /// </summary>
        Dictionary<TabPage, Boolean> dicTabPageAndLoadState;                        //存储TABPAGE及其LOAD到的状态
        /// <summary>
        /// Holds the criteria returned by the advanced query dialog. Only tsQuery_Click passes it
        /// to BindGrid; every other refresh path calls BindGrid(null).
        /// </summary>
        private SaleCheckDTO saleCheckDTO;

        public kcSaleCheckUCL()
        {
            // Must run first, because the statements below use controls that this call creates.
            InitializeComponent();
            // Setting SelectedItem on cmbSearchData raises SelectedIndexChanged, which fills both
            // date pickers with the last-seven-days range before the first bind.
            saleCheckController = new SaleCheckController();
            //默认选择最近一周
            cmbSearchData.SelectedItem = "最近一周";
            //默认为未审核 
            cmbAudit.SelectedItem = "未审核";

            // Adds the check-box column and numbers the row headers. SetControlEnable then runs
            // with no rows selected, so every action button starts disabled and the detail fields
            // start cleared.
            dgvSaleCheck.AddCheckBoxColumn();
            dgvSaleCheck.SortRowHeaderIndex();
            SetControlEnable();

        }

        #region 绑定列表

        /// <summary>
        /// Passing null gives a plain search. A SaleCheckDTO from the advanced query is sent as the
        /// fifth value alongside the normal filters.
        /// </summary>
        void BindGrid(SaleCheckDTO saleCheckDTO)
        {
            String search = txtSearchText.Text.Trim();
            // The date part of each picker is padded to the start and the end of its day, so the
            // range covers whole days. For example, 9 to 15 March becomes 9 March 00:00:00 through
            // 15 March 23:59:59.
            DateTime dtBegin = CommonUtil.DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime dtEnd = CommonUtil.DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            // The combo text itself ("全部", "已审核" or "未审核") is sent as the state filter. It is not
            // converted to a number.
            String strState = cmbAudit.SelectedItem.ToString();

            // These settings choose which task the controller runs inside the wait dialog and what
            // the dialog shows. The progress bar advances on its own every 100 ms up to a maximum
            // of 100.
            saleCheckController.ExcCode = "GetSaleCheckInfo";
            saleCheckController.ExcText = "获取采购入库单列表";
            saleCheckController.ExcName = "获取采购入库单列表";
            saleCheckController.CurOpereateInfo = "正在获取采购入库单列表，请稍候";
            saleCheckController.MaxProgress = 100;
            saleCheckController.AutoChangeProgerss = true;
            saleCheckController.TimerInterval = 100;

            WaitExcFinishForm dlg = new WaitExcFinishForm();
            // Search text, begin, end, state and DTO are passed to the controller in this order.
            object[] values = new object[] { search, dtBegin, dtEnd, strState, saleCheckDTO };
            dlg.BeginExc(saleCheckController, values);
            // The wait dialog leaves the outcome in its Tag. If there is no result or the list is
            // empty, the method returns before clearing, so the grid keeps its old rows.
            ExcResult result = dlg.Tag as ExcResult;
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
                return;
            DataTable dt = result.ResultList[0] as DataTable;


            // Old rows are removed before the refill, so every refresh replaces the list rather
            // than adding to it.
            dgvSaleCheck.Rows.Clear();
            dgvSaleCheck.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];

                int row = dgvSaleCheck.Rows.Add();
                DataGridViewRow dgvRow = dgvSaleCheck.Rows[row];
                dgvRow.Cells["id"].Value = DataConvert.ToInt(dr["id"]);
                // The state field is read twice. As a boolean it picks the icon and tooltip; as an
                // int it fills the hidden stateValue column that SetControlEnable and
                // tsbEdit_Click compare with 0 and 1.
                if (DataConvert.ToBoolean(dr["state"]))
                {
                    dgvRow.Cells["state"].Value = global::NetShop.Stock.Properties.Resources.已审核;
                    dgvRow.Cells["state"].ToolTipText = "已审核";
                }
                else
                {
                    dgvRow.Cells["state"].Value = global::NetShop.Stock.Properties.Resources.未审核;
                    dgvRow.Cells["state"].ToolTipText = "未审核";
                }
                dgvRow.Cells["stateValue"].Value = DataConvert.ToInt(dr["state"]);
                dgvRow.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                dgvRow.Cells["createTime"].Value = DataConvert.ToDateTime(dr["createTime"]).ToShortDateString();
                // The goods amount is not read from the data. It is derived as total minus
                // freight; for example, totalAmount 120 and postFee 20 give 100.
                dgvRow.Cells["amount"].Value = DataConvert.ToDecimal(dr["totalAmount"]) - DataConvert.ToDecimal(dr["postFee"]);
                dgvRow.Cells["totalAmount"].Value = DataConvert.ToDecimal(dr["totalAmount"]);
                dgvRow.Cells["functionary"].Value = DataConvert.ToString(dr["functionary"]);
                dgvRow.Cells["itemRemark"].Value = DataConvert.ToString(dr["remark"]);
                dgvRow.Cells["customer"].Value = DataConvert.ToString(dr["customer"]);
                dgvRow.Cells["postFee"].Value = DataConvert.ToString(dr["postFee"]);
                dgvRow.Cells["shopName"].Value = DataConvert.ToString(dr["shopName"]);
                // The order number column shows the raw sourceCodes field, which can hold several
                // comma-separated codes.
                dgvRow.Cells["orderNo"].Value = DataConvert.ToString(dr["sourceCodes"]);

            }

            dgvSaleCheck.ResumeLayout();
            dgvSaleCheck.SortRowHeaderIndex();
            // Clearing the selection after a refill leaves no bill chosen. The explicit
            // SetControlEnable call below then disables the row actions and empties the detail
            // tabs.
            dgvSaleCheck.ClearSelection();
            SetControlEnable();

        }

        private void dgvSaleCheck_SelectionChanged(object sender, EventArgs e)
        {
            // Returns at once while the grid's NotCauseSelectionChanged flag is set, so no button
            // state or detail loading happens then.
            if (dgvSaleCheck.NotCauseSelectionChanged)
                return;

            int num = dgvSaleCheck.SelectedRows.Count;
            // Button state is updated before the id is read, so it always matches the row now
            // selected, including when the selection is empty.
            SetControlEnable();
            if (num > 0)
            {
                DataGridViewRow row = dgvSaleCheck.SelectedRows[0];
                this.saleCheckId = DataConvert.ToInt(row.Cells["id"].Value);
                this.saleCheckCode = DataConvert.ToString(row.Cells["code"].Value);
                // A fresh map marks both tabs as not loaded for the new bill. Calling the tab
                // handler directly then loads whichever tab is showing.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                tabBase_SelectedIndexChanged(null, null);
            }
        }

        //设置控件的可用性
        private void SetControlEnable()
        {

            // Everything is disabled first and then turned back on by the rules below, so no
            // button keeps its state from a previous row.
            tsbAudit.Enabled = false;
            tsbCancel.Enabled = false;
            tsbDelete.Enabled = false;
            tsbEdit.Enabled = false;
            tsbPrint.Enabled = false;
            tsbRAudit.Enabled = false;
            tabBase.Enabled = false;
            if (dgvSaleCheck.SelectedRows.Count > 0)
            {
                tabBase.Enabled = true;
                tsbCancel.Enabled = true;
                tsbPrint.Enabled = true;
                // stateValue 0 (unaudited) allows edit, audit and delete. stateValue 1 (audited)
                // allows only reverse audit. Void and print are allowed for any selected row.
                if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
                {
                    tsbEdit.Enabled = true;
                    tsbAudit.Enabled = true;
                    tsbDelete.Enabled = true;
                }
                if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 1)
                {
                    tsbRAudit.Enabled = true;
                }

            }
            else
            {
                // With no selection the detail tabs are disabled and emptied, so no earlier bill's
                // details stay on screen.
                tabBase.Enabled = false;
                tsbAudit.Enabled = false;
                tsbCancel.Enabled = false;
                tsbDelete.Enabled = false;
                tsbEdit.Enabled = false;
                tsbPrint.Enabled = false;
                tsbRAudit.Enabled = false;
                ClearData();
            }
        }

        //清除基本信息的数据
        private void ClearData()
        {
            //基本信息
            txtBillNo.Text = string.Empty;
            txtCheckPersonId.Text = string.Empty;
            txtCode.Text = string.Empty;
            txtCreateTime.Text = string.Empty;
            txtFunctionary.Text = string.Empty;
            txtManipulater.Text = string.Empty;
            txtOrderNo.Text = string.Empty;
            txtPostFee.Text = string.Empty;
            txtRemark.Text = string.Empty;
            txtShipCompany.Text = string.Empty;
            txtShopName.Text = string.Empty;
            txtSourceCode.Text = string.Empty;
            txtCustomer.Text = string.Empty;
            dgvItemSkuDetail.Rows.Clear();
        }

        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs both on a tab switch and from the selection handler. A tab whose
            // key is already in the map is skipped, so switching back and forth does not query
            // again.
            if (!dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
            {
                if (this.tabBase.SelectedTab == this.tabBaseInfo)
                {
                    // The tab is marked as loaded before it is bound.
                    dicTabPageAndLoadState[tabBaseInfo] = true;
                    BindBaseInfo();
                }
                else if (this.tabBase.SelectedTab == this.tabItemInfo)
                {
                    dicTabPageAndLoadState[tabItemInfo] = true;
                    BindItemGrid();
                }
            }
        }
        #endregion


        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "自定义" lets the user edit the pickers. Every other choice disables them and sets
            // both ends from the current date.
            if (CommonUtil.DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
                string strSelected = CommonUtil.DataConvert.ToString(cmbSearchData.SelectedItem);
                switch (strSelected)
                {
                    case "今天":
                        dtpTimeOne.Value = DateTime.Now;
                        dtpTimeTwo.Value = DateTime.Now;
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
                        // The range includes today, so it spans seven days: on the 15th, it runs
                        // from the 9th to the 15th.
                        dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "最近一个月":
                        // The same rule gives 30 days that include today.
                        dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "本月":
                        // This goes back to day 1 of the current month: on the 15th, AddDays(1 -
                        // 15) moves back 14 days to the 1st.
                        dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "上月":
                        // On 15 March, "yyyy-MM-01" gives 1 March and AddMonths(-1) gives 1 Feb.
                        // The end is AddDays(-15), which is the last day of February, so the range
                        // covers the whole previous month.
                        dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        break;
                    default:
                        break;
                }
            }
        }

        //绑定基本信息
        private void BindBaseInfo()
        {
            // Loads the header record for saleCheckId again rather than reading it from the grid.
            // If nothing is found, the fields keep whatever ClearData or an earlier bill left in
            // them.
            DataUtil.Entity saleEnt = saleCheckController.GetEntBySaleCheck(this.saleCheckId);
            if (saleEnt != null)
            {
                this.txtBillNo.Text = saleEnt.GetString("billno");
                this.txtCheckPersonId.Text = saleEnt.GetString("checkPerson");
                this.txtCode.Text = saleEnt.GetString("code");
                this.txtCreateTime.Text = saleEnt.GetString("createTime");
                this.txtFunctionary.Text = saleEnt.GetString("functionary");
                this.txtManipulater.Text = saleEnt.GetString("manipulater");
                this.txtOrderNo.Text = saleEnt.GetString("orderNo");
                this.txtPostFee.Text = saleEnt.GetString("postFee");

                this.txtRemark.Text = saleEnt.GetString("remark");
                this.txtShipCompany.Text = saleEnt.GetString("shipCompany");
                this.txtShopName.Text = saleEnt.GetString("shopName");
                this.txtSourceCode.Text = saleEnt.GetString("sourceCodes");
                this.txtCustomer.Text = saleEnt.GetString("customer");
            }
        }

        //绑定货品明细信息
        private void BindItemGrid()
        {
            // The item lines are fetched for saleCheckId each time the item tab is first shown for
            // a bill.
            DataTable dt = saleCheckController.GetSaleCheckItemList(this.saleCheckId);
            // Rows are cleared before the refill so lines from the previous bill do not remain.
            dgvItemSkuDetail.Rows.Clear();
            dgvItemSkuDetail.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];

                int row = dgvItemSkuDetail.Rows.Add();
                DataGridViewRow dgvRow = dgvItemSkuDetail.Rows[row];
                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(dr["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(dr["itemName"]);
                dgvRow.Cells["itemSortName"].Value = DataConvert.ToString(dr["shortName"]);
                dgvRow.Cells["itemSkuCode"].Value = DataConvert.ToString(dr["skuCode"]);
                dgvRow.Cells["skuName"].Value = DataConvert.ToString(dr["skuInfoName"]);
                dgvRow.Cells["nums"].Value = DataConvert.ToInt(dr["nums"]);
                dgvRow.Cells["salePrice"].Value = DataConvert.ToDecimal(dr["price"]);
                dgvRow.Cells["saleAmount"].Value = DataConvert.ToDecimal(dr["amount"]);
                dgvRow.Cells["unitName"].Value = DataConvert.ToString(dr["unitName"]);
                dgvRow.Cells["stockLocation"].Value = DataConvert.ToString(dr["stockLocation"]);

            }

            dgvItemSkuDetail.ResumeLayout();
            dgvItemSkuDetail.SortRowHeaderIndex();
            dgvItemSkuDetail.ClearSelection();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // The refresh button, the hidden search button, the query split button and the Enter
            // key in the search box all end here and rebind without advanced criteria.
            BindGrid();
        }

        private void BindGrid()
        {
            BindGrid(null);
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Id 0 and an empty code open the dialog for a new bill. The list is rebound only when
            // the dialog returns OK.
            AddOrEditSaleCheckForm dlg = new AddOrEditSaleCheckForm(0, "");
            dlg.IsSave = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking a row. It uses the id and code stored by the last
            // selection change.
            AddOrEditSaleCheckForm dlg = new AddOrEditSaleCheckForm(this.saleCheckId, this.saleCheckCode);
            // IsSave is true only for an unaudited bill (stateValue 0).
            if (DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["stateValue"].Value) == 0)
            {
                dlg.IsSave = true;
            }
            else
            {
                dlg.IsSave = false;
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbAudit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK ==
                MessageBox.Show("你确定要审核吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool flag = true;
                // The bill is marked as audited first. Delivery tasks are only considered after
                // this call succeeds.
                flag = saleCheckController.Adudit(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!flag)
                {
                    MessageBox.Show("审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // 读取系统配置
                bool isReview = DataConvert.ToBoolean(saleCheckController.GetUserConfig("NetShopStock", "Basic",
                                                                                 "deliverGoodsAfterReview", "true"));

                // The config value defaults to "true", so delivery tasks are created unless this
                // setting is turned off.
                if (isReview)
                {
                    #region 生产发货任务

                    List<OrderSaveMessageDTO> orderDtoList = new List<OrderSaveMessageDTO>();
                    string shopName = string.Empty;
                    int shopId = 0;
                    // The list comes back empty when the bill has no source codes, cannot be
                    // found, or its shop has no default delivery address. In that case no task is
                    // created and the audit still stands.
                    GetOrderDtoList(out orderDtoList, out shopName, out shopId);

                    if (orderDtoList.Count > 0)
                    {
                            int nodeId = 0;
                            DataUtil.Entity shop = saleCheckController.GetShopEntityByShopId(shopId);
                            if (shop != null)
                            {
                                // The shop's sysid is used as the node id. It stays 0 if the shop
                                // entity is not found.
                                nodeId = shop.GetInt("sysid");
                            }

                            Dictionary<int, UploadStateEnum> hashUploadState = new Dictionary<int, UploadStateEnum>();

                            // SaveDelivery returns the data to upload and fills the upload states
                            // through the out parameter. Nothing more is run unless the returned
                            // list is non-null.
                            List<WaitUploadDataDTO> dataList = saleCheckController.SaveDelivery(orderDtoList, shopName, nodeId,
                                                                                                out hashUploadState);
                            if (dataList != null)
                            {
                            // The beginUpload task runs first with the state map. It reuses the
                            // progress settings left on the controller by the last task it ran.
                            if (hashUploadState != null)
                            {
                                saleCheckController.ExcCode = "beginUpload";
                                saleCheckController.ExcText = "开始上传任务";
                                saleCheckController.ExcName = "开始上传任务";
                                saleCheckController.CurOpereateInfo = "正在开始上传任务，请稍候";

                                WaitExcFinishForm dlg = new WaitExcFinishForm();
                                object[] values = new object[] { hashUploadState };
                                dlg.BeginExc(saleCheckController, values);
                            }

                            saleCheckController.ExcCode = "saveUpload";
                            saleCheckController.ExcText = "创建上传任务";
                            saleCheckController.ExcName = "创建上传任务";
                            saleCheckController.CurOpereateInfo = "正在创建上传任务，请稍候";
                            // Progress for creating upload tasks is counted in items, so the bar's
                            // maximum equals the number of entries in the list.
                            saleCheckController.MaxProgress = dataList.Count;

                            WaitExcFinishForm dlg1 = new WaitExcFinishForm();
                            object[] values1 = new object[] { dataList };
                            dlg1.BeginExc(saleCheckController, values1);
                            }
                        }
                    
                    #endregion
                }

                string msg = string.Empty;
                // The log records the action type and the bill code. SaveLog's return value is
                // written to the local log only when it is non-empty.
                msg = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutCheck,
                                              DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value)); //保存日志
                if (!string.IsNullOrEmpty(msg))
                {
                    Log.WriteLog(msg);
                }
                // The rebind clears the selection, so the user sees the new audit icon and must
                // pick the row again.
                BindGrid();
            }
        }


        /// <summary>
        /// 获得报文实体
        /// </summary>
        /// <param name="orderDtoList"></param>
        /// <param name="shopName"></param>
        /// <param name="shopId"></param>
        private void GetOrderDtoList(out List<OrderSaveMessageDTO> orderDtoList, out string shopName, out int shopId)
        {
            // The out values are set first, so every early return hands back an empty list, an
            // empty shop name and shopId 0.
            orderDtoList = new List<OrderSaveMessageDTO>();
            shopName = string.Empty;
            shopId = 0;

            int id = DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value);
            DataUtil.Entity entity = saleCheckController.GetEntBySaleCheck(id);
            if (entity == null)
                return;
                 if (!string.IsNullOrEmpty(entity.GetString("sourceCodes")))
                {
                    string deliveryAddress = string.Empty;
                    //获得发货地址
                    int deliverAddressId = 0;
                    bool flag = saleCheckController.GetDeliveryAddress(entity.GetInt("shopId"), out deliverAddressId);
                    if (!flag)
                    {
                        MessageBox.Show("该销售单对应网店没有默认发货地址，不能创建发货任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    shopName = entity.GetString("shopName");
                    shopId = entity.GetInt("shopId");
                    // Empty entries are dropped: "A,,B" gives two DTOs, for A and B. Every DTO
                    // shares the same logistics and address values from the header.
                    string[] orderCode = entity.GetString("sourceCodes").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string code in orderCode)
                    {
                        OrderSaveMessageDTO dto = new OrderSaveMessageDTO();
                        dto.logisticsCompanyId = entity.GetInt("shipCompanyId");
                        dto.logisticsCompany = entity.GetString("shipCompanyId");//保存的是id
                        // Only the address id is filled in. deliveryAddress stays an empty string.
                        dto.deliveryAddress = deliveryAddress;
                        dto.deliveryAddressId = deliverAddressId;
                        dto.logisticsNo = entity.GetString("logisticsNo");
                        dto.orderCode = code;
                        orderDtoList.Add(dto);
                    }
                }
            
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            List<int> listId = new List<int>();

            // All selected rows are printed in one report. The row count is passed to the report
            // form as well.
            foreach (DataGridViewRow row in dgvSaleCheck.SelectedRows)
            {
                int id = DataConvert.ToInt(row.Cells["id"].Value);
                listId.Add(id);
            }
            if (listId.Count > 0)
            {
                DataTable dtSource = saleCheckController.SaleCheckPrint(listId);
                ReportSaleOutForm fReport = new ReportSaleOutForm("发货单", dtSource, listId.Count);
                if (fReport.ShowDialog() == DialogResult.OK)
                {
                    // Bills are marked as printed only when the report form closes with OK.
                    saleCheckController.UpdateSaleCheckPrint(listId);
                }
            }
        }

        private void tsbRAudit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK ==
                MessageBox.Show("你确定要反审核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // This handler checks the selection after the confirmation. The audit, void and
                // delete handlers read SelectedRows[0] directly.
                if (dgvSaleCheck.SelectedRows.Count > 0)
                {
                    bool flag = true;
                    flag = saleCheckController.RAdudit(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                    if (!flag)
                    {
                        MessageBox.Show("反审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string msg = string.Empty;
                    msg =
                        LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutCancelCheck,
                                             DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value)); //保存日志
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Log.WriteLog(msg);
                    }
                    BindGrid();
                }
            }
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK ==
                MessageBox.Show("你确定要作废吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
               
                    bool flag = true;
                    // Voiding applies to the first selected row, whatever its audit state.
                    flag = saleCheckController.Cancel(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                    if (!flag)
                    {
                        MessageBox.Show("作废失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string msg = string.Empty;
                    msg =
                        LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutCancel,
                                             DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value)); //保存日志
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Log.WriteLog(msg);
                    }
                    BindGrid();
                
            }
        }


        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK ==
                MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool flag = true;
                // The delete button is enabled only for unaudited rows. The bill code used in the
                // log is read from the grid after the delete, before the rebind removes the row.
                flag = saleCheckController.Delete(DataConvert.ToInt(dgvSaleCheck.SelectedRows[0].Cells["id"].Value));
                if (!flag)
                {
                    MessageBox.Show("删除失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string msg = string.Empty;
                msg = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutDel, DataConvert.ToString(dgvSaleCheck.SelectedRows[0].Cells["code"].Value));
                if (!string.IsNullOrEmpty(msg))
                {
                    Log.WriteLog(msg);
                }
                BindGrid();
            }
        }

        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Only the tooltip's icon is changed. The tooltip text is set on the search box at
            // design time.
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void kcSaleCheckUCL_Load(object sender, EventArgs e)
        {
            // Runs the first search with the defaults set in the constructor: the last seven days
            // and unaudited bills.
            BindGrid();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the refresh button.
            if (e.KeyCode == Keys.Return)
            {
                BindGrid();
            }
        }

        private void dgvSaleCheck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (RowIndex -1) are ignored, and so are clicks when no row is
            // selected.
            if (e.RowIndex < 0 || dgvSaleCheck.SelectedRows.Count <= 0) return;
            this.tsbEdit_Click(sender, e);
        }

        private void tsQuery_Click(object sender, EventArgs e)
        {
            SaleQueryForm dlg = new SaleQueryForm();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns its criteria in Tag. They are kept in the field and applied
                // only to this search; a later plain refresh drops them.
                saleCheckDTO = dlg.Tag as SaleCheckDTO;
                dlg.Close();
                BindGrid(saleCheckDTO);
            }
        }
    }
}
