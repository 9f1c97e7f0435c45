namespace NetShop.Stock.Client
{
    partial class ItemManageUCL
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
        /// 设计器支持所需的方法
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemManageUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcItemManage = new System.Windows.Forms.TabControl();
            this.tpItem = new System.Windows.Forms.TabPage();
            this.tvItemSort = new System.Windows.Forms.TreeView();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.itemDetailUCL1 = new NetShop.Stock.Client.ItemDetailUCL();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemStandardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemStandardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemLastPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemHighestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemLowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemBrandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemStaffPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemValidName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemMeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.cmbProvider = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnItemRefresh = new NetShop.Controls.MyButton();
            this.txtItemCompositionText = new NetShop.Controls.MyTextBox();
            this.tsItemMenu = new NetShop.Controls.MyToolStrip();
            this.tsbItemAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbItemCopyAndAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbImportByShop = new System.Windows.Forms.ToolStripButton();
            this.tsbItemEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbItemDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbItemValid = new System.Windows.Forms.ToolStripButton();
            this.tsbItemInvalid = new System.Windows.Forms.ToolStripButton();
            this.tsbAssignItemSort = new System.Windows.Forms.ToolStripButton();
            this.btnMoveToProvider = new System.Windows.Forms.ToolStripButton();
            this.tpItemSort = new System.Windows.Forms.TabPage();
            this.tvSort = new System.Windows.Forms.TreeView();
            this.tsSortMenu = new NetShop.Controls.MyToolStrip();
            this.tsbSortRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSortAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSortEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSortDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSortInport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSortUp = new System.Windows.Forms.ToolStripButton();
            this.tsbSortDown = new System.Windows.Forms.ToolStripButton();
            this.tpBrand = new System.Windows.Forms.TabPage();
            this.dgvBrand = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.brandId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsBranMenu = new NetShop.Controls.MyToolStrip();
            this.tsbBrandRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBrandAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbBrandEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbBrandDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBrandUp = new System.Windows.Forms.ToolStripButton();
            this.tsbBrandDown = new System.Windows.Forms.ToolStripButton();
            this.tpSku = new System.Windows.Forms.TabPage();
            this.tcSkuDetail = new NetShop.Controls.MyTabControl();
            this.tpSkuDetail = new System.Windows.Forms.TabPage();
            this.dgvSkuDeail = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.skuPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuPropertyValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSku = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.skuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsSkuMenu = new NetShop.Controls.MyToolStrip();
            this.tsbSkuRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSkuAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSkuEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSkuDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSkuImport = new System.Windows.Forms.ToolStripButton();
            this.tpShopItem = new System.Windows.Forms.TabPage();
            this.dgvShopItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.relateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSysId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemShopId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemOnlineKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemShopSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSellPropertyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuOnlineKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSkuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysItemSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel3 = new NetShop.Controls.MyPanel();
            this.btnShopItemRefresh = new NetShop.Controls.MyButton();
            this.txtShopItemCode = new NetShop.Controls.MyTextBox();
            this.txtShopItemName = new NetShop.Controls.MyTextBox();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.cmbShopItemShop = new NetShop.Controls.MyImageComboBox();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.tsShopItemMenu = new NetShop.Controls.MyToolStrip();
            this.tspShopItemEdit = new System.Windows.Forms.ToolStripButton();
            this.txtItemName = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myTextBox3 = new NetShop.Controls.MyTextBox();
            this.myImageComboBox1 = new NetShop.Controls.MyImageComboBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.tsbOk = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.tcItemManage.SuspendLayout();
            this.tpItem.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsItemMenu.SuspendLayout();
            this.tpItemSort.SuspendLayout();
            this.tsSortMenu.SuspendLayout();
            this.tpBrand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrand)).BeginInit();
            this.tsBranMenu.SuspendLayout();
            this.tpSku.SuspendLayout();
            this.tcSkuDetail.SuspendLayout();
            this.tpSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuDeail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSku)).BeginInit();
            this.tsSkuMenu.SuspendLayout();
            this.tpShopItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopItem)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.tsShopItemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcItemManage
            // 
            this.tcItemManage.Controls.Add(this.tpItem);
            this.tcItemManage.Controls.Add(this.tpItemSort);
            this.tcItemManage.Controls.Add(this.tpBrand);
            this.tcItemManage.Controls.Add(this.tpSku);
            this.tcItemManage.Controls.Add(this.tpShopItem);
            this.tcItemManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcItemManage.Location = new System.Drawing.Point(3, 3);
            this.tcItemManage.Name = "tcItemManage";
            this.tcItemManage.SelectedIndex = 0;
            this.tcItemManage.Size = new System.Drawing.Size(988, 684);
            this.tcItemManage.TabIndex = 0;
            this.tcItemManage.SelectedIndexChanged += new System.EventHandler(this.tcItemManage_SelectedIndexChanged);
            // 
            // tpItem
            // 
            this.tpItem.Controls.Add(this.tvItemSort);
            this.tpItem.Controls.Add(this.myPanel2);
            this.tpItem.Controls.Add(this.dgvItem);
            this.tpItem.Controls.Add(this.myPanel1);
            this.tpItem.Controls.Add(this.tsItemMenu);
            this.tpItem.Location = new System.Drawing.Point(4, 22);
            this.tpItem.Name = "tpItem";
            this.tpItem.Padding = new System.Windows.Forms.Padding(3);
            this.tpItem.Size = new System.Drawing.Size(980, 658);
            this.tpItem.TabIndex = 0;
            this.tpItem.Text = "货品资料";
            this.tpItem.UseVisualStyleBackColor = true;
            // 
            // tvItemSort
            // 
            this.tvItemSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvItemSort.Location = new System.Drawing.Point(3, 58);
            this.tvItemSort.Name = "tvItemSort";
            this.tvItemSort.Size = new System.Drawing.Size(160, 363);
            this.tvItemSort.TabIndex = 17;
            this.tvItemSort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvItemSort_AfterSelect);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.Controls.Add(this.itemDetailUCL1);
            this.myPanel2.Location = new System.Drawing.Point(3, 429);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(977, 230);
            this.myPanel2.TabIndex = 16;
            // 
            // itemDetailUCL1
            // 
            this.itemDetailUCL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemDetailUCL1.Location = new System.Drawing.Point(0, 0);
            this.itemDetailUCL1.Name = "itemDetailUCL1";
            this.itemDetailUCL1.Size = new System.Drawing.Size(977, 230);
            this.itemDetailUCL1.TabIndex = 0;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemId,
            this.itemSkuId,
            this.itemCode,
            this.itemName,
            this.itemShortName,
            this.itemStandardSalePrice,
            this.itemStandardPurchasePrice,
            this.itemLastPurchasePrice,
            this.itemCostPrice,
            this.itemHighestNums,
            this.itemLowestNums,
            this.provider,
            this.itemBarCode,
            this.itemSortName,
            this.itemUnit,
            this.itemBrandName,
            this.itemWeight,
            this.itemStaffPrice,
            this.itemValid,
            this.itemValidName,
            this.itemMeno});
            this.dgvItem.Location = new System.Drawing.Point(164, 58);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 18;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(813, 363);
            this.dgvItem.TabIndex = 15;
            this.dgvItem.DoubleClick += new System.EventHandler(this.dgvItem_DoubleClick);
            this.dgvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellClick);
            this.dgvItem.SelectionChanged += new System.EventHandler(this.dgvItem_SelectionChanged);
            // 
            // itemId
            // 
            this.itemId.DataPropertyName = "id";
            this.itemId.HeaderText = "id";
            this.itemId.Name = "itemId";
            this.itemId.ReadOnly = true;
            this.itemId.Visible = false;
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "skuId";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.ReadOnly = true;
            this.itemSkuId.Visible = false;
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.DataPropertyName = "name";
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 310;
            // 
            // itemShortName
            // 
            this.itemShortName.HeaderText = "简称";
            this.itemShortName.Name = "itemShortName";
            this.itemShortName.ReadOnly = true;
            // 
            // itemStandardSalePrice
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.itemStandardSalePrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.itemStandardSalePrice.HeaderText = "标准售价";
            this.itemStandardSalePrice.Name = "itemStandardSalePrice";
            this.itemStandardSalePrice.ReadOnly = true;
            this.itemStandardSalePrice.Visible = false;
            // 
            // itemStandardPurchasePrice
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.itemStandardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.itemStandardPurchasePrice.HeaderText = "标准进价";
            this.itemStandardPurchasePrice.Name = "itemStandardPurchasePrice";
            this.itemStandardPurchasePrice.ReadOnly = true;
            this.itemStandardPurchasePrice.Visible = false;
            // 
            // itemLastPurchasePrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.itemLastPurchasePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.itemLastPurchasePrice.HeaderText = "最后采购价";
            this.itemLastPurchasePrice.Name = "itemLastPurchasePrice";
            this.itemLastPurchasePrice.ReadOnly = true;
            this.itemLastPurchasePrice.Visible = false;
            // 
            // itemCostPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.itemCostPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.itemCostPrice.HeaderText = "成本均价";
            this.itemCostPrice.Name = "itemCostPrice";
            this.itemCostPrice.ReadOnly = true;
            this.itemCostPrice.Visible = false;
            // 
            // itemHighestNums
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.itemHighestNums.DefaultCellStyle = dataGridViewCellStyle7;
            this.itemHighestNums.HeaderText = "库存上限";
            this.itemHighestNums.Name = "itemHighestNums";
            this.itemHighestNums.ReadOnly = true;
            this.itemHighestNums.Visible = false;
            // 
            // itemLowestNums
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.itemLowestNums.DefaultCellStyle = dataGridViewCellStyle8;
            this.itemLowestNums.HeaderText = "库存下限";
            this.itemLowestNums.Name = "itemLowestNums";
            this.itemLowestNums.ReadOnly = true;
            this.itemLowestNums.Visible = false;
            // 
            // provider
            // 
            this.provider.HeaderText = "供应商";
            this.provider.Name = "provider";
            this.provider.ReadOnly = true;
            // 
            // itemBarCode
            // 
            this.itemBarCode.HeaderText = "供应商货号";
            this.itemBarCode.Name = "itemBarCode";
            this.itemBarCode.ReadOnly = true;
            this.itemBarCode.Visible = false;
            // 
            // itemSortName
            // 
            this.itemSortName.HeaderText = "分类";
            this.itemSortName.Name = "itemSortName";
            this.itemSortName.ReadOnly = true;
            // 
            // itemUnit
            // 
            this.itemUnit.HeaderText = "单位";
            this.itemUnit.Name = "itemUnit";
            this.itemUnit.ReadOnly = true;
            // 
            // itemBrandName
            // 
            this.itemBrandName.HeaderText = "品牌";
            this.itemBrandName.Name = "itemBrandName";
            this.itemBrandName.ReadOnly = true;
            // 
            // itemWeight
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.itemWeight.DefaultCellStyle = dataGridViewCellStyle9;
            this.itemWeight.HeaderText = "重量";
            this.itemWeight.Name = "itemWeight";
            this.itemWeight.ReadOnly = true;
            // 
            // itemStaffPrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.itemStaffPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.itemStaffPrice.HeaderText = "员工内部价";
            this.itemStaffPrice.Name = "itemStaffPrice";
            this.itemStaffPrice.ReadOnly = true;
            this.itemStaffPrice.Visible = false;
            // 
            // itemValid
            // 
            this.itemValid.HeaderText = "itemValid";
            this.itemValid.Name = "itemValid";
            this.itemValid.ReadOnly = true;
            this.itemValid.Visible = false;
            // 
            // itemValidName
            // 
            this.itemValidName.HeaderText = "启用";
            this.itemValidName.Name = "itemValidName";
            this.itemValidName.ReadOnly = true;
            this.itemValidName.Width = 45;
            // 
            // itemMeno
            // 
            this.itemMeno.HeaderText = "备注";
            this.itemMeno.Name = "itemMeno";
            this.itemMeno.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.cmbProvider);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.cmbState);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.btnItemRefresh);
            this.myPanel1.Controls.Add(this.txtItemCompositionText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(3, 28);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(974, 32);
            this.myPanel1.TabIndex = 13;
            // 
            // cmbProvider
            // 
            this.cmbProvider.FormattingEnabled = true;
            this.cmbProvider.Location = new System.Drawing.Point(405, 6);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Size = new System.Drawing.Size(93, 20);
            this.cmbProvider.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "供应商";
            // 
            // cmbState
            // 
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(542, 6);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(93, 20);
            this.cmbState.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(506, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "状态";
            // 
            // btnItemRefresh
            // 
            this.btnItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnItemRefresh.Image")));
            this.btnItemRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnItemRefresh.Location = new System.Drawing.Point(641, 6);
            this.btnItemRefresh.Name = "btnItemRefresh";
            this.btnItemRefresh.Size = new System.Drawing.Size(63, 21);
            this.btnItemRefresh.TabIndex = 20;
            this.btnItemRefresh.Text = "  查询";
            this.btnItemRefresh.UseVisualStyleBackColor = true;
            this.btnItemRefresh.Click += new System.EventHandler(this.btnItemRefresh_Click);
            // 
            // txtItemCompositionText
            // 
            this.txtItemCompositionText.Location = new System.Drawing.Point(3, 6);
            this.txtItemCompositionText.Name = "txtItemCompositionText";
            this.txtItemCompositionText.ShowWaterMark = false;
            this.txtItemCompositionText.Size = new System.Drawing.Size(348, 21);
            this.txtItemCompositionText.TabIndex = 2;
            this.myToolTip1.SetToolTip(this.txtItemCompositionText, "请输入编码或名称或拼音首字母或简称或备注");
            this.txtItemCompositionText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemCompositionText.WaterMarkText = "";
            this.txtItemCompositionText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemCompositionText_KeyDown);
            // 
            // tsItemMenu
            // 
            this.tsItemMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbItemAdd,
            this.tsbItemCopyAndAdd,
            this.tsbImportByShop,
            this.tsbItemEdit,
            this.tsbItemDel,
            this.toolStripSeparator1,
            this.tsbItemValid,
            this.tsbItemInvalid,
            this.tsbAssignItemSort,
            this.btnMoveToProvider});
            this.tsItemMenu.Location = new System.Drawing.Point(3, 3);
            this.tsItemMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsItemMenu.Name = "tsItemMenu";
            this.tsItemMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsItemMenu.Size = new System.Drawing.Size(974, 25);
            this.tsItemMenu.TabIndex = 12;
            this.tsItemMenu.Text = "myToolStrip1";
            // 
            // tsbItemAdd
            // 
            this.tsbItemAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbItemAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemAdd.Name = "tsbItemAdd";
            this.tsbItemAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbItemAdd.Text = "新增";
            this.tsbItemAdd.ToolTipText = "新增";
            this.tsbItemAdd.Click += new System.EventHandler(this.tsbItemAdd_Click);
            // 
            // tsbItemCopyAndAdd
            // 
            this.tsbItemCopyAndAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbItemCopyAndAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemCopyAndAdd.Name = "tsbItemCopyAndAdd";
            this.tsbItemCopyAndAdd.Size = new System.Drawing.Size(76, 22);
            this.tsbItemCopyAndAdd.Text = "复制新增";
            this.tsbItemCopyAndAdd.Click += new System.EventHandler(this.tsbItemCopyAndAdd_Click);
            // 
            // tsbImportByShop
            // 
            this.tsbImportByShop.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbImportByShop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportByShop.Name = "tsbImportByShop";
            this.tsbImportByShop.Size = new System.Drawing.Size(88, 22);
            this.tsbImportByShop.Text = "从网店导入";
            this.tsbImportByShop.Click += new System.EventHandler(this.tsbImportByShop_Click);
            // 
            // tsbItemEdit
            // 
            this.tsbItemEdit.Enabled = false;
            this.tsbItemEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbItemEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemEdit.Name = "tsbItemEdit";
            this.tsbItemEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbItemEdit.Text = "编辑";
            this.tsbItemEdit.Click += new System.EventHandler(this.tsbItemEdit_Click);
            // 
            // tsbItemDel
            // 
            this.tsbItemDel.Enabled = false;
            this.tsbItemDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbItemDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemDel.Name = "tsbItemDel";
            this.tsbItemDel.Size = new System.Drawing.Size(52, 22);
            this.tsbItemDel.Text = "删除";
            this.tsbItemDel.Click += new System.EventHandler(this.tsbItemDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbItemValid
            // 
            this.tsbItemValid.Enabled = false;
            this.tsbItemValid.Image = global::NetShop.Stock.Properties.Resources.启用;
            this.tsbItemValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemValid.Name = "tsbItemValid";
            this.tsbItemValid.Size = new System.Drawing.Size(52, 22);
            this.tsbItemValid.Text = "启用";
            this.tsbItemValid.Click += new System.EventHandler(this.tsbItemValid_Click);
            // 
            // tsbItemInvalid
            // 
            this.tsbItemInvalid.Enabled = false;
            this.tsbItemInvalid.Image = global::NetShop.Stock.Properties.Resources.停用;
            this.tsbItemInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItemInvalid.Name = "tsbItemInvalid";
            this.tsbItemInvalid.Size = new System.Drawing.Size(52, 22);
            this.tsbItemInvalid.Text = "停用";
            this.tsbItemInvalid.Click += new System.EventHandler(this.tsbItemInvalid_Click);
            // 
            // tsbAssignItemSort
            // 
            this.tsbAssignItemSort.Enabled = false;
            this.tsbAssignItemSort.Image = global::NetShop.Stock.Properties.Resources.指定分类;
            this.tsbAssignItemSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAssignItemSort.Name = "tsbAssignItemSort";
            this.tsbAssignItemSort.Size = new System.Drawing.Size(88, 22);
            this.tsbAssignItemSort.Text = "移动到分类";
            this.tsbAssignItemSort.Click += new System.EventHandler(this.tsbAssignItemSort_Click);
            // 
            // btnMoveToProvider
            // 
            this.btnMoveToProvider.Enabled = false;
            this.btnMoveToProvider.Image = global::NetShop.Stock.Properties.Resources.指定分类;
            this.btnMoveToProvider.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveToProvider.Name = "btnMoveToProvider";
            this.btnMoveToProvider.Size = new System.Drawing.Size(100, 22);
            this.btnMoveToProvider.Text = "移动到供应商";
            this.btnMoveToProvider.Click += new System.EventHandler(this.btn_MoveToProvider_Click);
            // 
            // tpItemSort
            // 
            this.tpItemSort.Controls.Add(this.tvSort);
            this.tpItemSort.Controls.Add(this.tsSortMenu);
            this.tpItemSort.Location = new System.Drawing.Point(4, 22);
            this.tpItemSort.Name = "tpItemSort";
            this.tpItemSort.Padding = new System.Windows.Forms.Padding(3);
            this.tpItemSort.Size = new System.Drawing.Size(980, 658);
            this.tpItemSort.TabIndex = 1;
            this.tpItemSort.Text = "货品分类";
            this.tpItemSort.UseVisualStyleBackColor = true;
            // 
            // tvSort
            // 
            this.tvSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSort.Location = new System.Drawing.Point(3, 28);
            this.tvSort.Name = "tvSort";
            this.tvSort.Size = new System.Drawing.Size(974, 627);
            this.tvSort.TabIndex = 9;
            this.tvSort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSort_AfterSelect);
            // 
            // tsSortMenu
            // 
            this.tsSortMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSortMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSortRefresh,
            this.toolStripSeparator2,
            this.tsbSortAdd,
            this.tsbSortEdit,
            this.tsbSortDel,
            this.toolStripSeparator3,
            this.tsbSortInport,
            this.toolStripSeparator4,
            this.tsbSortUp,
            this.tsbSortDown});
            this.tsSortMenu.Location = new System.Drawing.Point(3, 3);
            this.tsSortMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsSortMenu.Name = "tsSortMenu";
            this.tsSortMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsSortMenu.Size = new System.Drawing.Size(974, 25);
            this.tsSortMenu.TabIndex = 8;
            this.tsSortMenu.Text = "myToolStrip1";
            // 
            // tsbSortRefresh
            // 
            this.tsbSortRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbSortRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortRefresh.Name = "tsbSortRefresh";
            this.tsbSortRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbSortRefresh.Text = "刷新";
            this.tsbSortRefresh.Click += new System.EventHandler(this.tsbSortRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSortAdd
            // 
            this.tsbSortAdd.Enabled = false;
            this.tsbSortAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbSortAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortAdd.Name = "tsbSortAdd";
            this.tsbSortAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbSortAdd.Text = "新增";
            this.tsbSortAdd.Click += new System.EventHandler(this.tsbSortAdd_Click);
            // 
            // tsbSortEdit
            // 
            this.tsbSortEdit.Enabled = false;
            this.tsbSortEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbSortEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortEdit.Name = "tsbSortEdit";
            this.tsbSortEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbSortEdit.Text = "编辑";
            this.tsbSortEdit.Click += new System.EventHandler(this.tsbSortEdit_Click);
            // 
            // tsbSortDel
            // 
            this.tsbSortDel.Enabled = false;
            this.tsbSortDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbSortDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortDel.Name = "tsbSortDel";
            this.tsbSortDel.Size = new System.Drawing.Size(52, 22);
            this.tsbSortDel.Text = "删除";
            this.tsbSortDel.Click += new System.EventHandler(this.tsbSortDel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSortInport
            // 
            this.tsbSortInport.Image = global::NetShop.Stock.Properties.Resources.导入;
            this.tsbSortInport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortInport.Name = "tsbSortInport";
            this.tsbSortInport.Size = new System.Drawing.Size(88, 22);
            this.tsbSortInport.Text = "从网店导入";
            this.tsbSortInport.Click += new System.EventHandler(this.tsbSortInport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSortUp
            // 
            this.tsbSortUp.Enabled = false;
            this.tsbSortUp.Image = global::NetShop.Stock.Properties.Resources.上移;
            this.tsbSortUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortUp.Name = "tsbSortUp";
            this.tsbSortUp.Size = new System.Drawing.Size(52, 22);
            this.tsbSortUp.Text = "上移";
            this.tsbSortUp.Click += new System.EventHandler(this.tsbSortUp_Click);
            // 
            // tsbSortDown
            // 
            this.tsbSortDown.Enabled = false;
            this.tsbSortDown.Image = global::NetShop.Stock.Properties.Resources.下移;
            this.tsbSortDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSortDown.Name = "tsbSortDown";
            this.tsbSortDown.Size = new System.Drawing.Size(52, 22);
            this.tsbSortDown.Text = "下移";
            this.tsbSortDown.Click += new System.EventHandler(this.tsbSortDown_Click);
            // 
            // tpBrand
            // 
            this.tpBrand.Controls.Add(this.dgvBrand);
            this.tpBrand.Controls.Add(this.tsBranMenu);
            this.tpBrand.Location = new System.Drawing.Point(4, 22);
            this.tpBrand.Name = "tpBrand";
            this.tpBrand.Padding = new System.Windows.Forms.Padding(3);
            this.tpBrand.Size = new System.Drawing.Size(980, 658);
            this.tpBrand.TabIndex = 2;
            this.tpBrand.Text = "品牌目录";
            this.tpBrand.UseVisualStyleBackColor = true;
            // 
            // dgvBrand
            // 
            this.dgvBrand.AllowUserToAddRows = false;
            this.dgvBrand.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            this.dgvBrand.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvBrand.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBrand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBrand.CheckBoxColumnVisible = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBrand.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvBrand.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBrand.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.brandId,
            this.brandName,
            this.brandCode,
            this.brandRemark});
            this.dgvBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrand.Location = new System.Drawing.Point(3, 28);
            this.dgvBrand.MultiSelect = false;
            this.dgvBrand.Name = "dgvBrand";
            this.dgvBrand.ReadOnly = true;
            this.dgvBrand.RowHeadersWidth = 65;
            this.dgvBrand.RowTemplate.Height = 18;
            this.dgvBrand.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBrand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrand.Size = new System.Drawing.Size(974, 627);
            this.dgvBrand.TabIndex = 12;
            this.dgvBrand.DoubleClick += new System.EventHandler(this.dgvBrand_DoubleClick);
            this.dgvBrand.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvBrand_RowStateChanged);
            // 
            // brandId
            // 
            this.brandId.DataPropertyName = "id";
            this.brandId.HeaderText = "id";
            this.brandId.Name = "brandId";
            this.brandId.ReadOnly = true;
            this.brandId.Visible = false;
            // 
            // brandName
            // 
            this.brandName.DataPropertyName = "name";
            this.brandName.HeaderText = "名称";
            this.brandName.Name = "brandName";
            this.brandName.ReadOnly = true;
            this.brandName.Width = 150;
            // 
            // brandCode
            // 
            this.brandCode.DataPropertyName = "code";
            this.brandCode.HeaderText = "编码";
            this.brandCode.Name = "brandCode";
            this.brandCode.ReadOnly = true;
            this.brandCode.Width = 150;
            // 
            // brandRemark
            // 
            this.brandRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.brandRemark.DataPropertyName = "remark";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.brandRemark.DefaultCellStyle = dataGridViewCellStyle13;
            this.brandRemark.HeaderText = "备注";
            this.brandRemark.Name = "brandRemark";
            this.brandRemark.ReadOnly = true;
            // 
            // tsBranMenu
            // 
            this.tsBranMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBranMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbBrandRefresh,
            this.toolStripSeparator5,
            this.tsbBrandAdd,
            this.tsbBrandEdit,
            this.tsbBrandDel,
            this.toolStripSeparator6,
            this.tsbBrandUp,
            this.tsbBrandDown});
            this.tsBranMenu.Location = new System.Drawing.Point(3, 3);
            this.tsBranMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsBranMenu.Name = "tsBranMenu";
            this.tsBranMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsBranMenu.Size = new System.Drawing.Size(974, 25);
            this.tsBranMenu.TabIndex = 9;
            this.tsBranMenu.Text = "myToolStrip1";
            // 
            // tsbBrandRefresh
            // 
            this.tsbBrandRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbBrandRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandRefresh.Name = "tsbBrandRefresh";
            this.tsbBrandRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandRefresh.Text = "刷新";
            this.tsbBrandRefresh.Click += new System.EventHandler(this.tsbBrandRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBrandAdd
            // 
            this.tsbBrandAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbBrandAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandAdd.Name = "tsbBrandAdd";
            this.tsbBrandAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandAdd.Text = "新增";
            this.tsbBrandAdd.Click += new System.EventHandler(this.tsbBrandAdd_Click);
            // 
            // tsbBrandEdit
            // 
            this.tsbBrandEdit.Enabled = false;
            this.tsbBrandEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbBrandEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandEdit.Name = "tsbBrandEdit";
            this.tsbBrandEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandEdit.Text = "编辑";
            this.tsbBrandEdit.Click += new System.EventHandler(this.tsbBrandEdit_Click);
            // 
            // tsbBrandDel
            // 
            this.tsbBrandDel.Enabled = false;
            this.tsbBrandDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbBrandDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandDel.Name = "tsbBrandDel";
            this.tsbBrandDel.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandDel.Text = "删除";
            this.tsbBrandDel.Click += new System.EventHandler(this.tsbBrandDel_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbBrandUp
            // 
            this.tsbBrandUp.Enabled = false;
            this.tsbBrandUp.Image = global::NetShop.Stock.Properties.Resources.上移;
            this.tsbBrandUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandUp.Name = "tsbBrandUp";
            this.tsbBrandUp.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandUp.Text = "上移";
            this.tsbBrandUp.Click += new System.EventHandler(this.tsbBrandUp_Click);
            // 
            // tsbBrandDown
            // 
            this.tsbBrandDown.Enabled = false;
            this.tsbBrandDown.Image = global::NetShop.Stock.Properties.Resources.下移;
            this.tsbBrandDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBrandDown.Name = "tsbBrandDown";
            this.tsbBrandDown.Size = new System.Drawing.Size(52, 22);
            this.tsbBrandDown.Text = "下移";
            this.tsbBrandDown.Click += new System.EventHandler(this.tsbBrandDown_Click);
            // 
            // tpSku
            // 
            this.tpSku.Controls.Add(this.tcSkuDetail);
            this.tpSku.Controls.Add(this.dgvSku);
            this.tpSku.Controls.Add(this.tsSkuMenu);
            this.tpSku.Location = new System.Drawing.Point(4, 22);
            this.tpSku.Name = "tpSku";
            this.tpSku.Padding = new System.Windows.Forms.Padding(3);
            this.tpSku.Size = new System.Drawing.Size(980, 658);
            this.tpSku.TabIndex = 3;
            this.tpSku.Text = "规格";
            this.tpSku.UseVisualStyleBackColor = true;
            // 
            // tcSkuDetail
            // 
            this.tcSkuDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSkuDetail.Controls.Add(this.tpSkuDetail);
            this.tcSkuDetail.Location = new System.Drawing.Point(3, 391);
            this.tcSkuDetail.Name = "tcSkuDetail";
            this.tcSkuDetail.SelectedIndex = 0;
            this.tcSkuDetail.Size = new System.Drawing.Size(981, 269);
            this.tcSkuDetail.TabIndex = 14;
            // 
            // tpSkuDetail
            // 
            this.tpSkuDetail.Controls.Add(this.dgvSkuDeail);
            this.tpSkuDetail.Location = new System.Drawing.Point(4, 22);
            this.tpSkuDetail.Name = "tpSkuDetail";
            this.tpSkuDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpSkuDetail.Size = new System.Drawing.Size(973, 243);
            this.tpSkuDetail.TabIndex = 0;
            this.tpSkuDetail.Text = "详情";
            this.tpSkuDetail.UseVisualStyleBackColor = true;
            // 
            // dgvSkuDeail
            // 
            this.dgvSkuDeail.AllowUserToAddRows = false;
            this.dgvSkuDeail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSkuDeail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvSkuDeail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSkuDeail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSkuDeail.CheckBoxColumnVisible = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkuDeail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvSkuDeail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkuDeail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuPropertyName,
            this.skuPropertyValues});
            this.dgvSkuDeail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSkuDeail.Location = new System.Drawing.Point(3, 3);
            this.dgvSkuDeail.Name = "dgvSkuDeail";
            this.dgvSkuDeail.ReadOnly = true;
            this.dgvSkuDeail.RowHeadersWidth = 65;
            this.dgvSkuDeail.RowTemplate.Height = 18;
            this.dgvSkuDeail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuDeail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkuDeail.Size = new System.Drawing.Size(967, 237);
            this.dgvSkuDeail.TabIndex = 13;
            // 
            // skuPropertyName
            // 
            this.skuPropertyName.DataPropertyName = "name";
            this.skuPropertyName.HeaderText = "属性名称";
            this.skuPropertyName.Name = "skuPropertyName";
            this.skuPropertyName.ReadOnly = true;
            this.skuPropertyName.Width = 150;
            // 
            // skuPropertyValues
            // 
            this.skuPropertyValues.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuPropertyValues.DataPropertyName = "info";
            this.skuPropertyValues.HeaderText = "包含属性值";
            this.skuPropertyValues.Name = "skuPropertyValues";
            this.skuPropertyValues.ReadOnly = true;
            // 
            // dgvSku
            // 
            this.dgvSku.AllowUserToAddRows = false;
            this.dgvSku.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSku.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvSku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSku.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSku.CheckBoxColumnVisible = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuId,
            this.skuName,
            this.skuInfo});
            this.dgvSku.Location = new System.Drawing.Point(3, 28);
            this.dgvSku.MultiSelect = false;
            this.dgvSku.Name = "dgvSku";
            this.dgvSku.ReadOnly = true;
            this.dgvSku.RowHeadersWidth = 65;
            this.dgvSku.RowTemplate.Height = 18;
            this.dgvSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSku.Size = new System.Drawing.Size(974, 357);
            this.dgvSku.TabIndex = 13;
            this.dgvSku.DoubleClick += new System.EventHandler(this.dgvSku_DoubleClick);
            this.dgvSku.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSku_CellClick);
            // 
            // skuId
            // 
            this.skuId.DataPropertyName = "id";
            this.skuId.HeaderText = "id";
            this.skuId.Name = "skuId";
            this.skuId.ReadOnly = true;
            this.skuId.Visible = false;
            // 
            // skuName
            // 
            this.skuName.DataPropertyName = "name";
            this.skuName.HeaderText = "名称";
            this.skuName.Name = "skuName";
            this.skuName.ReadOnly = true;
            this.skuName.Width = 310;
            // 
            // skuInfo
            // 
            this.skuInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuInfo.DataPropertyName = "info";
            this.skuInfo.HeaderText = "组合内容";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // tsSkuMenu
            // 
            this.tsSkuMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSkuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSkuRefresh,
            this.toolStripSeparator7,
            this.tsbSkuAdd,
            this.tsbSkuEdit,
            this.tsbSkuDel,
            this.toolStripSeparator8,
            this.tsbSkuImport});
            this.tsSkuMenu.Location = new System.Drawing.Point(3, 3);
            this.tsSkuMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsSkuMenu.Name = "tsSkuMenu";
            this.tsSkuMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsSkuMenu.Size = new System.Drawing.Size(974, 25);
            this.tsSkuMenu.TabIndex = 9;
            this.tsSkuMenu.Text = "myToolStrip1";
            // 
            // tsbSkuRefresh
            // 
            this.tsbSkuRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbSkuRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkuRefresh.Name = "tsbSkuRefresh";
            this.tsbSkuRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbSkuRefresh.Text = "刷新";
            this.tsbSkuRefresh.Click += new System.EventHandler(this.tsbSkuRefresh_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSkuAdd
            // 
            this.tsbSkuAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbSkuAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkuAdd.Name = "tsbSkuAdd";
            this.tsbSkuAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbSkuAdd.Text = "新增";
            this.tsbSkuAdd.Click += new System.EventHandler(this.tsbSkuAdd_Click);
            // 
            // tsbSkuEdit
            // 
            this.tsbSkuEdit.Enabled = false;
            this.tsbSkuEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbSkuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkuEdit.Name = "tsbSkuEdit";
            this.tsbSkuEdit.Size = new System.Drawing.Size(52, 22);
            this.tsbSkuEdit.Text = "编辑";
            this.tsbSkuEdit.Click += new System.EventHandler(this.tsbSkuEdit_Click);
            // 
            // tsbSkuDel
            // 
            this.tsbSkuDel.Enabled = false;
            this.tsbSkuDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbSkuDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkuDel.Name = "tsbSkuDel";
            this.tsbSkuDel.Size = new System.Drawing.Size(52, 22);
            this.tsbSkuDel.Text = "删除";
            this.tsbSkuDel.Click += new System.EventHandler(this.tsbSkuDel_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSkuImport
            // 
            this.tsbSkuImport.Image = global::NetShop.Stock.Properties.Resources.导入;
            this.tsbSkuImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkuImport.Name = "tsbSkuImport";
            this.tsbSkuImport.Size = new System.Drawing.Size(112, 22);
            this.tsbSkuImport.Text = "从网店商品导入";
            this.tsbSkuImport.Click += new System.EventHandler(this.tsbSkuImport_Click);
            // 
            // tpShopItem
            // 
            this.tpShopItem.Controls.Add(this.dgvShopItem);
            this.tpShopItem.Controls.Add(this.myPanel3);
            this.tpShopItem.Controls.Add(this.tsShopItemMenu);
            this.tpShopItem.Location = new System.Drawing.Point(4, 22);
            this.tpShopItem.Name = "tpShopItem";
            this.tpShopItem.Padding = new System.Windows.Forms.Padding(3);
            this.tpShopItem.Size = new System.Drawing.Size(980, 658);
            this.tpShopItem.TabIndex = 4;
            this.tpShopItem.Text = "网店商品";
            this.tpShopItem.UseVisualStyleBackColor = true;
            // 
            // dgvShopItem
            // 
            this.dgvShopItem.AllowUserToAddRows = false;
            this.dgvShopItem.AllowUserToDeleteRows = false;
            this.dgvShopItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Info;
            this.dgvShopItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvShopItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvShopItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvShopItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShopItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvShopItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvShopItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.relateType,
            this.shopItemSysId,
            this.shopItemShopId,
            this.shopName,
            this.shopItemId,
            this.shopItemOnlineKey,
            this.shopItemCode,
            this.shopItemName,
            this.itemShopSort,
            this.shopItemSellPropertyId,
            this.shopItemSkuOnlineKey,
            this.shopItemSkuCode,
            this.shopItemSkuName,
            this.sysItemId,
            this.sysItemCode,
            this.sysItemName,
            this.sysItemSkuCode,
            this.sysItemSkuId,
            this.sysItemSkuInfo,
            this.sysItemSort,
            this.shopItemNums,
            this.shopItemState});
            this.dgvShopItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShopItem.Location = new System.Drawing.Point(3, 58);
            this.dgvShopItem.MultiSelect = false;
            this.dgvShopItem.Name = "dgvShopItem";
            this.dgvShopItem.ReadOnly = true;
            this.dgvShopItem.RowHeadersWidth = 65;
            this.dgvShopItem.RowTemplate.Height = 18;
            this.dgvShopItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShopItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShopItem.Size = new System.Drawing.Size(974, 597);
            this.dgvShopItem.TabIndex = 14;
            this.dgvShopItem.DoubleClick += new System.EventHandler(this.dgvShopItem_DoubleClick);
            this.dgvShopItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShopItem_CellClick);
            // 
            // relateType
            // 
            this.relateType.HeaderText = "relateType";
            this.relateType.Name = "relateType";
            this.relateType.ReadOnly = true;
            this.relateType.Visible = false;
            // 
            // shopItemSysId
            // 
            this.shopItemSysId.HeaderText = "shopItemSysId";
            this.shopItemSysId.Name = "shopItemSysId";
            this.shopItemSysId.ReadOnly = true;
            this.shopItemSysId.Visible = false;
            // 
            // shopItemShopId
            // 
            this.shopItemShopId.HeaderText = "shopItemShopId";
            this.shopItemShopId.Name = "shopItemShopId";
            this.shopItemShopId.ReadOnly = true;
            this.shopItemShopId.Visible = false;
            // 
            // shopName
            // 
            this.shopName.HeaderText = "网店名称";
            this.shopName.Name = "shopName";
            this.shopName.ReadOnly = true;
            // 
            // shopItemId
            // 
            this.shopItemId.DataPropertyName = "shopItemId";
            this.shopItemId.HeaderText = "shopItemId";
            this.shopItemId.Name = "shopItemId";
            this.shopItemId.ReadOnly = true;
            this.shopItemId.Visible = false;
            // 
            // shopItemOnlineKey
            // 
            this.shopItemOnlineKey.HeaderText = "shopItemOnlineKey";
            this.shopItemOnlineKey.Name = "shopItemOnlineKey";
            this.shopItemOnlineKey.ReadOnly = true;
            this.shopItemOnlineKey.Visible = false;
            // 
            // shopItemCode
            // 
            this.shopItemCode.HeaderText = "商品商家编码";
            this.shopItemCode.Name = "shopItemCode";
            this.shopItemCode.ReadOnly = true;
            // 
            // shopItemName
            // 
            this.shopItemName.HeaderText = "网店商品名称";
            this.shopItemName.Name = "shopItemName";
            this.shopItemName.ReadOnly = true;
            // 
            // itemShopSort
            // 
            this.itemShopSort.HeaderText = "商品自定义分类";
            this.itemShopSort.Name = "itemShopSort";
            this.itemShopSort.ReadOnly = true;
            // 
            // shopItemSellPropertyId
            // 
            this.shopItemSellPropertyId.HeaderText = "shopItemSellPropertyId";
            this.shopItemSellPropertyId.Name = "shopItemSellPropertyId";
            this.shopItemSellPropertyId.ReadOnly = true;
            this.shopItemSellPropertyId.Visible = false;
            // 
            // shopItemSkuOnlineKey
            // 
            this.shopItemSkuOnlineKey.HeaderText = "shopItemSkuOnlineKey";
            this.shopItemSkuOnlineKey.Name = "shopItemSkuOnlineKey";
            this.shopItemSkuOnlineKey.ReadOnly = true;
            this.shopItemSkuOnlineKey.Visible = false;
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
            // sysItemId
            // 
            this.sysItemId.HeaderText = "sysItemId";
            this.sysItemId.Name = "sysItemId";
            this.sysItemId.ReadOnly = true;
            this.sysItemId.Visible = false;
            // 
            // sysItemCode
            // 
            this.sysItemCode.HeaderText = "货品编码";
            this.sysItemCode.Name = "sysItemCode";
            this.sysItemCode.ReadOnly = true;
            // 
            // sysItemName
            // 
            this.sysItemName.HeaderText = "货品名称";
            this.sysItemName.Name = "sysItemName";
            this.sysItemName.ReadOnly = true;
            // 
            // sysItemSkuCode
            // 
            this.sysItemSkuCode.HeaderText = "货品规格编码";
            this.sysItemSkuCode.Name = "sysItemSkuCode";
            this.sysItemSkuCode.ReadOnly = true;
            // 
            // sysItemSkuId
            // 
            this.sysItemSkuId.HeaderText = "sysItemSkuId";
            this.sysItemSkuId.Name = "sysItemSkuId";
            this.sysItemSkuId.ReadOnly = true;
            this.sysItemSkuId.Visible = false;
            // 
            // sysItemSkuInfo
            // 
            this.sysItemSkuInfo.HeaderText = "货品规格名称";
            this.sysItemSkuInfo.Name = "sysItemSkuInfo";
            this.sysItemSkuInfo.ReadOnly = true;
            // 
            // sysItemSort
            // 
            this.sysItemSort.HeaderText = "货品分类";
            this.sysItemSort.Name = "sysItemSort";
            this.sysItemSort.ReadOnly = true;
            // 
            // shopItemNums
            // 
            this.shopItemNums.HeaderText = "商品数量";
            this.shopItemNums.Name = "shopItemNums";
            this.shopItemNums.ReadOnly = true;
            // 
            // shopItemState
            // 
            this.shopItemState.HeaderText = "商品状态";
            this.shopItemState.Name = "shopItemState";
            this.shopItemState.ReadOnly = true;
            // 
            // myPanel3
            // 
            this.myPanel3.Controls.Add(this.btnShopItemRefresh);
            this.myPanel3.Controls.Add(this.txtShopItemCode);
            this.myPanel3.Controls.Add(this.txtShopItemName);
            this.myPanel3.Controls.Add(this.myLabel8);
            this.myPanel3.Controls.Add(this.cmbShopItemShop);
            this.myPanel3.Controls.Add(this.myLabel6);
            this.myPanel3.Controls.Add(this.myLabel7);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(3, 28);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(974, 30);
            this.myPanel3.TabIndex = 13;
            // 
            // btnShopItemRefresh
            // 
            this.btnShopItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnShopItemRefresh.Image")));
            this.btnShopItemRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShopItemRefresh.Location = new System.Drawing.Point(735, 6);
            this.btnShopItemRefresh.Name = "btnShopItemRefresh";
            this.btnShopItemRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnShopItemRefresh.TabIndex = 12;
            this.btnShopItemRefresh.Text = "  查询";
            this.btnShopItemRefresh.UseVisualStyleBackColor = true;
            this.btnShopItemRefresh.Click += new System.EventHandler(this.btnShopItemRefresh_Click);
            // 
            // txtShopItemCode
            // 
            this.txtShopItemCode.Location = new System.Drawing.Point(576, 6);
            this.txtShopItemCode.Name = "txtShopItemCode";
            this.txtShopItemCode.ShowWaterMark = false;
            this.txtShopItemCode.Size = new System.Drawing.Size(153, 21);
            this.txtShopItemCode.TabIndex = 3;
            this.txtShopItemCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopItemCode.WaterMarkText = "";
            this.txtShopItemCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShopItemCode_KeyDown);
            // 
            // txtShopItemName
            // 
            this.txtShopItemName.Location = new System.Drawing.Point(306, 7);
            this.txtShopItemName.Name = "txtShopItemName";
            this.txtShopItemName.ShowWaterMark = false;
            this.txtShopItemName.Size = new System.Drawing.Size(153, 21);
            this.txtShopItemName.TabIndex = 2;
            this.txtShopItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopItemName.WaterMarkText = "";
            this.txtShopItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShopItemName_KeyDown);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(471, 10);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(101, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "网店商品商家编码";
            // 
            // cmbShopItemShop
            // 
            this.cmbShopItemShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopItemShop.FormattingEnabled = true;
            this.cmbShopItemShop.ImageList = null;
            this.cmbShopItemShop.Location = new System.Drawing.Point(47, 10);
            this.cmbShopItemShop.Name = "cmbShopItemShop";
            this.cmbShopItemShop.Size = new System.Drawing.Size(171, 20);
            this.cmbShopItemShop.TabIndex = 1;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(224, 11);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(77, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "网店商品名称";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(11, 10);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(29, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "网店";
            // 
            // tsShopItemMenu
            // 
            this.tsShopItemMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsShopItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspShopItemEdit});
            this.tsShopItemMenu.Location = new System.Drawing.Point(3, 3);
            this.tsShopItemMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsShopItemMenu.Name = "tsShopItemMenu";
            this.tsShopItemMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsShopItemMenu.Size = new System.Drawing.Size(974, 25);
            this.tsShopItemMenu.TabIndex = 12;
            this.tsShopItemMenu.Text = "myToolStrip1";
            // 
            // tspShopItemEdit
            // 
            this.tspShopItemEdit.Enabled = false;
            this.tspShopItemEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tspShopItemEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspShopItemEdit.Name = "tspShopItemEdit";
            this.tspShopItemEdit.Size = new System.Drawing.Size(52, 22);
            this.tspShopItemEdit.Text = "编辑";
            this.tspShopItemEdit.ToolTipText = "确定";
            this.tspShopItemEdit.Click += new System.EventHandler(this.tspShopItemEdit_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(284, 7);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ShowWaterMark = false;
            this.txtItemName.Size = new System.Drawing.Size(291, 21);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemName.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(224, 10);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "商品名称";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(11, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "网店";
            // 
            // myTextBox3
            // 
            this.myTextBox3.Location = new System.Drawing.Point(284, 7);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.ShowWaterMark = false;
            this.myTextBox3.Size = new System.Drawing.Size(291, 21);
            this.myTextBox3.TabIndex = 2;
            this.myTextBox3.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox3.WaterMarkText = "";
            // 
            // myImageComboBox1
            // 
            this.myImageComboBox1.FormattingEnabled = true;
            this.myImageComboBox1.ImageList = null;
            this.myImageComboBox1.Location = new System.Drawing.Point(47, 7);
            this.myImageComboBox1.Name = "myImageComboBox1";
            this.myImageComboBox1.Size = new System.Drawing.Size(171, 20);
            this.myImageComboBox1.TabIndex = 1;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(224, 10);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "商品名称";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(11, 10);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "网店";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbRefresh.Text = "刷新";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Text = "新增";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEdit.Text = "编辑";
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 22);
            this.tsbDelete.Text = "删除";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "刷新";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "新增";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "编辑";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "删除";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::NetShop.Stock.Properties.Resources.上移;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "上移";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = global::NetShop.Stock.Properties.Resources.下移;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "下移";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton7.Text = "刷新";
            // 
            // tsbOk
            // 
            this.tsbOk.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.tsbOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOk.Name = "tsbOk";
            this.tsbOk.Size = new System.Drawing.Size(49, 22);
            this.tsbOk.Text = "确定";
            this.tsbOk.ToolTipText = "确定";
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = global::NetShop.Stock.Properties.Resources.取消;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(49, 22);
            this.tsbCancel.Text = "取消";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton8.Text = "刷新";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton9.Text = "确定";
            this.toolStripButton9.ToolTipText = "确定";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::NetShop.Stock.Properties.Resources.取消;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton10.Text = "取消";
            // 
            // ItemManageUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcItemManage);
            this.Name = "ItemManageUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(994, 690);
            this.Load += new System.EventHandler(this.ItemManageUCL_Load);
            this.tcItemManage.ResumeLayout(false);
            this.tpItem.ResumeLayout(false);
            this.tpItem.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsItemMenu.ResumeLayout(false);
            this.tsItemMenu.PerformLayout();
            this.tpItemSort.ResumeLayout(false);
            this.tpItemSort.PerformLayout();
            this.tsSortMenu.ResumeLayout(false);
            this.tsSortMenu.PerformLayout();
            this.tpBrand.ResumeLayout(false);
            this.tpBrand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrand)).EndInit();
            this.tsBranMenu.ResumeLayout(false);
            this.tsBranMenu.PerformLayout();
            this.tpSku.ResumeLayout(false);
            this.tpSku.PerformLayout();
            this.tcSkuDetail.ResumeLayout(false);
            this.tpSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuDeail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSku)).EndInit();
            this.tsSkuMenu.ResumeLayout(false);
            this.tsSkuMenu.PerformLayout();
            this.tpShopItem.ResumeLayout(false);
            this.tpShopItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopItem)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.tsShopItemMenu.ResumeLayout(false);
            this.tsShopItemMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcItemManage;
        private System.Windows.Forms.TabPage tpItem;
        private System.Windows.Forms.TabPage tpItemSort;
        private System.Windows.Forms.TabPage tpBrand;
        private System.Windows.Forms.TabPage tpSku;
        private System.Windows.Forms.TabPage tpShopItem;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private NetShop.Controls.MyToolStrip tsSortMenu;
        private System.Windows.Forms.ToolStripButton tsbSortRefresh;
        private System.Windows.Forms.ToolStripButton tsbSortAdd;
        private System.Windows.Forms.ToolStripButton tsbSortEdit;
        private System.Windows.Forms.ToolStripButton tsbSortDel;
        private System.Windows.Forms.ToolStripButton tsbSortInport;
        private System.Windows.Forms.ToolStripButton tsbSortUp;
        private System.Windows.Forms.ToolStripButton tsbSortDown;
        private System.Windows.Forms.TreeView tvSort;
        private NetShop.Controls.MyToolStrip tsBranMenu;
        private System.Windows.Forms.ToolStripButton tsbBrandRefresh;
        private System.Windows.Forms.ToolStripButton tsbBrandAdd;
        private System.Windows.Forms.ToolStripButton tsbBrandEdit;
        private System.Windows.Forms.ToolStripButton tsbBrandDel;
        private System.Windows.Forms.ToolStripButton tsbBrandUp;
        private System.Windows.Forms.ToolStripButton tsbBrandDown;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvBrand;
        private NetShop.Controls.MyToolStrip tsSkuMenu;
        private System.Windows.Forms.ToolStripButton tsbSkuRefresh;
        private System.Windows.Forms.ToolStripButton tsbSkuAdd;
        private System.Windows.Forms.ToolStripButton tsbSkuEdit;
        private System.Windows.Forms.ToolStripButton tsbSkuDel;
        private System.Windows.Forms.ToolStripButton tsbSkuImport;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSku;
        private NetShop.Controls.MyTabControl tcSkuDetail;
        private System.Windows.Forms.TabPage tpSkuDetail;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSkuDeail;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuPropertyValues;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyToolStrip tsItemMenu;
        private System.Windows.Forms.ToolStripButton tsbItemAdd;
        private System.Windows.Forms.ToolStripButton tsbItemCopyAndAdd;
        private NetShop.Controls.MyTextBox txtItemName;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton tsbOk;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbItemEdit;
        private System.Windows.Forms.ToolStripButton tsbItemValid;
        private System.Windows.Forms.ToolStripButton tsbItemInvalid;
        private System.Windows.Forms.ToolStripButton tsbItemDel;
        private NetShop.Controls.MyTextBox txtItemCompositionText;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItem;
        private NetShop.Controls.MyPanel myPanel2;
        private ItemDetailUCL itemDetailUCL1;
        private NetShop.Controls.MyPanel myPanel3;
        private NetShop.Controls.MyTextBox txtShopItemName;
        private NetShop.Controls.MyImageComboBox cmbShopItemShop;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyTextBox myTextBox3;
        private NetShop.Controls.MyImageComboBox myImageComboBox1;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private NetShop.Controls.MyTextBox txtShopItemCode;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvShopItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn relateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSysId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemShopId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemOnlineKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemShopSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSellPropertyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuOnlineKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSkuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysItemSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemState;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandId;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandRemark;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnShopItemRefresh;
        private NetShop.Controls.MyButton btnItemRefresh;
        private NetShop.Controls.MyToolStrip tsShopItemMenu;
        private System.Windows.Forms.ToolStripButton tspShopItemEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView tvItemSort;
        private System.Windows.Forms.ToolStripButton tsbAssignItemSort;
        private System.Windows.Forms.ToolStripButton tsbImportByShop;
        private System.Windows.Forms.ToolStripButton btnMoveToProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemStandardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemStandardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemLastPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemHighestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemLowestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemBrandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemStaffPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemValidName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemMeno;
        private System.Windows.Forms.ComboBox cmbProvider;
        private System.Windows.Forms.Label label2;
    }
}
