/*
 * A WinForms user control that lists shop orders in dgBillList, filtered by search text, stock
 * status, order state and a date range, and shows the details of the selected order in the
 * surrounding tabs and grids. BindGrid loads the list through OrderViewController behind a
 * WaitExcFinishForm and keeps the source DataRow in each grid row's Tag. Selecting a row loads its
 * detail DataSet into BindOrderInfo, which fills the text boxes, the product grids and the refund
 * grid. SetControlsEnabled then reads the hidden state columns and the refund grid to decide
 * whether the stock-out and return-to-stock buttons are usable. The download button starts a timer
 * that polls the controller until the download ends, then reloads the list.
 */
using DataUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using CommonUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace NetShop.Stock.Client
{
    public partial class OrderViewUCL : UserControl
    {
        #region private Member Field

        /// <summary>
        /// Code of the order in the first selected list row, updated in dgBillList_SelectionChanged
        /// from the row's bound DataRow.
        /// </summary>
        private string orderCode = string.Empty;
        #endregion

        #region Constructor

        public OrderViewUCL()
        {
            // InitializeComponent must run first, because every later line here touches
            // designer-created controls.
            InitializeComponent();

            orderViewController = new OrderViewController();
            //初始化列表
            this.dgBillList.AddCheckBoxColumn();
            //初始化单据状态
            this.BindSaleType();

            //初始化cmbSearchData
            this.cmbSearchData.SelectedItem = "最近一周";
            // Automatic column generation is turned off so these grids show only their
            // designer-defined columns, even when a bound DataTable has more fields.
            this.dgvOrderProduct.AutoGenerateColumns = false;
            this.dgvRefundment.AutoGenerateColumns = false;
            this.dgvAmazonProduct.AutoGenerateColumns = false;
            // Nothing is selected yet at this point, so this leaves both the stock-out and the
            // return-to-stock buttons disabled.
            SetControlsEnabled();
        }

        /// <summary>
        /// Fills the two filter combos with fixed label/value pairs. The values are read back as
        /// integers in BindGrid, where "-1" is the "all" entry.
        /// </summary>
        private void BindSaleType()
        {
            this.cmbCheckType.DataSource = null;
            // Stock-status filter: all, not shipped out, shipped out, and returned into stock,
            // with values -1 to 2.
            Bean b1 = new Bean("全部", "-1");
            Bean b2 = new Bean("未出库", "0");
            Bean b3 = new Bean("已出库", "1");
            Bean b4 = new Bean("已退货入库", "2");
            List<Bean> be = new List<Bean>();
            be.Add(b1);
            be.Add(b2);
            be.Add(b3);
            be.Add(b4);
            this.cmbCheckType.DataSource = be;
            this.cmbCheckType.DisplayMember = "name";
            this.cmbCheckType.ValueMember = "value";

            // Order-state filter. The values are not in display order: "refund succeeded" is 7 and
            // "trade succeeded" is 4.
            IList<Bean> os = new List<Bean>();
            this.cmbOrderState.DataSource = null;
            b1 = new Bean("全部", "-1");
            os.Add(b1);
            b1 = new Bean("等待卖家发货", "1");
            os.Add(b1);
            b1 = new Bean("等待买家收货", "2");
            os.Add(b1);
            b1 = new Bean("退款中", "3");
            os.Add(b1);
            b1 = new Bean("退款成功", "7");
            os.Add(b1);
            b1 = new Bean("交易成功", "4");
            os.Add(b1);
            this.cmbOrderState.DataSource = os;
            this.cmbOrderState.DisplayMember = "Name";
            this.cmbOrderState.ValueMember = "Value";
            // os always has six entries here, so "1" (waiting for the seller to ship) becomes the
            // default selection.
            if (os.Count > 0)
            {
                this.cmbOrderState.SelectedValue = "1";
            }
        }

        /// <summary>
        /// Reloads dgBillList from the controller. The fields written to each row are the ones
        /// SetControlsEnabled and the selection handler read later.
        /// </summary>
        private void BindGrid()
        {
            string strSearchText = this.txtSearchText.Text.Trim();

            // The dates are cut to whole days, so the range runs from 00:00:00 on the first
            // picker's day to 23:59:59 on the second's. For example, a picker at 15:30 on a day
            // still includes every order from that whole day.
            DateTime startDate = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString()+" 00:00:00");
            DateTime endDate = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString()+" 23:59:59");
            int checkType = DataConvert.ToInt(this.cmbCheckType.SelectedValue);
            int orderStatus = DataConvert.ToInt(this.cmbOrderState.SelectedValue);


            //读取订单数据
            this.orderViewController.ExcCode = "GetOrderViewInfo";
            this.orderViewController.ExcText = "获取订单列表";
            this.orderViewController.ExcName = "获取订单列表";
            this.orderViewController.CurOpereateInfo = "正在获取订单列表，请稍候";
            this.orderViewController.MaxProgress = 100;
            this.orderViewController.AutoChangeProgerss = true;
            this.orderViewController.TimerInterval = 100;
            WaitExcFinishForm form = new WaitExcFinishForm();
            // The parameter order must match the order the controller's GetOrderViewInfo expects:
            // text, stock status, order state, start, end.
            object[] para = new object[] { strSearchText, checkType, orderStatus, startDate, endDate };
            form.BeginExc(this.orderViewController, para);
            ExcResult result = form.Tag as ExcResult;

            // If there is no result, or the result list is empty, the method returns and the grid
            // keeps its previous rows.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }

            DataTable orderList = result.ResultList[0] as DataTable;

            // Old rows are removed before refilling, and layout is suspended during the loop to
            // avoid redrawing after every added row.
            dgBillList.Rows.Clear();
            dgBillList.SuspendLayout();

            DataRow dr = null;
            for (int i = 0; i < orderList.Rows.Count; i++)
            {
                dr = orderList.Rows[i];

                int index = dgBillList.Rows.Add();

                DataGridViewRow gridner = dgBillList.Rows[index];
                // Cell names must match the designer column names. The data columns are read from
                // the DataTable by name, and their casing differs from the cells.
                gridner.Cells["orderId"].Value = DataConvert.ToString(dr["id"]);
                gridner.Cells["ordercode"].Value = DataConvert.ToString(dr["ordercode"]);
                gridner.Cells["product"].Value = DataConvert.ToString(dr["productName"]);
                gridner.Cells["shopName"].Value = DataConvert.ToString(dr["shopName"]);
                gridner.Cells["shopId"].Value = DataConvert.ToInt(dr["shopId"]);
                gridner.Cells["buyerNick"].Value = DataConvert.ToString(dr["buyerNick"]);
                gridner.Cells["newPayment"].Value = DataConvert.ToDecimal(dr["newPayment"]);
                gridner.Cells["tradeTime"].Value = DataConvert.ToString(dr["TradeTime"]);
                // The visible state text comes from OrderStateDictionary. The raw state is also
                // kept in stateValue for SetControlsEnabled.
                gridner.Cells["state"].Value = OrderStateDictionary.Instance[OrderStatusGetter.GetOrderStatus(dr["state"])];
                gridner.Cells["stateValue"].Value = DataConvert.ToInt(dr["state"]);
                gridner.Cells["checkTypeValue"].Value = DataConvert.ToInt(dr["KcSaleCheckState"]);
                int cstate = DataConvert.ToInt(dr["KcSaleCheckState"]);
                // Stock status 0, 1 and 2 get labels (not operated, shipped out, put into stock).
                // Any other value leaves the checkType cell empty, but checkTypeValue still holds
                // the number.
                switch (cstate)
                {
                    case 0:
                        gridner.Cells["checkType"].Value = "未操作";
                        break;
                    case 1:
                        gridner.Cells["checkType"].Value = "已出库";
                        break;
                    case 2:
                        gridner.Cells["checkType"].Value = "已入库";
                        break;
                    default: break;
                }
                // The source DataRow is stored on the grid row so dgBillList_SelectionChanged can
                // read id, ordercode and shopId without another query.
                gridner.Tag = dr;
            }
            dgBillList.ResumeLayout();
            dgBillList.SortRowHeaderIndex();
            dgBillList.ClearSelection();
            // Re-evaluated after the reload, because the selection was just cleared.
            SetControlsEnabled();
        }
        
        #endregion

        #region Event Handler

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// Resets the order-state filter to "waiting for the seller to ship" (value "1") before
        /// loading. Refresh, by contrast, keeps whatever filter the user chose.
        /// </summary>
        public void Init()
        {
            this.cmbOrderState.SelectedValue = "1";
            this.BindGrid();
        }

        //出库单据
        private void tsbOutSale_Click(object sender, EventArgs e)
        {
            // With no selected rows, the handler does nothing.
            if (this.dgBillList.SelectedRows.Count > 0)
            {
                List<Entity> orders = new List<Entity>();
                foreach (DataGridViewRow row in this.dgBillList.SelectedRows)
                {
                    // Each selected row's order code is looked up again through the controller to
                    // get a full order entity for the stock-out form.
                    var orderCode = DataConvert.ToString(row.Cells["ordercode"].Value);
                    var entOrder = this.orderViewController.GetOrderEnt(orderCode);
                    orders.Add(entOrder);
                }

                // Groups the orders by buyer nick, receiver name, district and street address
                // joined with "&". Orders can be shipped together only when exactly one key
                // results.
                Dictionary<string, List<Entity>> maps = new Dictionary<string, List<Entity>>();
                for (int i = 0; i < orders.Count; i++)
                {
                    List<Entity> orderlists = new List<Entity>();
                    Entity order = orders[i];
                    string buyId = order.GetString("buyerNick") + "&" +
                                                   order.GetString("receiverName") + "&" +
                                                   order.GetString("receiverDistrict") + "&" +
                                                   order.GetString("receiverStreetAddress");
                    // Example: two orders with the same buyer and address produce one key, so
                    // stock-out continues. If their street addresses differ, two keys result and
                    // the message below stops the operation.
                    if (maps.ContainsKey(buyId))
                    {
                        maps[buyId].Add(order);
                    }
                    else
                    {
                        orderlists.Add(order);
                        maps.Add(buyId, orderlists);
                    }

                }
                if (maps.Count > 1)
                {
                    MessageBox.Show(@"此订单收货人信息不相同不能合并发货出库，请重新选择出库订单", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The constructor is given 0 and an empty string. getSkuItemData prepares the
                // items from the orders, and its result is passed on through isSuc.
                AddOrEditSaleCheckForm addOrEdit = new AddOrEditSaleCheckForm(0, string.Empty);
                addOrEdit.IsSave = true;
                bool isSuc = addOrEdit.getSkuItemData(orders);
                var mesg = addOrEdit.ShowMessage() as string;
                // ShowMessage returning "1", null or an empty string lets the dialog open. Any
                // other string ends the handler without showing it.
                if (mesg == "1" || string.IsNullOrEmpty(mesg))
                {
                    addOrEdit.isSuc = isSuc;
                    addOrEdit.tempEntOrderList = orders;
                    // Only a confirmed dialog reloads the list and records a SaleOutStock
                    // operation. Cancelling changes nothing.
                    if (addOrEdit.ShowDialog() == DialogResult.OK)
                    {
                        //auto search
                        this.BindGrid();
                        OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.SaleOutStock, string.Empty);
                    }
                }
            }
        }

        // 入库单据
        private void tsbInSale_Click(object sender, EventArgs e)
        {
            // Same flow as stock-out, but without the same-recipient check and using the return
            // form.
            if (this.dgBillList.SelectedRows.Count > 0)
            {
                List<Entity> orders = new List<Entity>();
                foreach (DataGridViewRow row in this.dgBillList.SelectedRows)
                {
                    var orderCode = DataConvert.ToString(row.Cells["ordercode"].Value);
                    var entOrder = this.orderViewController.GetOrderEnt(orderCode);
                    orders.Add(entOrder);
                }

                AddOrEditSaleReturnForm addOrEdit = new AddOrEditSaleReturnForm(0, string.Empty);
                addOrEdit.IsSave = true;
                if (orders == null || orders.Count == 0)
                {
                    return;
                }
                addOrEdit.getSkuItemData(orders);
                var mesg = addOrEdit.ShowMessage() as string;
                // As in stock-out, any ShowMessage result other than "1" or empty stops the
                // handler before the dialog opens.
                if (mesg == "1" || string.IsNullOrEmpty(mesg))
                {
                    addOrEdit.tempEntOrderList = orders;
                    if (addOrEdit.ShowDialog() == DialogResult.OK)
                    {
                        //auto search
                        this.BindGrid();
                        // The operation is recorded as SaleReturnStock, and only after the return
                        // dialog returns OK.
                        OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.SaleReturnStock, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// 下载订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsbDownOrder_Click(object sender, EventArgs e)
        {
            // After the download dialog is confirmed, the timer is started, the progress panel is
            // shown and splPrd is disabled until the controller reports the download has ended.
            OrderDownForm orderDownForm = new OrderDownForm();
            if (orderDownForm.ShowDialog() == DialogResult.OK)
            {
                this.timer.Enabled = true;
                this.pnlDown.Visible = true;
                this.splPrd.Enabled = false;
                // The download may already be over when the dialog closes. In that case the UI is
                // restored and the list reloaded at once, instead of waiting for the first timer
                // tick.
                if(!this.orderViewController.IsOrderDownLoad())
                {
                    this.timer.Enabled = false;
                    this.pnlDown.Visible = false;
                    this.splPrd.Enabled = true;
                    this.BindGrid();
                }
            }
        }

        /// <summary>
        /// Polls the controller on every tick. Once IsOrderDownLoad returns false, it stops the
        /// timer, restores the UI, reloads the list and writes a log entry.
        /// </summary>
        private void myTimer1_Tick(object sender, EventArgs e)
        {
            if (!this.orderViewController.IsOrderDownLoad())
            {
                this.timer.Enabled = false;
                this.pnlDown.Visible = false;
                this.splPrd.Enabled = true;
                this.BindGrid();
                //处理记录日志信息
                string logTxt = string.Empty;
                // A log line is written only when SaveLog returns non-empty text.
                logTxt = LogOperation.SaveLog(LookOrderOptEnum.LookOrderDownOrder, "");
                if (!string.IsNullOrEmpty(logTxt))
                {
                    CommonUtil.Log.WriteLog(logTxt);
                }
            }
        }

        /// <summary>
        /// 设置按钮是否显示
        /// </summary>
        private void SetControlsEnabled()
        {
            // Both buttons start disabled, so any case not matched below, including no selection,
            // leaves them off.
            this.tsbInSale.Enabled = false;
            this.tsbOutSale.Enabled = false;
            int rowCount = this.dgBillList.SelectedRows.Count;
            if (rowCount > 0)
            {
                // Only the first selected row is checked, even when several are selected.
                // Stock-out needs order state 1 and stock status 0.
                if (DataConvert.ToInt(this.dgBillList.SelectedRows[0].Cells["stateValue"].Value) ==
                    1 && DataConvert.ToInt(this.dgBillList.SelectedRows[0].Cells["checkTypeValue"].Value) == 0)//等待发货
                {
                    this.tsbOutSale.Enabled = true;
                }
                // Stays -1 unless at least one refund row has a state other than RefundClosed and
                // ReceivedSucceed, in which case it becomes 1.
                int isRefundmented = -1;

                // dgvRefundment holds the refunds bound by the last BindOrderInfo call. It matches
                // the current row only when the selection handler ran before this method.
                if (this.dgvRefundment.DataSource != null)
                {
                    var tb = this.dgvRefundment.DataSource as DataTable;
                    foreach (DataRow dr in tb.Rows)
                    {
                        if (DataConvert.ToInt(dr["refundState"]) != (int)NetShopEngine.RefundState.RefundClosed && DataConvert.ToInt(dr["refundState"]) != (int)NetShopEngine.RefundState.ReceivedSucceed)
                        {
                            isRefundmented = 1;
                        }
                    }
                }
                // Return-to-stock needs a refund row not in state 4 or 5 and the first selected
                // order to have stock status 0.
                if (isRefundmented > 0 && DataConvert.ToInt(this.dgBillList.SelectedRows[0].Cells["checkTypeValue"].Value) == 0)
                {
                    this.tsbInSale.Enabled = true;
                }
               
            }


        }

       

        #endregion

        /// <summary>
        /// Loads the detail panes for the first selected order, then updates the buttons. When the
        /// grid sets NotCauseSelectionChanged, the handler does nothing at all.
        /// </summary>
        private void dgBillList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgBillList.NotCauseSelectionChanged)
            {
                return;
            }
            
            int rowCount = this.dgBillList.SelectedRows.Count;
            if (rowCount > 0)
            {
                // The Tag is set in BindGrid. A row without a DataRow Tag ends the handler before
                // the buttons are re-evaluated.
                DataRow dr = this.dgBillList.SelectedRows[0].Tag as DataRow;
                if (dr == null)
                {
                    return;
                }
                this.orderCode = DataConvert.ToString(dr["ordercode"]);
                // currentShopId must be set before BindOrderInfo, which uses it to look up the
                // shop and choose the product grid.
                this.currentShopId = DataConvert.ToInt(dr["shopId"]);

                DataSet orderSet = new DataSet();
                orderViewController.BindDetail(DataConvert.ToString(dr["id"]), out orderSet);
                BindOrderInfo(orderSet);
            }
            else
            {
                // With no selection the detail panes are cleared, and SetControlsEnabled then
                // disables both buttons.
                this.ClearUCL();
            }
        
            SetControlsEnabled();
        }
        /// <summary>
        /// 绑定订单信息
        /// </summary>
        /// <param name="orderSet"></param>
        public void BindOrderInfo(DataSet orderSet)
        {
            // Clearing first matters because several fields below are set only when a value is
            // present. When that value is empty, those fields keep whatever ClearUCL left in them.
            this.ClearUCL();//先清空
            if (orderSet == null)
            {
                this.ClearUCL();
                return;
            }
            if (orderSet.Tables["order"].Rows.Count == 0)
            {
                this.ClearUCL();
                return;
            }

            DataRow dr = orderSet.Tables["order"].Rows[0];
            DataConvert.ToInt(dr["id"]);
            this.txtOrderCode.Text = dr["OrderCode"].ToString();
            //订单信息
            if (!String.IsNullOrEmpty(dr["TradeTime"].ToString()))
                this.txtTradeTime.Text = DataConvert.ToDateTime(dr["TradeTime"]).ToString("yyyy-MM-dd HH:mm:ss");
            this.txtState.Text = dr["orderStateName"].ToString();

            this.txtNickName.Text = dr["buyerNick"].ToString();
            this.txtName.Text = dr["buyerName"].ToString();
            this.txtMobile.Text = dr["buyerPhone"].ToString();
            this.txtEmail.Text = DataConvert.ToString(dr["buyerEmail"]);
            this.txtPayAcount.Text = DataConvert.ToString(dr["payAcount"]);
            this.txtTradeCode.Text = DataConvert.ToString(dr["tradeCode"]);
            DataConvert.ToString(dr["detailUrl"]);
            try
            {
                // The direct cast throws when state is not a boxed int, for example DBNull. The
                // catch then shows an "order downloaded incompletely" message, and filling
                // continues with the remaining fields.
                int state = (int)dr["state"];
                // For state 1 or -1, the shipment tracking link is disabled.
                if (state == 1 || state == -1)
                {
                    this.lnkShipTrack.Enabled = false;
                }
                else
                {
                    this.lnkShipTrack.Enabled = true;
                }
            }
            catch (Exception Ea)
            {
                MessageBox.Show("此订单下载不完全，请重新下载此订单。", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Each amount prefers the "cur" column and falls back to the original one when the cur
            // value is empty. Convert.ToString of DBNull gives "", so curTotalFee DBNull with
            // totalFee 12.5 shows "12.50".
            if (string.IsNullOrEmpty(Convert.ToString(dr["curTotalFee"])))
                this.txtTotal.Text = string.Format("{0:f2}", dr["totalFee"]);
            else
                this.txtTotal.Text = string.Format("{0:f2}", dr["curTotalFee"]);
            if (string.IsNullOrEmpty(Convert.ToString(dr["curPostFee"])))
                this.txtShip.Text = string.Format("{0:f2}", dr["postFee"]);
            else
                this.txtShip.Text = string.Format("{0:f2}", dr["curPostFee"]);
            if (string.IsNullOrEmpty(Convert.ToString(dr["curPayment"])))
                this.txtActualPrice.Text = string.Format("{0:f2}", dr["payment"]);
            else
                this.txtActualPrice.Text = string.Format("{0:f2}", dr["curPayment"]);

            this.txtTag.Text = DataConvert.ToString(dr["buyerMemo"]);
            this.txtBuyerCustom1.Text = DataConvert.ToString(dr["buyerCustom1"]);
            this.txtBuyerCustom2.Text = DataConvert.ToString(dr["buyerCustom2"]);
            this.txtBuyerCustom3.Text = DataConvert.ToString(dr["buyerCustom3"]);
            this.txtTruePrice.Text = DataConvert.ToString(dr["realPostFee"]);
            this.txtShipNum.Text = DataConvert.ToString(dr["logisticsNo"]);
            this.txtShipUrl.Text = DataConvert.ToString(dr["deliveryCopy"]);

            this.txtPayAcountType.Text = DataConvert.ToString(dr["PayAcountTypeName"]);



            //买家信息
            this.txtReceiver.Text = DataConvert.ToString(dr["receiverName"]);
            this.txtAddress.Text = DataConvert.ToString(dr["receiverDistrict"]) + " " + DataConvert.ToString(dr["receiverStreetAddress"]);
            this.txtZipCode.Text = DataConvert.ToString(dr["receiverZip"]);
            string phonePrimary = DataConvert.ToString(dr["receiverPhone"]);
            string phoneSecond = DataConvert.ToString(dr["receiverMobile"]);
            // Joins the two phone numbers with a comma when both are present, shows whichever one
            // exists otherwise, or shows empty text when neither does.
            if (!string.IsNullOrEmpty(phonePrimary) && !string.IsNullOrEmpty(phoneSecond))
                this.txtBuyPhone.Text = phonePrimary + "," + phoneSecond;
            else if (!string.IsNullOrEmpty(phonePrimary) && string.IsNullOrEmpty(phoneSecond))
                this.txtBuyPhone.Text = phonePrimary;
            else if (string.IsNullOrEmpty(phonePrimary) && !string.IsNullOrEmpty(phoneSecond))
                this.txtBuyPhone.Text = phoneSecond;
            else
                this.txtBuyPhone.Text = "";
            this.txtLeaveWord.Text = dr["buyerMessage"].ToString();

            //交易时间
            if (!String.IsNullOrEmpty(dr["TradeTime"].ToString()))
                this.txttradeTime2.Text = DataConvert.ToDateTime(dr["TradeTime"]).ToString("yyyy-MM-dd HH:mm:ss");
            if (!String.IsNullOrEmpty(dr["payTime"].ToString()))
                this.txtPayTime.Text = DataConvert.ToDateTime(dr["payTime"]).ToString("yyyy-MM-dd HH:mm:ss");

            if (!String.IsNullOrEmpty(dr["receiptTime"].ToString()))
                this.txtConfirmDate.Text = DataConvert.ToDateTime(dr["receiptTime"]).ToString("yyyy-MM-dd HH:mm:ss");

            //物流
            if (DataConvert.ToInt(dr["logisticstype"]) == 0)
                this.txtShipWay.Text = "自己联系物流";
            else
                this.txtShipWay.Text = "无需物流";
            this.txtShipCompany.Text = DataConvert.ToString(dr["logisticsCompany"]);
            this.txtShipNum.Text = dr["logisticsNo"].ToString();
            if (!String.IsNullOrEmpty(dr["deliveryTime"].ToString()))
                this.txtSendTime.Text = DataConvert.ToDateTime(dr["deliveryTime"]).ToString("yyyy-MM-dd HH:mm:ss");
            // The days value gets the "天" (days) suffix even when it is empty, so a missing value
            // shows just the suffix.
            this.txtArriveTime.Text = DataConvert.ToString(dr["deliveryDays"]) + "天";
            this.txtSellerMessage.Text = dr["sellerMessage"].ToString();
            var address = (string)null;
            // A positive district ID is resolved to a name by the controller through the ref
            // parameter. Otherwise the stored district text is used.
            if (DataConvert.ToInt(dr["receiverDistrictID"]) > 0)
            {
                orderViewController.GetAddressInfo(DataConvert.ToInt(dr["receiverDistrictID"]), ref address);
                
            }
            else
            {
                address = DataConvert.ToString(dr["receiverDistrict"]);
            }
            this.txtBuyerAddress.Text = address+ " " + 
                DataConvert.ToString(dr["receiverStreetAddress"]) + "，" +
                DataConvert.ToString(dr["receiverZip"]) + "，" +
                DataConvert.ToString(dr["receiverName"]) + "，" +
                DataConvert.ToString(dr["receiverPhone"]) + "，" +
                DataConvert.ToString(dr["receiverMobile"]);
            // The district ID is kept in the Tag as a string next to the displayed full address.
            this.txtBuyerAddress.Tag = DataConvert.ToString(dr["receiverDistrictID"]);
            this.txtConsignerAddress.Text = dr["deliveryAddress"].ToString();

            int sysid = 0;
            // sysid stays 0 when no shop is found for currentShopId, so the standard product grid
            // and return tab are used.
            Entity e=this.orderViewController.GetShopInfoByShopId(this.currentShopId);
            if (e!=null)
            {
                sysid = e.GetInt("sysid");
            }
            this.dgvAmazonProduct.Visible = false;
            this.dgvOrderProduct.Visible = false;
            // For sysid 5, the return tab is removed, the second product grid is shown, and the
            // method returns early. dgvRefundment is not rebound in this branch, so it keeps its
            // previous DataSource.
            if (sysid == 5)
            {
                if (this.tabBase.TabPages.Contains(this.tabPReturn))
                {
                    this.tabBase.TabPages.Remove(this.tabPReturn);
                }
                this.dgvAmazonProduct.Visible = true;
                this.dgvOrderProduct.Visible = false;
                this.BindOrderProduct(orderSet.Tables["order_product"], sysid);
                return;
            }
            else
            {
                // For other shops, the return tab is added back if an earlier sysid 5 order
                // removed it.
                if (!this.tabBase.TabPages.Contains(this.tabPReturn))
                {
                    this.tabBase.TabPages.Add(this.tabPReturn);
                }
                this.dgvAmazonProduct.Visible = false;
                this.dgvOrderProduct.Visible = true;
            }
            this.BindOrderProduct(orderSet.Tables["order_product"], sysid);
            this.dgvRefundment.DataSource = orderSet.Tables["order_refundment"];
        }

        /// <summary>
        /// 绑定订单商品信息
        /// </summary>
        /// <param name="table"></param>
        public void BindOrderProduct(DataTable table, int sysid)
        {
            // Chooses the grid by sysid. For sysid 5, the table is bound unchanged to the second
            // grid.
            if (sysid == 5)
            {
                this.dgvAmazonProduct.DataSource = table;
                this.dgvAmazonProduct.ClearSelection();
                return;
            }
            // Empty sell properties are replaced with "-" in the DataTable itself, so the change
            // is visible to anything else holding that table.
            foreach (DataRow dr in table.Rows)
            {
                if (string.IsNullOrEmpty(DataConvert.ToString(dr["productSellProperty"])))
                {
                    dr["productSellProperty"] = "-";
                }
            }
            this.dgvOrderProduct.DataSource = table;
            this.dgvOrderProduct.ClearSelection();
        }

        private void dgvOrderProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or row header have index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            DataGridView dataGridView = sender as DataGridView;
            // The product-name column is found by its header text ("商品名称"), so renaming that
            // header stops the link from opening.
            if (dataGridView.Columns[e.ColumnIndex].HeaderText == "商品名称")
            {
                DataRowView dataRowView = dataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView;
                string productGuid = dataRowView["productGUID"].ToString();
                // The product URL is built by the controller from the current shop and the row's
                // productGUID, then opened in the default browser.
                string reUrl=this.orderViewController.Geturl(this.currentShopId, productGuid);
                CommonMethod.OpenUrlUseDefaultBrowser(reUrl);
            }
        }

        private void dgvRefundment_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvRefundment.SelectedRows.Count > 0)
            {
                // The refund id is cast directly to int. This loads the refund's products and
                // remark set, then fills the refund text fields.
                DataRowView drv = this.dgvRefundment.SelectedRows[0].DataBoundItem as DataRowView;
                if (drv != null)
                {
                    DataTable dt =new DataTable();
                    this.orderViewController.BindRefundProductsByRefundmentId((int)drv["id"], ref dt);
                    this.BindRefundProducts(dt);

                    DataSet refundRemarkSet = new DataSet();
                    this.orderViewController.BindNotUploadRefundRemark((int)drv["id"], ref refundRemarkSet);

                    this.SetRefundmentInfo(drv);
                }
            }
            else
            {
                // With no refund selected, the refund detail fields and product grid are emptied.
                this.Reset();
            }
        }

        #region 退款相关

        /// <summary>
        /// Empties the refund detail fields by name and unbinds the refund product grid. The order
        /// detail fields are not touched.
        /// </summary>
        public void Reset()
        {
            rtxtRefundDesc.Text = string.Empty;
            txtGoodsStatus.Text = string.Empty;
            rtxtReason.Text = string.Empty;
            txtRefundState.Text = string.Empty;
            txtPaySellerValue.Text = string.Empty;
            txtRefundValue.Text = string.Empty;
            txtNeedRefundGoods.Text = string.Empty;
            txtUpdateTime.Text = string.Empty;
            txtBuyerNick.Text = string.Empty;
            txtRefundCode.Text = string.Empty;
            txtSendRefundGoodsTime.Text = string.Empty;
            txtLogisticsCompany.Text = string.Empty;
            txtLogisticsNo.Text = string.Empty;
            txtSellerAddress.Text = string.Empty;
            dgvRefundProduct.DataSource = null;
        }

        /// <summary>
        /// Walks a control tree depth-first, emptying TextBox and RichTextBox text, unbinding
        /// DataGridViews and blanking WebBrowser content, then recursing into every child control.
        /// </summary>
        private void Reset(Control control)
        {
            if (control is TextBox)
            {
                control.Text = string.Empty;
            }
            if (control is RichTextBox)
            {
                control.Text = string.Empty;
            }
            if (control is DataGridView)
            {
                ((DataGridView)control).DataSource = null;
            }
            if (control is WebBrowser)
            {
                ((WebBrowser)control).DocumentText = string.Empty;
            }
            foreach (Control item in control.Controls)
            {
                Reset(item);
            }
        }

        /// <summary>
        /// A null table leaves dgvRefundProduct as it was. Otherwise empty sell properties become
        /// "-" in the table itself before binding.
        /// </summary>
        public void BindRefundProducts(DataTable dt)
        {
            if (dt != null)
            {
                this.dgvRefundProduct.AutoGenerateColumns = false;

                foreach (DataRow dr in dt.Rows)
                {
                    if (string.IsNullOrEmpty(DataConvert.ToString(dr["productSellProperty"])))
                    {
                        dr["productSellProperty"] = "-";
                    }
                }

                this.dgvRefundProduct.DataSource = dt;
                this.dgvRefundProduct.ClearSelection();
            }
        }

        #endregion
    }
}
