namespace NetShop.Stock.Client
{
    partial class ItemDetailUCL
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tpItemBasic = new NetShop.Controls.MyTabControl();
            this.tbBasic = new System.Windows.Forms.TabPage();
            this.picItemPic = new NetShop.Controls.MyPictureBox();
            this.chkValid = new NetShop.Controls.MyCheckBox();
            this.txtMemo3 = new NetShop.Controls.MyTextBox();
            this.txtWeight = new NetShop.Controls.MyTextBox();
            this.txtBrand = new NetShop.Controls.MyTextBox();
            this.txtShortName = new NetShop.Controls.MyTextBox();
            this.myLabel18 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.txtMemo2 = new NetShop.Controls.MyTextBox();
            this.myLabel17 = new NetShop.Controls.MyLabel();
            this.txtLowestNums = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.txtMemo1 = new NetShop.Controls.MyTextBox();
            this.txtUnit = new NetShop.Controls.MyTextBox();
            this.txtBarCode = new NetShop.Controls.MyTextBox();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.txtHighestNums = new NetShop.Controls.MyTextBox();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.tbPrice = new System.Windows.Forms.TabPage();
            this.txtStaffPrice = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtCostPrice = new NetShop.Controls.MyTextBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtStandarPurchasePrice = new NetShop.Controls.MyTextBox();
            this.txtLastPurchasePrice = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtStandardSalePrice = new NetShop.Controls.MyTextBox();
            this.myLabel19 = new NetShop.Controls.MyLabel();
            this.tbItemSku = new System.Windows.Forms.TabPage();
            this.dgvItemSku = new NetShop.Controls.MyDataGridView();
            this.tbRelateShopItem = new System.Windows.Forms.TabPage();
            this.btnAddShopItem = new NetShop.Controls.MyButton();
            this.dgvRelateShopItem = new NetShop.Controls.MyDataGridView();
            this.shopItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSkuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.highestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpItemBasic.SuspendLayout();
            this.tbBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItemPic)).BeginInit();
            this.tbPrice.SuspendLayout();
            this.tbItemSku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).BeginInit();
            this.tbRelateShopItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelateShopItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tpItemBasic
            // 
            this.tpItemBasic.Controls.Add(this.tbBasic);
            this.tpItemBasic.Controls.Add(this.tbPrice);
            this.tpItemBasic.Controls.Add(this.tbItemSku);
            this.tpItemBasic.Controls.Add(this.tbRelateShopItem);
            this.tpItemBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpItemBasic.Location = new System.Drawing.Point(0, 0);
            this.tpItemBasic.Name = "tpItemBasic";
            this.tpItemBasic.SelectedIndex = 0;
            this.tpItemBasic.Size = new System.Drawing.Size(767, 215);
            this.tpItemBasic.TabIndex = 17;
            this.tpItemBasic.SelectedIndexChanged += new System.EventHandler(this.tpItemBasic_SelectedIndexChanged);
            // 
            // tbBasic
            // 
            this.tbBasic.AutoScroll = true;
            this.tbBasic.Controls.Add(this.picItemPic);
            this.tbBasic.Controls.Add(this.chkValid);
            this.tbBasic.Controls.Add(this.txtMemo3);
            this.tbBasic.Controls.Add(this.txtWeight);
            this.tbBasic.Controls.Add(this.txtBrand);
            this.tbBasic.Controls.Add(this.txtShortName);
            this.tbBasic.Controls.Add(this.myLabel18);
            this.tbBasic.Controls.Add(this.myLabel12);
            this.tbBasic.Controls.Add(this.myLabel9);
            this.tbBasic.Controls.Add(this.myLabel6);
            this.tbBasic.Controls.Add(this.txtMemo2);
            this.tbBasic.Controls.Add(this.myLabel17);
            this.tbBasic.Controls.Add(this.txtLowestNums);
            this.tbBasic.Controls.Add(this.myLabel1);
            this.tbBasic.Controls.Add(this.myLabel11);
            this.tbBasic.Controls.Add(this.txtMemo1);
            this.tbBasic.Controls.Add(this.txtUnit);
            this.tbBasic.Controls.Add(this.txtBarCode);
            this.tbBasic.Controls.Add(this.myLabel8);
            this.tbBasic.Controls.Add(this.txtHighestNums);
            this.tbBasic.Controls.Add(this.myLabel16);
            this.tbBasic.Controls.Add(this.txtName);
            this.tbBasic.Controls.Add(this.myLabel13);
            this.tbBasic.Controls.Add(this.txtSort);
            this.tbBasic.Controls.Add(this.myLabel10);
            this.tbBasic.Controls.Add(this.myLabel5);
            this.tbBasic.Controls.Add(this.myLabel7);
            this.tbBasic.Controls.Add(this.txtCode);
            this.tbBasic.Controls.Add(this.myLabel4);
            this.tbBasic.Location = new System.Drawing.Point(4, 22);
            this.tbBasic.Name = "tbBasic";
            this.tbBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasic.Size = new System.Drawing.Size(759, 189);
            this.tbBasic.TabIndex = 0;
            this.tbBasic.Text = "基本信息";
            this.tbBasic.UseVisualStyleBackColor = true;
            // 
            // picItemPic
            // 
            this.picItemPic.Location = new System.Drawing.Point(508, 96);
            this.picItemPic.Name = "picItemPic";
            this.picItemPic.Size = new System.Drawing.Size(144, 87);
            this.picItemPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picItemPic.TabIndex = 15;
            this.picItemPic.TabStop = false;
            // 
            // chkValid
            // 
            this.chkValid.AutoSize = true;
            this.chkValid.Location = new System.Drawing.Point(321, 95);
            this.chkValid.Name = "chkValid";
            this.chkValid.Size = new System.Drawing.Size(15, 14);
            this.chkValid.TabIndex = 11;
            this.chkValid.UseVisualStyleBackColor = true;
            // 
            // txtMemo3
            // 
            this.txtMemo3.Location = new System.Drawing.Point(321, 153);
            this.txtMemo3.Name = "txtMemo3";
            this.txtMemo3.ReadOnly = true;
            this.txtMemo3.ShowWaterMark = false;
            this.txtMemo3.Size = new System.Drawing.Size(157, 21);
            this.txtMemo3.TabIndex = 14;
            this.txtMemo3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMemo3.WaterMarkText = "";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(568, 69);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = true;
            this.txtWeight.ShowWaterMark = false;
            this.txtWeight.Size = new System.Drawing.Size(157, 21);
            this.txtWeight.TabIndex = 9;
            this.txtWeight.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWeight.WaterMarkText = "";
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(568, 41);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.ReadOnly = true;
            this.txtBrand.ShowWaterMark = false;
            this.txtBrand.Size = new System.Drawing.Size(157, 21);
            this.txtBrand.TabIndex = 6;
            this.txtBrand.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBrand.WaterMarkText = "";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(568, 15);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.ReadOnly = true;
            this.txtShortName.ShowWaterMark = false;
            this.txtShortName.Size = new System.Drawing.Size(157, 21);
            this.txtShortName.TabIndex = 3;
            this.txtShortName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShortName.WaterMarkText = "";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(248, 162);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowSuffix = false;
            this.myLabel18.Size = new System.Drawing.Size(35, 12);
            this.myLabel18.SuffixColor = System.Drawing.Color.Red;
            this.myLabel18.SuffixText = "";
            this.myLabel18.TabIndex = 0;
            this.myLabel18.Text = "备注3";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(495, 71);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(29, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "重量";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(495, 44);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "品牌";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(495, 17);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "货品简称";
            // 
            // txtMemo2
            // 
            this.txtMemo2.Location = new System.Drawing.Point(79, 153);
            this.txtMemo2.Name = "txtMemo2";
            this.txtMemo2.ReadOnly = true;
            this.txtMemo2.ShowWaterMark = false;
            this.txtMemo2.Size = new System.Drawing.Size(157, 21);
            this.txtMemo2.TabIndex = 13;
            this.txtMemo2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMemo2.WaterMarkText = "";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(6, 162);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowSuffix = false;
            this.myLabel17.Size = new System.Drawing.Size(35, 12);
            this.myLabel17.SuffixColor = System.Drawing.Color.Red;
            this.myLabel17.SuffixText = "";
            this.myLabel17.TabIndex = 0;
            this.myLabel17.Text = "备注2";
            // 
            // txtLowestNums
            // 
            this.txtLowestNums.Location = new System.Drawing.Point(321, 67);
            this.txtLowestNums.Name = "txtLowestNums";
            this.txtLowestNums.ReadOnly = true;
            this.txtLowestNums.ShowWaterMark = false;
            this.txtLowestNums.Size = new System.Drawing.Size(157, 21);
            this.txtLowestNums.TabIndex = 8;
            this.txtLowestNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLowestNums.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(248, 97);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "启用";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(248, 69);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "库存下限";
            // 
            // txtMemo1
            // 
            this.txtMemo1.Location = new System.Drawing.Point(79, 121);
            this.txtMemo1.Name = "txtMemo1";
            this.txtMemo1.ReadOnly = true;
            this.txtMemo1.ShowWaterMark = false;
            this.txtMemo1.Size = new System.Drawing.Size(399, 21);
            this.txtMemo1.TabIndex = 12;
            this.txtMemo1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMemo1.WaterMarkText = "";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(321, 41);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.ShowWaterMark = false;
            this.txtUnit.Size = new System.Drawing.Size(157, 21);
            this.txtUnit.TabIndex = 5;
            this.txtUnit.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtUnit.WaterMarkText = "";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(79, 94);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.ReadOnly = true;
            this.txtBarCode.ShowWaterMark = false;
            this.txtBarCode.Size = new System.Drawing.Size(157, 21);
            this.txtBarCode.TabIndex = 10;
            this.txtBarCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBarCode.WaterMarkText = "";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(248, 42);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "单位";
            // 
            // txtHighestNums
            // 
            this.txtHighestNums.Location = new System.Drawing.Point(79, 67);
            this.txtHighestNums.Name = "txtHighestNums";
            this.txtHighestNums.ReadOnly = true;
            this.txtHighestNums.ShowWaterMark = false;
            this.txtHighestNums.Size = new System.Drawing.Size(157, 21);
            this.txtHighestNums.TabIndex = 7;
            this.txtHighestNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHighestNums.WaterMarkText = "";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(6, 123);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(35, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 0;
            this.myLabel16.Text = "备注1";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(321, 13);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(157, 21);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(6, 96);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(65, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "供应商货号";
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(79, 40);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(157, 21);
            this.txtSort.TabIndex = 4;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(6, 69);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "库存上限";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(248, 15);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "货品名称";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(6, 42);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "所属分类";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(79, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(157, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(6, 15);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "货品编码";
            // 
            // tbPrice
            // 
            this.tbPrice.Controls.Add(this.txtStaffPrice);
            this.tbPrice.Controls.Add(this.myLabel2);
            this.tbPrice.Controls.Add(this.txtCostPrice);
            this.tbPrice.Controls.Add(this.myLabel3);
            this.tbPrice.Controls.Add(this.txtStandarPurchasePrice);
            this.tbPrice.Controls.Add(this.txtLastPurchasePrice);
            this.tbPrice.Controls.Add(this.myLabel14);
            this.tbPrice.Controls.Add(this.myLabel15);
            this.tbPrice.Controls.Add(this.txtStandardSalePrice);
            this.tbPrice.Controls.Add(this.myLabel19);
            this.tbPrice.Location = new System.Drawing.Point(4, 22);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tbPrice.Size = new System.Drawing.Size(759, 189);
            this.tbPrice.TabIndex = 2;
            this.tbPrice.Text = "价格信息";
            this.tbPrice.UseVisualStyleBackColor = true;
            // 
            // txtStaffPrice
            // 
            this.txtStaffPrice.Location = new System.Drawing.Point(568, 15);
            this.txtStaffPrice.Name = "txtStaffPrice";
            this.txtStaffPrice.ReadOnly = true;
            this.txtStaffPrice.ShowWaterMark = false;
            this.txtStaffPrice.Size = new System.Drawing.Size(157, 21);
            this.txtStaffPrice.TabIndex = 3;
            this.txtStaffPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaffPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStaffPrice.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(495, 17);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 5;
            this.myLabel2.Text = "内部员工价";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(321, 40);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ReadOnly = true;
            this.txtCostPrice.ShowWaterMark = false;
            this.txtCostPrice.Size = new System.Drawing.Size(157, 21);
            this.txtCostPrice.TabIndex = 5;
            this.txtCostPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCostPrice.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(248, 42);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 2;
            this.myLabel3.Text = "成本均价";
            // 
            // txtStandarPurchasePrice
            // 
            this.txtStandarPurchasePrice.Location = new System.Drawing.Point(321, 13);
            this.txtStandarPurchasePrice.Name = "txtStandarPurchasePrice";
            this.txtStandarPurchasePrice.ReadOnly = true;
            this.txtStandarPurchasePrice.ShowWaterMark = false;
            this.txtStandarPurchasePrice.Size = new System.Drawing.Size(157, 21);
            this.txtStandarPurchasePrice.TabIndex = 2;
            this.txtStandarPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStandarPurchasePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStandarPurchasePrice.WaterMarkText = "";
            // 
            // txtLastPurchasePrice
            // 
            this.txtLastPurchasePrice.Location = new System.Drawing.Point(79, 40);
            this.txtLastPurchasePrice.Name = "txtLastPurchasePrice";
            this.txtLastPurchasePrice.ReadOnly = true;
            this.txtLastPurchasePrice.ShowWaterMark = false;
            this.txtLastPurchasePrice.Size = new System.Drawing.Size(157, 21);
            this.txtLastPurchasePrice.TabIndex = 4;
            this.txtLastPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLastPurchasePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLastPurchasePrice.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(248, 15);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(53, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 4;
            this.myLabel14.Text = "标准进价";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(6, 42);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(65, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 3;
            this.myLabel15.Text = "最后采购价";
            // 
            // txtStandardSalePrice
            // 
            this.txtStandardSalePrice.Location = new System.Drawing.Point(79, 13);
            this.txtStandardSalePrice.Name = "txtStandardSalePrice";
            this.txtStandardSalePrice.ReadOnly = true;
            this.txtStandardSalePrice.ShowWaterMark = false;
            this.txtStandardSalePrice.Size = new System.Drawing.Size(157, 21);
            this.txtStandardSalePrice.TabIndex = 1;
            this.txtStandardSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStandardSalePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStandardSalePrice.WaterMarkText = "";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(6, 15);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowSuffix = false;
            this.myLabel19.Size = new System.Drawing.Size(53, 12);
            this.myLabel19.SuffixColor = System.Drawing.Color.Red;
            this.myLabel19.SuffixText = "";
            this.myLabel19.TabIndex = 6;
            this.myLabel19.Text = "标准售价";
            // 
            // tbItemSku
            // 
            this.tbItemSku.Controls.Add(this.dgvItemSku);
            this.tbItemSku.Location = new System.Drawing.Point(4, 22);
            this.tbItemSku.Name = "tbItemSku";
            this.tbItemSku.Padding = new System.Windows.Forms.Padding(3);
            this.tbItemSku.Size = new System.Drawing.Size(759, 189);
            this.tbItemSku.TabIndex = 1;
            this.tbItemSku.Text = "货品规格";
            this.tbItemSku.UseVisualStyleBackColor = true;
            // 
            // dgvItemSku
            // 
            this.dgvItemSku.AllowUserToAddRows = false;
            this.dgvItemSku.AllowUserToDeleteRows = false;
            this.dgvItemSku.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItemSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemSku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.skuInfoName,
            this.nums,
            this.availableNums,
            this.standardSalePrice,
            this.standardPurchasePrice,
            this.otherPrice,
            this.staffPrice,
            this.lastPurchase,
            this.highestNums,
            this.lowestNums,
            this.barCode,
            this.costPrice,
            this.memo});
            this.dgvItemSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemSku.Location = new System.Drawing.Point(3, 3);
            this.dgvItemSku.Name = "dgvItemSku";
            this.dgvItemSku.ReadOnly = true;
            this.dgvItemSku.RowHeadersWidth = 65;
            this.dgvItemSku.RowTemplate.Height = 18;
            this.dgvItemSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSku.Size = new System.Drawing.Size(753, 183);
            this.dgvItemSku.TabIndex = 14;
            // 
            // tbRelateShopItem
            // 
            this.tbRelateShopItem.Controls.Add(this.btnAddShopItem);
            this.tbRelateShopItem.Controls.Add(this.dgvRelateShopItem);
            this.tbRelateShopItem.Location = new System.Drawing.Point(4, 22);
            this.tbRelateShopItem.Name = "tbRelateShopItem";
            this.tbRelateShopItem.Padding = new System.Windows.Forms.Padding(3);
            this.tbRelateShopItem.Size = new System.Drawing.Size(759, 189);
            this.tbRelateShopItem.TabIndex = 3;
            this.tbRelateShopItem.Text = "关联网店商品";
            this.tbRelateShopItem.UseVisualStyleBackColor = true;
            // 
            // btnAddShopItem
            // 
            this.btnAddShopItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddShopItem.Enabled = false;
            this.btnAddShopItem.Location = new System.Drawing.Point(140, 161);
            this.btnAddShopItem.Name = "btnAddShopItem";
            this.btnAddShopItem.Size = new System.Drawing.Size(121, 23);
            this.btnAddShopItem.TabIndex = 16;
            this.btnAddShopItem.Text = "添加关联网店商品";
            this.btnAddShopItem.UseVisualStyleBackColor = true;
            this.btnAddShopItem.Visible = false;
            this.btnAddShopItem.Click += new System.EventHandler(this.btnAddShopItem_Click);
            // 
            // dgvRelateShopItem
            // 
            this.dgvRelateShopItem.AllowUserToAddRows = false;
            this.dgvRelateShopItem.AllowUserToDeleteRows = false;
            this.dgvRelateShopItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRelateShopItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelateShopItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelateShopItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRelateShopItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shopItemId,
            this.sysItemSkuCode,
            this.sysItemSkuName,
            this.sysNums,
            this.sysAvailableNums,
            this.shopNums,
            this.shopName,
            this.shopItemName,
            this.shopItemCode,
            this.shopSortName,
            this.shopItemSkuCode,
            this.shopItemSkuName,
            this.shopPrice});
            this.dgvRelateShopItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelateShopItem.Location = new System.Drawing.Point(3, 3);
            this.dgvRelateShopItem.Name = "dgvRelateShopItem";
            this.dgvRelateShopItem.ReadOnly = true;
            this.dgvRelateShopItem.RowHeadersWidth = 65;
            this.dgvRelateShopItem.RowTemplate.Height = 18;
            this.dgvRelateShopItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelateShopItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelateShopItem.Size = new System.Drawing.Size(753, 183);
            this.dgvRelateShopItem.TabIndex = 15;
            // 
            // shopItemId
            // 
            this.shopItemId.HeaderText = "id";
            this.shopItemId.Name = "shopItemId";
            this.shopItemId.ReadOnly = true;
            this.shopItemId.Visible = false;
            // 
            // sysItemSkuCode
            // 
            this.sysItemSkuCode.HeaderText = "货品规格编码";
            this.sysItemSkuCode.Name = "sysItemSkuCode";
            this.sysItemSkuCode.ReadOnly = true;
            // 
            // sysItemSkuName
            // 
            this.sysItemSkuName.HeaderText = "规格名称";
            this.sysItemSkuName.Name = "sysItemSkuName";
            this.sysItemSkuName.ReadOnly = true;
            // 
            // sysNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SkyBlue;
            this.sysNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.sysNums.HeaderText = "库存数";
            this.sysNums.Name = "sysNums";
            this.sysNums.ReadOnly = true;
            this.sysNums.Visible = false;
            // 
            // sysAvailableNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sysAvailableNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.sysAvailableNums.HeaderText = "可用库存";
            this.sysAvailableNums.Name = "sysAvailableNums";
            this.sysAvailableNums.ReadOnly = true;
            // 
            // shopNums
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.shopNums.DefaultCellStyle = dataGridViewCellStyle5;
            this.shopNums.HeaderText = "网店中数量";
            this.shopNums.Name = "shopNums";
            this.shopNums.ReadOnly = true;
            // 
            // shopName
            // 
            this.shopName.HeaderText = "网店";
            this.shopName.Name = "shopName";
            this.shopName.ReadOnly = true;
            // 
            // shopItemName
            // 
            this.shopItemName.FillWeight = 150F;
            this.shopItemName.HeaderText = "商品名称";
            this.shopItemName.Name = "shopItemName";
            this.shopItemName.ReadOnly = true;
            this.shopItemName.Width = 150;
            // 
            // shopItemCode
            // 
            this.shopItemCode.HeaderText = "商品商家编码";
            this.shopItemCode.Name = "shopItemCode";
            this.shopItemCode.ReadOnly = true;
            // 
            // shopSortName
            // 
            this.shopSortName.HeaderText = "自定义分类";
            this.shopSortName.Name = "shopSortName";
            this.shopSortName.ReadOnly = true;
            this.shopSortName.Width = 150;
            // 
            // shopItemSkuCode
            // 
            this.shopItemSkuCode.HeaderText = "网店销售属性编码";
            this.shopItemSkuCode.Name = "shopItemSkuCode";
            this.shopItemSkuCode.ReadOnly = true;
            this.shopItemSkuCode.Width = 120;
            // 
            // shopItemSkuName
            // 
            this.shopItemSkuName.HeaderText = "网店销售属性名称";
            this.shopItemSkuName.Name = "shopItemSkuName";
            this.shopItemSkuName.ReadOnly = true;
            this.shopItemSkuName.Width = 120;
            // 
            // shopPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.shopPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.shopPrice.HeaderText = "网店中价格";
            this.shopPrice.Name = "shopPrice";
            this.shopPrice.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // nums
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.SkyBlue;
            this.nums.DefaultCellStyle = dataGridViewCellStyle7;
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            // 
            // availableNums
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availableNums.DefaultCellStyle = dataGridViewCellStyle8;
            this.availableNums.HeaderText = "可用库存";
            this.availableNums.Name = "availableNums";
            this.availableNums.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.standardSalePrice.HeaderText = "标准售价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // otherPrice
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Format = "C2";
            this.otherPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.otherPrice.HeaderText = "其他费用";
            this.otherPrice.Name = "otherPrice";
            this.otherPrice.ReadOnly = true;
            // 
            // staffPrice
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.staffPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.staffPrice.HeaderText = "内部员工价";
            this.staffPrice.Name = "staffPrice";
            this.staffPrice.ReadOnly = true;
            // 
            // lastPurchase
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.lastPurchase.DefaultCellStyle = dataGridViewCellStyle13;
            this.lastPurchase.HeaderText = "最后采购价";
            this.lastPurchase.Name = "lastPurchase";
            this.lastPurchase.ReadOnly = true;
            // 
            // highestNums
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.highestNums.DefaultCellStyle = dataGridViewCellStyle14;
            this.highestNums.HeaderText = "库存上限";
            this.highestNums.Name = "highestNums";
            this.highestNums.ReadOnly = true;
            // 
            // lowestNums
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.lowestNums.DefaultCellStyle = dataGridViewCellStyle15;
            this.lowestNums.HeaderText = "库存下限";
            this.lowestNums.Name = "lowestNums";
            this.lowestNums.ReadOnly = true;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "供应商货号";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            // 
            // costPrice
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "C2";
            dataGridViewCellStyle16.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            // 
            // memo
            // 
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // ItemDetailUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpItemBasic);
            this.Name = "ItemDetailUCL";
            this.Size = new System.Drawing.Size(767, 215);
            this.tpItemBasic.ResumeLayout(false);
            this.tbBasic.ResumeLayout(false);
            this.tbBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItemPic)).EndInit();
            this.tbPrice.ResumeLayout(false);
            this.tbPrice.PerformLayout();
            this.tbItemSku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).EndInit();
            this.tbRelateShopItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelateShopItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyTabControl tpItemBasic;
        private System.Windows.Forms.TabPage tbBasic;
        private NetShop.Controls.MyTextBox txtMemo3;
        private NetShop.Controls.MyTextBox txtWeight;
        private NetShop.Controls.MyTextBox txtBrand;
        private NetShop.Controls.MyTextBox txtShortName;
        private NetShop.Controls.MyLabel myLabel18;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyTextBox txtMemo2;
        private NetShop.Controls.MyLabel myLabel17;
        private NetShop.Controls.MyTextBox txtLowestNums;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyTextBox txtMemo1;
        private NetShop.Controls.MyTextBox txtUnit;
        private NetShop.Controls.MyTextBox txtBarCode;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyTextBox txtHighestNums;
        private NetShop.Controls.MyLabel myLabel16;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyTextBox txtSort;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel4;
        private System.Windows.Forms.TabPage tbItemSku;
        private NetShop.Controls.MyDataGridView dgvItemSku;
        private System.Windows.Forms.TabPage tbPrice;
        private System.Windows.Forms.TabPage tbRelateShopItem;
        private NetShop.Controls.MyCheckBox chkValid;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyTextBox txtStaffPrice;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtCostPrice;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyTextBox txtStandarPurchasePrice;
        private NetShop.Controls.MyTextBox txtLastPurchasePrice;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel15;
        private NetShop.Controls.MyTextBox txtStandardSalePrice;
        private NetShop.Controls.MyLabel myLabel19;
        private NetShop.Controls.MyDataGridView dgvRelateShopItem;
        private NetShop.Controls.MyButton btnAddShopItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSkuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopPrice;
        private NetShop.Controls.MyPictureBox picItemPic;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn otherPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn highestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn lowestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
    }
}
