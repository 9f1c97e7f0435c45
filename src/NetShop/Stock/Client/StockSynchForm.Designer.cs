namespace NetShop.Stock.Client
{
    partial class StockSynchForm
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

        #region Windows 窗体设计器生成的代码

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockSynchForm));
            this.lblShop = new System.Windows.Forms.Label();
            this.cmbShops = new System.Windows.Forms.ComboBox();
            this.dgvItemSku = new NetShop.Controls.MyDataGridView();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSynch = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.tcSkuDetail = new NetShop.Controls.MyTabControl();
            this.tbSkuDetail = new System.Windows.Forms.TabPage();
            this.dgvRelateShopItem = new NetShop.Controls.MyDataGridView();
            this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemSkuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.synchNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbStockChanges = new System.Windows.Forms.TabPage();
            this.dgvList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manipulater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manipulateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beforeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beforeAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkOnlySynchChangedItemSku = new System.Windows.Forms.CheckBox();
            this.ckUpdateStock = new NetShop.Controls.MyCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).BeginInit();
            this.tcSkuDetail.SuspendLayout();
            this.tbSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelateShopItem)).BeginInit();
            this.tbStockChanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShop
            // 
            this.lblShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShop.AutoSize = true;
            this.lblShop.Location = new System.Drawing.Point(415, 539);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(65, 12);
            this.lblShop.TabIndex = 24;
            this.lblShop.Text = "同步到网店";
            // 
            // cmbShops
            // 
            this.cmbShops.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbShops.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShops.FormattingEnabled = true;
            this.cmbShops.Location = new System.Drawing.Point(488, 536);
            this.cmbShops.Name = "cmbShops";
            this.cmbShops.Size = new System.Drawing.Size(215, 20);
            this.cmbShops.TabIndex = 134;
            this.cmbShops.SelectedIndexChanged += new System.EventHandler(this.cmbShops_SelectedIndexChanged);
            // 
            // dgvItemSku
            // 
            this.dgvItemSku.AllowUserToAddRows = false;
            this.dgvItemSku.AllowUserToDeleteRows = false;
            this.dgvItemSku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.itemSkuId,
            this.itemName,
            this.itemSkuCode,
            this.skuInfoName,
            this.availableNums,
            this.memo});
            this.dgvItemSku.Location = new System.Drawing.Point(13, 33);
            this.dgvItemSku.Name = "dgvItemSku";
            this.dgvItemSku.ReadOnly = true;
            this.dgvItemSku.RowHeadersWidth = 65;
            this.dgvItemSku.RowTemplate.Height = 18;
            this.dgvItemSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSku.Size = new System.Drawing.Size(908, 352);
            this.dgvItemSku.TabIndex = 23;
            this.dgvItemSku.SelectionChanged += new System.EventHandler(this.dgvItemSku_SelectionChanged);
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "id";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.ReadOnly = true;
            this.itemSkuId.Visible = false;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 300;
            // 
            // itemSkuCode
            // 
            this.itemSkuCode.HeaderText = "规格编码";
            this.itemSkuCode.Name = "itemSkuCode";
            this.itemSkuCode.ReadOnly = true;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "货品规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // availableNums
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availableNums.DefaultCellStyle = dataGridViewCellStyle2;
            this.availableNums.HeaderText = "可用库存";
            this.availableNums.Name = "availableNums";
            this.availableNums.ReadOnly = true;
            // 
            // memo
            // 
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // btnSynch
            // 
            this.btnSynch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSynch.Location = new System.Drawing.Point(709, 533);
            this.btnSynch.Name = "btnSynch";
            this.btnSynch.Size = new System.Drawing.Size(75, 23);
            this.btnSynch.TabIndex = 21;
            this.btnSynch.Text = "同步";
            this.btnSynch.UseVisualStyleBackColor = true;
            this.btnSynch.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(839, 533);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tcSkuDetail
            // 
            this.tcSkuDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSkuDetail.Controls.Add(this.tbSkuDetail);
            this.tcSkuDetail.Controls.Add(this.tbStockChanges);
            this.tcSkuDetail.Location = new System.Drawing.Point(13, 391);
            this.tcSkuDetail.Name = "tcSkuDetail";
            this.tcSkuDetail.SelectedIndex = 0;
            this.tcSkuDetail.Size = new System.Drawing.Size(908, 136);
            this.tcSkuDetail.TabIndex = 16;
            // 
            // tbSkuDetail
            // 
            this.tbSkuDetail.Controls.Add(this.dgvRelateShopItem);
            this.tbSkuDetail.Location = new System.Drawing.Point(4, 21);
            this.tbSkuDetail.Name = "tbSkuDetail";
            this.tbSkuDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tbSkuDetail.Size = new System.Drawing.Size(900, 111);
            this.tbSkuDetail.TabIndex = 0;
            this.tbSkuDetail.Text = "关联商品";
            this.tbSkuDetail.UseVisualStyleBackColor = true;
            // 
            // dgvRelateShopItem
            // 
            this.dgvRelateShopItem.AllowUserToAddRows = false;
            this.dgvRelateShopItem.AllowUserToDeleteRows = false;
            this.dgvRelateShopItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRelateShopItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelateShopItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelateShopItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRelateShopItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.shopName,
            this.shopItemId,
            this.shopItemSkuId,
            this.shopItemName,
            this.shopItemSkuName,
            this.shopItemCode,
            this.shopNums,
            this.synchNums,
            this.shopPrice});
            this.dgvRelateShopItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelateShopItem.Location = new System.Drawing.Point(3, 3);
            this.dgvRelateShopItem.Name = "dgvRelateShopItem";
            this.dgvRelateShopItem.RowHeadersWidth = 65;
            this.dgvRelateShopItem.RowTemplate.Height = 18;
            this.dgvRelateShopItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelateShopItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelateShopItem.Size = new System.Drawing.Size(894, 105);
            this.dgvRelateShopItem.TabIndex = 16;
            this.dgvRelateShopItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelateShopItem_CellEndEdit);
            // 
            // shopName
            // 
            this.shopName.HeaderText = "网店";
            this.shopName.Name = "shopName";
            this.shopName.ReadOnly = true;
            // 
            // shopItemId
            // 
            this.shopItemId.HeaderText = "商品id";
            this.shopItemId.Name = "shopItemId";
            this.shopItemId.Visible = false;
            // 
            // shopItemSkuId
            // 
            this.shopItemSkuId.HeaderText = "销售属性id";
            this.shopItemSkuId.Name = "shopItemSkuId";
            this.shopItemSkuId.Visible = false;
            // 
            // shopItemName
            // 
            this.shopItemName.FillWeight = 150F;
            this.shopItemName.HeaderText = "商品名称";
            this.shopItemName.Name = "shopItemName";
            this.shopItemName.ReadOnly = true;
            this.shopItemName.Width = 200;
            // 
            // shopItemSkuName
            // 
            this.shopItemSkuName.HeaderText = "销售属性";
            this.shopItemSkuName.Name = "shopItemSkuName";
            this.shopItemSkuName.ReadOnly = true;
            this.shopItemSkuName.Width = 120;
            // 
            // shopItemCode
            // 
            this.shopItemCode.HeaderText = "商家编码";
            this.shopItemCode.Name = "shopItemCode";
            this.shopItemCode.ReadOnly = true;
            // 
            // shopNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.shopNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.shopNums.HeaderText = "数量";
            this.shopNums.Name = "shopNums";
            this.shopNums.ReadOnly = true;
            // 
            // synchNums
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.synchNums.DefaultCellStyle = dataGridViewCellStyle5;
            this.synchNums.HeaderText = "同步后数量";
            this.synchNums.Name = "synchNums";
            // 
            // shopPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.shopPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.shopPrice.HeaderText = "价格";
            this.shopPrice.Name = "shopPrice";
            this.shopPrice.ReadOnly = true;
            // 
            // tbStockChanges
            // 
            this.tbStockChanges.Controls.Add(this.dgvList);
            this.tbStockChanges.Location = new System.Drawing.Point(4, 21);
            this.tbStockChanges.Name = "tbStockChanges";
            this.tbStockChanges.Padding = new System.Windows.Forms.Padding(3);
            this.tbStockChanges.Size = new System.Drawing.Size(900, 111);
            this.tbStockChanges.TabIndex = 1;
            this.tbStockChanges.Text = "库存变动记录";
            this.tbStockChanges.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.operateType,
            this.operate,
            this.sourceCode,
            this.manipulater,
            this.manipulateTime,
            this.warehouse,
            this.beforeNums,
            this.alterNums,
            this.afterNums,
            this.beforeAvailableNums,
            this.alterAvailableNums,
            this.afterAvailableNums});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 3);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 65;
            this.dgvList.RowTemplate.Height = 18;
            this.dgvList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(894, 105);
            this.dgvList.TabIndex = 20;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // operateType
            // 
            this.operateType.HeaderText = "操作类型";
            this.operateType.Name = "operateType";
            this.operateType.ReadOnly = true;
            // 
            // operate
            // 
            this.operate.HeaderText = "操作";
            this.operate.Name = "operate";
            this.operate.ReadOnly = true;
            // 
            // sourceCode
            // 
            this.sourceCode.HeaderText = "来源单号";
            this.sourceCode.Name = "sourceCode";
            this.sourceCode.ReadOnly = true;
            // 
            // manipulater
            // 
            this.manipulater.HeaderText = "操作人";
            this.manipulater.Name = "manipulater";
            this.manipulater.ReadOnly = true;
            // 
            // manipulateTime
            // 
            this.manipulateTime.HeaderText = "操作日期";
            this.manipulateTime.Name = "manipulateTime";
            this.manipulateTime.ReadOnly = true;
            // 
            // warehouse
            // 
            this.warehouse.HeaderText = "仓库";
            this.warehouse.Name = "warehouse";
            this.warehouse.ReadOnly = true;
            // 
            // beforeNums
            // 
            this.beforeNums.HeaderText = "原库存数";
            this.beforeNums.Name = "beforeNums";
            this.beforeNums.ReadOnly = true;
            this.beforeNums.Visible = false;
            // 
            // alterNums
            // 
            this.alterNums.HeaderText = "库存调整数";
            this.alterNums.Name = "alterNums";
            this.alterNums.ReadOnly = true;
            this.alterNums.Visible = false;
            // 
            // afterNums
            // 
            this.afterNums.HeaderText = "调整后库存数";
            this.afterNums.Name = "afterNums";
            this.afterNums.ReadOnly = true;
            this.afterNums.Visible = false;
            // 
            // beforeAvailableNums
            // 
            this.beforeAvailableNums.HeaderText = "原可用库存";
            this.beforeAvailableNums.Name = "beforeAvailableNums";
            this.beforeAvailableNums.ReadOnly = true;
            // 
            // alterAvailableNums
            // 
            this.alterAvailableNums.HeaderText = "可用库存调整数";
            this.alterAvailableNums.Name = "alterAvailableNums";
            this.alterAvailableNums.ReadOnly = true;
            // 
            // afterAvailableNums
            // 
            this.afterAvailableNums.HeaderText = "调整后可用库存";
            this.afterAvailableNums.Name = "afterAvailableNums";
            this.afterAvailableNums.ReadOnly = true;
            // 
            // chkOnlySynchChangedItemSku
            // 
            this.chkOnlySynchChangedItemSku.AutoSize = true;
            this.chkOnlySynchChangedItemSku.Checked = true;
            this.chkOnlySynchChangedItemSku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlySynchChangedItemSku.Location = new System.Drawing.Point(20, 11);
            this.chkOnlySynchChangedItemSku.Name = "chkOnlySynchChangedItemSku";
            this.chkOnlySynchChangedItemSku.Size = new System.Drawing.Size(132, 16);
            this.chkOnlySynchChangedItemSku.TabIndex = 135;
            this.chkOnlySynchChangedItemSku.Text = "仅同步已修改的规格";
            this.chkOnlySynchChangedItemSku.UseVisualStyleBackColor = true;
            this.chkOnlySynchChangedItemSku.CheckedChanged += new System.EventHandler(this.chkOnlySynchChangedItemSku_CheckedChanged);
            // 
            // ckUpdateStock
            // 
            this.ckUpdateStock.AutoSize = true;
            this.ckUpdateStock.Location = new System.Drawing.Point(15, 535);
            this.ckUpdateStock.Name = "ckUpdateStock";
            this.ckUpdateStock.Size = new System.Drawing.Size(198, 16);
            this.ckUpdateStock.TabIndex = 136;
            this.ckUpdateStock.Text = "同步库存商品数量为0时商品下架";
            this.ckUpdateStock.UseVisualStyleBackColor = true;
            this.ckUpdateStock.CheckedChanged += new System.EventHandler(this.ckUpdateStock_CheckedChanged);
            // 
            // StockSynchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 567);
            this.Controls.Add(this.ckUpdateStock);
            this.Controls.Add(this.chkOnlySynchChangedItemSku);
            this.Controls.Add(this.cmbShops);
            this.Controls.Add(this.lblShop);
            this.Controls.Add(this.dgvItemSku);
            this.Controls.Add(this.btnSynch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcSkuDetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockSynchForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存同步";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).EndInit();
            this.tcSkuDetail.ResumeLayout(false);
            this.tbSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelateShopItem)).EndInit();
            this.tbStockChanges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyTabControl tcSkuDetail;
        private System.Windows.Forms.TabPage tbSkuDetail;
        private NetShop.Controls.MyButton btnSynch;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyDataGridView dgvItemSku;
        private NetShop.Controls.MyDataGridView dgvRelateShopItem;
        private System.Windows.Forms.Label lblShop;
        private System.Windows.Forms.ComboBox cmbShops;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.CheckBox chkOnlySynchChangedItemSku;
        private System.Windows.Forms.TabPage tbStockChanges;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn operate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulater;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemSkuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn synchNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopPrice;
        private NetShop.Controls.MyCheckBox ckUpdateStock;
    }
}
