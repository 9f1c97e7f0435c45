/*
 * Runs a modal picker that lists audited purchase receipt records for a date range, shows the
 * details of the highlighted one, and returns its id. The constructor selects the "最近一周" date
 * preset, whose change handler fills both date pickers, and Load then runs BindGrid. BindGrid
 * sends the query through the controller inside a WaitExcFinishForm, refills the list grid and
 * clears the details area. Selecting a row stores its id and code, resets the per-tab load record
 * and loads only the visible tab; the other tab loads the first time it is shown. The OK button
 * asks the controller about existing returns before it sets DialogResult.OK and puts the id in Tag
 * for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Controls;
using CommonUtil;
using DataUtil;

namespace NetShop.Stock.Client {
    /// <summary>
    /// 选择采购单窗口
    /// </summary>
    public class ChoosePurchaseCheckForm : Form {
        private IContainer components;
        private MyToolTip myToolTip1;
        private MyPanel myPanel1;
        private MyDateTimePicker dtpTimeTwo;
        private MyDateTimePicker dtpTimeOne;
        private MyCheckBox chkIsAudit;
        private MyTextBox txtSearchText;
        private MyLabel myLabel1;
        private MyComboBox cmbSearchData;
        private MyLabel myLabel2;
        /// <summary>
        /// Top list grid. It has MultiSelect turned off, so the selection handler only ever reads
        /// SelectedRows[0].
        /// </summary>
        private MyDataGridViewWithCheckBox dgvPurchaseCheck;
        private MyTabControl tabBase;
        private TabPage tabBaseInfo;
        private MyTextBox txtManipulater;
        private MyLabel myLabel15;
        private MyTextBox txtRemark;
        private MyTextBox txtShipCompany;
        private MyTextBox txtFunctionary;
        private MyTextBox txtLogisticsNo;
        private MyTextBox txTotherCharge;
        private MyTextBox txtTotalAmount;
        private MyTextBox txtSourceCode;
        private MyTextBox txtWarehouseName;
        private MyTextBox txtProviderId;
        private MyTextBox txtBillNo;
        private MyTextBox txtCreateTime;
        private MyTextBox txtCode;
        private MyLabel myLabel14;
        private MyLabel myLabel13;
        private MyLabel myLabel12;
        private MyLabel myLabel11;
        private MyLabel myLabel10;
        private MyLabel myLabel9;
        private MyLabel myLabel8;
        private MyLabel myLabel7;
        private MyLabel myLabel6;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private TabPage tabItemInfo;
        /// <summary>
        /// Lower grid on the "货品明细" tab. BindItemGrid fills it for the current purchaseCheckId.
        /// </summary>
        private MyDataGridViewWithCheckBox dgvItemSkuDetail;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyButton myButton1;
        /// <summary>
        /// The Name of each column below is the key used by Cells["..."] in BindGrid and
        /// BindItemGrid, so renaming a column in the designer breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn itemSortName;
        private DataGridViewTextBoxColumn itemSkuCode;
        private DataGridViewTextBoxColumn skuName;
        private DataGridViewTextBoxColumn nums;
        private DataGridViewTextBoxColumn standardPurchasePrice;
        private DataGridViewTextBoxColumn standardSalePrice;
        private DataGridViewTextBoxColumn standardPurchaseAmount;
        private DataGridViewTextBoxColumn standardSaleAmount;
        private DataGridViewTextBoxColumn stockLocation;
        private DataGridViewTextBoxColumn remark;
        /// <summary>
        /// id and stateValue are hidden columns. They carry the record key and the numeric state
        /// alongside the visible cells.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn stateValue;
        private DataGridViewCheckBoxColumn state;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn createTime;
        private DataGridViewTextBoxColumn billNo;
        private DataGridViewTextBoxColumn sourceCode;
        private DataGridViewTextBoxColumn provider;
        private DataGridViewTextBoxColumn warehouseName;
        private DataGridViewTextBoxColumn itemNums;
        private DataGridViewTextBoxColumn totalAmount;
        private DataGridViewTextBoxColumn functionary;
        private DataGridViewTextBoxColumn checkDate;
        private DataGridViewTextBoxColumn itemRemark;

        /// <summary>
        /// 当前选择的采购入库单编号
        /// </summary>
        private int purchaseCheckId;

        /// <summary>
        /// 当前选择的采购入库单单据编号
        /// </summary>
        private string purchaseCheckCode = string.Empty;

        /// <summary>
        /// 采购入库单控制器
        /// </summary>
        private PurchaseCheckController purchaseCheckController;

        /// <summary>
        /// 选项卡及其加载状态
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

        /// <summary>
        /// Releases the designer container when it exists, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler this form uses: OK, cancel, tab change,
        /// the search button (myButton1 goes to btnSearch_Click), the search box click and Enter
        /// key, the date preset combo, list selection and form Load. The fixed date picker values
        /// set here are replaced in the constructor through the preset.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChoosePurchaseCheckForm));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.btnOk = new MyButton();
            this.btnCancel = new MyButton();
            this.tabBase = new MyTabControl();
            this.tabBaseInfo = new TabPage();
            this.txtManipulater = new MyTextBox();
            this.myLabel15 = new MyLabel();
            this.txtRemark = new MyTextBox();
            this.txtShipCompany = new MyTextBox();
            this.txtFunctionary = new MyTextBox();
            this.txtLogisticsNo = new MyTextBox();
            this.txTotherCharge = new MyTextBox();
            this.txtTotalAmount = new MyTextBox();
            this.txtSourceCode = new MyTextBox();
            this.txtWarehouseName = new MyTextBox();
            this.txtProviderId = new MyTextBox();
            this.txtBillNo = new MyTextBox();
            this.txtCreateTime = new MyTextBox();
            this.txtCode = new MyTextBox();
            this.myLabel14 = new MyLabel();
            this.myLabel13 = new MyLabel();
            this.myLabel12 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.tabItemInfo = new TabPage();
            this.dgvItemSkuDetail = new MyDataGridViewWithCheckBox();
            this.myPanel1 = new MyPanel();
            this.myButton1 = new MyButton();
            this.dtpTimeTwo = new MyDateTimePicker();
            this.dtpTimeOne = new MyDateTimePicker();
            this.chkIsAudit = new MyCheckBox();
            this.txtSearchText = new MyTextBox();
            this.myLabel1 = new MyLabel();
            this.cmbSearchData = new MyComboBox();
            this.myLabel2 = new MyLabel();
            this.dgvPurchaseCheck = new MyDataGridViewWithCheckBox();
            this.myToolTip1 = new MyToolTip();
            this.id = new DataGridViewTextBoxColumn();
            this.stateValue = new DataGridViewTextBoxColumn();
            this.state = new DataGridViewCheckBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.createTime = new DataGridViewTextBoxColumn();
            this.billNo = new DataGridViewTextBoxColumn();
            this.sourceCode = new DataGridViewTextBoxColumn();
            this.provider = new DataGridViewTextBoxColumn();
            this.warehouseName = new DataGridViewTextBoxColumn();
            this.itemNums = new DataGridViewTextBoxColumn();
            this.totalAmount = new DataGridViewTextBoxColumn();
            this.functionary = new DataGridViewTextBoxColumn();
            this.checkDate = new DataGridViewTextBoxColumn();
            this.itemRemark = new DataGridViewTextBoxColumn();
            this.itemCode = new DataGridViewTextBoxColumn();
            this.itemName = new DataGridViewTextBoxColumn();
            this.itemSortName = new DataGridViewTextBoxColumn();
            this.itemSkuCode = new DataGridViewTextBoxColumn();
            this.skuName = new DataGridViewTextBoxColumn();
            this.nums = new DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new DataGridViewTextBoxColumn();
            this.standardSalePrice = new DataGridViewTextBoxColumn();
            this.standardPurchaseAmount = new DataGridViewTextBoxColumn();
            this.standardSaleAmount = new DataGridViewTextBoxColumn();
            this.stockLocation = new DataGridViewTextBoxColumn();
            this.remark = new DataGridViewTextBoxColumn();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((ISupportInitialize)(this.dgvItemSkuDetail)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPurchaseCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(667, 541);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(748, 541);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabBaseInfo);
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new Point(10, 277);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new Size(813, 239);
            this.tabBase.TabIndex = 8;
            this.tabBase.SelectedIndexChanged += new EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtManipulater);
            this.tabBaseInfo.Controls.Add(this.myLabel15);
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtShipCompany);
            this.tabBaseInfo.Controls.Add(this.txtFunctionary);
            this.tabBaseInfo.Controls.Add(this.txtLogisticsNo);
            this.tabBaseInfo.Controls.Add(this.txTotherCharge);
            this.tabBaseInfo.Controls.Add(this.txtTotalAmount);
            this.tabBaseInfo.Controls.Add(this.txtSourceCode);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseName);
            this.tabBaseInfo.Controls.Add(this.txtProviderId);
            this.tabBaseInfo.Controls.Add(this.txtBillNo);
            this.tabBaseInfo.Controls.Add(this.txtCreateTime);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel13);
            this.tabBaseInfo.Controls.Add(this.myLabel12);
            this.tabBaseInfo.Controls.Add(this.myLabel11);
            this.tabBaseInfo.Controls.Add(this.myLabel10);
            this.tabBaseInfo.Controls.Add(this.myLabel9);
            this.tabBaseInfo.Controls.Add(this.myLabel8);
            this.tabBaseInfo.Controls.Add(this.myLabel7);
            this.tabBaseInfo.Controls.Add(this.myLabel6);
            this.tabBaseInfo.Controls.Add(this.myLabel5);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new Padding(3);
            this.tabBaseInfo.Size = new Size(805, 214);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtManipulater
            // 
            this.txtManipulater.Location = new Point(569, 98);
            this.txtManipulater.Name = "txtManipulater";
            this.txtManipulater.ReadOnly = true;
            this.txtManipulater.ShowWaterMark = false;
            this.txtManipulater.Size = new Size(154, 21);
            this.txtManipulater.TabIndex = 12;
            this.txtManipulater.WaterMarkColor = Color.Gray;
            this.txtManipulater.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new Point(522, 101);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new Size(41, 12);
            this.myLabel15.SuffixColor = Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 24;
            this.myLabel15.Text = "操作人";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(92, 125);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new Size(631, 79);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.WaterMarkColor = Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtShipCompany
            // 
            this.txtShipCompany.Location = new Point(569, 71);
            this.txtShipCompany.Name = "txtShipCompany";
            this.txtShipCompany.ReadOnly = true;
            this.txtShipCompany.ShowWaterMark = false;
            this.txtShipCompany.Size = new Size(154, 21);
            this.txtShipCompany.TabIndex = 9;
            this.txtShipCompany.WaterMarkColor = Color.Gray;
            this.txtShipCompany.WaterMarkText = "";
            // 
            // txtFunctionary
            // 
            this.txtFunctionary.Location = new Point(317, 98);
            this.txtFunctionary.Name = "txtFunctionary";
            this.txtFunctionary.ReadOnly = true;
            this.txtFunctionary.ShowWaterMark = false;
            this.txtFunctionary.Size = new Size(154, 21);
            this.txtFunctionary.TabIndex = 11;
            this.txtFunctionary.WaterMarkColor = Color.Gray;
            this.txtFunctionary.WaterMarkText = "";
            // 
            // txtLogisticsNo
            // 
            this.txtLogisticsNo.Location = new Point(92, 98);
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ReadOnly = true;
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new Size(153, 21);
            this.txtLogisticsNo.TabIndex = 10;
            this.txtLogisticsNo.WaterMarkColor = Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            // 
            // txTotherCharge
            // 
            this.txTotherCharge.Location = new Point(92, 71);
            this.txTotherCharge.Name = "txTotherCharge";
            this.txTotherCharge.ReadOnly = true;
            this.txTotherCharge.ShowWaterMark = false;
            this.txTotherCharge.Size = new Size(153, 21);
            this.txTotherCharge.TabIndex = 7;
            this.txTotherCharge.WaterMarkColor = Color.Gray;
            this.txTotherCharge.WaterMarkText = "";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new Point(317, 71);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.ShowWaterMark = false;
            this.txtTotalAmount.Size = new Size(154, 21);
            this.txtTotalAmount.TabIndex = 8;
            this.txtTotalAmount.WaterMarkColor = Color.Gray;
            this.txtTotalAmount.WaterMarkText = "";
            // 
            // txtSourceCode
            // 
            this.txtSourceCode.Location = new Point(92, 44);
            this.txtSourceCode.Name = "txtSourceCode";
            this.txtSourceCode.ReadOnly = true;
            this.txtSourceCode.ShowWaterMark = false;
            this.txtSourceCode.Size = new Size(153, 21);
            this.txtSourceCode.TabIndex = 4;
            this.txtSourceCode.WaterMarkColor = Color.Gray;
            this.txtSourceCode.WaterMarkText = "";
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new Point(569, 44);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.ShowWaterMark = false;
            this.txtWarehouseName.Size = new Size(154, 21);
            this.txtWarehouseName.TabIndex = 6;
            this.txtWarehouseName.WaterMarkColor = Color.Gray;
            this.txtWarehouseName.WaterMarkText = "";
            // 
            // txtProviderId
            // 
            this.txtProviderId.Location = new Point(317, 44);
            this.txtProviderId.Name = "txtProviderId";
            this.txtProviderId.ReadOnly = true;
            this.txtProviderId.ShowWaterMark = false;
            this.txtProviderId.Size = new Size(153, 21);
            this.txtProviderId.TabIndex = 5;
            this.txtProviderId.WaterMarkColor = Color.Gray;
            this.txtProviderId.WaterMarkText = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new Point(569, 15);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new Size(154, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.WaterMarkColor = Color.Gray;
            this.txtBillNo.WaterMarkText = "";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new Point(317, 15);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.ShowWaterMark = false;
            this.txtCreateTime.Size = new Size(153, 21);
            this.txtCreateTime.TabIndex = 2;
            this.txtCreateTime.WaterMarkColor = Color.Gray;
            this.txtCreateTime.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(92, 15);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new Size(153, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new Point(57, 128);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new Size(29, 12);
            this.myLabel14.SuffixColor = Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 11;
            this.myLabel14.Text = "备注";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new Point(510, 74);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new Size(53, 12);
            this.myLabel13.SuffixColor = Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 10;
            this.myLabel13.Text = "物流公司";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new Point(270, 101);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new Size(41, 12);
            this.myLabel12.SuffixColor = Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 9;
            this.myLabel12.Text = "经办人";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new Point(33, 101);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new Size(53, 12);
            this.myLabel11.SuffixColor = Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 8;
            this.myLabel11.Text = "物流单号";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new Point(33, 74);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new Size(53, 12);
            this.myLabel10.SuffixColor = Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Text = "其他费用";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new Point(270, 74);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new Size(41, 12);
            this.myLabel9.SuffixColor = Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 6;
            this.myLabel9.Text = "总金额";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new Point(33, 50);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new Size(53, 12);
            this.myLabel8.SuffixColor = Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 5;
            this.myLabel8.Text = "来源单号";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new Point(534, 47);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new Size(29, 12);
            this.myLabel7.SuffixColor = Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 4;
            this.myLabel7.Text = "仓库";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new Point(270, 47);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new Size(41, 12);
            this.myLabel6.SuffixColor = Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "供应商";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new Point(510, 18);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new Size(53, 12);
            this.myLabel5.SuffixColor = Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "原单据号";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new Point(258, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new Size(53, 12);
            this.myLabel4.SuffixColor = Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "业务日期";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new Point(33, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new Size(53, 12);
            this.myLabel3.SuffixColor = Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "单据编号";
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.dgvItemSkuDetail);
            this.tabItemInfo.Location = new Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new Padding(3);
            this.tabItemInfo.Size = new Size(805, 214);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // dgvItemSkuDetail
            // 
            this.dgvItemSkuDetail.AllowUserToAddRows = false;
            this.dgvItemSkuDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            this.dgvItemSkuDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemSkuDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvItemSkuDetail.BackgroundColor = SystemColors.Window;
            this.dgvItemSkuDetail.BorderStyle = BorderStyle.Fixed3D;
            this.dgvItemSkuDetail.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvItemSkuDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemSkuDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemSkuDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.itemSortName,
            this.itemSkuCode,
            this.skuName,
            this.nums,
            this.standardPurchasePrice,
            this.standardSalePrice,
            this.standardPurchaseAmount,
            this.standardSaleAmount,
            this.stockLocation,
            this.remark});
            this.dgvItemSkuDetail.Location = new Point(8, 8);
            this.dgvItemSkuDetail.Name = "dgvItemSkuDetail";
            this.dgvItemSkuDetail.ReadOnly = true;
            this.dgvItemSkuDetail.RowHeadersWidth = 65;
            this.dgvItemSkuDetail.RowTemplate.Height = 18;
            this.dgvItemSkuDetail.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvItemSkuDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSkuDetail.Size = new Size(791, 200);
            this.dgvItemSkuDetail.TabIndex = 0;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.chkIsAudit);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(813, 32);
            this.myPanel1.TabIndex = 12;
            // 
            // myButton1
            // 
            this.myButton1.Image = ((Image)(resources.GetObject("myButton1.Image")));
            this.myButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton1.Location = new Point(749, 3);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(63, 21);
            this.myButton1.TabIndex = 12;
            this.myButton1.Text = "  查询";
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new EventHandler(this.btnSearch_Click);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Location = new Point(567, 2);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new Size(110, 21);
            this.dtpTimeTwo.TabIndex = 4;
            this.dtpTimeTwo.Value = new DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Location = new Point(433, 2);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new Size(111, 21);
            this.dtpTimeOne.TabIndex = 3;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // chkIsAudit
            // 
            this.chkIsAudit.AutoSize = true;
            this.chkIsAudit.Checked = true;
            this.chkIsAudit.CheckState = CheckState.Checked;
            this.chkIsAudit.Enabled = false;
            this.chkIsAudit.Location = new Point(683, 5);
            this.chkIsAudit.Name = "chkIsAudit";
            this.chkIsAudit.Size = new Size(60, 16);
            this.chkIsAudit.TabIndex = 5;
            this.chkIsAudit.Text = "已审核";
            this.chkIsAudit.UseVisualStyleBackColor = true;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new Size(277, 21);
            this.txtSearchText.TabIndex = 1;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入单据编号或供应商名称或原单据号或备注");
            this.txtSearchText.WaterMarkColor = Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new EventHandler(this.txtSearchText_Click_1);
            this.txtSearchText.KeyDown += new KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new Point(288, 6);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new Size(29, 12);
            this.myLabel1.SuffixColor = Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "日期";
            // 
            // cmbSearchData
            // 
            this.cmbSearchData.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearchData.FormattingEnabled = true;
            this.cmbSearchData.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "前天",
            "最近一周",
            "最近一个月",
            "本月",
            "上月",
            "自定义"});
            this.cmbSearchData.Location = new Point(323, 3);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new Size(104, 20);
            this.cmbSearchData.TabIndex = 2;
            this.cmbSearchData.SelectedIndexChanged += new EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new Point(548, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new Size(17, 12);
            this.myLabel2.SuffixColor = Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "至";
            // 
            // dgvPurchaseCheck
            // 
            this.dgvPurchaseCheck.AllowUserToAddRows = false;
            this.dgvPurchaseCheck.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = SystemColors.Info;
            this.dgvPurchaseCheck.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurchaseCheck.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPurchaseCheck.BackgroundColor = SystemColors.Window;
            this.dgvPurchaseCheck.BorderStyle = BorderStyle.Fixed3D;
            this.dgvPurchaseCheck.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvPurchaseCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPurchaseCheck.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchaseCheck.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.stateValue,
            this.state,
            this.code,
            this.createTime,
            this.billNo,
            this.sourceCode,
            this.provider,
            this.warehouseName,
            this.itemNums,
            this.totalAmount,
            this.functionary,
            this.checkDate,
            this.itemRemark});
            this.dgvPurchaseCheck.Location = new Point(10, 40);
            this.dgvPurchaseCheck.MultiSelect = false;
            this.dgvPurchaseCheck.Name = "dgvPurchaseCheck";
            this.dgvPurchaseCheck.ReadOnly = true;
            this.dgvPurchaseCheck.RowHeadersWidth = 65;
            this.dgvPurchaseCheck.RowTemplate.Height = 18;
            this.dgvPurchaseCheck.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvPurchaseCheck.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchaseCheck.Size = new Size(813, 220);
            this.dgvPurchaseCheck.TabIndex = 7;
            this.dgvPurchaseCheck.SelectionChanged += new EventHandler(this.dgvPurchaseCheck_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // stateValue
            // 
            this.stateValue.HeaderText = "stateValue";
            this.stateValue.Name = "stateValue";
            this.stateValue.ReadOnly = true;
            this.stateValue.Visible = false;
            // 
            // state
            // 
            this.state.HeaderText = "审核";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Resizable = DataGridViewTriState.True;
            this.state.SortMode = DataGridViewColumnSortMode.Automatic;
            this.state.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "单据编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // createTime
            // 
            this.createTime.HeaderText = "业务日期";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            // 
            // billNo
            // 
            this.billNo.HeaderText = "原单据号";
            this.billNo.Name = "billNo";
            this.billNo.ReadOnly = true;
            // 
            // sourceCode
            // 
            this.sourceCode.HeaderText = "来源单号";
            this.sourceCode.Name = "sourceCode";
            this.sourceCode.ReadOnly = true;
            // 
            // provider
            // 
            this.provider.HeaderText = "供应商";
            this.provider.Name = "provider";
            this.provider.ReadOnly = true;
            // 
            // warehouseName
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.warehouseName.DefaultCellStyle = dataGridViewCellStyle5;
            this.warehouseName.HeaderText = "仓库";
            this.warehouseName.Name = "warehouseName";
            this.warehouseName.ReadOnly = true;
            // 
            // itemNums
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.itemNums.DefaultCellStyle = dataGridViewCellStyle6;
            this.itemNums.HeaderText = "品种数";
            this.itemNums.Name = "itemNums";
            this.itemNums.ReadOnly = true;
            // 
            // totalAmount
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.totalAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.totalAmount.HeaderText = "总金额";
            this.totalAmount.Name = "totalAmount";
            this.totalAmount.ReadOnly = true;
            // 
            // functionary
            // 
            this.functionary.HeaderText = "经办人";
            this.functionary.Name = "functionary";
            this.functionary.ReadOnly = true;
            // 
            // checkDate
            // 
            this.checkDate.HeaderText = "审核日期";
            this.checkDate.Name = "checkDate";
            this.checkDate.ReadOnly = true;
            // 
            // itemRemark
            // 
            this.itemRemark.HeaderText = "备注";
            this.itemRemark.Name = "itemRemark";
            this.itemRemark.ReadOnly = true;
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "货品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // itemSortName
            // 
            this.itemSortName.HeaderText = "货品简称";
            this.itemSortName.Name = "itemSortName";
            this.itemSortName.ReadOnly = true;
            // 
            // itemSkuCode
            // 
            this.itemSkuCode.HeaderText = "规格编码";
            this.itemSkuCode.Name = "itemSkuCode";
            this.itemSkuCode.ReadOnly = true;
            // 
            // skuName
            // 
            this.skuName.HeaderText = "规格";
            this.skuName.Name = "skuName";
            this.skuName.ReadOnly = true;
            // 
            // nums
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.nums.DefaultCellStyle = dataGridViewCellStyle8;
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.standardSalePrice.HeaderText = "实际进价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            // 
            // standardPurchaseAmount
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.standardPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.standardPurchaseAmount.HeaderText = "标准金额";
            this.standardPurchaseAmount.Name = "standardPurchaseAmount";
            this.standardPurchaseAmount.ReadOnly = true;
            // 
            // standardSaleAmount
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.standardSaleAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.standardSaleAmount.HeaderText = "实际金额";
            this.standardSaleAmount.Name = "standardSaleAmount";
            this.standardSaleAmount.ReadOnly = true;
            // 
            // stockLocation
            // 
            this.stockLocation.HeaderText = "库位信息";
            this.stockLocation.Name = "stockLocation";
            this.stockLocation.ReadOnly = true;
            this.stockLocation.Visible = false;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // ChoosePurchaseCheckForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(833, 587);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabBase);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.dgvPurchaseCheck);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoosePurchaseCheckForm";
            this.Padding = new Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择入库单";
            this.Load += new EventHandler(this.ChoosePurchaseCheckForm_Load);
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvItemSkuDetail)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((ISupportInitialize)(this.dgvPurchaseCheck)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ChoosePurchaseCheckForm() {
            // Must run first, because every control the later lines touch is created here.
            this.InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.purchaseCheckController = new PurchaseCheckController();

            // Setting SelectedItem raises cmbSearchData_SelectedIndexChanged, so the pickers
            // already hold the last seven days when Load calls BindGrid. For example, if today is
            // the 12th, the range is the 5th to the 12th.
            cmbSearchData.SelectedItem = "最近一周";

            // 添加复选列
            this.dgvPurchaseCheck.AddCheckBoxColumn();
            // 对表格的行头设置排序标识
            this.dgvPurchaseCheck.SortRowHeaderIndex();

        }



        /// <summary>
        /// 绑定单据列表网格
        /// </summary>
        private void BindGrid() {
            // 获取单据编号，供应商名称
            string searchText = txtSearchText.Text.Trim().Replace("请输入单据编号或供应商名称或原单据号或备注", "");

            // 起始日期
            DateTime startTime = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            // 结束日期
            DateTime endTime = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");

            // 设置任务参数
            // 获取采购入库单列表
            this.purchaseCheckController.ExcCode = "GetPurchaseCheckInfo";
            // Labels and progress settings are read by the wait form while the
            // "GetPurchaseCheckInfo" operation runs.
            this.purchaseCheckController.ExcText = "获取采购入库单列表";
            this.purchaseCheckController.ExcName = "获取采购入库单列表";
            this.purchaseCheckController.CurOpereateInfo = "正在获取采购入库单列表，请稍候";
            this.purchaseCheckController.MaxProgress = 100;
            this.purchaseCheckController.AutoChangeProgerss = true;
            this.purchaseCheckController.TimerInterval = 100;

            // 执行操作
            WaitExcFinishForm excForm = new WaitExcFinishForm();
            // The order of these values is the order the controller operation takes them. The
            // audit state is always the literal "已审核", which matches the checked and disabled
            // chkIsAudit box.
            object[] paramArray = new object[] { 
                    searchText, // 单据编号或供应商名称或原单据号或备注
                    startTime, // 起始日期
                    endTime, // 结束日期
                    "已审核", // 审核状态
                    null
                }; // 参数
            // The result is read from the wait form's Tag right after BeginExc returns.
            excForm.BeginExc(this.purchaseCheckController, paramArray); // 执行操作

            // 获取结果
            ExcResult result = excForm.Tag as ExcResult;
            // With no result or an empty result list, the method returns early. The list grid and
            // the details keep what they showed before.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1) {
                return;
            }

            // 获取表示单据列表的数据表
            DataTable dt = result.ResultList[0] as DataTable;

            // Old rows are removed before layout is suspended and the new rows are added one per
            // DataTable row.
            this.dgvPurchaseCheck.Rows.Clear();
            this.dgvPurchaseCheck.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++) {
                row = dt.Rows[i]; //单据记录
                int index = this.dgvPurchaseCheck.Rows.Add();
                DataGridViewRow dr = this.dgvPurchaseCheck.Rows[index];

                // The "state" value is stored twice: as a boolean for the hidden checkbox column
                // and as an int in stateValue.
                dr.Cells["id"].Value = DataConvert.ToInt(row["id"]);
                dr.Cells["state"].Value = DataConvert.ToBoolean(row["state"]);
                dr.Cells["stateValue"].Value = DataConvert.ToInt(row["state"]);
                dr.Cells["code"].Value = DataConvert.ToString(row["code"]);
                // An empty createTime becomes an empty cell. Otherwise only the date part is
                // shown, so any time of day is dropped.
                if (string.IsNullOrEmpty(DataConvert.ToString(row["createTime"]))) {
                    dr.Cells["createTime"].Value = string.Empty;
                } else {
                    dr.Cells["createTime"].Value = DataConvert.ToDateTime(row["createTime"]).ToShortDateString();
                }
                dr.Cells["provider"].Value = DataConvert.ToString(row["provider"]);
                dr.Cells["billNo"].Value = DataConvert.ToString(row["billNo"]);
                dr.Cells["itemNums"].Value = DataConvert.ToInt(row["itemNums"]);
                dr.Cells["totalAmount"].Value = DataConvert.ToDecimal(row["totalAmount"]);
                dr.Cells["sourceCode"].Value = DataConvert.ToString(row["sourceCode"]);
                dr.Cells["functionary"].Value = DataConvert.ToString(row["functionary"]);
                dr.Cells["warehouseName"].Value = DataConvert.ToString(row["warehouseName"]);
                // checkDate follows the same rule as createTime: empty stays empty, and anything
                // else is shown as a short date.
                if (string.IsNullOrEmpty(DataConvert.ToString(row["checkDate"]))) {
                    dr.Cells["checkDate"].Value = string.Empty;
                } else {
                    dr.Cells["checkDate"].Value = DataConvert.ToDateTime(row["checkDate"]).ToShortDateString();
                }
                // The record's "remark" field goes into the column named itemRemark. The name
                // "remark" belongs to a column of the detail grid.
                dr.Cells["itemRemark"].Value = DataConvert.ToString(row["remark"]);
            }
            this.dgvPurchaseCheck.ResumeLayout();
            // Row header markers are reset after the refill, and the selection is cleared so that
            // no row counts as chosen.
            this.dgvPurchaseCheck.SortRowHeaderIndex();
            this.dgvPurchaseCheck.ClearSelection();

            // 清空基本信息和货品明细
            this.ClearData();
            // Details stay disabled until the user picks a row. This also keeps tab switching from
            // reaching the tab handler before dicTabPageAndLoadState exists.
            this.tabBase.Enabled = false;
        }

        /// <summary>
        /// 清空基本信息和货品明细
        /// </summary>
        private void ClearData() {
            // Empties every read-only field on the base info tab and every row of the detail grid.
            // Both BindGrid and the selection handler call it before anything new is shown.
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
        /// 采购入库单列表框的选择发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurchaseCheck_SelectionChanged(object sender, EventArgs e) {
            // When the grid's NotCauseSelectionChanged flag is set, the handler returns at once
            // and the current details stay as they are.
            if (this.dgvPurchaseCheck.NotCauseSelectionChanged) {
                return;
            }

            // 选择的行数为：
            int selRowCount = this.dgvPurchaseCheck.SelectedRows.Count;

            // 清空基本信息和货品明细
            this.ClearData();

            // With no selected row, the tabs are only disabled, and the cleared fields remain
            // empty.
            if (selRowCount > 0) { // 如果选择的行数大于0行
                // 使基本信息和货品明细选项卡控件可用
                this.tabBase.Enabled = true;

                // 获取采购单编号
                DataGridViewRow dr = this.dgvPurchaseCheck.SelectedRows[0];
                // These values drive BindBaseInfo, BindItemGrid and the OK button.
                this.purchaseCheckId = DataConvert.ToInt(dr.Cells["id"].Value);
                this.purchaseCheckCode = DataConvert.ToString(dr.Cells["code"].Value);

                // 初始化dicTabPageAndLoadState
                this.dicTabPageAndLoadState = new Dictionary<TabPage, bool>();

                // 重绘基本信息和货品明细
                this.tabBase_SelectedIndexChanged(null, null);
            } else {
                // 使基本信息和货品明细选项卡控件不可用
                this.tabBase.Enabled = false;
            }
        }

        /// <summary>
        /// 选项卡的选择索引发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabBase_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Each tab loads lazily, once per selected record. For example, selecting a row while
            // "基本信息" is shown loads only the base info. Switching to "货品明细" then loads the items,
            // and switching back loads nothing again. Because the entry is written before the Bind
            // call, a failing bind is not retried on the next switch.
            if (!this.dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab)) { // 如果不包含指定的键
                // 获取当前选项卡
                if (this.tabBase.SelectedTab == this.tabBaseInfo) { // 基本信息
                    this.dicTabPageAndLoadState[this.tabBaseInfo] = true; // 为真表示已加载
                    this.BindBaseInfo(); // 绑定基本信息
                } else if (this.tabBase.SelectedTab == this.tabItemInfo) { // 货品明细
                    this.dicTabPageAndLoadState[this.tabItemInfo] = true; // 为真表示已加载
                    this.BindItemGrid(); // 绑定货品明细网格
                }
            }
        }

        /// <summary>
        /// 绑定基本信息选项卡中包括的数据
        /// </summary>
        private void BindBaseInfo() {
            // 获取入库单源数据对象
            Entity purchaseCheckEntity = this.purchaseCheckController.GetEntByPurchaseCheck(this.purchaseCheckId);

            // A null entity leaves all fields blank, since ClearData has already emptied them.
            if (purchaseCheckEntity != null) { // 如果入库单源数据对象有效
                this.txtCode.Text = purchaseCheckEntity.GetString("code");
                this.txtBillNo.Text = purchaseCheckEntity.GetString("billno");
                this.txtCreateTime.Text = purchaseCheckEntity.GetString("createTime");
                this.txtFunctionary.Text = purchaseCheckEntity.GetString("functionary");
                this.txtRemark.Text = purchaseCheckEntity.GetString("remark");
                this.txtShipCompany.Text = purchaseCheckEntity.GetString("shipCompany");
                this.txtSourceCode.Text = purchaseCheckEntity.GetString("sourceCode");
                this.txtTotalAmount.Text = purchaseCheckEntity.GetString("totalAmount");
                this.txtWarehouseName.Text = purchaseCheckEntity.GetString("warehouseName");
                // txtProviderId shows the entity's "provider" field.
                this.txtProviderId.Text = purchaseCheckEntity.GetString("provider");
                this.txTotherCharge.Text = purchaseCheckEntity.GetString("otherCharge");
                this.txtManipulater.Text = purchaseCheckEntity.GetString("manipulater"); ;
                this.txtLogisticsNo.Text = purchaseCheckEntity.GetString("logisticsNo");
            }
        }

        /// <summary>
        /// 绑定货品明细网格
        /// </summary>
        private void BindItemGrid() {
            // 获取表示单据货品列表的数据表
            DataTable dt = this.purchaseCheckController.GetPurchaseCheckItemList(this.purchaseCheckId);

            // Rebuilds the item rows from the controller's table for purchaseCheckId, one grid row
            // per data row.
            this.dgvItemSkuDetail.Rows.Clear();
            this.dgvItemSkuDetail.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++) {
                row = dt.Rows[i]; //入库单对应的货品记录
                int index = this.dgvItemSkuDetail.Rows.Add();
                DataGridViewRow dr = this.dgvItemSkuDetail.Rows[index];

                dr.Cells["itemCode"].Value = DataConvert.ToString(row["itemCode"]);
                dr.Cells["itemName"].Value = DataConvert.ToString(row["itemName"]);
                dr.Cells["itemSortName"].Value = DataConvert.ToString(row["shortName"]);
                dr.Cells["itemSkuCode"].Value = DataConvert.ToString(row["skuCode"]);
                dr.Cells["skuName"].Value = DataConvert.ToString(row["skuInfoName"]);

                // The grid column names differ from the data fields. standardPurchasePrice gets
                // "standardPrice", standardSalePrice ("实际进价") gets "price", standardPurchaseAmount
                // gets "standardAmount", and standardSaleAmount ("实际金额") gets "totalAmount".
                dr.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardPrice"]);
                dr.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                dr.Cells["standardSalePrice"].Value = DataConvert.ToDecimal(row["price"]);
                dr.Cells["standardPurchaseAmount"].Value = DataConvert.ToDecimal(row["standardAmount"]);
                dr.Cells["standardSaleAmount"].Value = DataConvert.ToDecimal(row["totalAmount"]);


                // stockLocation is filled even though its column is hidden.
                dr.Cells["stockLocation"].Value = DataConvert.ToString(row["stockLocation"]);
                dr.Cells["remark"].Value = DataConvert.ToString(row["remark"]);
            }
            this.dgvItemSkuDetail.ResumeLayout();
            this.dgvItemSkuDetail.SortRowHeaderIndex();
            this.dgvItemSkuDetail.ClearSelection();
        }

        /// <summary>
        /// 时间段已选择项发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e) {
            // 判断时间下拉框,如果不为自定义则禁用dtpTimeOne和dtpTimeTwo.
            if (DataConvert.ToString(this.cmbSearchData.SelectedItem) == "自定义") {
                // "自定义" enables the pickers and keeps their current values. Every other preset
                // disables them and overwrites both dates.
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
                return;
            } else {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;
            }
            switch (DataConvert.ToString(this.cmbSearchData.SelectedItem)) {
                case "今天":
                    // The presets set full DateTime values that include the current time, but
                    // BindGrid uses only the date part.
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
                    // Covers eight calendar days, from seven days ago through today.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-7);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    // A fixed 30 days back, not a calendar month. On the 31st, the start date is
                    // the 1st.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-30);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "本月":
                    // Moves back to day 1 of this month. On the 17th, AddDays(1 - 17) =
                    // AddDays(-16) gives the 1st.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                // On 17 March, the first day of this month, 1 March, minus one month gives 1
                // February. For the end date, AddDays(-17) gives the last day of February.
                case "上月":
                    // 将起始日期调整为上月的第一天
                    this.dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    // 将结束日期调整为本月的第一天减去1天
                    this.dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                    break;
            }
        }

        private void ChoosePurchaseCheckForm_Load(object sender, System.EventArgs e) {
            // The first query runs when the form loads, using the preset date range.
            this.BindGrid();
        }

        // 提示搜索输入框中可以输入单据编号或供应商名称或原单据号或备注
        private void txtSearchText_Click(object sender, System.EventArgs e) {
            this.myToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        }

        /// <summary>
        /// 单击【查询】按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e) {
            // Re-runs the query with the current search text and dates.
            this.BindGrid();
        }

        /// <summary>
        /// 单击【确定】按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, System.EventArgs e) {
            // purchaseCheckId stays at its default of 0 until a row has been selected. In that
            // case the user is told to choose a record and the dialog stays open.
            if (purchaseCheckId > 0) {

                // If the controller reports an existing or ongoing return, only a "Yes" answer
                // lets the selection go through.
                bool hasRet = this.purchaseCheckController.CheckIfPurchaseRetruned(this.purchaseCheckId);

                if (hasRet) {
                    System.Windows.Forms.DialogResult dr = MessageBox.Show("此入库单已经退货，或者在退货中，是否重复退货？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (dr != System.Windows.Forms.DialogResult.Yes) {
                        return;
                    }
                }

                // Setting DialogResult on the modal dialog closes it. The caller reads the chosen
                // id from Tag.
                this.DialogResult = DialogResult.OK;
                this.Tag = this.purchaseCheckId;
            } else {
                MessageBox.Show("请选择采购入库单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 单击【取消】按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes with Cancel, so the caller knows that no record was chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 提示搜索输入框中可以输入单据编号或供应商名称或原单据号或备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_Click_1(object sender, EventArgs e) {
            // Switches the search box tooltip to the info icon when the box is clicked.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 在搜索输入框（即模糊查询文本框）中按下回车键，则触发读取.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e) {
            // Pressing Enter in the search box runs the same query as the search button.
            if (e.KeyCode == Keys.Enter) {
                this.BindGrid();
            }
        }
    }
}
