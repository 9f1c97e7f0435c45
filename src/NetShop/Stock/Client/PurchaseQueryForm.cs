/*
 * A dialog that gathers purchase search criteria and hands them back through Tag. The constructor
 * builds the controls, picks the default date preset and audit state, and fills the provider and
 * warehouse lists from PurchaseController, each headed by an "all" row with id -1. Choosing a date
 * preset fills both date pickers and disables them unless the custom entry is chosen. Query packs
 * every field into a PurchaseCheckDTO, stores it in Tag and returns OK; cancel clears Tag and
 * returns Cancel.
 */
namespace NetShop.Stock.Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;
    using NetShop.Stock.DTO;
    using NetShop.Stock.Controller;
    using NetShop.Common;
    using NetShop.Controls;
    using NetShop.OperateUtil;
    using CommonUtil;
    using NetShop.Stock.IService;

    public class PurchaseQueryForm : Form
    {
        private IContainer components = null;
        private MyTextBox txtCode;
        private MyLabel myLabel2;
        private MyTextBox txtBillNo;
        private Label label2;
        private MyComboBox cmbProvider;
        private MyComboBox cmbWarehouse;
        private MyLabel myLabel16;
        private MyComboBox cmbAudit;
        private MyDateTimePicker dtpTimeTwo;
        private MyDateTimePicker dtpTimeOne;
        private MyLabel myLabel5;
        private MyComboBox cmbSearchData;
        private MyTextBox txtLogisticsNo;
        private Label label1;
        private MyButton btnQuery;
        private MyButton btnCancel;
        private Label label3;
        private Label label4;
        private Label label5;

        private PurchaseController purchaseController;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PurchaseQueryForm));
            this.txtCode = new MyTextBox();
            this.myLabel2 = new MyLabel();
            this.txtBillNo = new MyTextBox();
            this.label2 = new Label();
            this.cmbProvider = new MyComboBox();
            this.cmbWarehouse = new MyComboBox();
            this.myLabel16 = new MyLabel();
            this.cmbAudit = new MyComboBox();
            this.dtpTimeTwo = new MyDateTimePicker();
            this.dtpTimeOne = new MyDateTimePicker();
            this.myLabel5 = new MyLabel();
            this.cmbSearchData = new MyComboBox();
            this.txtLogisticsNo = new MyTextBox();
            this.label1 = new Label();
            this.btnQuery = new MyButton();
            this.btnCancel = new MyButton();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            base.SuspendLayout();
           
            this.txtCode.Location = new Point(60, 12);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new Size(139, 0x15);
            this.txtCode.TabIndex = 0xb7;
            this.txtCode.WaterMarkColor = Color.Gray;
            this.txtCode.WaterMarkText = "";
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new Point(-127, 0x6f);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new Size(0x23, 12);
            this.myLabel2.SuffixColor = Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 0xbc;
            this.myLabel2.Text = "编号*";
            this.txtBillNo.Location = new Point(0x11c, 12);
            this.txtBillNo.MaxLength = 50;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new Size(0x87, 0x15);
            this.txtBillNo.TabIndex = 0xba;
            this.txtBillNo.WaterMarkColor = Color.Gray;
            this.txtBillNo.WaterMarkText = "";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xe7, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 0xbb;
            this.label2.Text = "原单据号";
            this.cmbProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProvider.FormattingEnabled = true;
            this.cmbProvider.Location = new Point(60, 0x35);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Size = new Size(0x87, 20);
            this.cmbProvider.TabIndex = 190;
            this.cmbWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new Point(0x11c, 0x35);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new Size(0x87, 20);
            this.cmbWarehouse.TabIndex = 0xbd;
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new Point(1, 0x61);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new Size(0x35, 12);
            this.myLabel16.SuffixColor = Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 0xc6;
            this.myLabel16.Text = "审核状态";
            this.cmbAudit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] { "全部", "已审核", "未审核" });
            this.cmbAudit.Location = new Point(60, 0x5e);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new Size(0x87, 20);
            this.cmbAudit.TabIndex = 0xc5;
            this.dtpTimeTwo.Format = DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new Point(0x142, 0x85);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new Size(0x65, 0x15);
            this.dtpTimeTwo.TabIndex = 0xc4;
            this.dtpTimeTwo.Value = new DateTime(0x7dc, 3, 12, 0, 0, 0, 0);
            this.dtpTimeOne.Format = DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new Point(220, 0x84);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new Size(0x54, 0x15);
            this.dtpTimeOne.TabIndex = 0xc3;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new DateTime(0x7dc, 3, 12, 0, 0, 0, 0);
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new Point(0x18, 0x88);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new Size(0x1d, 12);
            this.myLabel5.SuffixColor = Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 0xc1;
            this.myLabel5.Text = "日期";
            this.cmbSearchData.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearchData.FormattingEnabled = true;
            this.cmbSearchData.Items.AddRange(new object[] { "今天", "昨天", "前天", "最近一周", "最近一个月", "本月", "上月", "自定义" });
            this.cmbSearchData.Location = new Point(60, 0x85);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new Size(0x87, 20);
            this.cmbSearchData.TabIndex = 0xc2;
            this.cmbSearchData.SelectedIndexChanged += new EventHandler(this.cmbSearchData_SelectedIndexChanged);
            this.txtLogisticsNo.Location = new Point(0x11c, 0x5e);
            this.txtLogisticsNo.MaxLength = 50;
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new Size(0x87, 0x15);
            this.txtLogisticsNo.TabIndex = 0xc7;
            this.txtLogisticsNo.WaterMarkColor = Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xe5, 0x61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 200;
            this.label1.Text = "物流单号";
            this.btnQuery.Location = new Point(0xfe, 0xac);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x4b, 0x17);
            this.btnQuery.TabIndex = 0xca;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnCancel.Location = new Point(0x15c, 0xac);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0xc9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x18, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1d, 12);
            this.label3.TabIndex = 0xcb;
            this.label3.Text = "编号";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 0x38);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x29, 12);
            this.label4.TabIndex = 0xcc;
            this.label4.Text = "供应商";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xfb, 0x38);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1d, 12);
            this.label5.TabIndex = 0xbb;
            this.label5.Text = "仓库";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b5, 0xd1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnQuery);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.txtLogisticsNo);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.myLabel16);
            base.Controls.Add(this.cmbAudit);
            base.Controls.Add(this.dtpTimeTwo);
            base.Controls.Add(this.dtpTimeOne);
            base.Controls.Add(this.myLabel5);
            base.Controls.Add(this.cmbSearchData);
            base.Controls.Add(this.cmbProvider);
            base.Controls.Add(this.cmbWarehouse);
            base.Controls.Add(this.myLabel2);
            base.Controls.Add(this.txtBillNo);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtCode);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PurchaseQueryForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "采购高级查询";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public PurchaseQueryForm()
        {
            this.InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            purchaseController = new PurchaseController();
            // Setting SelectedItem raises SelectedIndexChanged, which is wired in
            // InitializeComponent, so this replaces the designer dates with the one-week range and
            // disables the pickers.
            cmbSearchData.SelectedItem = "最近一周";
            cmbAudit.SelectedItem = "全部";
            // Both bind methods use purchaseController, so they must run after it is created.
            BindProviderList();
            BindWarehouseList();
        }
        private void BindProviderList()
        {
            //绑定供应商
            DataTable providerTable = purchaseController.GetAllProvider();
            // On a null table the combo stays unbound, with no "all" row.
            if (providerTable == null)
                return;
            
            // The "all" row with id -1 goes in at index 0 so it is shown and selected first; when
            // left selected, -1 becomes ProviderId in the query.
            DataRow row = providerTable.NewRow();
            row["name"] = "全部";
            row["id"] = -1;
            providerTable.Rows.InsertAt(row, 0);
            this.cmbProvider.DataSource = providerTable;
            this.cmbProvider.DisplayMember = "name";
            this.cmbProvider.ValueMember = "id";
        }
        private void BindWarehouseList()
        {
            //绑定仓库
            DataTable warehouseTable = purchaseController.GetAllWarehouse();
            if (warehouseTable == null)
                return;
            
            // Same "all" row with id -1 as the provider list, giving WarehouseId -1 when no
            // warehouse is chosen.
            DataRow row = warehouseTable.NewRow();
            row["name"] = "全部";
            row["id"] = -1;
            warehouseTable.Rows.InsertAt(row, 0);
            this.cmbWarehouse.DataSource = warehouseTable;
            this.cmbWarehouse.DisplayMember = "name";
            this.cmbWarehouse.ValueMember = "id";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            PurchaseCheckDTO checkDTO = new PurchaseCheckDTO();
            checkDTO.Code = this.txtCode.Text.Trim();
            checkDTO.BillNo = this.txtBillNo.Text.Trim();
            checkDTO.ProviderId = DataConvert.ToInt(this.cmbProvider.SelectedValue);//供应商
            checkDTO.WarehouseId = DataConvert.ToInt(this.cmbWarehouse.SelectedValue);//仓库
            // Passes the displayed text (for example "全部"), not an index; the constructor selects
            // an item, so SelectedItem is set.
            checkDTO.CmbAudit = this.cmbAudit.SelectedItem.ToString();
            checkDTO.LogisticsNo = this.txtLogisticsNo.Text.Trim();
            // Only the date parts are kept and the times are appended, so the range spans whole
            // days: "最近一周" chosen on the 10th gives the 4th 00:00:00 through the 10th 23:59:59.
            checkDTO.BeginTime = DataConvert.ToDateTime(this.dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            checkDTO.EndTime = DataConvert.ToDateTime(this.dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");

            // Tag is the only way the criteria leave this form; setting DialogResult closes a
            // modal dialog.
            this.Tag = checkDTO;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing Tag keeps criteria from an earlier query from being read after a cancel.
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
            }
            // No case for "自定义", so the pickers keep their current values for the user to edit.
            switch (DataConvert.ToString(cmbSearchData.SelectedItem))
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
                    // Six days back plus today makes seven days in all.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    // Twenty-nine days back plus today makes thirty days.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "本月":
                    // Steps back to day 1: on the 17th, 1 - 17 = -16 days lands on the 1st.
                    dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "上月":
                    // Takes the first of this month and goes back one month: on 17 March this
                    // gives 1 February.
                    dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    // Going back as many days as today's day number lands on the last day of the
                    // previous month: 17 March minus 17 days is the last day of February.
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                    break;
            }
        }

    }
}
