/*
 * Collects sale search criteria in a modal dialog and returns them to the caller as a SaleCheckDTO
 * in Tag, with DialogResult OK. The constructor fills the customer and warehouse lists from
 * PurchaseController, and each list gets a leading "全部" row. Choosing a date preset fills both
 * date pickers and locks them. Only "自定义" unlocks the pickers for manual entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NetShop.Common;
using System.Drawing;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    public partial class SaleQueryForm : Form
    {
        PurchaseController purchaseController;
        public SaleQueryForm()
        {
            // Must run before the SelectedItem assignments below. Setting "最近一周" raises
            // SelectedIndexChanged, which fills and disables the date pickers before the form is
            // shown.
            InitializeComponent();

            this.Icon = LoginOnLine.GetIcon();

            // Created before the Bind calls, which use it.
            purchaseController = new PurchaseController();

            this.cmbSearchData.SelectedItem = "最近一周";
            this.cmbAudit.SelectedItem = "全部";

            BindProviderList();
            BindWarehouseList();
        }


        private void BindProviderList()
        {
            //客户信息
            DataTable dtTemp = purchaseController.GetAllCustomer();
            if (dtTemp == null)
                return;

            // NewRow takes the returned table's schema, so the table must have "name" and "id"
            // columns. The row is inserted at index 0, which makes "全部" (id -1) the first and
            // default choice.
            DataRow drTemp = dtTemp.NewRow();
            drTemp["name"] = "全部";
            drTemp["id"] = -1;
            dtTemp.Rows.InsertAt(drTemp, 0);

            this.cmbProvider.DataSource = dtTemp;
            this.cmbProvider.DisplayMember = "name";
            this.cmbProvider.ValueMember = "id";
        }

        private void BindWarehouseList()
        {
            //仓库信息
            DataTable dtTemp = purchaseController.GetAllWarehouse();
            if (dtTemp == null)
                return;

            DataRow drTemp = dtTemp.NewRow();
            drTemp["name"] = "全部";
            drTemp["id"] = -1;
            dtTemp.Rows.InsertAt(drTemp, 0);

            this.cmbWarehouse.DataSource = dtTemp;
            this.cmbWarehouse.DisplayMember = "name";
            this.cmbWarehouse.ValueMember = "id";
        }

        #region 事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            SaleCheckDTO dtoTemp = new SaleCheckDTO();
            dtoTemp.Code = this.txtCode.Text.Trim();
            dtoTemp.BillNo = this.txtBillNo.Text.Trim();
            // SelectedValue comes from the "id" column, so choosing "全部" passes -1.
            dtoTemp.CustomerId = DataConvert.ToInt(cmbProvider.SelectedValue);
            dtoTemp.WarehouseId = DataConvert.ToInt(cmbWarehouse.SelectedValue);
            // Passes the display text, which is one of the three designer items, not an index.
            dtoTemp.CmbAudit = cmbAudit.SelectedItem.ToString();

            dtoTemp.LogisticsNo = this.txtLogisticsNo.Text.Trim();

            // Widens the picked dates to whole days. For example, pickers on 3/6 and 3/12 give 3/6
            // 00:00:00 through 3/12 23:59:59.
            dtoTemp.BeginTime = DataConvert.ToDateTime(this.dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            dtoTemp.EndTime = DataConvert.ToDateTime(this.dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
        

            // The caller reads the criteria from Tag. Setting DialogResult on a form shown with
            // ShowDialog closes it.
            this.Tag = dtoTemp;

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared so a cancelled dialog returns no criteria.
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DataConvert.ToString(this.cmbSearchData.SelectedItem) == "自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
            }
            else
            {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;
                // Only the date part matters here, because btnQuery_Click rebuilds the times. Take
                // Now = 2012-03-12: "最近一周" gives 3/6–3/12, seven days inclusive. "最近一个月" gives
                // 2/12–3/12. "本月" gives AddDays(1-12), which is 3/1.
                switch (DataConvert.ToString(this.cmbSearchData.SelectedItem))
                {
                    case "今天":
                        this.dtpTimeOne.Value = System.DateTime.Now;
                        this.dtpTimeTwo.Value = System.DateTime.Now;
                        break;
                    case "昨天":
                        this.dtpTimeOne.Value = System.DateTime.Now.AddDays(-1);
                        this.dtpTimeTwo.Value = System.DateTime.Now.AddDays(-1);
                        break;
                    case "前天":
                        this.dtpTimeOne.Value = System.DateTime.Now.AddDays(-2);
                        this.dtpTimeTwo.Value = System.DateTime.Now.AddDays(-2);
                        break;
                    case "最近一周":
                        this.dtpTimeOne.Value = System.DateTime.Now.AddDays(-6);
                        this.dtpTimeTwo.Value = System.DateTime.Now;
                        break;
                    case "最近一个月":
                        this.dtpTimeOne.Value = System.DateTime.Now.AddDays(-29);
                        this.dtpTimeTwo.Value = System.DateTime.Now;
                        break;
                    case "本月":
                        this.dtpTimeOne.Value = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day);
                        this.dtpTimeTwo.Value = System.DateTime.Now;
                        break;
                    case "上月":
                        // With Now = 2012-03-12, the start is 3/1 minus one month, 2/1. The end is
                        // Now.AddDays(-12), which is 2/29, the last day of the previous month.
                        this.dtpTimeOne.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        this.dtpTimeTwo.Value = System.DateTime.Now.AddDays(-System.DateTime.Now.Day);
                        break;
                }
            }
        }
        #endregion
    }
}
