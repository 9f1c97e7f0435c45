/*
 * Loads a set of stock-module settings, all stored under the "NetShopStock"/"Basic" user-config
 * section, into this control's checkboxes, combo boxes and date pickers, and writes them back.
 * InitBaseSet reads every key with its own default, fills the combo lists, and only then selects
 * the stored values, because a selection can only match items that are already bound. Save writes
 * all keys through one shared database helper inside a single transaction. The day-range combo
 * uses the value "0" to mean a custom date range, and its change handler shows or hides the two
 * date pickers to match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShopEngine;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
namespace NetShop.Stock.Client.Info.UCL
{
    public partial class SystemParameterUCL : UserControl
    {
        /// <summary>
        /// Used for both reading and writing the user-config keys, and for loading the order-state
        /// and shipping-company lists.
        /// </summary>
        BaseController baseController;
        WarehouseController wareHouseController;
        public SystemParameterUCL()
        {
            InitializeComponent();
            baseController = new BaseController();
            wareHouseController = new WarehouseController();
        }
        public void InitBaseSet()
        {
            // Each read supplies its own default, used when the key has never been saved; for
            // example, negative stock defaults to "false" and blacklist blocking defaults to
            // "true".
            bool blnNegative = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false"));             
            bool blnAuditGoods = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "deliverGoodsAfterReview", "true"));
            bool blnBannedListMemberDeal = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "bannedListMembersDeal", "true"));
            bool blnAutoUpdateStock = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "autoUploadStock", "false"));
            bool blnAutoUploadStockCount = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "autoUpdateStockCount", "false"));
            string strMinute = DataConvert.ToString(baseController.GetUserConfig("NetShopStock", "Basic", "autoUpdateMinute", "30"));
            string strWareHouse = baseController.GetUserConfig("NetShopStock", "Basic", "defaultWareHouse", "0");
            string strExpressCompany = baseController.GetUserConfig("NetShopStock", "Basic", "defaultExpressCompany", "0");
            string defaultOrderState = baseController.GetUserConfig("NetShopStock", "Basic", "autoOrderState", "1");
            bool blnUpdateStock = DataConvert.ToBoolean(baseController.GetUserConfig("NetShopStock", "Basic", "ckUpdateStock", "true"));
            string strUpdateOrderStockDays = baseController.GetUserConfig("NetShopStock", "Basic", "updateOrderStockDays", "0");
            // The lists must be bound before the SelectedValue assignments below; if they were
            // not, those assignments would have nothing to match.
            BandWareHouse();
            BandOrderState();
            BandExpressCompany();
            BindGetDays();
            cmbWareHouse.SelectedValue = DataConvert.ToInt(strWareHouse);
            cmbOrderType.SelectedValue = defaultOrderState;
            cmbExpressCompany.SelectedValue = DataConvert.ToInt(strExpressCompany);
            this.txtAutoMin.Text = strMinute;
            this.chkAllowNegativeStock.Checked = blnNegative;
            this.chkAutoUploadStock.Checked = blnAutoUpdateStock;
            this.chkBannedListMemberDeal.Checked = blnBannedListMemberDeal;
            this.chkDeliverGoodsAfterReview.Checked = blnAuditGoods;
            // This is also kept in step by chkAutoUploadStock_CheckedChanged, but that handler
            // does not fire when Checked keeps its current value, so it is set explicitly here.
            this.txtAutoMin.Enabled = chkAutoUploadStock.Checked;            
            BandStockSynchFrom();
            string strSynchStockFrom = baseController.GetUserConfig("NetShopStock", "Basic", "stockSynchFrom", "availabenums");
            cmbSynchStoctFrom.SelectedValue = strSynchStockFrom;
            // A stored day count such as "3" is simply selected; "0" means the custom range, which
            // needs the two stored dates as well.
            if (!"0".Equals(strUpdateOrderStockDays)) 
                cmbDays.SelectedValue = strUpdateOrderStockDays;
            else
            {
                // Selecting "0" raises cmbDays_SelectedIndexChanged, which makes the date pickers
                // and the "to" label visible.
                cmbDays.SelectedValue = "0";
                // The dates default to the current time when no range has been saved; the pickers
                // display them using their yyyy-MM-dd custom format.
                string strStartDate =  baseController.GetUserConfig("NetShopStock", "Basic", "updateOrderStockStartDate", DateTime.Now.ToString());
                string strEndDate=  baseController.GetUserConfig("NetShopStock", "Basic", "updateOrderStockEndDate", DateTime.Now.ToString());
                DtP_StartDateTime.Text = strStartDate;
                DtP_EndDateTime.Text = strEndDate;
            }
            ckUpdateStock.Checked = blnUpdateStock;
        }
        private void BandWareHouse()
        {
            // The DataSource is cleared before Items.Clear because WinForms refuses to modify
            // Items while a DataSource is bound. A null or empty table leaves the combo empty, so
            // the stored value selects nothing.
            this.cmbWareHouse.DataSource = null;
            cmbWareHouse.Items.Clear();
            DataTable dtWarehouse = this.wareHouseController.GetDtWarehouse();
            if (dtWarehouse == null || dtWarehouse.Rows.Count <= 0)
            {
                return;
            }
            cmbWareHouse.DataSource = dtWarehouse;
            cmbWareHouse.DisplayMember = "name";
            cmbWareHouse.ValueMember = "id";
        }
        private void BandOrderState()
        {
            this.cmbOrderType.DataSource = null;
            cmbOrderType.Items.Clear();
            DataTable dtOrderState = this.baseController.GetOrderState();
            if (dtOrderState == null || dtOrderState.Rows.Count <= 0)
            {
                return;
            }
            // The list always starts with a fixed entry whose value is "-1", followed only by
            // order states whose value is 0, 1 or 2. For example, a state row with value 3 is
            // skipped.
            List<Bean> bList = new List<Bean>();
            Bean bean = new Bean("出库单出库", "-1");
            bList.Add(bean);
            foreach (DataRow dr in dtOrderState.Rows)
            {
                if (DataConvert.ToInt(dr["value"]) == 0 || DataConvert.ToInt(dr["value"]) == 2 || DataConvert.ToInt(dr["value"])==1)
                {
                    bean = new Bean("订单状态：" + DataConvert.ToString(dr["enumItemName"]), DataConvert.ToString(dr["value"]));
                    bList.Add(bean);
                }
            }
            cmbOrderType.DataSource = bList;
            cmbOrderType.DisplayMember = "Name";
            cmbOrderType.ValueMember = "Value";
        }
        /// <summary>
        /// Binds the shipping companies the same way as the warehouses: "name" is shown, "id" is
        /// the value, and an empty result leaves the combo unbound.
        /// </summary>
        private void BandExpressCompany()
        {
            this.cmbExpressCompany.DataSource = null;
            cmbExpressCompany.Items.Clear();
            DataTable dtExpressCompany = this.baseController.GetShipCompany();
            if (dtExpressCompany == null || dtExpressCompany.Rows.Count <= 0)
            {
                return;
            }
            cmbExpressCompany.DataSource = dtExpressCompany;
            cmbExpressCompany.DisplayMember = "name";
            cmbExpressCompany.ValueMember = "id";
        }
        private void BandStockSynchFrom() 
        {
            this.cmbSynchStoctFrom.DataSource = null;
            cmbSynchStoctFrom.Items.Clear();
            List<Bean> bList = new List<Bean>();
            // There is only one choice, so the stored "stockSynchFrom" value can match nothing
            // else.
            bList.Add(new Bean("可用库存", "availabenums"));            
            cmbSynchStoctFrom.DataSource = bList;
            cmbSynchStoctFrom.DisplayMember = "name";
            cmbSynchStoctFrom.ValueMember = "value";
        }


        public void Save()
        {
            // Every SetUserConfig call below goes through this helper's transaction, so the
            // settings are either all committed or all rolled back together.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "allowNegativeStock", this.chkAllowNegativeStock.Checked.ToString());
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "deliverGoodsAfterReview", this.chkDeliverGoodsAfterReview.Checked.ToString());
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "bannedListMembersDeal", this.chkBannedListMemberDeal.Checked.ToString());
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "autoUploadStock", this.chkAutoUploadStock.Checked.ToString());                
                // autoUpdateStockCount is derived from the order-type choice, not from a checkbox.
                // Picking order state "1" stores "true"; picking the fixed "-1" entry stores
                // "false".
                if (DataConvert.ToString(cmbOrderType.SelectedValue)!="-1")
                {
                    this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "autoUpdateStockCount", "true");
                }
                else
                {
                    this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "autoUpdateStockCount", "false");
                }
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "autoUpdateMinute", this.txtAutoMin.Text.Trim());
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "defaultWareHouse", DataConvert.ToString(cmbWareHouse.SelectedValue));
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "defaultExpressCompany", DataConvert.ToString(cmbExpressCompany.SelectedValue));
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "autoOrderState", DataConvert.ToString(cmbOrderType.SelectedValue));
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "stockSynchFrom",DataConvert.ToString(cmbSynchStoctFrom.SelectedValue));
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "ckUpdateStock", this.ckUpdateStock.Checked.ToString());
                this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "updateOrderStockDays", DataConvert.ToString(cmbDays.SelectedValue));
                // The start and end dates are written only for the custom range; for other choices
                // the previously saved dates stay as they were.
                if (cmbDays.SelectedValue.ToString() == "0") 
                {
                    this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "updateOrderStockStartDate", this.DtP_StartDateTime.Text);
                    this.baseController.SetUserConfig(dbHelper, "NetShopStock", "Basic", "updateOrderStockEndDate", this.DtP_EndDateTime.Text);
                }
                dbHelper.Commit();
                // The operation log is written only after a successful commit, and an empty log
                // string is skipped.
                string strLog = string.Empty;
                strLog = LogOperation.SaveLog(SetBaseInfoOptEnum.SetBaseInfoEdit, "编辑");
                if (!string.IsNullOrEmpty(strLog))
                {
                    Log.WriteLog(strLog);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null cmbDays selection at the ToString call above,
                // rolls back every write, is logged, and is shown to the user. Save then returns
                // normally, so a caller cannot tell that it failed.
                dbHelper.Rollback();
                NetShopEngine.ExceptionLog.WriteLog(ex, "保存系统参数信息时出现异常");
                MessageBox.Show("保存选项信息失败," + ex.Message);
            }
        }

        /// <summary>
        /// Keeps the minute interval box editable only while automatic upload is checked.
        /// </summary>
        private void chkAutoUploadStock_CheckedChanged(object sender, EventArgs e)
        {
            this.txtAutoMin.Enabled = chkAutoUploadStock.Checked;
        }

        private void chkAutoUpdateStockCount_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Builds a fixed list of day ranges (1, 3, 5, 7 and 15 days) plus "0" for a custom period.
        /// It preselects "1", which InitBaseSet may then replace with the stored value.
        /// </summary>
        private void BindGetDays() 
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("days");
            dt.Columns.Add("key");
            dt.Rows.Add(new object[]{"1天以内", "1"});
            dt.Rows.Add(new object[]{"3天以内", "3"});
            dt.Rows.Add(new object[]{"5天以内", "5"});
            dt.Rows.Add(new object[]{"7天以内", "7"});
            dt.Rows.Add(new object[]{"15天以内", "15"});
            dt.Rows.Add(new object[] {"自定义时间段","0"});
            this.cmbDays.DataSource = dt;
            this.cmbDays.DisplayMember = "days";
            this.cmbDays.ValueMember = "key";
            this.cmbDays.SelectedValue = "1";
        }
        /// <summary>
        /// Shows the date pickers and the "to" label only when the custom "0" range is selected;
        /// any day-count choice hides them.
        /// </summary>
        private void cmbDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDays.SelectedValue.ToString() == "0")
            {
                DtP_EndDateTime.Visible = true;
                DtP_StartDateTime.Visible = true;
                lblTo.Visible = true;
            }
            else
            {
                DtP_EndDateTime.Visible = false;
                DtP_StartDateTime.Visible = false;
                lblTo.Visible = false;
            }
        }
    }
}
