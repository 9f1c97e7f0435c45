namespace NetShop.Stock.Client
{
    partial class AddOrEditItemForm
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
            this.myLblCode = new NetShop.Controls.MyLabel();
            this.myLblName = new NetShop.Controls.MyLabel();
            this.lblShortName = new System.Windows.Forms.Label();
            this.lblSort = new System.Windows.Forms.Label();
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblHighestNums = new System.Windows.Forms.Label();
            this.lblLowestNums = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblStandardPurchasePrice = new System.Windows.Forms.Label();
            this.lblStandardSalePrice = new System.Windows.Forms.Label();
            this.lblStaffPrice = new System.Windows.Forms.Label();
            this.lblCostPrice = new System.Windows.Forms.Label();
            this.lblLastPurchasePrice = new System.Windows.Forms.Label();
            this.lblPic = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblRemark2 = new System.Windows.Forms.Label();
            this.lblRemark3 = new System.Windows.Forms.Label();
            this.lblSku = new System.Windows.Forms.Label();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.txtShortName = new NetShop.Controls.MyTextBox();
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.txtBarCode = new NetShop.Controls.MyTextBox();
            this.txtWeight = new NetShop.Controls.MyTextBox();
            this.txtHighestNums = new NetShop.Controls.MyTextBox();
            this.txtLowestNums = new NetShop.Controls.MyTextBox();
            this.txtStandardPurchasePrice = new NetShop.Controls.MyTextBox();
            this.txtStandardSalePrice = new NetShop.Controls.MyTextBox();
            this.txtStaffPrice = new NetShop.Controls.MyTextBox();
            this.txtCostPrice = new NetShop.Controls.MyTextBox();
            this.txtLastPurchasePrice = new NetShop.Controls.MyTextBox();
            this.txtPic = new NetShop.Controls.MyTextBox();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtRemark2 = new NetShop.Controls.MyTextBox();
            this.txtRemark3 = new NetShop.Controls.MyTextBox();
            this.txtSku = new NetShop.Controls.MyTextBox();
            this.cmbBrand = new NetShop.Controls.MyComboBox();
            this.cmbUnit = new NetShop.Controls.MyComboBox();
            this.cmbProvider = new NetShop.Controls.MyComboBox();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.btnSelectSort = new NetShop.Controls.MyButton();
            this.btnSelectPic = new NetShop.Controls.MyButton();
            this.btnSelectSku = new NetShop.Controls.MyButton();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.chkValid = new NetShop.Controls.MyCheckBox();
            this.dgvItemSku = new NetShop.Controls.MyDataGridView();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuStandardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuStandardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuStaffPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuHighestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuLowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuDel = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).BeginInit();
            this.SuspendLayout();
            // 
            // myLblCode
            // 
            this.myLblCode.AutoSize = true;
            this.myLblCode.Location = new System.Drawing.Point(12, 18);
            this.myLblCode.Name = "myLblCode";
            this.myLblCode.ShowSuffix = true;
            this.myLblCode.SuffixColor = System.Drawing.Color.Red;
            this.myLblCode.SuffixText = "*";
            this.myLblCode.TabIndex = 29;
            this.myLblCode.Text = "编码*";
            // 
            // myLblName
            // 
            this.myLblName.AutoSize = true;
            this.myLblName.Location = new System.Drawing.Point(262, 18);
            this.myLblName.Name = "myLblName";
            this.myLblName.ShowSuffix = true;
            this.myLblName.SuffixColor = System.Drawing.Color.Red;
            this.myLblName.SuffixText = "*";
            this.myLblName.TabIndex = 30;
            this.myLblName.Text = "名称*";
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(512, 18);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.TabIndex = 31;
            this.lblShortName.Text = "简称";
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(12, 46);
            this.lblSort.Name = "lblSort";
            this.lblSort.TabIndex = 32;
            this.lblSort.Text = "分类";
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(262, 46);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.TabIndex = 33;
            this.lblBrand.Text = "品牌";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(512, 46);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 34;
            this.lblUnit.Text = "单位";
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(12, 74);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.TabIndex = 35;
            this.lblProvider.Text = "供应商";
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(262, 74);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.TabIndex = 36;
            this.lblBarCode.Text = "条码";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(512, 74);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.TabIndex = 37;
            this.lblWeight.Text = "重量";
            // 
            // lblHighestNums
            // 
            this.lblHighestNums.AutoSize = true;
            this.lblHighestNums.Location = new System.Drawing.Point(12, 102);
            this.lblHighestNums.Name = "lblHighestNums";
            this.lblHighestNums.TabIndex = 38;
            this.lblHighestNums.Text = "库存上限";
            // 
            // lblLowestNums
            // 
            this.lblLowestNums.AutoSize = true;
            this.lblLowestNums.Location = new System.Drawing.Point(262, 102);
            this.lblLowestNums.Name = "lblLowestNums";
            this.lblLowestNums.TabIndex = 39;
            this.lblLowestNums.Text = "库存下限";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(512, 102);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.TabIndex = 40;
            this.lblWarehouse.Text = "初始仓库";
            // 
            // lblStandardPurchasePrice
            // 
            this.lblStandardPurchasePrice.AutoSize = true;
            this.lblStandardPurchasePrice.Location = new System.Drawing.Point(12, 130);
            this.lblStandardPurchasePrice.Name = "lblStandardPurchasePrice";
            this.lblStandardPurchasePrice.TabIndex = 41;
            this.lblStandardPurchasePrice.Text = "标准进价";
            // 
            // lblStandardSalePrice
            // 
            this.lblStandardSalePrice.AutoSize = true;
            this.lblStandardSalePrice.Location = new System.Drawing.Point(262, 130);
            this.lblStandardSalePrice.Name = "lblStandardSalePrice";
            this.lblStandardSalePrice.TabIndex = 42;
            this.lblStandardSalePrice.Text = "标准售价";
            // 
            // lblStaffPrice
            // 
            this.lblStaffPrice.AutoSize = true;
            this.lblStaffPrice.Location = new System.Drawing.Point(512, 130);
            this.lblStaffPrice.Name = "lblStaffPrice";
            this.lblStaffPrice.TabIndex = 43;
            this.lblStaffPrice.Text = "内部价";
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.Location = new System.Drawing.Point(12, 158);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.TabIndex = 44;
            this.lblCostPrice.Text = "成本价";
            // 
            // lblLastPurchasePrice
            // 
            this.lblLastPurchasePrice.AutoSize = true;
            this.lblLastPurchasePrice.Location = new System.Drawing.Point(262, 158);
            this.lblLastPurchasePrice.Name = "lblLastPurchasePrice";
            this.lblLastPurchasePrice.TabIndex = 45;
            this.lblLastPurchasePrice.Text = "最近进价";
            // 
            // lblPic
            // 
            this.lblPic.AutoSize = true;
            this.lblPic.Location = new System.Drawing.Point(512, 158);
            this.lblPic.Name = "lblPic";
            this.lblPic.TabIndex = 46;
            this.lblPic.Text = "图片";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(12, 186);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.TabIndex = 47;
            this.lblRemark.Text = "备注1";
            // 
            // lblRemark2
            // 
            this.lblRemark2.AutoSize = true;
            this.lblRemark2.Location = new System.Drawing.Point(262, 186);
            this.lblRemark2.Name = "lblRemark2";
            this.lblRemark2.TabIndex = 48;
            this.lblRemark2.Text = "备注2";
            // 
            // lblRemark3
            // 
            this.lblRemark3.AutoSize = true;
            this.lblRemark3.Location = new System.Drawing.Point(512, 186);
            this.lblRemark3.Name = "lblRemark3";
            this.lblRemark3.TabIndex = 49;
            this.lblRemark3.Text = "备注3";
            // 
            // lblSku
            // 
            this.lblSku.AutoSize = true;
            this.lblSku.Location = new System.Drawing.Point(12, 214);
            this.lblSku.Name = "lblSku";
            this.lblSku.TabIndex = 50;
            this.lblSku.Text = "规格";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(80, 15);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(330, 15);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(580, 15);
            this.txtShortName.MaxLength = 100;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.ShowWaterMark = false;
            this.txtShortName.Size = new System.Drawing.Size(160, 21);
            this.txtShortName.TabIndex = 3;
            this.txtShortName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShortName.WaterMarkText = "";
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(80, 43);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(130, 21);
            this.txtSort.TabIndex = 5;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(330, 71);
            this.txtBarCode.MaxLength = 50;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.ShowWaterMark = false;
            this.txtBarCode.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode.TabIndex = 9;
            this.txtBarCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBarCode.WaterMarkText = "";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(580, 71);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ShowWaterMark = false;
            this.txtWeight.Size = new System.Drawing.Size(160, 21);
            this.txtWeight.TabIndex = 10;
            this.txtWeight.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWeight.WaterMarkText = "";
            // 
            // txtHighestNums
            // 
            this.txtHighestNums.Location = new System.Drawing.Point(80, 99);
            this.txtHighestNums.Name = "txtHighestNums";
            this.txtHighestNums.ShowWaterMark = false;
            this.txtHighestNums.Size = new System.Drawing.Size(160, 21);
            this.txtHighestNums.TabIndex = 11;
            this.txtHighestNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHighestNums.WaterMarkText = "";
            // 
            // txtLowestNums
            // 
            this.txtLowestNums.Location = new System.Drawing.Point(330, 99);
            this.txtLowestNums.Name = "txtLowestNums";
            this.txtLowestNums.ShowWaterMark = false;
            this.txtLowestNums.Size = new System.Drawing.Size(160, 21);
            this.txtLowestNums.TabIndex = 12;
            this.txtLowestNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLowestNums.WaterMarkText = "";
            // 
            // txtStandardPurchasePrice
            // 
            this.txtStandardPurchasePrice.Location = new System.Drawing.Point(80, 127);
            this.txtStandardPurchasePrice.Name = "txtStandardPurchasePrice";
            this.txtStandardPurchasePrice.ShowWaterMark = false;
            this.txtStandardPurchasePrice.Size = new System.Drawing.Size(160, 21);
            this.txtStandardPurchasePrice.TabIndex = 14;
            this.txtStandardPurchasePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStandardPurchasePrice.WaterMarkText = "";
            // 
            // txtStandardSalePrice
            // 
            this.txtStandardSalePrice.Location = new System.Drawing.Point(330, 127);
            this.txtStandardSalePrice.Name = "txtStandardSalePrice";
            this.txtStandardSalePrice.ShowWaterMark = false;
            this.txtStandardSalePrice.Size = new System.Drawing.Size(160, 21);
            this.txtStandardSalePrice.TabIndex = 15;
            this.txtStandardSalePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStandardSalePrice.WaterMarkText = "";
            // 
            // txtStaffPrice
            // 
            this.txtStaffPrice.Location = new System.Drawing.Point(580, 127);
            this.txtStaffPrice.Name = "txtStaffPrice";
            this.txtStaffPrice.ShowWaterMark = false;
            this.txtStaffPrice.Size = new System.Drawing.Size(160, 21);
            this.txtStaffPrice.TabIndex = 16;
            this.txtStaffPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStaffPrice.WaterMarkText = "";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(80, 155);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ShowWaterMark = false;
            this.txtCostPrice.Size = new System.Drawing.Size(160, 21);
            this.txtCostPrice.TabIndex = 18;
            this.txtCostPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCostPrice.WaterMarkText = "";
            // 
            // txtLastPurchasePrice
            // 
            this.txtLastPurchasePrice.Location = new System.Drawing.Point(330, 155);
            this.txtLastPurchasePrice.Name = "txtLastPurchasePrice";
            this.txtLastPurchasePrice.ReadOnly = true;
            this.txtLastPurchasePrice.ShowWaterMark = false;
            this.txtLastPurchasePrice.Size = new System.Drawing.Size(160, 21);
            this.txtLastPurchasePrice.TabIndex = 19;
            this.txtLastPurchasePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLastPurchasePrice.WaterMarkText = "";
            // 
            // txtPic
            // 
            this.txtPic.Location = new System.Drawing.Point(580, 155);
            this.txtPic.Name = "txtPic";
            this.txtPic.ReadOnly = true;
            this.txtPic.ShowWaterMark = false;
            this.txtPic.Size = new System.Drawing.Size(130, 21);
            this.txtPic.TabIndex = 20;
            this.txtPic.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPic.WaterMarkText = "";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(80, 183);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(160, 21);
            this.txtRemark.TabIndex = 21;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtRemark2
            // 
            this.txtRemark2.Location = new System.Drawing.Point(330, 183);
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.ShowWaterMark = false;
            this.txtRemark2.Size = new System.Drawing.Size(160, 21);
            this.txtRemark2.TabIndex = 22;
            this.txtRemark2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark2.WaterMarkText = "";
            // 
            // txtRemark3
            // 
            this.txtRemark3.Location = new System.Drawing.Point(580, 183);
            this.txtRemark3.Name = "txtRemark3";
            this.txtRemark3.ShowWaterMark = false;
            this.txtRemark3.Size = new System.Drawing.Size(160, 21);
            this.txtRemark3.TabIndex = 23;
            this.txtRemark3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark3.WaterMarkText = "";
            // 
            // txtSku
            // 
            this.txtSku.Location = new System.Drawing.Point(80, 211);
            this.txtSku.Name = "txtSku";
            this.txtSku.ReadOnly = true;
            this.txtSku.ShowWaterMark = false;
            this.txtSku.Size = new System.Drawing.Size(130, 21);
            this.txtSku.TabIndex = 25;
            this.txtSku.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSku.WaterMarkText = "";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.Location = new System.Drawing.Point(330, 43);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(160, 20);
            this.cmbBrand.TabIndex = 6;
            // 
            // cmbUnit
            // 
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(580, 43);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(160, 20);
            this.cmbUnit.TabIndex = 7;
            // 
            // cmbProvider
            // 
            this.cmbProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider.FormattingEnabled = true;
            this.cmbProvider.Location = new System.Drawing.Point(80, 71);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Size = new System.Drawing.Size(160, 20);
            this.cmbProvider.TabIndex = 8;
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(580, 99);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(160, 20);
            this.cmbWarehouse.TabIndex = 13;
            // 
            // btnSelectSort
            // 
            this.btnSelectSort.Location = new System.Drawing.Point(213, 42);
            this.btnSelectSort.Name = "btnSelectSort";
            this.btnSelectSort.Size = new System.Drawing.Size(27, 23);
            this.btnSelectSort.TabIndex = 4;
            this.btnSelectSort.Text = "...";
            this.btnSelectSort.UseVisualStyleBackColor = true;
            this.btnSelectSort.Click += new System.EventHandler(this.btnSelectSort_Click);
            // 
            // btnSelectPic
            // 
            this.btnSelectPic.Location = new System.Drawing.Point(713, 154);
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Size = new System.Drawing.Size(27, 23);
            this.btnSelectPic.TabIndex = 17;
            this.btnSelectPic.Text = "...";
            this.btnSelectPic.UseVisualStyleBackColor = true;
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);
            // 
            // btnSelectSku
            // 
            this.btnSelectSku.Location = new System.Drawing.Point(213, 210);
            this.btnSelectSku.Name = "btnSelectSku";
            this.btnSelectSku.Size = new System.Drawing.Size(27, 23);
            this.btnSelectSku.TabIndex = 24;
            this.btnSelectSku.Text = "...";
            this.btnSelectSku.UseVisualStyleBackColor = true;
            this.btnSelectSku.Click += new System.EventHandler(this.btnSelectSku_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(590, 490);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(671, 490);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkValid
            // 
            this.chkValid.AutoSize = true;
            this.chkValid.Location = new System.Drawing.Point(330, 214);
            this.chkValid.Name = "chkValid";
            this.chkValid.Size = new System.Drawing.Size(48, 16);
            this.chkValid.TabIndex = 51;
            this.chkValid.Text = "启用";
            this.chkValid.UseVisualStyleBackColor = true;
            // 
            // dgvItemSku
            // 
            this.dgvItemSku.AllowUserToAddRows = false;
            this.dgvItemSku.AllowUserToDeleteRows = false;
            this.dgvItemSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuCode,
            this.skuInfoName,
            this.skuBarCode,
            this.skuStandardPurchasePrice,
            this.skuStandardSalePrice,
            this.skuStaffPrice,
            this.skuHighestNums,
            this.skuLowestNums,
            this.skuNums,
            this.skuRemark,
            this.skuDel});
            this.dgvItemSku.Location = new System.Drawing.Point(12, 242);
            this.dgvItemSku.Name = "dgvItemSku";
            this.dgvItemSku.RowTemplate.Height = 23;
            this.dgvItemSku.Size = new System.Drawing.Size(734, 238);
            this.dgvItemSku.TabIndex = 52;
            this.dgvItemSku.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemSku_CellContentClick);
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.Width = 100;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.Width = 110;
            // 
            // skuBarCode
            // 
            this.skuBarCode.HeaderText = "条码";
            this.skuBarCode.Name = "skuBarCode";
            this.skuBarCode.Width = 90;
            // 
            // skuStandardPurchasePrice
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuStandardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.skuStandardPurchasePrice.HeaderText = "标准进价";
            this.skuStandardPurchasePrice.Name = "skuStandardPurchasePrice";
            this.skuStandardPurchasePrice.Width = 70;
            // 
            // skuStandardSalePrice
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuStandardSalePrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.skuStandardSalePrice.HeaderText = "标准售价";
            this.skuStandardSalePrice.Name = "skuStandardSalePrice";
            this.skuStandardSalePrice.Width = 70;
            // 
            // skuStaffPrice
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuStaffPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.skuStaffPrice.HeaderText = "内部价";
            this.skuStaffPrice.Name = "skuStaffPrice";
            this.skuStaffPrice.Width = 70;
            // 
            // skuHighestNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuHighestNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.skuHighestNums.HeaderText = "库存上限";
            this.skuHighestNums.Name = "skuHighestNums";
            this.skuHighestNums.Width = 65;
            // 
            // skuLowestNums
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuLowestNums.DefaultCellStyle = dataGridViewCellStyle5;
            this.skuLowestNums.HeaderText = "库存下限";
            this.skuLowestNums.Name = "skuLowestNums";
            this.skuLowestNums.Width = 65;
            // 
            // skuNums
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle6;
            this.skuNums.HeaderText = "库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Width = 60;
            // 
            // skuRemark
            // 
            this.skuRemark.HeaderText = "备注";
            this.skuRemark.Name = "skuRemark";
            this.skuRemark.Width = 80;
            // 
            // skuDel
            // 
            this.skuDel.HeaderText = "删除";
            this.skuDel.MinimumWidth = 50;
            this.skuDel.Name = "skuDel";
            this.skuDel.Width = 50;
            // 
            // AddOrEditItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 525);
            this.Controls.Add(this.myLblCode);
            this.Controls.Add(this.myLblName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.lblSort);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblHighestNums);
            this.Controls.Add(this.lblLowestNums);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.lblStandardPurchasePrice);
            this.Controls.Add(this.lblStandardSalePrice);
            this.Controls.Add(this.lblStaffPrice);
            this.Controls.Add(this.lblCostPrice);
            this.Controls.Add(this.lblLastPurchasePrice);
            this.Controls.Add(this.lblPic);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblRemark2);
            this.Controls.Add(this.lblRemark3);
            this.Controls.Add(this.lblSku);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.txtSort);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtHighestNums);
            this.Controls.Add(this.txtLowestNums);
            this.Controls.Add(this.txtStandardPurchasePrice);
            this.Controls.Add(this.txtStandardSalePrice);
            this.Controls.Add(this.txtStaffPrice);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.txtLastPurchasePrice);
            this.Controls.Add(this.txtPic);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtRemark2);
            this.Controls.Add(this.txtRemark3);
            this.Controls.Add(this.txtSku);
            this.Controls.Add(this.cmbBrand);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.cmbProvider);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.btnSelectSort);
            this.Controls.Add(this.btnSelectPic);
            this.Controls.Add(this.btnSelectSku);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkValid);
            this.Controls.Add(this.dgvItemSku);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditItemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增货品";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NetShop.Controls.MyLabel myLblCode;
        private NetShop.Controls.MyLabel myLblName;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.Label lblBarCode;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblHighestNums;
        private System.Windows.Forms.Label lblLowestNums;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblStandardPurchasePrice;
        private System.Windows.Forms.Label lblStandardSalePrice;
        private System.Windows.Forms.Label lblStaffPrice;
        private System.Windows.Forms.Label lblCostPrice;
        private System.Windows.Forms.Label lblLastPurchasePrice;
        private System.Windows.Forms.Label lblPic;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblRemark2;
        private System.Windows.Forms.Label lblRemark3;
        private System.Windows.Forms.Label lblSku;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyTextBox txtShortName;
        private NetShop.Controls.MyTextBox txtSort;
        private NetShop.Controls.MyTextBox txtBarCode;
        private NetShop.Controls.MyTextBox txtWeight;
        private NetShop.Controls.MyTextBox txtHighestNums;
        private NetShop.Controls.MyTextBox txtLowestNums;
        private NetShop.Controls.MyTextBox txtStandardPurchasePrice;
        private NetShop.Controls.MyTextBox txtStandardSalePrice;
        private NetShop.Controls.MyTextBox txtStaffPrice;
        private NetShop.Controls.MyTextBox txtCostPrice;
        private NetShop.Controls.MyTextBox txtLastPurchasePrice;
        private NetShop.Controls.MyTextBox txtPic;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtRemark2;
        private NetShop.Controls.MyTextBox txtRemark3;
        private NetShop.Controls.MyTextBox txtSku;
        private NetShop.Controls.MyComboBox cmbBrand;
        private NetShop.Controls.MyComboBox cmbUnit;
        private NetShop.Controls.MyComboBox cmbProvider;
        private NetShop.Controls.MyComboBox cmbWarehouse;
        private NetShop.Controls.MyButton btnSelectSort;
        private NetShop.Controls.MyButton btnSelectPic;
        private NetShop.Controls.MyButton btnSelectSku;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyCheckBox chkValid;
        private NetShop.Controls.MyDataGridView dgvItemSku;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuStandardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuStandardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuStaffPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuHighestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuLowestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuRemark;
        private System.Windows.Forms.DataGridViewLinkColumn skuDel;
    }
}
