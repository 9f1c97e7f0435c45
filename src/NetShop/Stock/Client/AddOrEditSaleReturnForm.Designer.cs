namespace NetShop.Stock.Client
{
    partial class AddOrEditSaleReturnForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label17 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSaleCheck = new NetShop.Controls.MyDataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbShipCompany = new NetShop.Controls.MyComboBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTotalAmount = new NetShop.Controls.MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSourceCode = new NetShop.Controls.MyButton();
            this.txtLogisticsNo = new NetShop.Controls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTimeStar = new NetShop.Controls.MyDateTimePicker();
            this.txtBillNo = new NetShop.Controls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtDiscount = new NetShop.Controls.MyTextBox();
            this.txtDiscountAount = new NetShop.Controls.MyTextBox();
            this.txtAmount = new NetShop.Controls.MyTextBox();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.cmbFunctionary = new NetShop.Controls.MyComboBox();
            this.txtCheckType = new NetShop.Controls.MyTextBox();
            this.cmbWarehouseName = new NetShop.Controls.MyComboBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSourceCode = new NetShop.Controls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCustomer = new NetShop.Controls.MyButton();
            this.txtCustomer = new NetShop.Controls.MyTextBox();
            this.txtPostFee = new NetShop.Controls.MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbShopName = new NetShop.Controls.MyImageComboBox();
            this.txtOtherCharge = new NetShop.Controls.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnSaveAndAdjust = new NetShop.Controls.MyButton();
            this.btnPrint = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectItem = new System.Windows.Forms.DataGridViewButtonColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 112;
            this.label17.Text = "物流公司";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "单位";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 85;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "数量";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 85;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "金额";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 85;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.HeaderText = "备注";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dgvSaleCheck
            // 
            this.dgvSaleCheck.AllowUserToAddRows = false;
            this.dgvSaleCheck.AllowUserToDeleteRows = false;
            this.dgvSaleCheck.AllowUserToOrderColumns = true;
            this.dgvSaleCheck.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.itemId,
            this.itemSkuId,
            this.code,
            this.skuCode,
            this.selectItem,
            this.name,
            this.shortName,
            this.sku,
            this.unitName,
            this.nums,
            this.price,
            this.amount,
            this.WarehouseNums,
            this.availabeNums,
            this.standardPrice,
            this.standardAmount,
            this.remark,
            this.del});
            this.dgvSaleCheck.Location = new System.Drawing.Point(14, 144);
            this.dgvSaleCheck.Name = "dgvSaleCheck";
            this.dgvSaleCheck.RowTemplate.Height = 23;
            this.dgvSaleCheck.Size = new System.Drawing.Size(878, 274);
            this.dgvSaleCheck.TabIndex = 14;
            this.dgvSaleCheck.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSaleCheck_CellMouseDown);
            this.dgvSaleCheck.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleCheck_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "简称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "sku";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // cmbShipCompany
            // 
            this.cmbShipCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShipCompany.FormattingEnabled = true;
            this.cmbShipCompany.Location = new System.Drawing.Point(96, 78);
            this.cmbShipCompany.Name = "cmbShipCompany";
            this.cmbShipCompany.Size = new System.Drawing.Size(139, 20);
            this.cmbShipCompany.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "货品编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ToolTipText = "选择采购商品";
            this.dataGridViewButtonColumn1.Width = 35;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "货品名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(816, 434);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.ShowWaterMark = false;
            this.txtTotalAmount.Size = new System.Drawing.Size(73, 21);
            this.txtTotalAmount.TabIndex = 21;
            this.txtTotalAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalAmount.WaterMarkText = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(770, 437);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 107;
            this.label15.Text = "总金额";
            // 
            // btnSourceCode
            // 
            this.btnSourceCode.Location = new System.Drawing.Point(205, 48);
            this.btnSourceCode.Name = "btnSourceCode";
            this.btnSourceCode.Size = new System.Drawing.Size(30, 23);
            this.btnSourceCode.TabIndex = 5;
            this.btnSourceCode.Text = "...";
            this.btnSourceCode.UseVisualStyleBackColor = true;
            this.btnSourceCode.Click += new System.EventHandler(this.btnSourceCode_Click);
            // 
            // txtLogisticsNo
            // 
            this.txtLogisticsNo.Location = new System.Drawing.Point(362, 77);
            this.txtLogisticsNo.MaxLength = 50;
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new System.Drawing.Size(139, 21);
            this.txtLogisticsNo.TabIndex = 10;
            this.txtLogisticsNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 104;
            this.label5.Text = "快递单号";
            // 
            // dtpTimeStar
            // 
            this.dtpTimeStar.Checked = false;
            this.dtpTimeStar.CustomFormat = "yyyy-MM-dd";
            this.dtpTimeStar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeStar.Location = new System.Drawing.Point(362, 107);
            this.dtpTimeStar.Name = "dtpTimeStar";
            this.dtpTimeStar.ShowCheckBox = true;
            this.dtpTimeStar.Size = new System.Drawing.Size(141, 21);
            this.dtpTimeStar.TabIndex = 13;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(644, 17);
            this.txtBillNo.MaxLength = 50;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new System.Drawing.Size(139, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBillNo.WaterMarkText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(563, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "原单据号";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(14, 483);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(878, 63);
            this.txtRemark.TabIndex = 22;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(530, 434);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ShowWaterMark = false;
            this.txtDiscount.Size = new System.Drawing.Size(73, 21);
            this.txtDiscount.TabIndex = 19;
            this.txtDiscount.Text = "100";
            this.txtDiscount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscount.WaterMarkText = "";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtDiscountAount
            // 
            this.txtDiscountAount.Location = new System.Drawing.Point(394, 434);
            this.txtDiscountAount.Name = "txtDiscountAount";
            this.txtDiscountAount.ShowWaterMark = false;
            this.txtDiscountAount.Size = new System.Drawing.Size(73, 21);
            this.txtDiscountAount.TabIndex = 18;
            this.txtDiscountAount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscountAount.WaterMarkText = "";
            this.txtDiscountAount.TextChanged += new System.EventHandler(this.txtDiscountAount_TextChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(246, 434);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.ShowWaterMark = false;
            this.txtAmount.Size = new System.Drawing.Size(73, 21);
            this.txtAmount.TabIndex = 17;
            this.txtAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAmount.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(162, 434);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(43, 21);
            this.txtNums.TabIndex = 16;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // cmbFunctionary
            // 
            this.cmbFunctionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionary.FormattingEnabled = true;
            this.cmbFunctionary.Location = new System.Drawing.Point(96, 106);
            this.cmbFunctionary.Name = "cmbFunctionary";
            this.cmbFunctionary.Size = new System.Drawing.Size(139, 20);
            this.cmbFunctionary.TabIndex = 13;
            // 
            // txtCheckType
            // 
            this.txtCheckType.Location = new System.Drawing.Point(64, 434);
            this.txtCheckType.Name = "txtCheckType";
            this.txtCheckType.ReadOnly = true;
            this.txtCheckType.ShowWaterMark = false;
            this.txtCheckType.Size = new System.Drawing.Size(47, 21);
            this.txtCheckType.TabIndex = 15;
            this.txtCheckType.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCheckType.WaterMarkText = "";
            this.txtCheckType.TextChanged += new System.EventHandler(this.txtCheckType_TextChanged);
            // 
            // cmbWarehouseName
            // 
            this.cmbWarehouseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseName.FormattingEnabled = true;
            this.cmbWarehouseName.Location = new System.Drawing.Point(362, 18);
            this.cmbWarehouseName.Name = "cmbWarehouseName";
            this.cmbWarehouseName.Size = new System.Drawing.Size(139, 20);
            this.cmbWarehouseName.TabIndex = 2;
            this.cmbWarehouseName.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseName_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(96, 21);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(139, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 459);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 99;
            this.label14.Text = "备注";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(481, 437);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 97;
            this.label13.Text = "折扣率";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(335, 437);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 95;
            this.label12.Text = "折后金额";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(211, 437);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 93;
            this.label11.Text = "金额";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(127, 437);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 91;
            this.label10.Text = "数量";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 437);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 89;
            this.label9.Text = "合计种类";
            // 
            // txtSourceCode
            // 
            this.txtSourceCode.Location = new System.Drawing.Point(96, 49);
            this.txtSourceCode.Name = "txtSourceCode";
            this.txtSourceCode.ReadOnly = true;
            this.txtSourceCode.ShowWaterMark = false;
            this.txtSourceCode.Size = new System.Drawing.Size(103, 21);
            this.txtSourceCode.TabIndex = 4;
            this.txtSourceCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSourceCode.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "订单编号";
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(752, 41);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(31, 23);
            this.btnCustomer.TabIndex = 8;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(644, 45);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.ShowWaterMark = false;
            this.txtCustomer.Size = new System.Drawing.Size(103, 21);
            this.txtCustomer.TabIndex = 7;
            this.txtCustomer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCustomer.WaterMarkText = "";
            // 
            // txtPostFee
            // 
            this.txtPostFee.Location = new System.Drawing.Point(644, 75);
            this.txtPostFee.Name = "txtPostFee";
            this.txtPostFee.ShowWaterMark = false;
            this.txtPostFee.Size = new System.Drawing.Size(139, 21);
            this.txtPostFee.TabIndex = 11;
            this.txtPostFee.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPostFee.WaterMarkText = "";
            this.txtPostFee.TextChanged += new System.EventHandler(this.txtPostFee_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(563, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 119;
            this.label20.Text = "快递费";
            // 
            // cmbShopName
            // 
            this.cmbShopName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbShopName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopName.FormattingEnabled = true;
            this.cmbShopName.ImageList = null;
            this.cmbShopName.Location = new System.Drawing.Point(362, 46);
            this.cmbShopName.Name = "cmbShopName";
            this.cmbShopName.Size = new System.Drawing.Size(139, 22);
            this.cmbShopName.TabIndex = 6;
            // 
            // txtOtherCharge
            // 
            this.txtOtherCharge.Location = new System.Drawing.Point(697, 434);
            this.txtOtherCharge.Name = "txtOtherCharge";
            this.txtOtherCharge.ShowWaterMark = false;
            this.txtOtherCharge.Size = new System.Drawing.Size(63, 21);
            this.txtOtherCharge.TabIndex = 20;
            this.txtOtherCharge.Visible = false;
            this.txtOtherCharge.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOtherCharge.WaterMarkText = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(638, 437);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 155;
            this.label16.Text = "其他费用";
            this.label16.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(609, 437);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 157;
            this.label21.Text = "%";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(282, 49);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = true;
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "*";
            this.myLabel4.TabIndex = 170;
            this.myLabel4.Text = "网店来源*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(282, 114);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = true;
            this.myLabel7.Size = new System.Drawing.Size(35, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "*";
            this.myLabel7.TabIndex = 172;
            this.myLabel7.Text = "日期*";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(12, 111);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = true;
            this.myLabel5.Size = new System.Drawing.Size(47, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "*";
            this.myLabel5.TabIndex = 167;
            this.myLabel5.Text = "经办人*";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(282, 21);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = true;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 168;
            this.myLabel3.Text = "仓库*";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(563, 52);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 169;
            this.myLabel2.Text = "客户*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 173;
            this.myLabel1.Text = "编号*";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(736, 570);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAndAdjust
            // 
            this.btnSaveAndAdjust.Location = new System.Drawing.Point(655, 570);
            this.btnSaveAndAdjust.Name = "btnSaveAndAdjust";
            this.btnSaveAndAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAdjust.TabIndex = 24;
            this.btnSaveAndAdjust.Text = "保存并审核";
            this.btnSaveAndAdjust.UseVisualStyleBackColor = true;
            this.btnSaveAndAdjust.Click += new System.EventHandler(this.btnSaveAndAdjust_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(574, 570);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 23;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(817, 570);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.myLabel6.Location = new System.Drawing.Point(789, 21);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(101, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 180;
            this.myLabel6.Text = "印刷单据号，选填";
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "itemId";
            this.itemId.Name = "itemId";
            this.itemId.Visible = false;
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "itemSkuId";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "货品编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Visible = false;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编号";
            this.skuCode.Name = "skuCode";
            // 
            // selectItem
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.selectItem.DefaultCellStyle = dataGridViewCellStyle1;
            this.selectItem.HeaderText = "";
            this.selectItem.Name = "selectItem";
            this.selectItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selectItem.Visible = false;
            this.selectItem.Width = 35;
            // 
            // name
            // 
            this.name.HeaderText = "货品名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // sku
            // 
            this.sku.HeaderText = "规格";
            this.sku.Name = "sku";
            this.sku.ReadOnly = true;
            this.sku.Width = 105;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Visible = false;
            this.unitName.Width = 85;
            // 
            // nums
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nums.DefaultCellStyle = dataGridViewCellStyle2;
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.Width = 85;
            // 
            // price
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.price.DefaultCellStyle = dataGridViewCellStyle3;
            this.price.HeaderText = "实际单价";
            this.price.Name = "price";
            // 
            // amount
            // 
            this.amount.HeaderText = "小计";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Width = 85;
            // 
            // WarehouseNums
            // 
            this.WarehouseNums.HeaderText = "库存数";
            this.WarehouseNums.Name = "WarehouseNums";
            this.WarehouseNums.Visible = false;
            // 
            // availabeNums
            // 
            this.availabeNums.HeaderText = "可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            // 
            // standardPrice
            // 
            this.standardPrice.HeaderText = "标准单价";
            this.standardPrice.Name = "standardPrice";
            this.standardPrice.Visible = false;
            // 
            // standardAmount
            // 
            this.standardAmount.HeaderText = "标准金额";
            this.standardAmount.Name = "standardAmount";
            this.standardAmount.Visible = false;
            // 
            // remark
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.remark.DefaultCellStyle = dataGridViewCellStyle4;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Width = 85;
            // 
            // del
            // 
            this.del.HeaderText = "移除";
            this.del.MinimumWidth = 60;
            this.del.Name = "del";
            this.del.Width = 60;
            // 
            // AddOrEditSaleReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 613);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndAdjust);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtOtherCharge);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmbShopName);
            this.Controls.Add(this.txtPostFee);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btnCustomer);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dgvSaleCheck);
            this.Controls.Add(this.cmbShipCompany);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnSourceCode);
            this.Controls.Add(this.txtLogisticsNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpTimeStar);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.txtDiscountAount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.cmbFunctionary);
            this.Controls.Add(this.txtCheckType);
            this.Controls.Add(this.cmbWarehouseName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSourceCode);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditSaleReturnForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售退货";
            this.Load += new System.EventHandler(this.AddOrEditSaleReturnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private NetShop.Controls.MyDataGridView dgvSaleCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private NetShop.Controls.MyComboBox cmbShipCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private NetShop.Controls.MyTextBox txtTotalAmount;
        private System.Windows.Forms.Label label15;
        private NetShop.Controls.MyButton btnSourceCode;
        private NetShop.Controls.MyTextBox txtLogisticsNo;
        private System.Windows.Forms.Label label5;
        private NetShop.Controls.MyDateTimePicker dtpTimeStar;
        private NetShop.Controls.MyTextBox txtBillNo;
        private System.Windows.Forms.Label label4;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtDiscount;
        private NetShop.Controls.MyTextBox txtDiscountAount;
        private NetShop.Controls.MyTextBox txtAmount;
        private NetShop.Controls.MyTextBox txtNums;
        private NetShop.Controls.MyComboBox cmbFunctionary;
        private NetShop.Controls.MyTextBox txtCheckType;
        private NetShop.Controls.MyComboBox cmbWarehouseName;
        private NetShop.Controls.MyTextBox txtCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private NetShop.Controls.MyTextBox txtSourceCode;
        private System.Windows.Forms.Label label2;
        private NetShop.Controls.MyButton btnCustomer;
        private NetShop.Controls.MyTextBox txtCustomer;
        private NetShop.Controls.MyTextBox txtPostFee;
        private System.Windows.Forms.Label label20;
        private NetShop.Controls.MyImageComboBox cmbShopName;
        private NetShop.Controls.MyTextBox txtOtherCharge;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyButton btnSave;
        private NetShop.Controls.MyButton btnSaveAndAdjust;
        private NetShop.Controls.MyButton btnPrint;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyLabel myLabel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewButtonColumn selectItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sku;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewLinkColumn del;
    }
}
