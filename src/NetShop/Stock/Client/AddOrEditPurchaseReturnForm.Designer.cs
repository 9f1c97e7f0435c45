namespace NetShop.Stock.Client
{
    partial class AddOrEditPurchaseReturnForm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSourceCode = new NetShop.Controls.MyButton();
            this.btnSaveAndAudit = new NetShop.Controls.MyButton();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.dtpCreateTime = new NetShop.Controls.MyDateTimePicker();
            this.dgvPurchaseReturn = new NetShop.Controls.MyDataGridView();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.txtBillNo = new NetShop.Controls.MyTextBox();
            this.txtSourceCode = new NetShop.Controls.MyTextBox();
            this.txtLogisticsNo = new NetShop.Controls.MyTextBox();
            this.txtItemNums = new NetShop.Controls.MyTextBox();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.txtAmount = new NetShop.Controls.MyTextBox();
            this.txtDiscountAount = new NetShop.Controls.MyTextBox();
            this.txtDiscount = new NetShop.Controls.MyTextBox();
            this.txtOtherCharge = new NetShop.Controls.MyTextBox();
            this.txtTotalAmount = new NetShop.Controls.MyTextBox();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.cmbProvider = new NetShop.Controls.MyComboBox();
            this.cmbShipCompany = new NetShop.Controls.MyComboBox();
            this.cmbFunctionary = new NetShop.Controls.MyComboBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseReturn)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 21);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 31;
            this.myLabel1.Text = "编号*";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(243, 21);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = true;
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 32;
            this.myLabel3.Text = "仓库*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 21);
            this.label2.Name = "label2";
            this.label2.TabIndex = 33;
            this.label2.Text = "原单据号";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(12, 49);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 34;
            this.myLabel2.Text = "供应商*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 49);
            this.label3.Name = "label3";
            this.label3.TabIndex = 35;
            this.label3.Text = "入库单";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(497, 49);
            this.label4.Name = "label4";
            this.label4.TabIndex = 36;
            this.label4.Text = "物流公司";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(12, 77);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = true;
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "*";
            this.myLabel5.TabIndex = 37;
            this.myLabel5.Text = "经办人*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(243, 77);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = true;
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "*";
            this.myLabel7.TabIndex = 38;
            this.myLabel7.Text = "日期*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(497, 77);
            this.label5.Name = "label5";
            this.label5.TabIndex = 39;
            this.label5.Text = "物流单号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 386);
            this.label9.Name = "label9";
            this.label9.TabIndex = 40;
            this.label9.Text = "合计种类";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 386);
            this.label10.Name = "label10";
            this.label10.TabIndex = 41;
            this.label10.Text = "数量";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(356, 386);
            this.label11.Name = "label11";
            this.label11.TabIndex = 42;
            this.label11.Text = "金额";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(522, 386);
            this.label12.Name = "label12";
            this.label12.TabIndex = 43;
            this.label12.Text = "折后金额";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(710, 386);
            this.label13.Name = "label13";
            this.label13.TabIndex = 44;
            this.label13.Text = "折扣率";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(885, 386);
            this.label15.Name = "label15";
            this.label15.TabIndex = 45;
            this.label15.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 413);
            this.label6.Name = "label6";
            this.label6.TabIndex = 46;
            this.label6.Text = "其他费用";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 413);
            this.label7.Name = "label7";
            this.label7.TabIndex = 47;
            this.label7.Text = "金额合计";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 440);
            this.label14.Name = "label14";
            this.label14.TabIndex = 48;
            this.label14.Text = "备注";
            // 
            // btnSourceCode
            // 
            this.btnSourceCode.Location = new System.Drawing.Point(430, 45);
            this.btnSourceCode.Name = "btnSourceCode";
            this.btnSourceCode.Size = new System.Drawing.Size(35, 23);
            this.btnSourceCode.TabIndex = 6;
            this.btnSourceCode.Text = "...";
            this.btnSourceCode.UseVisualStyleBackColor = true;
            this.btnSourceCode.Click += new System.EventHandler(this.btnSourceCode_Click);
            // 
            // btnSaveAndAudit
            // 
            this.btnSaveAndAudit.Location = new System.Drawing.Point(659, 536);
            this.btnSaveAndAudit.Name = "btnSaveAndAudit";
            this.btnSaveAndAudit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAudit.TabIndex = 16;
            this.btnSaveAndAudit.Text = "保存并审核";
            this.btnSaveAndAudit.UseVisualStyleBackColor = true;
            this.btnSaveAndAudit.Click += new System.EventHandler(this.btnSaveAndAudit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(740, 536);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(821, 536);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtpCreateTime
            // 
            this.dtpCreateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreateTime.Location = new System.Drawing.Point(326, 74);
            this.dtpCreateTime.Name = "dtpCreateTime";
            this.dtpCreateTime.Size = new System.Drawing.Size(139, 21);
            this.dtpCreateTime.TabIndex = 9;
            // 
            // dgvPurchaseReturn
            // 
            this.dgvPurchaseReturn.AllowUserToAddRows = false;
            this.dgvPurchaseReturn.AllowUserToDeleteRows = false;
            this.dgvPurchaseReturn.AllowUserToOrderColumns = true;
            this.dgvPurchaseReturn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchaseReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.unitName,
            this.itemId,
            this.itemSkuId,
            this.skuCode,
            this.itemName,
            this.shortName,
            this.skuInfo,
            this.newNums,
            this.newPrice,
            this.newAmount,
            this.skuNums,
            this.availableNums,
            this.standardPrice,
            this.standAmount,
            this.remark,
            this.del});
            this.dgvPurchaseReturn.Location = new System.Drawing.Point(12, 114);
            this.dgvPurchaseReturn.Name = "dgvPurchaseReturn";
            this.dgvPurchaseReturn.RowTemplate.Height = 23;
            this.dgvPurchaseReturn.Size = new System.Drawing.Size(884, 263);
            this.dgvPurchaseReturn.TabIndex = 11;
            this.dgvPurchaseReturn.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPurchaseReturn_CellMouseDown);
            this.dgvPurchaseReturn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseReturn_CellDoubleClick);
            this.dgvPurchaseReturn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchaseReturn_CellEndEdit);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(65, 18);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(139, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(580, 18);
            this.txtBillNo.MaxLength = 50;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new System.Drawing.Size(139, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBillNo.WaterMarkText = "";
            // 
            // txtSourceCode
            // 
            this.txtSourceCode.Location = new System.Drawing.Point(326, 46);
            this.txtSourceCode.Name = "txtSourceCode";
            this.txtSourceCode.ReadOnly = true;
            this.txtSourceCode.ShowWaterMark = false;
            this.txtSourceCode.Size = new System.Drawing.Size(100, 21);
            this.txtSourceCode.TabIndex = 5;
            this.txtSourceCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSourceCode.WaterMarkText = "";
            // 
            // txtLogisticsNo
            // 
            this.txtLogisticsNo.Location = new System.Drawing.Point(580, 74);
            this.txtLogisticsNo.MaxLength = 50;
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new System.Drawing.Size(139, 21);
            this.txtLogisticsNo.TabIndex = 10;
            this.txtLogisticsNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            // 
            // txtItemNums
            // 
            this.txtItemNums.Location = new System.Drawing.Point(71, 383);
            this.txtItemNums.Name = "txtItemNums";
            this.txtItemNums.ReadOnly = true;
            this.txtItemNums.ShowWaterMark = false;
            this.txtItemNums.Size = new System.Drawing.Size(125, 21);
            this.txtItemNums.TabIndex = 49;
            this.txtItemNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemNums.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(236, 383);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(114, 21);
            this.txtNums.TabIndex = 50;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(391, 383);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.ShowWaterMark = false;
            this.txtAmount.Size = new System.Drawing.Size(119, 21);
            this.txtAmount.TabIndex = 51;
            this.txtAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAmount.WaterMarkText = "";
            // 
            // txtDiscountAount
            // 
            this.txtDiscountAount.Location = new System.Drawing.Point(581, 383);
            this.txtDiscountAount.Name = "txtDiscountAount";
            this.txtDiscountAount.ShowWaterMark = false;
            this.txtDiscountAount.Size = new System.Drawing.Size(123, 21);
            this.txtDiscountAount.TabIndex = 12;
            this.txtDiscountAount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscountAount.WaterMarkText = "";
            this.txtDiscountAount.TextChanged += new System.EventHandler(this.txtDiscountAount_TextChanged);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(757, 383);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ShowWaterMark = false;
            this.txtDiscount.Size = new System.Drawing.Size(122, 21);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscount.WaterMarkText = "";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtOtherCharge
            // 
            this.txtOtherCharge.Location = new System.Drawing.Point(71, 410);
            this.txtOtherCharge.Name = "txtOtherCharge";
            this.txtOtherCharge.ShowWaterMark = false;
            this.txtOtherCharge.Size = new System.Drawing.Size(125, 21);
            this.txtOtherCharge.TabIndex = 14;
            this.txtOtherCharge.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOtherCharge.WaterMarkText = "";
            this.txtOtherCharge.TextChanged += new System.EventHandler(this.txtOtherCharge_TextChanged);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(262, 410);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.ShowWaterMark = false;
            this.txtTotalAmount.Size = new System.Drawing.Size(88, 21);
            this.txtTotalAmount.TabIndex = 52;
            this.txtTotalAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalAmount.WaterMarkText = "";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(71, 437);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(825, 80);
            this.txtRemark.TabIndex = 15;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(326, 18);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(139, 20);
            this.cmbWarehouse.TabIndex = 2;
            // 
            // cmbProvider
            // 
            this.cmbProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider.FormattingEnabled = true;
            this.cmbProvider.Location = new System.Drawing.Point(65, 46);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Size = new System.Drawing.Size(139, 20);
            this.cmbProvider.TabIndex = 4;
            this.cmbProvider.SelectedIndexChanged += new System.EventHandler(this.cmbProvider_SelectedIndexChanged);
            // 
            // cmbShipCompany
            // 
            this.cmbShipCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShipCompany.FormattingEnabled = true;
            this.cmbShipCompany.Location = new System.Drawing.Point(580, 46);
            this.cmbShipCompany.Name = "cmbShipCompany";
            this.cmbShipCompany.Size = new System.Drawing.Size(139, 20);
            this.cmbShipCompany.TabIndex = 7;
            // 
            // cmbFunctionary
            // 
            this.cmbFunctionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionary.FormattingEnabled = true;
            this.cmbFunctionary.Location = new System.Drawing.Point(65, 74);
            this.cmbFunctionary.Name = "cmbFunctionary";
            this.cmbFunctionary.Size = new System.Drawing.Size(139, 20);
            this.cmbFunctionary.TabIndex = 8;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.myLabel4.Location = new System.Drawing.Point(725, 21);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 53;
            this.myLabel4.Text = "指印刷单据的单号，选填";
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "unitName";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Visible = false;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "itemId";
            this.itemId.Name = "itemId";
            this.itemId.ReadOnly = true;
            this.itemId.Visible = false;
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "itemSkuId";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.ReadOnly = true;
            this.itemSkuId.Visible = false;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // newNums
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.newNums.DefaultCellStyle = dataGridViewCellStyle1;
            this.newNums.HeaderText = "数量";
            this.newNums.Name = "newNums";
            this.newNums.Width = 85;
            // 
            // newPrice
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.newPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.newPrice.HeaderText = "实际单价";
            this.newPrice.Name = "newPrice";
            this.newPrice.Width = 85;
            // 
            // newAmount
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.newAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.newAmount.HeaderText = "小计";
            this.newAmount.Name = "newAmount";
            this.newAmount.ReadOnly = true;
            // 
            // skuNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.skuNums.HeaderText = "库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Visible = false;
            this.skuNums.Width = 85;
            // 
            // availableNums
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availableNums.DefaultCellStyle = dataGridViewCellStyle5;
            this.availableNums.HeaderText = "可用库存";
            this.availableNums.Name = "availableNums";
            this.availableNums.ReadOnly = true;
            // 
            // standardPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.standardPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.standardPrice.HeaderText = "标准单价";
            this.standardPrice.Name = "standardPrice";
            this.standardPrice.ReadOnly = true;
            this.standardPrice.Visible = false;
            // 
            // standAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.standAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.standAmount.HeaderText = "标准金额";
            this.standAmount.Name = "standAmount";
            this.standAmount.ReadOnly = true;
            this.standAmount.Visible = false;
            // 
            // remark
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.remark.DefaultCellStyle = dataGridViewCellStyle8;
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
            // AddOrEditPurchaseReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 571);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnSourceCode);
            this.Controls.Add(this.btnSaveAndAudit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dtpCreateTime);
            this.Controls.Add(this.dgvPurchaseReturn);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.txtSourceCode);
            this.Controls.Add(this.txtLogisticsNo);
            this.Controls.Add(this.txtItemNums);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtDiscountAount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.txtOtherCharge);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbProvider);
            this.Controls.Add(this.cmbShipCompany);
            this.Controls.Add(this.cmbFunctionary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditPurchaseReturnForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增采购退货单";
            this.Load += new System.EventHandler(this.AddOrEditPurchaseReturnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseReturn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyLabel myLabel3;
        private System.Windows.Forms.Label label2;
        private NetShop.Controls.MyLabel myLabel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyButton btnSourceCode;
        private NetShop.Controls.MyButton btnSaveAndAudit;
        private NetShop.Controls.MyButton btnSave;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyDateTimePicker dtpCreateTime;
        private NetShop.Controls.MyDataGridView dgvPurchaseReturn;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyTextBox txtBillNo;
        private NetShop.Controls.MyTextBox txtSourceCode;
        private NetShop.Controls.MyTextBox txtLogisticsNo;
        private NetShop.Controls.MyTextBox txtItemNums;
        private NetShop.Controls.MyTextBox txtNums;
        private NetShop.Controls.MyTextBox txtAmount;
        private NetShop.Controls.MyTextBox txtDiscountAount;
        private NetShop.Controls.MyTextBox txtDiscount;
        private NetShop.Controls.MyTextBox txtOtherCharge;
        private NetShop.Controls.MyTextBox txtTotalAmount;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyComboBox cmbWarehouse;
        private NetShop.Controls.MyComboBox cmbProvider;
        private NetShop.Controls.MyComboBox cmbShipCompany;
        private NetShop.Controls.MyComboBox cmbFunctionary;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn newNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn newAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewLinkColumn del;
    }
}
