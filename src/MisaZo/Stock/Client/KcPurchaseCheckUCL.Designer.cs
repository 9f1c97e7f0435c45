namespace NetShop.Stock.Client
{
    partial class KcPurchaseCheckUCL
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcPurchaseCheckUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.dgvPurchaseCheck = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewImageColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbRAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsQuery = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtManipulater = new NetShop.Controls.MyTextBox();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtShipCompany = new NetShop.Controls.MyTextBox();
            this.txtFunctionary = new NetShop.Controls.MyTextBox();
            this.txtLogisticsNo = new NetShop.Controls.MyTextBox();
            this.txTotherCharge = new NetShop.Controls.MyTextBox();
            this.txtTotalAmount = new NetShop.Controls.MyTextBox();
            this.txtSourceCode = new NetShop.Controls.MyTextBox();
            this.txtWarehouseName = new NetShop.Controls.MyTextBox();
            this.txtProviderId = new NetShop.Controls.MyTextBox();
            this.txtBillNo = new NetShop.Controls.MyTextBox();
            this.txtCreateTime = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.dgvItemSkuDetail = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchaseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myToolStrip1 = new NetShop.Controls.MyToolStrip();
            this.tsddbSelect = new System.Windows.Forms.ToolStripSplitButton();
            this.tsQuerySearch = new System.Windows.Forms.ToolStripMenuItem();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseCheck)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSkuDetail)).BeginInit();
            this.myToolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.splPrd.Panel1.Controls.Add(this.dgvPurchaseCheck);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.btnSearch);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(780, 580);
            this.splPrd.SplitterDistance = 323;
            this.splPrd.TabIndex = 10;
            this.splPrd.TabStop = false;
            // 
            // dgvPurchaseCheck
            // 
            this.dgvPurchaseCheck.AllowUserToAddRows = false;
            this.dgvPurchaseCheck.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvPurchaseCheck.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchaseCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchaseCheck.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurchaseCheck.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchaseCheck.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurchaseCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchaseCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.stateValue,
            this.state,
            this.code,
            this.createTime,
            this.billNo,
            this.sourceCode,
            this.provider,
            this.warehouseName,
            this.itemNums,
            this.totalAmount,
            this.functionary,
            this.checkDate,
            this.itemRemark});
            this.dgvPurchaseCheck.Location = new System.Drawing.Point(3, 50);
            this.dgvPurchaseCheck.Name = "dgvPurchaseCheck";
            this.dgvPurchaseCheck.ReadOnly = true;
            this.dgvPurchaseCheck.RowHeadersWidth = 65;
            this.dgvPurchaseCheck.RowTemplate.Height = 18;
            this.dgvPurchaseCheck.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchaseCheck.Size = new System.Drawing.Size(772, 270);
            this.dgvPurchaseCheck.TabIndex = 8;
            this.dgvPurchaseCheck.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPurchaseCheck_CellMouseDoubleClick);
            this.dgvPurchaseCheck.SelectionChanged += new System.EventHandler(this.dgvPurchaseCheck_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // stateValue
            // 
            this.stateValue.HeaderText = "stateValue";
            this.stateValue.Name = "stateValue";
            this.stateValue.ReadOnly = true;
            this.stateValue.Visible = false;
            // 
            // state
            // 
            this.state.HeaderText = "审核状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.state.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.state.Width = 75;
            // 
            // code
            // 
            this.code.HeaderText = "单据编号";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // createTime
            // 
            this.createTime.HeaderText = "业务日期";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            // 
            // billNo
            // 
            this.billNo.HeaderText = "原单据号";
            this.billNo.Name = "billNo";
            this.billNo.ReadOnly = true;
            // 
            // sourceCode
            // 
            this.sourceCode.HeaderText = "来源单号";
            this.sourceCode.Name = "sourceCode";
            this.sourceCode.ReadOnly = true;
            // 
            // provider
            // 
            this.provider.HeaderText = "供应商";
            this.provider.Name = "provider";
            this.provider.ReadOnly = true;
            // 
            // warehouseName
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.warehouseName.DefaultCellStyle = dataGridViewCellStyle3;
            this.warehouseName.HeaderText = "仓库";
            this.warehouseName.Name = "warehouseName";
            this.warehouseName.ReadOnly = true;
            // 
            // itemNums
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.itemNums.DefaultCellStyle = dataGridViewCellStyle4;
            this.itemNums.HeaderText = "品种数";
            this.itemNums.Name = "itemNums";
            this.itemNums.ReadOnly = true;
            // 
            // totalAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.totalAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.totalAmount.HeaderText = "总金额";
            this.totalAmount.Name = "totalAmount";
            this.totalAmount.ReadOnly = true;
            // 
            // functionary
            // 
            this.functionary.HeaderText = "经办人";
            this.functionary.Name = "functionary";
            this.functionary.ReadOnly = true;
            // 
            // checkDate
            // 
            this.checkDate.HeaderText = "审核日期";
            this.checkDate.Name = "checkDate";
            this.checkDate.ReadOnly = true;
            // 
            // itemRemark
            // 
            this.itemRemark.HeaderText = "备注";
            this.itemRemark.Name = "itemRemark";
            this.itemRemark.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myToolStrip1);
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(780, 30);
            this.myPanel1.TabIndex = 10;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(574, 6);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 13;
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
            this.cmbAudit.Location = new System.Drawing.Point(631, 3);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(698, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(485, 2);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(85, 21);
            this.dtpTimeTwo.TabIndex = 6;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(378, 2);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 5;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(468, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 10;
            this.myLabel2.Text = "至";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(228, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入单据编号或供应商名称或原单据号或备注");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(236, 6);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "日期";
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
            this.cmbSearchData.Location = new System.Drawing.Point(271, 3);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(104, 20);
            this.cmbSearchData.TabIndex = 4;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbAudit,
            this.tsbRAudit,
            this.tsbCancel,
            this.toolStripSeparator2,
            this.tsbPrint,
            this.tsQuery});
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
            // tsbDelete
            // 
            this.tsbDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(51, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // tsbRAudit
            // 
            this.tsbRAudit.Image = global::NetShop.Stock.Properties.Resources.反审核;
            this.tsbRAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRAudit.Name = "tsbRAudit";
            this.tsbRAudit.Size = new System.Drawing.Size(63, 22);
            this.tsbRAudit.Text = "反审核";
            this.tsbRAudit.Click += new System.EventHandler(this.tsbRAudit_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = global::NetShop.Stock.Properties.Resources.取消;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(51, 22);
            this.tsbCancel.Text = "作废";
            this.tsbCancel.Visible = false;
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // tsQuery
            // 
            this.tsQuery.Image = ((System.Drawing.Image)(resources.GetObject("tsQuery.Image")));
            this.tsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQuery.Name = "tsQuery";
            this.tsQuery.Size = new System.Drawing.Size(75, 22);
            this.tsQuery.Text = "高级查询";
            this.tsQuery.Visible = false;
            this.tsQuery.Click += new System.EventHandler(this.tsQuery_Click);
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
            this.tabBase.Size = new System.Drawing.Size(772, 247);
            this.tabBase.TabIndex = 9;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtManipulater);
            this.tabBaseInfo.Controls.Add(this.myLabel15);
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtShipCompany);
            this.tabBaseInfo.Controls.Add(this.txtFunctionary);
            this.tabBaseInfo.Controls.Add(this.txtLogisticsNo);
            this.tabBaseInfo.Controls.Add(this.txTotherCharge);
            this.tabBaseInfo.Controls.Add(this.txtTotalAmount);
            this.tabBaseInfo.Controls.Add(this.txtSourceCode);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseName);
            this.tabBaseInfo.Controls.Add(this.txtProviderId);
            this.tabBaseInfo.Controls.Add(this.txtBillNo);
            this.tabBaseInfo.Controls.Add(this.txtCreateTime);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel13);
            this.tabBaseInfo.Controls.Add(this.myLabel12);
            this.tabBaseInfo.Controls.Add(this.myLabel11);
            this.tabBaseInfo.Controls.Add(this.myLabel10);
            this.tabBaseInfo.Controls.Add(this.myLabel9);
            this.tabBaseInfo.Controls.Add(this.myLabel8);
            this.tabBaseInfo.Controls.Add(this.myLabel7);
            this.tabBaseInfo.Controls.Add(this.myLabel6);
            this.tabBaseInfo.Controls.Add(this.myLabel5);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseInfo.Size = new System.Drawing.Size(764, 222);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtManipulater
            // 
            this.txtManipulater.Location = new System.Drawing.Point(569, 98);
            this.txtManipulater.Name = "txtManipulater";
            this.txtManipulater.ReadOnly = true;
            this.txtManipulater.ShowWaterMark = false;
            this.txtManipulater.Size = new System.Drawing.Size(154, 21);
            this.txtManipulater.TabIndex = 12;
            this.txtManipulater.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtManipulater.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(522, 101);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(41, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 24;
            this.myLabel15.Text = "操作人";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(92, 125);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(631, 89);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtShipCompany
            // 
            this.txtShipCompany.Location = new System.Drawing.Point(569, 71);
            this.txtShipCompany.Name = "txtShipCompany";
            this.txtShipCompany.ReadOnly = true;
            this.txtShipCompany.ShowWaterMark = false;
            this.txtShipCompany.Size = new System.Drawing.Size(154, 21);
            this.txtShipCompany.TabIndex = 9;
            this.txtShipCompany.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShipCompany.WaterMarkText = "";
            // 
            // txtFunctionary
            // 
            this.txtFunctionary.Location = new System.Drawing.Point(317, 98);
            this.txtFunctionary.Name = "txtFunctionary";
            this.txtFunctionary.ReadOnly = true;
            this.txtFunctionary.ShowWaterMark = false;
            this.txtFunctionary.Size = new System.Drawing.Size(154, 21);
            this.txtFunctionary.TabIndex = 11;
            this.txtFunctionary.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFunctionary.WaterMarkText = "";
            // 
            // txtLogisticsNo
            // 
            this.txtLogisticsNo.Location = new System.Drawing.Point(92, 98);
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ReadOnly = true;
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new System.Drawing.Size(153, 21);
            this.txtLogisticsNo.TabIndex = 10;
            this.txtLogisticsNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            // 
            // txTotherCharge
            // 
            this.txTotherCharge.Location = new System.Drawing.Point(92, 71);
            this.txTotherCharge.Name = "txTotherCharge";
            this.txTotherCharge.ReadOnly = true;
            this.txTotherCharge.ShowWaterMark = false;
            this.txTotherCharge.Size = new System.Drawing.Size(153, 21);
            this.txTotherCharge.TabIndex = 7;
            this.txTotherCharge.WaterMarkColor = System.Drawing.Color.Gray;
            this.txTotherCharge.WaterMarkText = "";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(317, 71);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.ShowWaterMark = false;
            this.txtTotalAmount.Size = new System.Drawing.Size(154, 21);
            this.txtTotalAmount.TabIndex = 8;
            this.txtTotalAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalAmount.WaterMarkText = "";
            // 
            // txtSourceCode
            // 
            this.txtSourceCode.Location = new System.Drawing.Point(92, 44);
            this.txtSourceCode.Name = "txtSourceCode";
            this.txtSourceCode.ReadOnly = true;
            this.txtSourceCode.ShowWaterMark = false;
            this.txtSourceCode.Size = new System.Drawing.Size(153, 21);
            this.txtSourceCode.TabIndex = 4;
            this.txtSourceCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSourceCode.WaterMarkText = "";
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(569, 44);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.ShowWaterMark = false;
            this.txtWarehouseName.Size = new System.Drawing.Size(154, 21);
            this.txtWarehouseName.TabIndex = 6;
            this.txtWarehouseName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseName.WaterMarkText = "";
            // 
            // txtProviderId
            // 
            this.txtProviderId.Location = new System.Drawing.Point(317, 44);
            this.txtProviderId.Name = "txtProviderId";
            this.txtProviderId.ReadOnly = true;
            this.txtProviderId.ShowWaterMark = false;
            this.txtProviderId.Size = new System.Drawing.Size(153, 21);
            this.txtProviderId.TabIndex = 5;
            this.txtProviderId.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProviderId.WaterMarkText = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(569, 15);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.ShowWaterMark = false;
            this.txtBillNo.Size = new System.Drawing.Size(154, 21);
            this.txtBillNo.TabIndex = 3;
            this.txtBillNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBillNo.WaterMarkText = "";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(317, 15);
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
            this.myLabel14.Location = new System.Drawing.Point(57, 128);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(29, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 11;
            this.myLabel14.Text = "备注";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(510, 74);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 10;
            this.myLabel13.Text = "物流公司";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(270, 101);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(41, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 9;
            this.myLabel12.Text = "经办人";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(33, 101);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 8;
            this.myLabel11.Text = "物流单号";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(33, 74);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Text = "其他费用";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(270, 74);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(41, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 6;
            this.myLabel9.Text = "总金额";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(33, 50);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 5;
            this.myLabel8.Text = "来源单号";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(534, 47);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(29, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 4;
            this.myLabel7.Text = "仓库";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(270, 47);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(41, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "供应商";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(510, 18);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "原单据号";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(258, 18);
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
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.dgvItemSkuDetail);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(764, 222);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // dgvItemSkuDetail
            // 
            this.dgvItemSkuDetail.AllowUserToAddRows = false;
            this.dgvItemSkuDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItemSkuDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemSkuDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemSkuDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItemSkuDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemSkuDetail.CheckBoxColumnVisible = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemSkuDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemSkuDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemSkuDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.itemSortName,
            this.itemSkuCode,
            this.skuName,
            this.nums,
            this.standardPurchasePrice,
            this.standardSalePrice,
            this.standardPurchaseAmount,
            this.standardSaleAmount,
            this.lastPurchasePrice,
            this.stockLocation,
            this.remark});
            this.dgvItemSkuDetail.Location = new System.Drawing.Point(8, 8);
            this.dgvItemSkuDetail.Name = "dgvItemSkuDetail";
            this.dgvItemSkuDetail.ReadOnly = true;
            this.dgvItemSkuDetail.RowHeadersWidth = 65;
            this.dgvItemSkuDetail.RowTemplate.Height = 18;
            this.dgvItemSkuDetail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemSkuDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSkuDetail.Size = new System.Drawing.Size(750, 211);
            this.dgvItemSkuDetail.TabIndex = 0;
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
            // itemSortName
            // 
            this.itemSortName.HeaderText = "货品简称";
            this.itemSortName.Name = "itemSortName";
            this.itemSortName.ReadOnly = true;
            // 
            // itemSkuCode
            // 
            this.itemSkuCode.HeaderText = "规格编码";
            this.itemSkuCode.Name = "itemSkuCode";
            this.itemSkuCode.ReadOnly = true;
            // 
            // skuName
            // 
            this.skuName.HeaderText = "规格";
            this.skuName.Name = "skuName";
            this.skuName.ReadOnly = true;
            // 
            // nums
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.nums.DefaultCellStyle = dataGridViewCellStyle8;
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.standardSalePrice.HeaderText = "实际进价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            // 
            // standardPurchaseAmount
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.standardPurchaseAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.standardPurchaseAmount.HeaderText = "标准金额";
            this.standardPurchaseAmount.Name = "standardPurchaseAmount";
            this.standardPurchaseAmount.ReadOnly = true;
            // 
            // standardSaleAmount
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "C2";
            dataGridViewCellStyle12.NullValue = null;
            this.standardSaleAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.standardSaleAmount.HeaderText = "实际金额";
            this.standardSaleAmount.Name = "standardSaleAmount";
            this.standardSaleAmount.ReadOnly = true;
            // 
            // lastPurchasePrice
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.lastPurchasePrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.lastPurchasePrice.HeaderText = "最后采购单价";
            this.lastPurchasePrice.Name = "lastPurchasePrice";
            this.lastPurchasePrice.ReadOnly = true;
            // 
            // stockLocation
            // 
            this.stockLocation.HeaderText = "库位信息";
            this.stockLocation.Name = "stockLocation";
            this.stockLocation.ReadOnly = true;
            this.stockLocation.Visible = false;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.myToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbSelect});
            this.myToolStrip1.Location = new System.Drawing.Point(712, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myToolStrip1.Size = new System.Drawing.Size(50, 25);
            this.myToolStrip1.TabIndex = 14;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // tsddbSelect
            // 
            this.tsddbSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsQuerySearch});
            this.tsddbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbSelect.Name = "tsddbSelect";
            this.tsddbSelect.Size = new System.Drawing.Size(47, 22);
            this.tsddbSelect.Text = "查询";
            this.tsddbSelect.ButtonClick += new System.EventHandler(this.btnSearch_Click);
            // 
            // tsQuerySearch
            // 
            this.tsQuerySearch.Name = "tsQuerySearch";
            this.tsQuerySearch.Size = new System.Drawing.Size(152, 22);
            this.tsQuerySearch.Text = "高级查询";
            this.tsQuerySearch.Click += new System.EventHandler(this.tsQuery_Click);
            // 
            // KcPurchaseCheckUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "KcPurchaseCheckUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseCheck)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSkuDetail)).EndInit();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyTextBox txtManipulater;
        private NetShop.Controls.MyLabel myLabel15;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtShipCompany;
        private NetShop.Controls.MyTextBox txtFunctionary;
        private NetShop.Controls.MyTextBox txtLogisticsNo;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvPurchaseCheck;
        private NetShop.Controls.MyTextBox txTotherCharge;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItemSkuDetail;
        private NetShop.Controls.MyTextBox txtTotalAmount;
        private NetShop.Controls.MyTextBox txtSourceCode;
        private NetShop.Controls.MyTextBox txtWarehouseName;
        private NetShop.Controls.MyTextBox txtProviderId;
        private NetShop.Controls.MyTextBox txtBillNo;
        private NetShop.Controls.MyTextBox txtCreateTime;
        private NetShop.Controls.MyTextBox txtCode;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbAudit;
        private System.Windows.Forms.ToolStripButton tsbRAudit;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.TabPage tabItemInfo;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbSearchData;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnSearch;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private NetShop.Controls.MyComboBox cmbAudit;
        private NetShop.Controls.MyLabel myLabel16;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateValue;
        private System.Windows.Forms.DataGridViewImageColumn state;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionary;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchaseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.ToolStripButton tsQuery;
        private NetShop.Controls.MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripSplitButton tsddbSelect;
        private System.Windows.Forms.ToolStripMenuItem tsQuerySearch;
    }
}
