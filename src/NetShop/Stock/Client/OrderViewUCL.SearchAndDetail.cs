/*
 * Part of the order view control that drives the search bar and fills the order and refund detail
 * panes. Loading the control and pressing Return in the search box both call BindGrid. The
 * date-range combo box either unlocks the two date pickers for manual entry or locks them and
 * fills them with a preset range. SetRefundmentInfo copies one refund row into the refund boxes,
 * while ClearUCL blanks the order boxes and unbinds both grids. Two click handlers build a URL
 * from configuration and open it in the default browser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Common;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class OrderViewUCL : UserControl
    {
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }
       
        private void OrderViewUCL_Load(object sender, EventArgs e)
        {
            BindGrid();
        }
       
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a rebind, so ordinary typing does not re-query on every
            // keystroke.
            if (e.KeyCode == Keys.Return)
            {
                BindGrid();
            }
        }
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "自定义" is the one item that lets the user type a range; every other item disables
            // both pickers and, if the switch matches it, overwrites their values with a preset
            // range, otherwise leaving the old values in place.
            if (DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
                string selValue = DataConvert.ToString(cmbSearchData.SelectedItem);
                switch (selValue)
                {
                    // Single-day presets put the same moment in both pickers, including the
                    // current time of day.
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
                        // Rolling ranges end now and start 7 or 30 days back, keeping the current
                        // time of day on both ends.
                        dtpTimeOne.Value = DateTime.Now.AddDays(-7);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "最近一个月":
                        dtpTimeOne.Value = DateTime.Now.AddDays(-30);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "本月":
                        // Going back Day minus one days lands on the first of this month, e.g. on
                        // the 15th AddDays(-14) gives the 1st.
                        dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                        dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "上月":
                        // Formatting as yyyy-MM-01 and parsing yields midnight on the first of
                        // this month; one month back is the first of last month, e.g. any day in
                        // March gives 1 February.
                        dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        // Subtracting the day number lands on the last day of the previous month,
                        // e.g. 15 March minus 15 days is the last day of February.
                        dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        break;
                }
            }
        }

        /// <summary>
        /// 显示退款信息
        /// </summary>
        /// <param name="row"></param>
        public void SetRefundmentInfo(DataRowView row)
        {
            // A null row returns at once, so whatever refund details were shown before stay on
            // screen.
            if (row == null)
            {
                return;
            }
            // Only these two columns are checked for DBNull; for the others DBNull.ToString
            // already yields an empty string.
            txtRefundCode.Text = row["refundCode"] == System.DBNull.Value ? string.Empty : row["refundCode"].ToString();
            txtBuyerNick.Text = row["buyerNick"] == System.DBNull.Value ? string.Empty : row["buyerNick"].ToString();
            txtUpdateTime.Text = row["updateTime"].ToString();
            txtRefundState.Text = row["refundStateName"].ToString();
            // Only "0" and "1" are mapped to text; any other value leaves the box empty.
            txtGoodsStatus.Text = string.Empty;
            // Only "0" and "1" map to text; any other value leaves the box empty.
            if (row["goodsStatus"] != null)
            {
                if (row["goodsStatus"].ToString() == "0")
                {
                    txtGoodsStatus.Text = "买家未收到货";
                }
                else if (row["goodsStatus"].ToString() == "1")
                {
                    txtGoodsStatus.Text = "买家已收到货";
                }
            }

            // The cast requires a real boolean in needRefundGoods; a DBNull there throws
            // InvalidCastException.
            txtNeedRefundGoods.Text = (bool)row["needRefundGoods"] ? "是" : "否";
            // The f2 format always shows two decimals, e.g. 12.5 becomes "12.50".
            txtRefundValue.Text = string.Format("{0:f2}", row["refundValue"]);
            txtPaySellerValue.Text = string.Format("{0:f2}", row["paySellerValue"]);
            rtxtReason.Text = row["reason"].ToString();
            rtxtRefundDesc.Text = row["refundDesc"].ToString();
            // When there is no send time, the box is left empty.
            if (!string.IsNullOrEmpty(row["sendRefundGoodsTime"].ToString()))
            {
                // A non-empty send time is converted by DataConvert.ToDateTime and shown to the
                // second.
                txtSendRefundGoodsTime.Text = DataConvert.ToDateTime(row["sendRefundGoodsTime"]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                txtSendRefundGoodsTime.Text = string.Empty;
            }
            txtLogisticsCompany.Text = row["logisticsCompany"].ToString();
            txtLogisticsNo.Text = row["logisticsNo"].ToString();
            txtSellerAddress.Text = row["sellerAddress"].ToString();
        }


        /// <summary>
        /// 清空所有数据
        /// </summary>
        public void ClearUCL()
        {
            // Only order fields are reset here; the refund boxes filled by SetRefundmentInfo keep
            // their text, and the view returns to the first tab.
            txtOrderCode.Text = null;
            txtTradeTime.Text = null;
            txtState.Text = null;
            txtNickName.Text = null;
            txtName.Text = null;
            txtMobile.Text = null;
            txtEmail.Text = null;
            txtPayAcount.Text = null;
            txtTradeCode.Text = null;
            txtTotal.Text = null;
            txtShip.Text = null;
            txtActualPrice.Text = null;
            txtTag.Text = null;
            txtPayAcountType.Text = null;
            txtReceiver.Text = null;
            txtAddress.Text = null;
            txtZipCode.Text = null;
            txtBuyPhone.Text = null;
            txtLeaveWord.Text = null;
            txttradeTime2.Text = null;
            txtPayTime.Text = null;
            txtConfirmDate.Text = null;
            txtShipCompany.Text = null;
            txtShipNum.Text = null;
            txtSendTime.Text = null;
            txtArriveTime.Text = null;
            txtSellerMessage.Text = null;
            txtBuyerAddress.Text = null;
            txtConsignerAddress.Text = null;
            tabBase.SelectedIndex = 0;
            dgvOrderProduct.DataSource = null;
            this.dgvRefundment.DataSource = null;
        }
        private void lnkShipTrack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The base URL is read from configuration, then the current login sequence is
                // appended as a query parameter.
                string url = CommonUtil.AppConfig.GetConfig("AppConfig", "NetToolUrl", "Ems");
                url = url + "?loginSequence=" + LoginOnLine.CurLoginUser.Sequence;
                if (!string.IsNullOrEmpty(url))
                {
                    CommonMethod.OpenUrlUseDefaultBrowser(url);
                }
            }
            catch (Exception ex)
            {
                // The exception text goes to the log, while the user sees only a generic message.
                NetShopEngine.ExceptionLog.WriteLog("打开查询物流信息页面失败：" + ex.Message);
                MessageBox.Show("打开查询物流信息页面失败!");
            }
        }

        private void dgvAmazonProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridView dgv = sender as DataGridView;
            // The clickable column is found by its header text, so renaming the header "商品名称"
            // disables the link.
            if (dgv.Columns[e.ColumnIndex].HeaderText == "商品名称")
            {
                DataRowView objView = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;
                string productOnlinekey = objView["productOnlineKey"].ToString();
                string url = SysConfig.GetSysConfig("Url", "Amazon", "OrderProductUrl");
                string openUrl = string.Empty;
                if (!string.IsNullOrEmpty(url))
                {
                    // The configured URL is a format string whose {0} receives productOnlineKey;
                    // when no URL is configured, openUrl stays empty and is still handed to the
                    // opener.
                    openUrl = string.Format(url, productOnlinekey);
                }
                CommonMethod.OpenUrlUseDefaultBrowser(openUrl);
            }
        }      
    }
}
