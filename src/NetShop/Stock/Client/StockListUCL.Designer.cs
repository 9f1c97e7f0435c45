namespace NetShop.Stock.Client
{
    partial class StockListUCL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockListUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbPurchase = new System.Windows.Forms.ToolStripButton();
            this.tsbPurchaseIn = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.cmbProvider = new NetShop.Controls.MyComboBox();
            this.lblProvider = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.cmbValid = new NetShop.Controls.MyComboBox();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.btnSort = new NetShop.Controls.MyButton();
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbWareHouse = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.dgvStock = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.wareHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saledNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockTakeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.tsMenu.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPurchase,
            this.tsbPurchaseIn,
            this.tsbRefresh,
            this.tsbExportExcel});
            this.tsMenu.Location = new System.Drawing.Point(3, 3);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Padding = new System.Windows.Forms.Padding(3, 3, 1, 0);
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(786, 27);
            this.tsMenu.TabIndex = 11;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbPurchase
            // 
            this.tsbPurchase.Image = global::NetShop.Stock.Properties.Resources.发货出库;
            this.tsbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPurchase.Name = "tsbPurchase";
            this.tsbPurchase.Size = new System.Drawing.Size(88, 21);
            this.tsbPurchase.Text = "生成采购单";
            this.tsbPurchase.Click += new System.EventHandler(this.tsbPurchase_Click);
            // 
            // tsbPurchaseIn
            // 
            this.tsbPurchaseIn.Image = global::NetShop.Stock.Properties.Resources.退货入库;
            this.tsbPurchaseIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPurchaseIn.Name = "tsbPurchaseIn";
            this.tsbPurchaseIn.Size = new System.Drawing.Size(112, 21);
            this.tsbPurchaseIn.Text = "生成采购退货单";
            this.tsbPurchaseIn.Click += new System.EventHandler(this.tsbPurchaseIn_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(52, 21);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Visible = false;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Image = global::NetShop.Stock.Properties.Resources.导出Excel;
            this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new System.Drawing.Size(81, 21);
            this.tsbExportExcel.Text = "导出Excel";
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.cmbProvider);
            this.myPanel1.Controls.Add(this.lblProvider);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbValid);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.btnSort);
            this.myPanel1.Controls.Add(this.txtSort);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbWareHouse);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(3, 30);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(786, 30);
            this.myPanel1.TabIndex = 12;
            // 
            // cmbProvider
            // 
            this.cmbProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider.FormattingEnabled = true;
            this.cmbProvider.Items.AddRange(new object[] {
            "全部",
            "正常",
            "预警"});
            this.cmbProvider.Location = new System.Drawing.Point(501, 4);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Size = new System.Drawing.Size(110, 20);
            this.cmbProvider.TabIndex = 21;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(454, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.ShowSuffix = false;
            this.lblProvider.Size = new System.Drawing.Size(41, 12);
            this.lblProvider.SuffixColor = System.Drawing.Color.Red;
            this.lblProvider.SuffixText = "";
            this.lblProvider.TabIndex = 20;
            this.lblProvider.Text = "供应商";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(752, 8);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 19;
            this.myLabel3.Text = "货品状态";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(617, 9);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 18;
            this.myLabel16.Text = "库存状态";
            // 
            // cmbValid
            // 
            this.cmbValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValid.FormattingEnabled = true;
            this.cmbValid.Items.AddRange(new object[] {
            "全部",
            "正常",
            "停用"});
            this.cmbValid.Location = new System.Drawing.Point(808, 4);
            this.cmbValid.Name = "cmbValid";
            this.cmbValid.Size = new System.Drawing.Size(66, 20);
            this.cmbValid.TabIndex = 17;
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] {
            "全部",
            "正常",
            "预警"});
            this.cmbAudit.Location = new System.Drawing.Point(675, 4);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 16;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(878, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // btnSort
            // 
            this.btnSort.Image = global::NetShop.Stock.Properties.Resources.选择;
            this.btnSort.Location = new System.Drawing.Point(428, 5);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(20, 19);
            this.btnSort.TabIndex = 6;
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(345, 4);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(77, 21);
            this.txtSort.TabIndex = 5;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 5);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(133, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入货品编码或货品名称或拼音首写字母");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(141, 7);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "仓库";
            // 
            // cmbWareHouse
            // 
            this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWareHouse.FormattingEnabled = true;
            this.cmbWareHouse.Location = new System.Drawing.Point(176, 4);
            this.cmbWareHouse.Name = "cmbWareHouse";
            this.cmbWareHouse.Size = new System.Drawing.Size(104, 20);
            this.cmbWareHouse.TabIndex = 4;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(287, 8);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "货品分类";
            // 
            // dgvStock
            // 
            this.dgvStock.AllowUserToAddRows = false;
            this.dgvStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStock.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStock.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wareHouse,
            this.id,
            this.itemCode,
            this.itemName,
            this.shortName,
            this.skuCode,
            this.skuInfo,
            this.nums,
            this.saledNums,
            this.availabeNums,
            this.standardSalePrice,
            this.standardPurchasePrice,
            this.otherPrice,
            this.provider,
            this.barCode,
            this.unitName,
            this.brandName,
            this.stockTakeTime,
            this.costPrice,
            this.state});
            this.dgvStock.Location = new System.Drawing.Point(3, 58);
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.ReadOnly = true;
            this.dgvStock.RowHeadersWidth = 65;
            this.dgvStock.RowTemplate.Height = 18;
            this.dgvStock.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStock.Size = new System.Drawing.Size(786, 522);
            this.dgvStock.TabIndex = 13;
            this.dgvStock.SelectionChanged += new System.EventHandler(this.dgvStock_SelectionChanged);
            // 
            // wareHouse
            // 
            this.wareHouse.HeaderText = "仓库";
            this.wareHouse.Name = "wareHouse";
            this.wareHouse.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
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
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // nums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nums.DefaultCellStyle = dataGridViewCellStyle3;
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            // 
            // saledNums
            // 
            this.saledNums.HeaderText = "月销售数量";
            this.saledNums.Name = "saledNums";
            this.saledNums.ReadOnly = true;
            // 
            // availabeNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availabeNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.availabeNums.HeaderText = "可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.standardSalePrice.HeaderText = "标准售价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // otherPrice
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.otherPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.otherPrice.HeaderText = "其他费用";
            this.otherPrice.Name = "otherPrice";
            this.otherPrice.ReadOnly = true;
            // 
            // provider
            // 
            this.provider.HeaderText = "供应商";
            this.provider.Name = "provider";
            this.provider.ReadOnly = true;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "供应商货号";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            // 
            // brandName
            // 
            this.brandName.HeaderText = "品牌";
            this.brandName.Name = "brandName";
            this.brandName.ReadOnly = true;
            // 
            // stockTakeTime
            // 
            this.stockTakeTime.HeaderText = "盘点日期";
            this.stockTakeTime.Name = "stockTakeTime";
            this.stockTakeTime.ReadOnly = true;
            // 
            // costPrice
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            // 
            // state
            // 
            this.state.HeaderText = "状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            // 
            // StockListUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.dgvStock);
            this.Name = "StockListUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbWareHouse;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvStock;
        private NetShop.Controls.MyTextBox txtSort;
        private NetShop.Controls.MyButton btnSort;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyComboBox cmbValid;
        private NetShop.Controls.MyComboBox cmbAudit;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyLabel myLabel16;
        private System.Windows.Forms.ToolStripButton tsbPurchase;
        private System.Windows.Forms.ToolStripButton tsbPurchaseIn;
        private NetShop.Controls.MyLabel lblProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn wareHouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn saledNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn otherPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockTakeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn state;
        private NetShop.Controls.MyComboBox cmbProvider;
    }
}
