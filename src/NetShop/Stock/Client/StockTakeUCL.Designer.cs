namespace NetShop.Stock.Client
{
    partial class StockTakeUCL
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTakeUCL));
            this.dgvStockTake = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originalNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.realNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemVarianceNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtWarehouseName = new NetShop.Controls.MyTextBox();
            this.txtCreateTime = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.txtSearchCode = new NetShop.Controls.MyTextBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbWareHouse = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.state = new System.Windows.Forms.DataGridViewImageColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wareHouseId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.varianceNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTake)).BeginInit();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.tabBaseInfo.SuspendLayout();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStockTake
            // 
            this.dgvStockTake.AllowUserToAddRows = false;
            this.dgvStockTake.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvStockTake.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockTake.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockTake.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStockTake.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStockTake.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockTake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockTake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockTake.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.state,
            this.code,
            this.warehouseName,
            this.wareHouseId,
            this.stateValue,
            this.id,
            this.varianceNums,
            this.beginTime,
            this.endTime});
            this.dgvStockTake.Location = new System.Drawing.Point(0, 55);
            this.dgvStockTake.Name = "dgvStockTake";
            this.dgvStockTake.ReadOnly = true;
            this.dgvStockTake.RowHeadersWidth = 65;
            this.dgvStockTake.RowTemplate.Height = 18;
            this.dgvStockTake.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockTake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockTake.Size = new System.Drawing.Size(780, 342);
            this.dgvStockTake.TabIndex = 11;
            this.dgvStockTake.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockTake_CellDoubleClick);
            this.dgvStockTake.SelectionChanged += new System.EventHandler(this.dgvStockTake_SelectionChanged);
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.dgvItem);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(768, 145);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.shortName,
            this.skuCode,
            this.skuInfoName,
            this.originalNums,
            this.realNums,
            this.itemVarianceNums,
            this.stockInfo,
            this.remark});
            this.dgvItem.Location = new System.Drawing.Point(5, 6);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 18;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(757, 143);
            this.dgvItem.TabIndex = 0;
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
            this.shortName.HeaderText = "货品简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // originalNums
            // 
            this.originalNums.HeaderText = "盘点前数量";
            this.originalNums.Name = "originalNums";
            this.originalNums.ReadOnly = true;
            // 
            // realNums
            // 
            this.realNums.HeaderText = "盘点数量";
            this.realNums.Name = "realNums";
            this.realNums.ReadOnly = true;
            // 
            // itemVarianceNums
            // 
            this.itemVarianceNums.HeaderText = "差异量";
            this.itemVarianceNums.Name = "itemVarianceNums";
            this.itemVarianceNums.ReadOnly = true;
            // 
            // stockInfo
            // 
            this.stockInfo.HeaderText = "库位信息";
            this.stockInfo.Name = "stockInfo";
            this.stockInfo.ReadOnly = true;
            this.stockInfo.Visible = false;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseName);
            this.tabBaseInfo.Controls.Add(this.txtCreateTime);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel7);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseInfo.Size = new System.Drawing.Size(768, 145);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(92, 42);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(631, 89);
            this.txtRemark.TabIndex = 23;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(569, 15);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.ShowWaterMark = false;
            this.txtWarehouseName.Size = new System.Drawing.Size(154, 21);
            this.txtWarehouseName.TabIndex = 4;
            this.txtWarehouseName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseName.WaterMarkText = "";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(344, 15);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.ShowWaterMark = false;
            this.txtCreateTime.Size = new System.Drawing.Size(153, 21);
            this.txtCreateTime.TabIndex = 2;
            this.txtCreateTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCreateTime.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(92, 15);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(153, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(57, 45);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(29, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 11;
            this.myLabel14.Text = "备注";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(534, 18);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(29, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 4;
            this.myLabel7.Text = "仓库";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(285, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "业务日期";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(33, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "单据编号";
            // 
            // splPrd
            // 
            this.splPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splPrd.IsSplitterFixed = true;
            this.splPrd.Location = new System.Drawing.Point(6, 6);
            this.splPrd.Name = "splPrd";
            this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splPrd.Panel1
            // 
            this.splPrd.Panel1.AutoScroll = true;
            this.splPrd.Panel1.Controls.Add(this.dgvStockTake);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            this.splPrd.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splPrd.Size = new System.Drawing.Size(780, 580);
            this.splPrd.SplitterDistance = 400;
            this.splPrd.TabIndex = 10;
            this.splPrd.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.txtSearchCode);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbWareHouse);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(780, 30);
            this.myPanel1.TabIndex = 10;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(245, 7);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 19;
            this.myLabel6.Text = "日期";
            // 
            // cmbSearchData
            // 
            this.cmbSearchData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.cmbSearchData.Location = new System.Drawing.Point(280, 4);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(78, 20);
            this.cmbSearchData.TabIndex = 18;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(571, 7);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 17;
            this.myLabel16.Text = "审核状态";
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cmbAudit.Location = new System.Drawing.Point(630, 3);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 16;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(712, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Location = new System.Drawing.Point(159, 3);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.ShowWaterMark = false;
            this.txtSearchCode.Size = new System.Drawing.Size(80, 21);
            this.txtSearchCode.TabIndex = 5;
            this.txtSearchCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchCode.WaterMarkText = "";
            this.txtSearchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchCode_KeyDown);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(124, 7);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 11;
            this.myLabel5.Text = "编码";
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(479, 2);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 7;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(364, 2);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 6;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(5, 5);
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
            this.cmbWareHouse.Location = new System.Drawing.Point(40, 3);
            this.cmbWareHouse.Name = "cmbWareHouse";
            this.cmbWareHouse.Size = new System.Drawing.Size(80, 20);
            this.cmbWareHouse.TabIndex = 4;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(456, 7);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "至";
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbAdd,
            this.tsbEdit,
            this.tsbAudit,
            this.tsbPrint,
            this.tsbDelete});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(780, 25);
            this.tsMenu.TabIndex = 8;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(51, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Visible = false;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(51, 22);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(51, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbAudit
            // 
            this.tsbAudit.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.tsbAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAudit.Name = "tsbAudit";
            this.tsbAudit.Size = new System.Drawing.Size(51, 22);
            this.tsbAudit.Text = "审核";
            this.tsbAudit.Click += new System.EventHandler(this.tsbAudit_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::NetShop.Stock.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(51, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(51, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabBaseInfo);
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new System.Drawing.Point(3, 3);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(776, 170);
            this.tabBase.TabIndex = 1;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // state
            // 
            this.state.HeaderText = "审核状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.state.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.state.Width = 85;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.MinimumWidth = 125;
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 207;
            // 
            // warehouseName
            // 
            this.warehouseName.HeaderText = "仓库";
            this.warehouseName.Name = "warehouseName";
            this.warehouseName.ReadOnly = true;
            this.warehouseName.Width = 145;
            // 
            // wareHouseId
            // 
            this.wareHouseId.HeaderText = "wareHouseId";
            this.wareHouseId.Name = "wareHouseId";
            this.wareHouseId.ReadOnly = true;
            this.wareHouseId.Visible = false;
            // 
            // stateValue
            // 
            this.stateValue.HeaderText = "stateValue";
            this.stateValue.Name = "stateValue";
            this.stateValue.ReadOnly = true;
            this.stateValue.Visible = false;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // varianceNums
            // 
            this.varianceNums.HeaderText = "差异数量";
            this.varianceNums.Name = "varianceNums";
            this.varianceNums.ReadOnly = true;
            // 
            // beginTime
            // 
            this.beginTime.HeaderText = "开始日期";
            this.beginTime.Name = "beginTime";
            this.beginTime.ReadOnly = true;
            // 
            // endTime
            // 
            this.endTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.endTime.HeaderText = "完成日期";
            this.endTime.Name = "endTime";
            this.endTime.ReadOnly = true;
            // 
            // StockTakeUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "StockTakeUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTake)).EndInit();
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyDataGridViewWithCheckBox dgvStockTake;
        private System.Windows.Forms.TabPage tabItemInfo;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItem;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtWarehouseName;
        private NetShop.Controls.MyTextBox txtCreateTime;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel3;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbAudit;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbWareHouse;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private NetShop.Controls.MyTabControl tabBase;
        private NetShop.Controls.MyTextBox txtSearchCode;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyComboBox cmbAudit;
        private NetShop.Controls.MyLabel myLabel16;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn originalNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn realNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemVarianceNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyComboBox cmbSearchData;
        private System.Windows.Forms.DataGridViewImageColumn state;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wareHouseId;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn varianceNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn beginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTime;
    }
}
