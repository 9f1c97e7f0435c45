namespace NetShop.Stock.Client
{
    partial class KcCustomerUCL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcCustomerUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.dgvCustomer = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isBad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notComeDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalbuyTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalBuyAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalRefundTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totakRefundAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normalRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.badRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnRefresh = new NetShop.Controls.MyButton();
            this.cmbShopName = new NetShop.Controls.MyImageComboBox();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbSysInfo = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtShopAccount = new NetShop.Controls.MyTextBox();
            this.myLabel17 = new NetShop.Controls.MyLabel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.chkIsBad = new NetShop.Controls.MyCheckBox();
            this.txtReceiver = new NetShop.Controls.MyTextBox();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtEmail = new NetShop.Controls.MyTextBox();
            this.txtAddress = new NetShop.Controls.MyTextBox();
            this.txtZip = new NetShop.Controls.MyTextBox();
            this.txtMobile = new NetShop.Controls.MyTextBox();
            this.txtPhone = new NetShop.Controls.MyTextBox();
            this.txtContact = new NetShop.Controls.MyTextBox();
            this.txtShopName = new NetShop.Controls.MyTextBox();
            this.txtSysInfo = new NetShop.Controls.MyTextBox();
            this.txtGender = new NetShop.Controls.MyTextBox();
            this.txtName = new NetShop.Controls.MyTextBox();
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
            this.tabVipInfo = new System.Windows.Forms.TabPage();
            this.btnDel = new NetShop.Controls.MyButton();
            this.btnAddCustomerMemo = new NetShop.Controls.MyButton();
            this.dgvCustomerMemo = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.manipulater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabExpenseLink = new System.Windows.Forms.TabPage();
            this.dgvConsumption = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.buyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOrder = new System.Windows.Forms.TabPage();
            this.myLabel18 = new NetShop.Controls.MyLabel();
            this.dgvOrderList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.orderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderCode = new System.Windows.Forms.DataGridViewLinkColumn();
            this.orderShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSaleOut = new System.Windows.Forms.TabPage();
            this.myLabel19 = new NetShop.Controls.MyLabel();
            this.dgvSaleOutList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.saleOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleOutCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleOutMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleOutPostFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleOutAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSaleIn = new System.Windows.Forms.TabPage();
            this.myLabel20 = new NetShop.Controls.MyLabel();
            this.dgvSaleInList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.saleInTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleInCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleInMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleInPostFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleInAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabVipInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerMemo)).BeginInit();
            this.tabExpenseLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).BeginInit();
            this.tabOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderList)).BeginInit();
            this.tabSaleOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleOutList)).BeginInit();
            this.tabSaleIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInList)).BeginInit();
            this.SuspendLayout();
            // 
            // splPrd
            // 
            this.splPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splPrd.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splPrd.IsSplitterFixed = true;
            this.splPrd.Location = new System.Drawing.Point(3, 3);
            this.splPrd.Margin = new System.Windows.Forms.Padding(0);
            this.splPrd.Name = "splPrd";
            this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splPrd.Panel1
            // 
            this.splPrd.Panel1.AutoScroll = true;
            this.splPrd.Panel1.Controls.Add(this.dgvCustomer);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(786, 586);
            this.splPrd.SplitterDistance = 310;
            this.splPrd.TabIndex = 8;
            this.splPrd.TabStop = false;
            // 
            // dgvCustomer
            // 
            this.dgvCustomer.AllowUserToAddRows = false;
            this.dgvCustomer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomer.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCustomer.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.id,
            this.name,
            this.contact,
            this.phone,
            this.email,
            this.sysInfo,
            this.shopName,
            this.isBad,
            this.notComeDays,
            this.totalbuyTimes,
            this.totalBuyAmount,
            this.totalRefundTimes,
            this.totakRefundAmount,
            this.normalRate,
            this.badRate});
            this.dgvCustomer.Location = new System.Drawing.Point(3, 54);
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.ReadOnly = true;
            this.dgvCustomer.RowHeadersWidth = 65;
            this.dgvCustomer.RowTemplate.Height = 18;
            this.dgvCustomer.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomer.Size = new System.Drawing.Size(778, 252);
            this.dgvCustomer.TabIndex = 11;
            this.dgvCustomer.DoubleClick += new System.EventHandler(this.dgvCustomer_DoubleClick);
            this.dgvCustomer.SelectionChanged += new System.EventHandler(this.dgvCustomer_SelectionChanged);
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // name
            // 
            this.name.HeaderText = "名称(昵称)";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // contact
            // 
            this.contact.HeaderText = "联系人";
            this.contact.Name = "contact";
            this.contact.ReadOnly = true;
            // 
            // phone
            // 
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // email
            // 
            this.email.HeaderText = "邮箱";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            // 
            // sysInfo
            // 
            this.sysInfo.HeaderText = "来源";
            this.sysInfo.Name = "sysInfo";
            this.sysInfo.ReadOnly = true;
            // 
            // shopName
            // 
            this.shopName.HeaderText = "来源网店";
            this.shopName.Name = "shopName";
            this.shopName.ReadOnly = true;
            // 
            // isBad
            // 
            this.isBad.HeaderText = "黑名单";
            this.isBad.Name = "isBad";
            this.isBad.ReadOnly = true;
            this.isBad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isBad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // notComeDays
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.notComeDays.DefaultCellStyle = dataGridViewCellStyle3;
            this.notComeDays.HeaderText = "未光顾天数";
            this.notComeDays.Name = "notComeDays";
            this.notComeDays.ReadOnly = true;
            // 
            // totalbuyTimes
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalbuyTimes.DefaultCellStyle = dataGridViewCellStyle4;
            this.totalbuyTimes.HeaderText = "累计购买次数";
            this.totalbuyTimes.Name = "totalbuyTimes";
            this.totalbuyTimes.ReadOnly = true;
            // 
            // totalBuyAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.totalBuyAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.totalBuyAmount.HeaderText = "累计购买金额";
            this.totalBuyAmount.Name = "totalBuyAmount";
            this.totalBuyAmount.ReadOnly = true;
            // 
            // totalRefundTimes
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalRefundTimes.DefaultCellStyle = dataGridViewCellStyle6;
            this.totalRefundTimes.HeaderText = "累计退款次数";
            this.totalRefundTimes.Name = "totalRefundTimes";
            this.totalRefundTimes.ReadOnly = true;
            // 
            // totakRefundAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.totakRefundAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.totakRefundAmount.HeaderText = "累计退款金额";
            this.totakRefundAmount.Name = "totakRefundAmount";
            this.totakRefundAmount.ReadOnly = true;
            // 
            // normalRate
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.normalRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.normalRate.HeaderText = "中评次数";
            this.normalRate.Name = "normalRate";
            this.normalRate.ReadOnly = true;
            // 
            // badRate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.badRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.badRate.HeaderText = "差评次数";
            this.badRate.Name = "badRate";
            this.badRate.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnRefresh);
            this.myPanel1.Controls.Add(this.cmbShopName);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSysInfo);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(786, 32);
            this.myPanel1.TabIndex = 10;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(693, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbShopName
            // 
            this.cmbShopName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopName.FormattingEnabled = true;
            this.cmbShopName.ImageList = null;
            this.cmbShopName.Location = new System.Drawing.Point(543, 3);
            this.cmbShopName.Name = "cmbShopName";
            this.cmbShopName.Size = new System.Drawing.Size(144, 20);
            this.cmbShopName.TabIndex = 6;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(315, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入名称或拼音首字母或联系人或电话或邮箱或备注");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            this.txtSearchText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchText_MouseDown);
            this.txtSearchText.Enter += new System.EventHandler(this.txtSearchText_Enter);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(324, 7);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "来源";
            // 
            // cmbSysInfo
            // 
            this.cmbSysInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysInfo.FormattingEnabled = true;
            this.cmbSysInfo.Location = new System.Drawing.Point(359, 4);
            this.cmbSysInfo.Name = "cmbSysInfo";
            this.cmbSysInfo.Size = new System.Drawing.Size(121, 20);
            this.cmbSysInfo.TabIndex = 4;
            this.cmbSysInfo.SelectedIndexChanged += new System.EventHandler(this.cmbSysInfo_SelectedIndexChanged);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(484, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "来源网店";
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(786, 25);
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
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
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
            // tabBase
            // 
            this.tabBase.Controls.Add(this.tabBaseInfo);
            this.tabBase.Controls.Add(this.tabVipInfo);
            this.tabBase.Controls.Add(this.tabExpenseLink);
            this.tabBase.Controls.Add(this.tabOrder);
            this.tabBase.Controls.Add(this.tabSaleOut);
            this.tabBase.Controls.Add(this.tabSaleIn);
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(786, 272);
            this.tabBase.TabIndex = 1;
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtShopAccount);
            this.tabBaseInfo.Controls.Add(this.myLabel17);
            this.tabBaseInfo.Controls.Add(this.myLabel16);
            this.tabBaseInfo.Controls.Add(this.chkIsBad);
            this.tabBaseInfo.Controls.Add(this.txtReceiver);
            this.tabBaseInfo.Controls.Add(this.myLabel15);
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtEmail);
            this.tabBaseInfo.Controls.Add(this.txtAddress);
            this.tabBaseInfo.Controls.Add(this.txtZip);
            this.tabBaseInfo.Controls.Add(this.txtMobile);
            this.tabBaseInfo.Controls.Add(this.txtPhone);
            this.tabBaseInfo.Controls.Add(this.txtContact);
            this.tabBaseInfo.Controls.Add(this.txtShopName);
            this.tabBaseInfo.Controls.Add(this.txtSysInfo);
            this.tabBaseInfo.Controls.Add(this.txtGender);
            this.tabBaseInfo.Controls.Add(this.txtName);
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
            this.tabBaseInfo.Size = new System.Drawing.Size(778, 247);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtShopAccount
            // 
            this.txtShopAccount.Location = new System.Drawing.Point(569, 47);
            this.txtShopAccount.Name = "txtShopAccount";
            this.txtShopAccount.ReadOnly = true;
            this.txtShopAccount.ShowWaterMark = false;
            this.txtShopAccount.Size = new System.Drawing.Size(180, 21);
            this.txtShopAccount.TabIndex = 18;
            this.txtShopAccount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopAccount.WaterMarkText = "";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(510, 53);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowSuffix = false;
            this.myLabel17.Size = new System.Drawing.Size(53, 12);
            this.myLabel17.SuffixColor = System.Drawing.Color.Red;
            this.myLabel17.SuffixText = "";
            this.myLabel17.TabIndex = 17;
            this.myLabel17.Text = "网店帐号";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(522, 161);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(41, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 16;
            this.myLabel16.Text = "黑名单";
            // 
            // chkIsBad
            // 
            this.chkIsBad.AutoSize = true;
            this.chkIsBad.Location = new System.Drawing.Point(569, 160);
            this.chkIsBad.Name = "chkIsBad";
            this.chkIsBad.Size = new System.Drawing.Size(15, 14);
            this.chkIsBad.TabIndex = 15;
            this.chkIsBad.UseVisualStyleBackColor = true;
            // 
            // txtReceiver
            // 
            this.txtReceiver.AcceptsReturn = true;
            this.txtReceiver.Location = new System.Drawing.Point(319, 116);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.ReadOnly = true;
            this.txtReceiver.ShowWaterMark = false;
            this.txtReceiver.Size = new System.Drawing.Size(181, 21);
            this.txtReceiver.TabIndex = 14;
            this.txtReceiver.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtReceiver.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(272, 122);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(41, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 13;
            this.myLabel15.Text = "收货人";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(64, 184);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(685, 40);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(569, 78);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.ShowWaterMark = false;
            this.txtEmail.Size = new System.Drawing.Size(180, 21);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmail.WaterMarkText = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(65, 152);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(435, 21);
            this.txtAddress.TabIndex = 11;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(65, 122);
            this.txtZip.Name = "txtZip";
            this.txtZip.ReadOnly = true;
            this.txtZip.ShowWaterMark = false;
            this.txtZip.Size = new System.Drawing.Size(180, 21);
            this.txtZip.TabIndex = 10;
            this.txtZip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZip.WaterMarkText = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(319, 84);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(181, 21);
            this.txtMobile.TabIndex = 7;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(64, 84);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.ShowWaterMark = false;
            this.txtPhone.Size = new System.Drawing.Size(181, 21);
            this.txtPhone.TabIndex = 8;
            this.txtPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPhone.WaterMarkText = "";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(569, 113);
            this.txtContact.Name = "txtContact";
            this.txtContact.ReadOnly = true;
            this.txtContact.ShowWaterMark = false;
            this.txtContact.Size = new System.Drawing.Size(180, 21);
            this.txtContact.TabIndex = 6;
            this.txtContact.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtContact.WaterMarkText = "";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(319, 50);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.ReadOnly = true;
            this.txtShopName.ShowWaterMark = false;
            this.txtShopName.Size = new System.Drawing.Size(180, 21);
            this.txtShopName.TabIndex = 5;
            this.txtShopName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopName.WaterMarkText = "";
            // 
            // txtSysInfo
            // 
            this.txtSysInfo.Location = new System.Drawing.Point(64, 50);
            this.txtSysInfo.Name = "txtSysInfo";
            this.txtSysInfo.ReadOnly = true;
            this.txtSysInfo.ShowWaterMark = false;
            this.txtSysInfo.Size = new System.Drawing.Size(181, 21);
            this.txtSysInfo.TabIndex = 4;
            this.txtSysInfo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSysInfo.WaterMarkText = "";
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(569, 15);
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.ShowWaterMark = false;
            this.txtGender.Size = new System.Drawing.Size(180, 21);
            this.txtGender.TabIndex = 3;
            this.txtGender.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtGender.WaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(319, 15);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(65, 15);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(180, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(29, 184);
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
            this.myLabel13.Location = new System.Drawing.Point(534, 81);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(29, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 10;
            this.myLabel13.Text = "邮箱";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(29, 155);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(29, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 9;
            this.myLabel12.Text = "地址";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(29, 125);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(29, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 8;
            this.myLabel11.Text = "邮编";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(282, 87);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 7;
            this.myLabel10.Text = "手机";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(27, 87);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 6;
            this.myLabel9.Text = "电话";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(522, 119);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 5;
            this.myLabel8.Text = "联系人";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(258, 56);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 4;
            this.myLabel7.Text = "来源店铺";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(29, 53);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "来源";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(534, 18);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "性别";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(284, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(29, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "名称";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(29, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "编码";
            // 
            // tabVipInfo
            // 
            this.tabVipInfo.AutoScroll = true;
            this.tabVipInfo.Controls.Add(this.btnDel);
            this.tabVipInfo.Controls.Add(this.btnAddCustomerMemo);
            this.tabVipInfo.Controls.Add(this.dgvCustomerMemo);
            this.tabVipInfo.Location = new System.Drawing.Point(4, 21);
            this.tabVipInfo.Name = "tabVipInfo";
            this.tabVipInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabVipInfo.Size = new System.Drawing.Size(778, 247);
            this.tabVipInfo.TabIndex = 1;
            this.tabVipInfo.Text = "会员便签";
            this.tabVipInfo.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(83, 194);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAddCustomerMemo
            // 
            this.btnAddCustomerMemo.Location = new System.Drawing.Point(2, 194);
            this.btnAddCustomerMemo.Name = "btnAddCustomerMemo";
            this.btnAddCustomerMemo.Size = new System.Drawing.Size(75, 23);
            this.btnAddCustomerMemo.TabIndex = 1;
            this.btnAddCustomerMemo.Text = "增加";
            this.btnAddCustomerMemo.UseVisualStyleBackColor = true;
            this.btnAddCustomerMemo.Click += new System.EventHandler(this.btnAddCustomerMemo_Click);
            // 
            // dgvCustomerMemo
            // 
            this.dgvCustomerMemo.AllowUserToAddRows = false;
            this.dgvCustomerMemo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            this.dgvCustomerMemo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvCustomerMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCustomerMemo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCustomerMemo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCustomerMemo.CheckBoxColumnVisible = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomerMemo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCustomerMemo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerMemo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manipulater,
            this.memoid,
            this.remark,
            this.modifyTime});
            this.dgvCustomerMemo.Location = new System.Drawing.Point(3, 3);
            this.dgvCustomerMemo.Name = "dgvCustomerMemo";
            this.dgvCustomerMemo.ReadOnly = true;
            this.dgvCustomerMemo.RowHeadersWidth = 65;
            this.dgvCustomerMemo.RowTemplate.Height = 18;
            this.dgvCustomerMemo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomerMemo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerMemo.Size = new System.Drawing.Size(772, 185);
            this.dgvCustomerMemo.TabIndex = 0;
            // 
            // manipulater
            // 
            this.manipulater.HeaderText = "员工名称";
            this.manipulater.Name = "manipulater";
            this.manipulater.ReadOnly = true;
            this.manipulater.Width = 150;
            // 
            // memoid
            // 
            this.memoid.HeaderText = "memoid";
            this.memoid.Name = "memoid";
            this.memoid.ReadOnly = true;
            this.memoid.Visible = false;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "内容";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // modifyTime
            // 
            this.modifyTime.HeaderText = "日期";
            this.modifyTime.Name = "modifyTime";
            this.modifyTime.ReadOnly = true;
            this.modifyTime.Width = 150;
            // 
            // tabExpenseLink
            // 
            this.tabExpenseLink.AutoScroll = true;
            this.tabExpenseLink.Controls.Add(this.dgvConsumption);
            this.tabExpenseLink.Location = new System.Drawing.Point(4, 21);
            this.tabExpenseLink.Name = "tabExpenseLink";
            this.tabExpenseLink.Padding = new System.Windows.Forms.Padding(3);
            this.tabExpenseLink.Size = new System.Drawing.Size(778, 247);
            this.tabExpenseLink.TabIndex = 2;
            this.tabExpenseLink.Text = "消费记录";
            this.tabExpenseLink.UseVisualStyleBackColor = true;
            // 
            // dgvConsumption
            // 
            this.dgvConsumption.AllowUserToAddRows = false;
            this.dgvConsumption.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Info;
            this.dgvConsumption.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvConsumption.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvConsumption.CheckBoxColumnVisible = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsumption.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.buyDate,
            this.shopId,
            this.orderNo,
            this.itemCode,
            this.itemName,
            this.shortName,
            this.itemSku,
            this.count,
            this.salePrice,
            this.saleTotalPrice});
            this.dgvConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumption.Location = new System.Drawing.Point(3, 3);
            this.dgvConsumption.Name = "dgvConsumption";
            this.dgvConsumption.ReadOnly = true;
            this.dgvConsumption.RowHeadersWidth = 65;
            this.dgvConsumption.RowTemplate.Height = 18;
            this.dgvConsumption.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConsumption.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumption.Size = new System.Drawing.Size(772, 241);
            this.dgvConsumption.TabIndex = 5;
            this.dgvConsumption.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvConsumption_CellMouseDown);
            // 
            // buyDate
            // 
            this.buyDate.HeaderText = "下单日期";
            this.buyDate.Name = "buyDate";
            this.buyDate.ReadOnly = true;
            // 
            // shopId
            // 
            this.shopId.HeaderText = "shopId";
            this.shopId.Name = "shopId";
            this.shopId.ReadOnly = true;
            this.shopId.Visible = false;
            // 
            // orderNo
            // 
            this.orderNo.HeaderText = "订单号";
            this.orderNo.Name = "orderNo";
            this.orderNo.ReadOnly = true;
            this.orderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.orderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // itemSku
            // 
            this.itemSku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemSku.HeaderText = "货品规格";
            this.itemSku.MinimumWidth = 100;
            this.itemSku.Name = "itemSku";
            this.itemSku.ReadOnly = true;
            // 
            // count
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.count.DefaultCellStyle = dataGridViewCellStyle14;
            this.count.HeaderText = "数量";
            this.count.Name = "count";
            this.count.ReadOnly = true;
            // 
            // salePrice
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "C2";
            dataGridViewCellStyle15.NullValue = null;
            this.salePrice.DefaultCellStyle = dataGridViewCellStyle15;
            this.salePrice.HeaderText = "实际单价";
            this.salePrice.Name = "salePrice";
            this.salePrice.ReadOnly = true;
            // 
            // saleTotalPrice
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "C2";
            dataGridViewCellStyle16.NullValue = null;
            this.saleTotalPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.saleTotalPrice.HeaderText = "实际金额";
            this.saleTotalPrice.Name = "saleTotalPrice";
            this.saleTotalPrice.ReadOnly = true;
            // 
            // tabOrder
            // 
            this.tabOrder.Controls.Add(this.myLabel18);
            this.tabOrder.Controls.Add(this.dgvOrderList);
            this.tabOrder.Location = new System.Drawing.Point(4, 21);
            this.tabOrder.Name = "tabOrder";
            this.tabOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrder.Size = new System.Drawing.Size(778, 247);
            this.tabOrder.TabIndex = 3;
            this.tabOrder.Text = "订单记录";
            this.tabOrder.UseVisualStyleBackColor = true;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(6, 8);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowSuffix = false;
            this.myLabel18.Size = new System.Drawing.Size(269, 12);
            this.myLabel18.SuffixColor = System.Drawing.Color.Red;
            this.myLabel18.SuffixText = "";
            this.myLabel18.TabIndex = 7;
            this.myLabel18.Text = "默认显示最近10条的记录，更多请到订单页面查询";
            // 
            // dgvOrderList
            // 
            this.dgvOrderList.AllowUserToAddRows = false;
            this.dgvOrderList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Info;
            this.dgvOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvOrderList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderTime,
            this.orderState,
            this.orderCode,
            this.orderShopName,
            this.orderItem,
            this.orderAmount});
            this.dgvOrderList.Location = new System.Drawing.Point(3, 25);
            this.dgvOrderList.Name = "dgvOrderList";
            this.dgvOrderList.ReadOnly = true;
            this.dgvOrderList.RowHeadersWidth = 65;
            this.dgvOrderList.RowTemplate.Height = 18;
            this.dgvOrderList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderList.Size = new System.Drawing.Size(772, 219);
            this.dgvOrderList.TabIndex = 6;
            this.dgvOrderList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOrderList_CellMouseDown);
            // 
            // orderTime
            // 
            this.orderTime.HeaderText = "下单日期";
            this.orderTime.Name = "orderTime";
            this.orderTime.ReadOnly = true;
            // 
            // orderState
            // 
            dataGridViewCellStyle19.NullValue = null;
            this.orderState.DefaultCellStyle = dataGridViewCellStyle19;
            this.orderState.HeaderText = "交易状态";
            this.orderState.Name = "orderState";
            this.orderState.ReadOnly = true;
            // 
            // orderCode
            // 
            this.orderCode.HeaderText = "订单编号";
            this.orderCode.Name = "orderCode";
            this.orderCode.ReadOnly = true;
            this.orderCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.orderCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // orderShopName
            // 
            this.orderShopName.HeaderText = "网店";
            this.orderShopName.Name = "orderShopName";
            this.orderShopName.ReadOnly = true;
            // 
            // orderItem
            // 
            this.orderItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.orderItem.HeaderText = "商品名称";
            this.orderItem.Name = "orderItem";
            this.orderItem.ReadOnly = true;
            // 
            // orderAmount
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "C2";
            dataGridViewCellStyle20.NullValue = null;
            this.orderAmount.DefaultCellStyle = dataGridViewCellStyle20;
            this.orderAmount.HeaderText = "实际金额";
            this.orderAmount.Name = "orderAmount";
            this.orderAmount.ReadOnly = true;
            // 
            // tabSaleOut
            // 
            this.tabSaleOut.Controls.Add(this.myLabel19);
            this.tabSaleOut.Controls.Add(this.dgvSaleOutList);
            this.tabSaleOut.Location = new System.Drawing.Point(4, 21);
            this.tabSaleOut.Name = "tabSaleOut";
            this.tabSaleOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaleOut.Size = new System.Drawing.Size(778, 247);
            this.tabSaleOut.TabIndex = 4;
            this.tabSaleOut.Text = "销售出库记录";
            this.tabSaleOut.UseVisualStyleBackColor = true;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(6, 5);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowSuffix = false;
            this.myLabel19.Size = new System.Drawing.Size(293, 12);
            this.myLabel19.SuffixColor = System.Drawing.Color.Red;
            this.myLabel19.SuffixText = "";
            this.myLabel19.TabIndex = 9;
            this.myLabel19.Text = "默认显示最近10条的记录，更多请到销售出库页面查询";
            // 
            // dgvSaleOutList
            // 
            this.dgvSaleOutList.AllowUserToAddRows = false;
            this.dgvSaleOutList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSaleOutList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvSaleOutList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSaleOutList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleOutList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleOutList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleOutList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSaleOutList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSaleOutList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.saleOutTime,
            this.saleOutCode,
            this.saleOutMoney,
            this.saleOutPostFee,
            this.saleOutAmount});
            this.dgvSaleOutList.Location = new System.Drawing.Point(3, 22);
            this.dgvSaleOutList.Name = "dgvSaleOutList";
            this.dgvSaleOutList.ReadOnly = true;
            this.dgvSaleOutList.RowHeadersWidth = 65;
            this.dgvSaleOutList.RowTemplate.Height = 18;
            this.dgvSaleOutList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleOutList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleOutList.Size = new System.Drawing.Size(772, 219);
            this.dgvSaleOutList.TabIndex = 8;
            // 
            // saleOutTime
            // 
            this.saleOutTime.HeaderText = "单据日期";
            this.saleOutTime.Name = "saleOutTime";
            this.saleOutTime.ReadOnly = true;
            this.saleOutTime.Width = 125;
            // 
            // saleOutCode
            // 
            dataGridViewCellStyle23.NullValue = null;
            this.saleOutCode.DefaultCellStyle = dataGridViewCellStyle23;
            this.saleOutCode.HeaderText = "单据编号";
            this.saleOutCode.Name = "saleOutCode";
            this.saleOutCode.ReadOnly = true;
            this.saleOutCode.Width = 125;
            // 
            // saleOutMoney
            // 
            this.saleOutMoney.HeaderText = "货品金额";
            this.saleOutMoney.Name = "saleOutMoney";
            this.saleOutMoney.ReadOnly = true;
            this.saleOutMoney.Width = 125;
            // 
            // saleOutPostFee
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "C2";
            dataGridViewCellStyle24.NullValue = null;
            this.saleOutPostFee.DefaultCellStyle = dataGridViewCellStyle24;
            this.saleOutPostFee.HeaderText = "物流费用";
            this.saleOutPostFee.Name = "saleOutPostFee";
            this.saleOutPostFee.ReadOnly = true;
            this.saleOutPostFee.Width = 125;
            // 
            // saleOutAmount
            // 
            this.saleOutAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.saleOutAmount.HeaderText = "总金额";
            this.saleOutAmount.Name = "saleOutAmount";
            this.saleOutAmount.ReadOnly = true;
            // 
            // tabSaleIn
            // 
            this.tabSaleIn.Controls.Add(this.myLabel20);
            this.tabSaleIn.Controls.Add(this.dgvSaleInList);
            this.tabSaleIn.Location = new System.Drawing.Point(4, 21);
            this.tabSaleIn.Name = "tabSaleIn";
            this.tabSaleIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaleIn.Size = new System.Drawing.Size(778, 247);
            this.tabSaleIn.TabIndex = 5;
            this.tabSaleIn.Text = "销售退货记录";
            this.tabSaleIn.UseVisualStyleBackColor = true;
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.Location = new System.Drawing.Point(6, 5);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowSuffix = false;
            this.myLabel20.Size = new System.Drawing.Size(293, 12);
            this.myLabel20.SuffixColor = System.Drawing.Color.Red;
            this.myLabel20.SuffixText = "";
            this.myLabel20.TabIndex = 11;
            this.myLabel20.Text = "默认显示最近10条的记录，更多请到销售退货页面查询";
            // 
            // dgvSaleInList
            // 
            this.dgvSaleInList.AllowUserToAddRows = false;
            this.dgvSaleInList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSaleInList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvSaleInList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSaleInList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleInList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleInList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvSaleInList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSaleInList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.saleInTime,
            this.saleInCode,
            this.saleInMoney,
            this.saleInPostFee,
            this.saleInAmount});
            this.dgvSaleInList.Location = new System.Drawing.Point(3, 22);
            this.dgvSaleInList.Name = "dgvSaleInList";
            this.dgvSaleInList.ReadOnly = true;
            this.dgvSaleInList.RowHeadersWidth = 65;
            this.dgvSaleInList.RowTemplate.Height = 18;
            this.dgvSaleInList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleInList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleInList.Size = new System.Drawing.Size(772, 219);
            this.dgvSaleInList.TabIndex = 10;
            // 
            // saleInTime
            // 
            this.saleInTime.HeaderText = "单据日期";
            this.saleInTime.Name = "saleInTime";
            this.saleInTime.ReadOnly = true;
            this.saleInTime.Width = 125;
            // 
            // saleInCode
            // 
            dataGridViewCellStyle27.NullValue = null;
            this.saleInCode.DefaultCellStyle = dataGridViewCellStyle27;
            this.saleInCode.HeaderText = "单据编号";
            this.saleInCode.Name = "saleInCode";
            this.saleInCode.ReadOnly = true;
            this.saleInCode.Width = 125;
            // 
            // saleInMoney
            // 
            this.saleInMoney.HeaderText = "货品金额";
            this.saleInMoney.Name = "saleInMoney";
            this.saleInMoney.ReadOnly = true;
            this.saleInMoney.Width = 125;
            // 
            // saleInPostFee
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "C2";
            dataGridViewCellStyle28.NullValue = null;
            this.saleInPostFee.DefaultCellStyle = dataGridViewCellStyle28;
            this.saleInPostFee.HeaderText = "物流费用";
            this.saleInPostFee.Name = "saleInPostFee";
            this.saleInPostFee.ReadOnly = true;
            this.saleInPostFee.Width = 125;
            // 
            // saleInAmount
            // 
            this.saleInAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.saleInAmount.HeaderText = "总金额";
            this.saleInAmount.Name = "saleInAmount";
            this.saleInAmount.ReadOnly = true;
            // 
            // KcCustomerUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "KcCustomerUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.KcCustomerUCL_Load);
            this.SizeChanged += new System.EventHandler(this.KcCustomerUCL_SizeChanged);
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabVipInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerMemo)).EndInit();
            this.tabExpenseLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).EndInit();
            this.tabOrder.ResumeLayout(false);
            this.tabOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderList)).EndInit();
            this.tabSaleOut.ResumeLayout(false);
            this.tabSaleOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleOutList)).EndInit();
            this.tabSaleIn.ResumeLayout(false);
            this.tabSaleIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvCustomer;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyImageComboBox cmbShopName;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbSysInfo;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtEmail;
        private NetShop.Controls.MyTextBox txtAddress;
        private NetShop.Controls.MyTextBox txtZip;
        private NetShop.Controls.MyTextBox txtMobile;
        private NetShop.Controls.MyTextBox txtPhone;
        private NetShop.Controls.MyTextBox txtContact;
        private NetShop.Controls.MyTextBox txtShopName;
        private NetShop.Controls.MyTextBox txtSysInfo;
        private NetShop.Controls.MyTextBox txtGender;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel3;
        private System.Windows.Forms.TabPage tabVipInfo;
        private NetShop.Controls.MyButton btnDel;
        private NetShop.Controls.MyButton btnAddCustomerMemo;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvCustomerMemo;
        private System.Windows.Forms.TabPage tabExpenseLink;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isBad;
        private System.Windows.Forms.DataGridViewTextBoxColumn notComeDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalbuyTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalBuyAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalRefundTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn totakRefundAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn normalRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn badRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulater;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopId;
        private System.Windows.Forms.DataGridViewLinkColumn orderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSku;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
        private System.Windows.Forms.DataGridViewTextBoxColumn salePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleTotalPrice;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyTextBox txtReceiver;
        private NetShop.Controls.MyLabel myLabel15;
        private NetShop.Controls.MyLabel myLabel16;
        private NetShop.Controls.MyCheckBox chkIsBad;
        private NetShop.Controls.MyTextBox txtShopAccount;
        private NetShop.Controls.MyLabel myLabel17;
        private NetShop.Controls.MyButton btnRefresh;
        private System.Windows.Forms.TabPage tabOrder;
        private System.Windows.Forms.TabPage tabSaleOut;
        private System.Windows.Forms.TabPage tabSaleIn;
        private NetShop.Controls.MyLabel myLabel18;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvOrderList;
        private NetShop.Controls.MyLabel myLabel19;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSaleOutList;
        private NetShop.Controls.MyLabel myLabel20;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSaleInList;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderState;
        private System.Windows.Forms.DataGridViewLinkColumn orderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderShopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleOutCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleOutMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleOutPostFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleOutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleInTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleInCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleInMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleInPostFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleInAmount;

    }
}
