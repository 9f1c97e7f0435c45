namespace NetShop.Stock.Client
{
    partial class KcPurchaseUCL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcPurchaseUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPurchase = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyAndAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbCombine = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbRAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtDeliveryDate = new NetShop.Controls.MyTextBox();
            this.txtArrivalDate = new NetShop.Controls.MyTextBox();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.txtManipulater = new NetShop.Controls.MyTextBox();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtFunctionary = new NetShop.Controls.MyTextBox();
            this.txtAmount = new NetShop.Controls.MyTextBox();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.txtWarehouseName = new NetShop.Controls.MyTextBox();
            this.txtProvider = new NetShop.Controls.MyTextBox();
            this.txtBillNo = new NetShop.Controls.MyTextBox();
            this.txtCreateTime = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notInNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseItemRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.state = new System.Windows.Forms.DataGridViewImageColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPurchase
            // 
            this.dgvPurchase.AllowUserToAddRows = false;
            this.dgvPurchase.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchase.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurchase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchase.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.state,
            this.stateValue,
            this.id,
            this.code,
            this.createTime,
            this.provider,
            this.billNo,
            this.itemNums,
            this.amount,
            this.discountAount,
            this.functionary,
            this.checkDate,
            this.remark});
            this.dgvPurchase.Location = new System.Drawing.Point(3, 50);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.ReadOnly = true;
            this.dgvPurchase.RowHeadersWidth = 65;
            this.dgvPurchase.RowTemplate.Height = 18;
            this.dgvPurchase.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase.Size = new System.Drawing.Size(772, 262);
            this.dgvPurchase.TabIndex = 8;
            this.dgvPurchase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPurchase_CellMouseDoubleClick);
            this.dgvPurchase.SelectionChanged += new System.EventHandler(this.dgvPurchase_SelectionChanged);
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
            this.splPrd.Panel1.Controls.Add(this.dgvPurchase);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(780, 580);
            this.splPrd.SplitterDistance = 315;
            this.splPrd.TabIndex = 9;
            this.splPrd.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(780, 30);
            this.myPanel1.TabIndex = 10;
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cmbAudit.Location = new System.Drawing.Point(640, 2);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 14;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(716, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(484, 2);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 6;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(384, 2);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 5;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(229, 21);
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
            this.myLabel1.Location = new System.Drawing.Point(239, 6);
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
            this.cmbSearchData.Location = new System.Drawing.Point(274, 3);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(104, 20);
            this.cmbSearchData.TabIndex = 4;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(488, 6);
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
            this.tsbAdd,
            this.tsbCopyAndAdd,
            this.tsbEdit,
            this.tsbCombine,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbAudit,
            this.tsbRAudit,
            this.tsbCancel,
            this.toolStripSeparator2,
            this.tsbPrint});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(780, 25);
            this.tsMenu.TabIndex = 8;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbCopyAndAdd
            // 
            this.tsbCopyAndAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbCopyAndAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyAndAdd.Name = "tsbCopyAndAdd";
            this.tsbCopyAndAdd.Size = new System.Drawing.Size(85, 22);
            this.tsbCopyAndAdd.Text = "复制并新建";
            this.tsbCopyAndAdd.Click += new System.EventHandler(this.tsbCopyAndAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbCombine
            // 
            this.tsbCombine.Image = global::NetShop.Stock.Properties.Resources.合并;
            this.tsbCombine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCombine.Name = "tsbCombine";
            this.tsbCombine.Size = new System.Drawing.Size(49, 22);
            this.tsbCombine.Text = "合并";
            this.tsbCombine.Click += new System.EventHandler(this.tsbCombine_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 22);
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
            this.tsbAudit.Size = new System.Drawing.Size(49, 22);
            this.tsbAudit.Text = "审核";
            this.tsbAudit.Click += new System.EventHandler(this.tsbAudit_Click);
            // 
            // tsbRAudit
            // 
            this.tsbRAudit.Image = global::NetShop.Stock.Properties.Resources.反审核;
            this.tsbRAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRAudit.Name = "tsbRAudit";
            this.tsbRAudit.Size = new System.Drawing.Size(61, 22);
            this.tsbRAudit.Text = "反审核";
            this.tsbRAudit.Click += new System.EventHandler(this.tsbRAudit_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = global::NetShop.Stock.Properties.Resources.取消;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(49, 22);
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
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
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
            this.tabBase.Size = new System.Drawing.Size(772, 255);
            this.tabBase.TabIndex = 9;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtDeliveryDate);
            this.tabBaseInfo.Controls.Add(this.txtArrivalDate);
            this.tabBaseInfo.Controls.Add(this.myLabel13);
            this.tabBaseInfo.Controls.Add(this.myLabel11);
            this.tabBaseInfo.Controls.Add(this.txtManipulater);
            this.tabBaseInfo.Controls.Add(this.myLabel15);
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtFunctionary);
            this.tabBaseInfo.Controls.Add(this.txtAmount);
            this.tabBaseInfo.Controls.Add(this.txtNums);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseName);
            this.tabBaseInfo.Controls.Add(this.txtProvider);
            this.tabBaseInfo.Controls.Add(this.txtBillNo);
            this.tabBaseInfo.Controls.Add(this.txtCreateTime);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel12);
            this.tabBaseInfo.Controls.Add(this.myLabel10);
            this.tabBaseInfo.Controls.Add(this.myLabel8);
            this.tabBaseInfo.Controls.Add(this.myLabel7);
            this.tabBaseInfo.Controls.Add(this.myLabel6);
            this.tabBaseInfo.Controls.Add(this.myLabel5);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseInfo.Size = new System.Drawing.Size(764, 230);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtDeliveryDate
            // 
            this.txtDeliveryDate.Location = new System.Drawing.Point(92, 98);
            this.txtDeliveryDate.Name = "txtDeliveryDate";
            this.txtDeliveryDate.ReadOnly = true;
            this.txtDeliveryDate.ShowWaterMark = false;
            this.txtDeliveryDate.Size = new System.Drawing.Size(229, 21);
            this.txtDeliveryDate.TabIndex = 10;
            this.txtDeliveryDate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDeliveryDate.WaterMarkText = "";
            // 
            // txtArrivalDate
            // 
            this.txtArrivalDate.Location = new System.Drawing.Point(470, 98);
            this.txtArrivalDate.Name = "txtArrivalDate";
            this.txtArrivalDate.ReadOnly = true;
            this.txtArrivalDate.ShowWaterMark = false;
            this.txtArrivalDate.Size = new System.Drawing.Size(253, 21);
            this.txtArrivalDate.TabIndex = 11;
            this.txtArrivalDate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtArrivalDate.WaterMarkText = "";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(9, 101);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(77, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 27;
            this.myLabel13.Text = "预计发货日期";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(387, 101);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(77, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 26;
            this.myLabel11.Text = "预计到货日期";
            // 
            // txtManipulater
            // 
            this.txtManipulater.Location = new System.Drawing.Point(569, 69);
            this.txtManipulater.Name = "txtManipulater";
            this.txtManipulater.ReadOnly = true;
            this.txtManipulater.ShowWaterMark = false;
            this.txtManipulater.Size = new System.Drawing.Size(154, 21);
            this.txtManipulater.TabIndex = 9;
            this.txtManipulater.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtManipulater.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(522, 74);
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
            this.txtRemark.TabIndex = 12;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtFunctionary
            // 
            this.txtFunctionary.Location = new System.Drawing.Point(317, 69);
            this.txtFunctionary.Name = "txtFunctionary";
            this.txtFunctionary.ReadOnly = true;
            this.txtFunctionary.ShowWaterMark = false;
            this.txtFunctionary.Size = new System.Drawing.Size(154, 21);
            this.txtFunctionary.TabIndex = 8;
            this.txtFunctionary.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFunctionary.WaterMarkText = "";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(92, 71);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.ShowWaterMark = false;
            this.txtAmount.Size = new System.Drawing.Size(153, 21);
            this.txtAmount.TabIndex = 7;
            this.txtAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAmount.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(569, 42);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(154, 21);
            this.txtNums.TabIndex = 6;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Location = new System.Drawing.Point(317, 42);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.ShowWaterMark = false;
            this.txtWarehouseName.Size = new System.Drawing.Size(154, 21);
            this.txtWarehouseName.TabIndex = 5;
            this.txtWarehouseName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseName.WaterMarkText = "";
            // 
            // txtProvider
            // 
            this.txtProvider.Location = new System.Drawing.Point(92, 42);
            this.txtProvider.Name = "txtProvider";
            this.txtProvider.ReadOnly = true;
            this.txtProvider.ShowWaterMark = false;
            this.txtProvider.Size = new System.Drawing.Size(153, 21);
            this.txtProvider.TabIndex = 4;
            this.txtProvider.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProvider.WaterMarkText = "";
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
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(270, 74);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(41, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 9;
            this.myLabel12.Text = "经办人";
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
            this.myLabel10.Text = "实际金额";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(534, 45);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 5;
            this.myLabel8.Text = "数量";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(282, 45);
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
            this.myLabel6.Location = new System.Drawing.Point(45, 45);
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
            this.tabItemInfo.Controls.Add(this.dgvItem);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(764, 230);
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
            this.nums,
            this.standardPurchasePrice,
            this.discount,
            this.price,
            this.purchaseItemPrice,
            this.totalPrice,
            this.inNums,
            this.notInNums,
            this.finalPrice,
            this.purchaseItemRemark});
            this.dgvItem.Location = new System.Drawing.Point(8, 8);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 18;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(757, 216);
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
            // nums
            // 
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            // 
            // standardPurchasePrice
            // 
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // discount
            // 
            this.discount.HeaderText = "折扣";
            this.discount.Name = "discount";
            this.discount.ReadOnly = true;
            this.discount.Visible = false;
            // 
            // price
            // 
            this.price.HeaderText = "实际进价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // purchaseItemPrice
            // 
            this.purchaseItemPrice.HeaderText = "标准金额";
            this.purchaseItemPrice.Name = "purchaseItemPrice";
            this.purchaseItemPrice.ReadOnly = true;
            // 
            // totalPrice
            // 
            this.totalPrice.HeaderText = "实际金额";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            // 
            // inNums
            // 
            this.inNums.HeaderText = "入库数";
            this.inNums.Name = "inNums";
            this.inNums.ReadOnly = true;
            // 
            // notInNums
            // 
            this.notInNums.HeaderText = "未入库数";
            this.notInNums.Name = "notInNums";
            this.notInNums.ReadOnly = true;
            // 
            // finalPrice
            // 
            this.finalPrice.HeaderText = "最后采购单价";
            this.finalPrice.Name = "finalPrice";
            this.finalPrice.ReadOnly = true;
            // 
            // purchaseItemRemark
            // 
            this.purchaseItemRemark.HeaderText = "备注";
            this.purchaseItemRemark.Name = "purchaseItemRemark";
            this.purchaseItemRemark.ReadOnly = true;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(582, 6);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 15;
            this.myLabel16.Text = "审核状态";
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
            // provider
            // 
            this.provider.HeaderText = "供应商";
            this.provider.Name = "provider";
            this.provider.ReadOnly = true;
            // 
            // billNo
            // 
            this.billNo.HeaderText = "原单据号";
            this.billNo.Name = "billNo";
            this.billNo.ReadOnly = true;
            // 
            // itemNums
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.itemNums.DefaultCellStyle = dataGridViewCellStyle5;
            this.itemNums.HeaderText = "品种数";
            this.itemNums.Name = "itemNums";
            this.itemNums.ReadOnly = true;
            // 
            // amount
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle6;
            this.amount.HeaderText = "进货金额";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // discountAount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.discountAount.DefaultCellStyle = dataGridViewCellStyle7;
            this.discountAount.HeaderText = "折后金额";
            this.discountAount.Name = "discountAount";
            this.discountAount.ReadOnly = true;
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
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // KcPurchaseUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "KcPurchaseUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.KcPurchaseUCL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvPurchase;
        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbSearchData;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbCopyAndAdd;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbCombine;
        private System.Windows.Forms.ToolStripButton tsbAudit;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbRAudit;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtFunctionary;
        private NetShop.Controls.MyTextBox txtAmount;
        private NetShop.Controls.MyTextBox txtNums;
        private NetShop.Controls.MyTextBox txtWarehouseName;
        private NetShop.Controls.MyTextBox txtProvider;
        private NetShop.Controls.MyTextBox txtBillNo;
        private NetShop.Controls.MyTextBox txtCreateTime;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel3;
        private System.Windows.Forms.TabPage tabItemInfo;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItem;
        private NetShop.Controls.MyTextBox txtManipulater;
        private NetShop.Controls.MyLabel myLabel15;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyTextBox txtDeliveryDate;
        private NetShop.Controls.MyTextBox txtArrivalDate;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyToolTip myToolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn inNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn notInNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn finalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseItemRemark;
        private NetShop.Controls.MyButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private NetShop.Controls.MyComboBox cmbAudit;
        private NetShop.Controls.MyLabel myLabel16;
        private System.Windows.Forms.DataGridViewImageColumn state;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAount;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionary;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
    }
}
