namespace NetShop.Stock.Client
{
	partial class StockChangedItemManageUCL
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockChangedItemManageUCL));
			this.txtItemName = new NetShop.Controls.MyTextBox();
			this.myLabel2 = new NetShop.Controls.MyLabel();
			this.myLabel1 = new NetShop.Controls.MyLabel();
			this.myTextBox3 = new NetShop.Controls.MyTextBox();
			this.myImageComboBox1 = new NetShop.Controls.MyImageComboBox();
			this.myLabel4 = new NetShop.Controls.MyLabel();
			this.myLabel5 = new NetShop.Controls.MyLabel();
			this.myToolTip1 = new NetShop.Controls.MyToolTip();
			this.txtItemCompositionText = new NetShop.Controls.MyTextBox();
			this.tvItemSort = new System.Windows.Forms.TreeView();
			this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
			this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemStandardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemStandardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemLastPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemHighestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemLowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemBrandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemStaffPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemValidName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.itemMeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chkOnlySynchChangedItemSku = new System.Windows.Forms.CheckBox();
			this.btnItemRefresh = new NetShop.Controls.MyButton();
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
			this.mySplitContainer1 = new NetShop.Controls.MySplitContainer();
			this.stockChangedItemDetailUCL1 = new NetShop.Stock.Client.StockChangedItemDetailUCL();
			this.btnSynchStock = new NetShop.Controls.MyButton();
			((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
			this.mySplitContainer1.Panel1.SuspendLayout();
			this.mySplitContainer1.Panel2.SuspendLayout();
			this.mySplitContainer1.SuspendLayout();
			this.SuspendLayout();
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
			// txtItemCompositionText
			// 
			this.txtItemCompositionText.Location = new System.Drawing.Point(2, 4);
			this.txtItemCompositionText.Name = "txtItemCompositionText";
			this.txtItemCompositionText.ShowWaterMark = false;
			this.txtItemCompositionText.Size = new System.Drawing.Size(348, 21);
			this.txtItemCompositionText.TabIndex = 18;
			this.myToolTip1.SetToolTip(this.txtItemCompositionText, "请输入编码或名称或拼音首字母或简称或备注");
			this.txtItemCompositionText.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtItemCompositionText.WaterMarkText = "";
			// 
			// tvItemSort
			// 
			this.tvItemSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.tvItemSort.Location = new System.Drawing.Point(1, 30);
			this.tvItemSort.Name = "tvItemSort";
			this.tvItemSort.Size = new System.Drawing.Size(160, 334);
			this.tvItemSort.TabIndex = 21;
			this.tvItemSort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvItemSort_AfterSelect);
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
            this.itemUnit,
            this.itemStandardSalePrice,
            this.itemStandardPurchasePrice,
            this.itemLastPurchasePrice,
            this.itemCostPrice,
            this.itemHighestNums,
            this.itemLowestNums,
            this.itemBarCode,
            this.itemSortName,
            this.itemBrandName,
            this.itemWeight,
            this.itemStaffPrice,
            this.itemValid,
            this.itemValidName,
            this.itemMeno});
			this.dgvItem.Location = new System.Drawing.Point(167, 30);
			this.dgvItem.Name = "dgvItem";
			this.dgvItem.ReadOnly = true;
			this.dgvItem.RowHeadersWidth = 65;
			this.dgvItem.RowTemplate.Height = 18;
			this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvItem.Size = new System.Drawing.Size(818, 334);
			this.dgvItem.TabIndex = 20;
			this.dgvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellClick);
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
			// itemUnit
			// 
			this.itemUnit.HeaderText = "单位";
			this.itemUnit.Name = "itemUnit";
			this.itemUnit.ReadOnly = true;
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
			// chkOnlySynchChangedItemSku
			// 
			this.chkOnlySynchChangedItemSku.AutoSize = true;
			this.chkOnlySynchChangedItemSku.Checked = true;
			this.chkOnlySynchChangedItemSku.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOnlySynchChangedItemSku.Location = new System.Drawing.Point(365, 6);
			this.chkOnlySynchChangedItemSku.Name = "chkOnlySynchChangedItemSku";
			this.chkOnlySynchChangedItemSku.Size = new System.Drawing.Size(156, 16);
			this.chkOnlySynchChangedItemSku.TabIndex = 136;
			this.chkOnlySynchChangedItemSku.Text = "仅查询库存变化了的货品";
			this.chkOnlySynchChangedItemSku.UseVisualStyleBackColor = true;
			// 
			// btnItemRefresh
			// 
			this.btnItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnItemRefresh.Image")));
			this.btnItemRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnItemRefresh.Location = new System.Drawing.Point(527, 3);
			this.btnItemRefresh.Name = "btnItemRefresh";
			this.btnItemRefresh.Size = new System.Drawing.Size(63, 21);
			this.btnItemRefresh.TabIndex = 137;
			this.btnItemRefresh.Text = "  查询";
			this.btnItemRefresh.UseVisualStyleBackColor = true;
			this.btnItemRefresh.Click += new System.EventHandler(this.btnItemRefresh_Click);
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
			// mySplitContainer1
			// 
			this.mySplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mySplitContainer1.Location = new System.Drawing.Point(3, 3);
			this.mySplitContainer1.Name = "mySplitContainer1";
			this.mySplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// mySplitContainer1.Panel1
			// 
			this.mySplitContainer1.Panel1.Controls.Add(this.dgvItem);
			this.mySplitContainer1.Panel1.Controls.Add(this.tvItemSort);
			this.mySplitContainer1.Panel1.Controls.Add(this.btnSynchStock);
			this.mySplitContainer1.Panel1.Controls.Add(this.btnItemRefresh);
			this.mySplitContainer1.Panel1.Controls.Add(this.txtItemCompositionText);
			this.mySplitContainer1.Panel1.Controls.Add(this.chkOnlySynchChangedItemSku);
			// 
			// mySplitContainer1.Panel2
			// 
			this.mySplitContainer1.Panel2.Controls.Add(this.stockChangedItemDetailUCL1);
			this.mySplitContainer1.Size = new System.Drawing.Size(988, 580);
			this.mySplitContainer1.SplitterDistance = 367;
			this.mySplitContainer1.TabIndex = 138;
			// 
			// stockChangedItemDetailUCL1
			// 
			this.stockChangedItemDetailUCL1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stockChangedItemDetailUCL1.Location = new System.Drawing.Point(0, 0);
			this.stockChangedItemDetailUCL1.Name = "stockChangedItemDetailUCL1";
			this.stockChangedItemDetailUCL1.Size = new System.Drawing.Size(988, 209);
			this.stockChangedItemDetailUCL1.TabIndex = 0;
			// 
			// btnSynchStock
			// 
			this.btnSynchStock.Image = global::NetShop.Stock.Properties.Resources.上移;
			this.btnSynchStock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSynchStock.Location = new System.Drawing.Point(617, 3);
			this.btnSynchStock.Name = "btnSynchStock";
			this.btnSynchStock.Size = new System.Drawing.Size(97, 21);
			this.btnSynchStock.TabIndex = 137;
			this.btnSynchStock.Text = "   同步库存到网店";
			this.btnSynchStock.UseVisualStyleBackColor = true;
			this.btnSynchStock.Click += new System.EventHandler(this.btnSynchStock_Click);
			// 
			// StockChangedItemManageUCL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mySplitContainer1);
			this.Name = "StockChangedItemManageUCL";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(994, 586);
			((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
			this.mySplitContainer1.Panel1.ResumeLayout(false);
			this.mySplitContainer1.Panel1.PerformLayout();
			this.mySplitContainer1.Panel2.ResumeLayout(false);
			this.mySplitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.ToolStripButton tsbRefresh;
		private System.Windows.Forms.ToolStripButton tsbAdd;
		private System.Windows.Forms.ToolStripButton tsbEdit;
		private System.Windows.Forms.ToolStripButton tsbDelete;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private NetShop.Controls.MyTextBox txtItemName;
		private NetShop.Controls.MyLabel myLabel2;
		private NetShop.Controls.MyLabel myLabel1;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton tsbOk;
		private System.Windows.Forms.ToolStripButton tsbCancel;
		private NetShop.Controls.MyTextBox myTextBox3;
		private NetShop.Controls.MyImageComboBox myImageComboBox1;
		private NetShop.Controls.MyLabel myLabel4;
		private NetShop.Controls.MyLabel myLabel5;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton10;
		private NetShop.Controls.MyToolTip myToolTip1;
		private System.Windows.Forms.TreeView tvItemSort;
		private NetShop.Controls.MyDataGridViewWithCheckBox dgvItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemShortName;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemUnit;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemStandardSalePrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemStandardPurchasePrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemLastPurchasePrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemCostPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemHighestNums;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemLowestNums;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemBarCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemSortName;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemBrandName;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemWeight;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemStaffPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemValid;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemValidName;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemMeno;
		private NetShop.Controls.MyTextBox txtItemCompositionText;
		private System.Windows.Forms.CheckBox chkOnlySynchChangedItemSku;
		private NetShop.Controls.MyButton btnItemRefresh;
		private NetShop.Controls.MySplitContainer mySplitContainer1;
		private StockChangedItemDetailUCL stockChangedItemDetailUCL1;
		private NetShop.Controls.MyButton btnSynchStock;
	}
}
