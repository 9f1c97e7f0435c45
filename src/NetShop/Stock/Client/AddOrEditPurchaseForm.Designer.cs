namespace NetShop.Stock.Client
{
    partial class AddOrEditPurchaseForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnSaveAndAdjust = new NetShop.Controls.MyButton();
            this.btnPrint = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.dtpCreateTime = new NetShop.Controls.MyDateTimePicker();
            this.dgvPurchase = new NetShop.Controls.MyDataGridView();
            this.dtpArrivalDate = new NetShop.Controls.MyDateTimePicker();
            this.dtpDeliveryDate = new NetShop.Controls.MyDateTimePicker();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtDiscount = new NetShop.Controls.MyTextBox();
            this.txtDiscountAount = new NetShop.Controls.MyTextBox();
            this.txtAmount = new NetShop.Controls.MyTextBox();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.txtItemNums = new NetShop.Controls.MyTextBox();
            this.cmbFunctionary = new NetShop.Controls.MyComboBox();
            this.cmbProvider = new NetShop.Controls.MyComboBox();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.txtBillNo = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "原单据号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "预计发货日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(497, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "预计到货日期";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 386);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "合计种类";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 386);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "数量";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(356, 386);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "金额";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(522, 386);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "折后金额";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(710, 386);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "折扣率";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 408);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "备注";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(885, 386);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 77;
            this.label15.Text = "%";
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
            this.myLabel1.TabIndex = 182;
            this.myLabel1.Text = "编号*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(243, 77);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = true;
            this.myLabel7.Size = new System.Drawing.Size(35, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "*";
            this.myLabel7.TabIndex = 181;
            this.myLabel7.Text = "日期*";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(12, 77);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = true;
            this.myLabel5.Size = new System.Drawing.Size(47, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "*";
            this.myLabel5.TabIndex = 178;
            this.myLabel5.Text = "经办人*";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(12, 46);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(47, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 179;
            this.myLabel2.Text = "供应商*";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(243, 19);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = true;
            this.myLabel3.Size = new System.Drawing.Size(35, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 180;
            this.myLabel3.Text = "仓库*";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(740, 536);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAndAdjust
            // 
            this.btnSaveAndAdjust.Location = new System.Drawing.Point(659, 536);
            this.btnSaveAndAdjust.Name = "btnSaveAndAdjust";
            this.btnSaveAndAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAdjust.TabIndex = 18;
            this.btnSaveAndAdjust.Text = "保存并审核";
            this.btnSaveAndAdjust.UseVisualStyleBackColor = true;
            this.btnSaveAndAdjust.Click += new System.EventHandler(this.btnSaveAndAdjust_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(578, 536);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(821, 536);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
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
            this.dtpCreateTime.TabIndex = 8;
            this.dtpCreateTime.Value = new System.DateTime(2012, 3, 15, 0, 0, 0, 0);
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            this.dgvPurchase.AllowUserToDeleteRows = false;
            this.dgvPurchase.AllowUserToOrderColumns = true;
            this.dgvPurchase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvPurchase.Location = new System.Drawing.Point(12, 114);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.RowTemplate.Height = 23;
            this.dgvPurchase.Size = new System.Drawing.Size(884, 263);
            this.dgvPurchase.TabIndex = 9;
            this.dgvPurchase.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPurchase_CellMouseDown);
            this.dgvPurchase.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchase_RowLeave);
            this.dgvPurchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchase_CellEndEdit);
            // 
            // dtpArrivalDate
            // 
            this.dtpArrivalDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpArrivalDate.Location = new System.Drawing.Point(580, 46);
            this.dtpArrivalDate.Name = "dtpArrivalDate";
            this.dtpArrivalDate.Size = new System.Drawing.Size(139, 21);
            this.dtpArrivalDate.TabIndex = 6;
            this.dtpArrivalDate.Value = new System.DateTime(2012, 3, 15, 0, 0, 0, 0);
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(326, 47);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Size = new System.Drawing.Size(139, 21);
            this.dtpDeliveryDate.TabIndex = 5;
            this.dtpDeliveryDate.Value = new System.DateTime(2012, 3, 15, 0, 0, 0, 0);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(12, 423);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(884, 91);
            this.txtRemark.TabIndex = 15;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(757, 383);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ShowWaterMark = false;
            this.txtDiscount.Size = new System.Drawing.Size(122, 21);
            this.txtDiscount.TabIndex = 14;
            this.txtDiscount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscount.WaterMarkText = "";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtDiscountAount
            // 
            this.txtDiscountAount.Location = new System.Drawing.Point(581, 383);
            this.txtDiscountAount.Name = "txtDiscountAount";
            this.txtDiscountAount.ShowWaterMark = false;
            this.txtDiscountAount.Size = new System.Drawing.Size(123, 21);
            this.txtDiscountAount.TabIndex = 13;
            this.txtDiscountAount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscountAount.WaterMarkText = "";
            this.txtDiscountAount.TextChanged += new System.EventHandler(this.txtDiscountAount_TextChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(391, 383);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.ShowWaterMark = false;
            this.txtAmount.Size = new System.Drawing.Size(119, 21);
            this.txtAmount.TabIndex = 12;
            this.txtAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAmount.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(236, 383);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(114, 21);
            this.txtNums.TabIndex = 11;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtItemNums
            // 
            this.txtItemNums.Location = new System.Drawing.Point(71, 383);
            this.txtItemNums.Name = "txtItemNums";
            this.txtItemNums.ReadOnly = true;
            this.txtItemNums.ShowWaterMark = false;
            this.txtItemNums.Size = new System.Drawing.Size(125, 21);
            this.txtItemNums.TabIndex = 10;
            this.txtItemNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemNums.WaterMarkText = "";
            this.txtItemNums.TextChanged += new System.EventHandler(this.txtItemNums_TextChanged);
            // 
            // cmbFunctionary
            // 
            this.cmbFunctionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionary.FormattingEnabled = true;
            this.cmbFunctionary.Location = new System.Drawing.Point(65, 75);
            this.cmbFunctionary.Name = "cmbFunctionary";
            this.cmbFunctionary.Size = new System.Drawing.Size(139, 20);
            this.cmbFunctionary.TabIndex = 7;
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
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(326, 19);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(139, 20);
            this.cmbWarehouse.TabIndex = 2;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(580, 19);
            this.txtBillNo.MaxLength = 50;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new System.Drawing.Size(139, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBillNo.WaterMarkText = "";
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
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.myLabel4.Location = new System.Drawing.Point(725, 22);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(137, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 183;
            this.myLabel4.Text = "指印刷单据的单号，选填";
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "unitName";
            this.unitName.Name = "unitName";
            this.unitName.Visible = false;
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
            this.standardPrice.Visible = false;
            // 
            // standAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.standAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.standAmount.HeaderText = "标准金额";
            this.standAmount.Name = "standAmount";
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
            // AddOrEditPurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 571);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndAdjust);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dtpCreateTime);
            this.Controls.Add(this.dgvPurchase);
            this.Controls.Add(this.dtpArrivalDate);
            this.Controls.Add(this.dtpDeliveryDate);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDiscountAount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtItemNums);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbFunctionary);
            this.Controls.Add(this.cmbProvider);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBillNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditPurchaseForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建采购单";
            this.Load += new System.EventHandler(this.AddOrEditPurchaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NetShop.Controls.MyTextBox txtCode;
        private System.Windows.Forms.Label label2;
        private NetShop.Controls.MyTextBox txtBillNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private NetShop.Controls.MyComboBox cmbWarehouse;
        private NetShop.Controls.MyComboBox cmbProvider;
        private NetShop.Controls.MyComboBox cmbFunctionary;
        private NetShop.Controls.MyTextBox txtItemNums;
        private System.Windows.Forms.Label label9;
        private NetShop.Controls.MyTextBox txtNums;
        private System.Windows.Forms.Label label10;
        private NetShop.Controls.MyTextBox txtAmount;
        private System.Windows.Forms.Label label11;
        private NetShop.Controls.MyTextBox txtDiscountAount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private NetShop.Controls.MyTextBox txtRemark;
        private System.Windows.Forms.Label label14;
        private NetShop.Controls.MyDateTimePicker dtpDeliveryDate;
        private NetShop.Controls.MyDateTimePicker dtpArrivalDate;
        private NetShop.Controls.MyTextBox txtDiscount;
        private NetShop.Controls.MyDataGridView dgvPurchase;
        private NetShop.Controls.MyDateTimePicker dtpCreateTime;
        private System.Windows.Forms.Label label15;
        private NetShop.Controls.MyButton btnSave;
        private NetShop.Controls.MyButton btnSaveAndAdjust;
        private NetShop.Controls.MyButton btnPrint;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyLabel myLabel4;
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
