namespace NetShop.Stock.Client
{
    partial class KcProviderUCL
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcProviderUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtEmail = new NetShop.Controls.MyTextBox();
            this.txtAddress = new NetShop.Controls.MyTextBox();
            this.txtZip = new NetShop.Controls.MyTextBox();
            this.mySplitContainer1 = new NetShop.Controls.MySplitContainer();
            this.dgvProvider = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnRefresh = new NetShop.Controls.MyButton();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtTaxId = new NetShop.Controls.MyTextBox();
            this.lbTaxId = new NetShop.Controls.MyLabel();
            this.txtWebUrl = new NetShop.Controls.MyTextBox();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.txtDiscountRate = new NetShop.Controls.MyTextBox();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtWanWan = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtMSN = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtMobile = new NetShop.Controls.MyTextBox();
            this.txtPhone = new NetShop.Controls.MyTextBox();
            this.txtContact = new NetShop.Controls.MyTextBox();
            this.txtQQ = new NetShop.Controls.MyTextBox();
            this.txtFax = new NetShop.Controls.MyTextBox();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.tabPurchase = new System.Windows.Forms.TabPage();
            this.myLabel19 = new NetShop.Controls.MyLabel();
            this.dgvPurchaseOutList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.purchaseInTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseInCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseInCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseInMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseInWareHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPurchaseIn = new System.Windows.Forms.TabPage();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.dgvPurchaseInList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.purchaseOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseOutCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseOutCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseOutMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseOutWareHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.mySplitContainer1.Panel1.SuspendLayout();
            this.mySplitContainer1.Panel2.SuspendLayout();
            this.mySplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvider)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOutList)).BeginInit();
            this.tabPurchaseIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseInList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(64, 150);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(677, 53);
            this.txtRemark.TabIndex = 16;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(556, 96);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.ShowWaterMark = false;
            this.txtEmail.Size = new System.Drawing.Size(186, 21);
            this.txtEmail.TabIndex = 12;
            this.txtEmail.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmail.WaterMarkText = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(294, 123);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(185, 21);
            this.txtAddress.TabIndex = 14;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(557, 42);
            this.txtZip.Name = "txtZip";
            this.txtZip.ReadOnly = true;
            this.txtZip.ShowWaterMark = false;
            this.txtZip.Size = new System.Drawing.Size(185, 21);
            this.txtZip.TabIndex = 6;
            this.txtZip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZip.WaterMarkText = "";
            // 
            // mySplitContainer1
            // 
            this.mySplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer1.IsSplitterFixed = true;
            this.mySplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.mySplitContainer1.Name = "mySplitContainer1";
            this.mySplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mySplitContainer1.Panel1
            // 
            this.mySplitContainer1.Panel1.AutoScroll = true;
            this.mySplitContainer1.Panel1.Controls.Add(this.dgvProvider);
            this.mySplitContainer1.Panel1.Controls.Add(this.myPanel1);
            this.mySplitContainer1.Panel1.Controls.Add(this.tsMenu);
            // 
            // mySplitContainer1.Panel2
            // 
            this.mySplitContainer1.Panel2.Controls.Add(this.tabBase);
            this.mySplitContainer1.Size = new System.Drawing.Size(920, 586);
            this.mySplitContainer1.SplitterDistance = 350;
            this.mySplitContainer1.TabIndex = 8;
            this.mySplitContainer1.TabStop = false;
            // 
            // dgvProvider
            // 
            this.dgvProvider.AllowUserToAddRows = false;
            this.dgvProvider.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvProvider.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProvider.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvProvider.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProvider.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProvider.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProvider.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.id,
            this.name,
            this.contact,
            this.phone,
            this.email,
            this.remark});
            this.dgvProvider.Location = new System.Drawing.Point(3, 54);
            this.dgvProvider.Name = "dgvProvider";
            this.dgvProvider.ReadOnly = true;
            this.dgvProvider.RowHeadersWidth = 65;
            this.dgvProvider.RowTemplate.Height = 18;
            this.dgvProvider.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProvider.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProvider.Size = new System.Drawing.Size(914, 293);
            this.dgvProvider.TabIndex = 8;
            this.dgvProvider.DoubleClick += new System.EventHandler(this.dgvProvider_DoubleClick);
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 145;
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
            this.name.Width = 145;
            // 
            // contact
            // 
            this.contact.HeaderText = "联系人";
            this.contact.Name = "contact";
            this.contact.ReadOnly = true;
            this.contact.Width = 125;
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
            this.email.Width = 125;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnRefresh);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(920, 30);
            this.myPanel1.TabIndex = 9;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(325, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.TabIndex = 46;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(4, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(315, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入编码或名称或拼首字母或联系人或备注");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(920, 25);
            this.tsMenu.TabIndex = 7;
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
            this.tabBase.Controls.Add(this.tabPurchase);
            this.tabBase.Controls.Add(this.tabPurchaseIn);
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(920, 232);
            this.tabBase.TabIndex = 0;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.Controls.Add(this.txtTaxId);
            this.tabBaseInfo.Controls.Add(this.lbTaxId);
            this.tabBaseInfo.Controls.Add(this.txtWebUrl);
            this.tabBaseInfo.Controls.Add(this.myLabel16);
            this.tabBaseInfo.Controls.Add(this.txtDiscountRate);
            this.tabBaseInfo.Controls.Add(this.myLabel15);
            this.tabBaseInfo.Controls.Add(this.txtWanWan);
            this.tabBaseInfo.Controls.Add(this.myLabel2);
            this.tabBaseInfo.Controls.Add(this.txtMSN);
            this.tabBaseInfo.Controls.Add(this.myLabel1);
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtEmail);
            this.tabBaseInfo.Controls.Add(this.txtAddress);
            this.tabBaseInfo.Controls.Add(this.txtZip);
            this.tabBaseInfo.Controls.Add(this.txtMobile);
            this.tabBaseInfo.Controls.Add(this.txtPhone);
            this.tabBaseInfo.Controls.Add(this.txtContact);
            this.tabBaseInfo.Controls.Add(this.txtQQ);
            this.tabBaseInfo.Controls.Add(this.txtFax);
            this.tabBaseInfo.Controls.Add(this.txtName);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel13);
            this.tabBaseInfo.Controls.Add(this.myLabel12);
            this.tabBaseInfo.Controls.Add(this.myLabel11);
            this.tabBaseInfo.Controls.Add(this.myLabel10);
            this.tabBaseInfo.Controls.Add(this.myLabel9);
            this.tabBaseInfo.Controls.Add(this.myLabel8);
            this.tabBaseInfo.Controls.Add(this.myLabel6);
            this.tabBaseInfo.Controls.Add(this.myLabel5);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseInfo.Size = new System.Drawing.Size(912, 207);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "详细信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtTaxId
            // 
            this.txtTaxId.Location = new System.Drawing.Point(556, 123);
            this.txtTaxId.Name = "txtTaxId";
            this.txtTaxId.ReadOnly = true;
            this.txtTaxId.ShowWaterMark = false;
            this.txtTaxId.Size = new System.Drawing.Size(185, 21);
            this.txtTaxId.TabIndex = 15;
            this.txtTaxId.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTaxId.WaterMarkText = "";
            // 
            // lbTaxId
            // 
            this.lbTaxId.AutoSize = true;
            this.lbTaxId.Location = new System.Drawing.Point(489, 126);
            this.lbTaxId.Name = "lbTaxId";
            this.lbTaxId.ShowSuffix = false;
            this.lbTaxId.Size = new System.Drawing.Size(65, 12);
            this.lbTaxId.SuffixColor = System.Drawing.Color.Red;
            this.lbTaxId.SuffixText = "";
            this.lbTaxId.TabIndex = 32;
            this.lbTaxId.Text = "税务登记号";
            // 
            // txtWebUrl
            // 
            this.txtWebUrl.Location = new System.Drawing.Point(65, 120);
            this.txtWebUrl.Multiline = true;
            this.txtWebUrl.Name = "txtWebUrl";
            this.txtWebUrl.ReadOnly = true;
            this.txtWebUrl.ShowWaterMark = false;
            this.txtWebUrl.Size = new System.Drawing.Size(185, 22);
            this.txtWebUrl.TabIndex = 13;
            this.txtWebUrl.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWebUrl.WaterMarkText = "";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(8, 126);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 30;
            this.myLabel16.Text = "公司网址";
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.Location = new System.Drawing.Point(294, 96);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.ReadOnly = true;
            this.txtDiscountRate.ShowWaterMark = false;
            this.txtDiscountRate.Size = new System.Drawing.Size(186, 21);
            this.txtDiscountRate.TabIndex = 11;
            this.txtDiscountRate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscountRate.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(259, 99);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(29, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 28;
            this.myLabel15.Text = "折扣";
            // 
            // txtWanWan
            // 
            this.txtWanWan.Location = new System.Drawing.Point(293, 69);
            this.txtWanWan.Name = "txtWanWan";
            this.txtWanWan.ReadOnly = true;
            this.txtWanWan.ShowWaterMark = false;
            this.txtWanWan.Size = new System.Drawing.Size(186, 21);
            this.txtWanWan.TabIndex = 8;
            this.txtWanWan.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWanWan.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(258, 72);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 26;
            this.myLabel2.Text = "旺旺";
            // 
            // txtMSN
            // 
            this.txtMSN.Location = new System.Drawing.Point(556, 69);
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.ReadOnly = true;
            this.txtMSN.ShowWaterMark = false;
            this.txtMSN.Size = new System.Drawing.Size(185, 21);
            this.txtMSN.TabIndex = 9;
            this.txtMSN.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMSN.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(521, 72);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(23, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 24;
            this.myLabel1.Text = "MSN";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(65, 42);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(185, 21);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(65, 96);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.ShowWaterMark = false;
            this.txtPhone.Size = new System.Drawing.Size(185, 21);
            this.txtPhone.TabIndex = 10;
            this.txtPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPhone.WaterMarkText = "";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(557, 15);
            this.txtContact.Name = "txtContact";
            this.txtContact.ReadOnly = true;
            this.txtContact.ShowWaterMark = false;
            this.txtContact.Size = new System.Drawing.Size(185, 21);
            this.txtContact.TabIndex = 3;
            this.txtContact.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtContact.WaterMarkText = "";
            // 
            // txtQQ
            // 
            this.txtQQ.Location = new System.Drawing.Point(64, 69);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.ReadOnly = true;
            this.txtQQ.ShowWaterMark = false;
            this.txtQQ.Size = new System.Drawing.Size(185, 21);
            this.txtQQ.TabIndex = 7;
            this.txtQQ.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtQQ.WaterMarkText = "";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(294, 42);
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.ShowWaterMark = false;
            this.txtFax.Size = new System.Drawing.Size(186, 21);
            this.txtFax.TabIndex = 5;
            this.txtFax.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFax.WaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(294, 15);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(185, 21);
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
            this.txtCode.Size = new System.Drawing.Size(185, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(31, 153);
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
            this.myLabel13.Location = new System.Drawing.Point(516, 99);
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
            this.myLabel12.Location = new System.Drawing.Point(259, 126);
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
            this.myLabel11.Location = new System.Drawing.Point(522, 48);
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
            this.myLabel10.Location = new System.Drawing.Point(30, 48);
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
            this.myLabel9.Location = new System.Drawing.Point(30, 99);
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
            this.myLabel8.Location = new System.Drawing.Point(510, 18);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 5;
            this.myLabel8.Text = "联系人";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(35, 72);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(17, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "QQ";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(259, 48);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "传真";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(259, 18);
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
            this.myLabel3.Location = new System.Drawing.Point(30, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "编码";
            // 
            // tabPurchase
            // 
            this.tabPurchase.Controls.Add(this.myLabel19);
            this.tabPurchase.Controls.Add(this.dgvPurchaseOutList);
            this.tabPurchase.Location = new System.Drawing.Point(4, 21);
            this.tabPurchase.Name = "tabPurchase";
            this.tabPurchase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPurchase.Size = new System.Drawing.Size(912, 207);
            this.tabPurchase.TabIndex = 1;
            this.tabPurchase.Text = "采购入库记录";
            this.tabPurchase.UseVisualStyleBackColor = true;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(9, 12);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowSuffix = false;
            this.myLabel19.Size = new System.Drawing.Size(293, 12);
            this.myLabel19.SuffixColor = System.Drawing.Color.Red;
            this.myLabel19.SuffixText = "";
            this.myLabel19.TabIndex = 11;
            this.myLabel19.Text = "默认显示最近10条的记录，更多请到采购入库页面查询";
            // 
            // dgvPurchaseOutList
            // 
            this.dgvPurchaseOutList.AllowUserToAddRows = false;
            this.dgvPurchaseOutList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvPurchaseOutList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurchaseOutList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchaseOutList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurchaseOutList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchaseOutList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseOutList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPurchaseOutList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchaseOutList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.purchaseInTime,
            this.purchaseInCode,
            this.purchaseInCount,
            this.purchaseInMoney,
            this.purchaseInWareHouse});
            this.dgvPurchaseOutList.Location = new System.Drawing.Point(6, 29);
            this.dgvPurchaseOutList.Name = "dgvPurchaseOutList";
            this.dgvPurchaseOutList.ReadOnly = true;
            this.dgvPurchaseOutList.RowHeadersWidth = 65;
            this.dgvPurchaseOutList.RowTemplate.Height = 18;
            this.dgvPurchaseOutList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseOutList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchaseOutList.Size = new System.Drawing.Size(900, 172);
            this.dgvPurchaseOutList.TabIndex = 10;
            // 
            // purchaseInTime
            // 
            this.purchaseInTime.HeaderText = "单据日期";
            this.purchaseInTime.Name = "purchaseInTime";
            this.purchaseInTime.ReadOnly = true;
            // 
            // purchaseInCode
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.purchaseInCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.purchaseInCode.HeaderText = "单据编号";
            this.purchaseInCode.Name = "purchaseInCode";
            this.purchaseInCode.ReadOnly = true;
            // 
            // purchaseInCount
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.purchaseInCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.purchaseInCount.HeaderText = "品种数";
            this.purchaseInCount.Name = "purchaseInCount";
            this.purchaseInCount.ReadOnly = true;
            // 
            // purchaseInMoney
            // 
            this.purchaseInMoney.HeaderText = "总金额";
            this.purchaseInMoney.Name = "purchaseInMoney";
            this.purchaseInMoney.ReadOnly = true;
            // 
            // purchaseInWareHouse
            // 
            this.purchaseInWareHouse.HeaderText = "仓库";
            this.purchaseInWareHouse.Name = "purchaseInWareHouse";
            this.purchaseInWareHouse.ReadOnly = true;
            // 
            // tabPurchaseIn
            // 
            this.tabPurchaseIn.Controls.Add(this.myLabel7);
            this.tabPurchaseIn.Controls.Add(this.dgvPurchaseInList);
            this.tabPurchaseIn.Location = new System.Drawing.Point(4, 21);
            this.tabPurchaseIn.Name = "tabPurchaseIn";
            this.tabPurchaseIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabPurchaseIn.Size = new System.Drawing.Size(912, 207);
            this.tabPurchaseIn.TabIndex = 2;
            this.tabPurchaseIn.Text = "采购退货记录";
            this.tabPurchaseIn.UseVisualStyleBackColor = true;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(9, 9);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(293, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 13;
            this.myLabel7.Text = "默认显示最近10条的记录，更多请到采购退货页面查询";
            // 
            // dgvPurchaseInList
            // 
            this.dgvPurchaseInList.AllowUserToAddRows = false;
            this.dgvPurchaseInList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.dgvPurchaseInList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurchaseInList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchaseInList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurchaseInList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPurchaseInList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchaseInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPurchaseInList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchaseInList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.purchaseOutTime,
            this.purchaseOutCode,
            this.purchaseOutCount,
            this.purchaseOutMoney,
            this.purchaseOutWareHouse});
            this.dgvPurchaseInList.Location = new System.Drawing.Point(6, 26);
            this.dgvPurchaseInList.Name = "dgvPurchaseInList";
            this.dgvPurchaseInList.ReadOnly = true;
            this.dgvPurchaseInList.RowHeadersWidth = 65;
            this.dgvPurchaseInList.RowTemplate.Height = 18;
            this.dgvPurchaseInList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseInList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchaseInList.Size = new System.Drawing.Size(900, 172);
            this.dgvPurchaseInList.TabIndex = 12;
            // 
            // purchaseOutTime
            // 
            this.purchaseOutTime.HeaderText = "单据日期";
            this.purchaseOutTime.Name = "purchaseOutTime";
            this.purchaseOutTime.ReadOnly = true;
            // 
            // purchaseOutCode
            // 
            dataGridViewCellStyle9.NullValue = null;
            this.purchaseOutCode.DefaultCellStyle = dataGridViewCellStyle9;
            this.purchaseOutCode.HeaderText = "单据编号";
            this.purchaseOutCode.Name = "purchaseOutCode";
            this.purchaseOutCode.ReadOnly = true;
            // 
            // purchaseOutCount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.purchaseOutCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.purchaseOutCount.HeaderText = "品种数";
            this.purchaseOutCount.Name = "purchaseOutCount";
            this.purchaseOutCount.ReadOnly = true;
            // 
            // purchaseOutMoney
            // 
            this.purchaseOutMoney.HeaderText = "总金额";
            this.purchaseOutMoney.Name = "purchaseOutMoney";
            this.purchaseOutMoney.ReadOnly = true;
            // 
            // purchaseOutWareHouse
            // 
            this.purchaseOutWareHouse.HeaderText = "仓库";
            this.purchaseOutWareHouse.Name = "purchaseOutWareHouse";
            this.purchaseOutWareHouse.ReadOnly = true;
            // 
            // KcProviderUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.mySplitContainer1);
            this.Name = "KcProviderUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(926, 592);
            this.Load += new System.EventHandler(this.KcProviderUCL_Load);
            this.mySplitContainer1.Panel1.ResumeLayout(false);
            this.mySplitContainer1.Panel1.PerformLayout();
            this.mySplitContainer1.Panel2.ResumeLayout(false);
            this.mySplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvider)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabPurchase.ResumeLayout(false);
            this.tabPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOutList)).EndInit();
            this.tabPurchaseIn.ResumeLayout(false);
            this.tabPurchaseIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseInList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyTextBox txtEmail;
        private NetShop.Controls.MyTextBox txtAddress;
        private NetShop.Controls.MyTextBox txtZip;
        private NetShop.Controls.MySplitContainer mySplitContainer1;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvProvider;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyTextBox txtMobile;
        private NetShop.Controls.MyTextBox txtPhone;
        private NetShop.Controls.MyTextBox txtContact;
        private NetShop.Controls.MyTextBox txtQQ;
        private NetShop.Controls.MyTextBox txtFax;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private NetShop.Controls.MyTextBox txtWanWan;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtMSN;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyTextBox txtDiscountRate;
        private NetShop.Controls.MyLabel myLabel15;
        private NetShop.Controls.MyTextBox txtWebUrl;
        private NetShop.Controls.MyLabel myLabel16;
        private NetShop.Controls.MyTextBox txtTaxId;
        private NetShop.Controls.MyLabel lbTaxId;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnRefresh;
        private System.Windows.Forms.TabPage tabPurchase;
        private System.Windows.Forms.TabPage tabPurchaseIn;
        private NetShop.Controls.MyLabel myLabel19;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvPurchaseOutList;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseInTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseInCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseInCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseInMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseInWareHouse;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvPurchaseInList;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOutTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOutCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOutCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOutMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseOutWareHouse;
    }
}
