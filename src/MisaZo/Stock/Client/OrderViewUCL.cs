/*
 * Builds the order screen: a filter bar, an order grid, detail and refund tabs, and a hidden
 * progress panel.
 */
using System;
using System.Windows.Forms;
namespace NetShop.Stock.Client
{

    public partial class OrderViewUCL : UserControl
    {
        /// <summary>
        /// Layout is suspended before setup and resumed at the end, so the controls are arranged
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderViewUCL));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.cmbOrderState = new NetShop.Controls.MyComboBox();
            this.cmbCheckType = new NetShop.Controls.MyComboBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.dgBillList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.orderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyerNick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordercode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkTypeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbOutSale = new System.Windows.Forms.ToolStripButton();
            this.tsbInSale = new System.Windows.Forms.ToolStripButton();
            this.tsbDownOrder = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvAmazonProduct = new NetShop.Controls.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productOnlineKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOrderProduct = new NetShop.Controls.MyDataGridView();
            this.firstImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.productName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.proShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productSellProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adjustFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_order_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.txtPayAcount = new NetShop.Controls.MyTextBox();
            this.txtActualPrice = new NetShop.Controls.MyTextBox();
            this.txtTradeTime = new NetShop.Controls.MyTextBox();
            this.txtMobile = new NetShop.Controls.MyTextBox();
            this.txtState = new NetShop.Controls.MyTextBox();
            this.txtShip = new NetShop.Controls.MyTextBox();
            this.txtPayAcountType = new NetShop.Controls.MyTextBox();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.txtTradeCode = new NetShop.Controls.MyTextBox();
            this.txtTotal = new NetShop.Controls.MyTextBox();
            this.txtEmail = new NetShop.Controls.MyTextBox();
            this.txtNickName = new NetShop.Controls.MyTextBox();
            this.txtOrderCode = new NetShop.Controls.MyTextBox();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.myLabel17 = new NetShop.Controls.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPanel3 = new NetShop.Controls.MyPanel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.txtZipCode = new NetShop.Controls.MyTextBox();
            this.txtConfirmDate = new NetShop.Controls.MyTextBox();
            this.txtBuyPhone = new NetShop.Controls.MyTextBox();
            this.txtPayTime = new NetShop.Controls.MyTextBox();
            this.txtLeaveWord = new NetShop.Controls.MyTextBox();
            this.txtAddress = new NetShop.Controls.MyTextBox();
            this.txtReceiver = new NetShop.Controls.MyTextBox();
            this.txttradeTime2 = new NetShop.Controls.MyTextBox();
            this.myLabel23 = new NetShop.Controls.MyLabel();
            this.myLabel21 = new NetShop.Controls.MyLabel();
            this.myLabel19 = new NetShop.Controls.MyLabel();
            this.myLabel18 = new NetShop.Controls.MyLabel();
            this.myLabel20 = new NetShop.Controls.MyLabel();
            this.myLabel22 = new NetShop.Controls.MyLabel();
            this.myLabel24 = new NetShop.Controls.MyLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel4 = new NetShop.Controls.MyPanel();
            this.txtArriveTime = new NetShop.Controls.MyTextBox();
            this.txtShipCompany = new NetShop.Controls.MyTextBox();
            this.txtShipWay = new NetShop.Controls.MyTextBox();
            this.myLabel40 = new NetShop.Controls.MyLabel();
            this.txtTag = new NetShop.Controls.MyTextBox();
            this.txtShipUrl = new NetShop.Controls.MyTextBox();
            this.txtBuyerCustom3 = new NetShop.Controls.MyTextBox();
            this.myLabel33 = new NetShop.Controls.MyLabel();
            this.lnkShipTrack = new NetShop.Controls.MyLinkLabel();
            this.txtBuyerCustom2 = new NetShop.Controls.MyTextBox();
            this.myLabel34 = new NetShop.Controls.MyLabel();
            this.txtShipNum = new NetShop.Controls.MyTextBox();
            this.txtBuyerCustom1 = new NetShop.Controls.MyTextBox();
            this.myLabel29 = new NetShop.Controls.MyLabel();
            this.txtTruePrice = new NetShop.Controls.MyTextBox();
            this.txtSendTime = new NetShop.Controls.MyTextBox();
            this.txtSellerMessage = new NetShop.Controls.MyTextBox();
            this.txtBuyerAddress = new NetShop.Controls.MyTextBox();
            this.txtConsignerAddress = new NetShop.Controls.MyTextBox();
            this.myLabel38 = new NetShop.Controls.MyLabel();
            this.myLabel37 = new NetShop.Controls.MyLabel();
            this.myLabel36 = new NetShop.Controls.MyLabel();
            this.myLabel35 = new NetShop.Controls.MyLabel();
            this.myLabel32 = new NetShop.Controls.MyLabel();
            this.myLabel31 = new NetShop.Controls.MyLabel();
            this.myLabel28 = new NetShop.Controls.MyLabel();
            this.myLabel27 = new NetShop.Controls.MyLabel();
            this.myLabel26 = new NetShop.Controls.MyLabel();
            this.myLabel25 = new NetShop.Controls.MyLabel();
            this.myLabel30 = new NetShop.Controls.MyLabel();
            this.tabPReturn = new System.Windows.Forms.TabPage();
            this.mySplitContainer1 = new NetShop.Controls.MySplitContainer();
            this.dgvRefundment = new NetShop.Controls.MyDataGridView();
            this.refundCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myTabControl2 = new NetShop.Controls.MyTabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myPanel5 = new NetShop.Controls.MyPanel();
            this.rtxtRefundDesc = new NetShop.Controls.MyTextBox();
            this.txtGoodsStatus = new NetShop.Controls.MyTextBox();
            this.rtxtReason = new NetShop.Controls.MyTextBox();
            this.txtRefundState = new NetShop.Controls.MyTextBox();
            this.txtPaySellerValue = new NetShop.Controls.MyTextBox();
            this.txtRefundValue = new NetShop.Controls.MyTextBox();
            this.txtNeedRefundGoods = new NetShop.Controls.MyTextBox();
            this.txtUpdateTime = new NetShop.Controls.MyTextBox();
            this.txtBuyerNick = new NetShop.Controls.MyTextBox();
            this.txtRefundCode = new NetShop.Controls.MyTextBox();
            this.myLabel39 = new NetShop.Controls.MyLabel();
            this.myLabel41 = new NetShop.Controls.MyLabel();
            this.myLabel42 = new NetShop.Controls.MyLabel();
            this.myLabel43 = new NetShop.Controls.MyLabel();
            this.myLabel44 = new NetShop.Controls.MyLabel();
            this.myLabel45 = new NetShop.Controls.MyLabel();
            this.myLabel46 = new NetShop.Controls.MyLabel();
            this.myLabel47 = new NetShop.Controls.MyLabel();
            this.myLabel48 = new NetShop.Controls.MyLabel();
            this.myLabel49 = new NetShop.Controls.MyLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvRefundProduct = new NetShop.Controls.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.txtSellerAddress = new NetShop.Controls.MyTextBox();
            this.txtLogisticsNo = new NetShop.Controls.MyTextBox();
            this.txtLogisticsCompany = new NetShop.Controls.MyTextBox();
            this.txtSendRefundGoodsTime = new NetShop.Controls.MyTextBox();
            this.myLabel50 = new NetShop.Controls.MyLabel();
            this.myLabel51 = new NetShop.Controls.MyLabel();
            this.myLabel52 = new NetShop.Controls.MyLabel();
            this.myLabel53 = new NetShop.Controls.MyLabel();
            this.pnlDown = new NetShop.Controls.MyPanel();
            this.myPictureBox1 = new NetShop.Controls.MyPictureBox();
            this.myLabel54 = new NetShop.Controls.MyLabel();
            this.timer = new NetShop.Controls.MyTimer();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myPanel1.SuspendLayout();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBillList)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmazonProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderProduct)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.tabPReturn.SuspendLayout();
            this.mySplitContainer1.Panel1.SuspendLayout();
            this.mySplitContainer1.Panel2.SuspendLayout();
            this.mySplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundment)).BeginInit();
            this.myTabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundProduct)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(621, 5);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 7;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.cmbOrderState);
            this.myPanel1.Controls.Add(this.cmbCheckType);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(780, 30);
            this.myPanel1.TabIndex = 10;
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
            this.cmbSearchData.Location = new System.Drawing.Point(434, 4);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(74, 20);
            this.cmbSearchData.TabIndex = 14;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(713, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // cmbOrderState
            // 
            this.cmbOrderState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderState.FormattingEnabled = true;
            this.cmbOrderState.Location = new System.Drawing.Point(324, 5);
            this.cmbOrderState.Name = "cmbOrderState";
            this.cmbOrderState.Size = new System.Drawing.Size(69, 20);
            this.cmbOrderState.TabIndex = 5;
            // 
            // cmbCheckType
            // 
            this.cmbCheckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckType.FormattingEnabled = true;
            this.cmbCheckType.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "前天",
            "最近一周",
            "最近一个月",
            "本月",
            "上月",
            "自定义"});
            this.cmbCheckType.Location = new System.Drawing.Point(190, 4);
            this.cmbCheckType.Name = "cmbCheckType";
            this.cmbCheckType.Size = new System.Drawing.Size(69, 20);
            this.cmbCheckType.TabIndex = 4;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(265, 9);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "订单状态";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(119, 8);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 10;
            this.myLabel3.Text = "出入库状态";
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(514, 5);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(84, 21);
            this.dtpTimeOne.TabIndex = 6;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(110, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入订单号或商品名称或买家昵称");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(399, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "日期";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(604, 9);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "至";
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
            this.splPrd.Panel1.Controls.Add(this.dgBillList);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(780, 580);
            this.splPrd.SplitterDistance = 285;
            this.splPrd.TabIndex = 12;
            // 
            // dgBillList
            // 
            this.dgBillList.AllowUserToAddRows = false;
            this.dgBillList.AllowUserToDeleteRows = false;
            this.dgBillList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgBillList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBillList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgBillList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgBillList.CheckBoxColumnVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgBillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgBillList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderId,
            this.product,
            this.shopName,
            this.shopId,
            this.buyerNick,
            this.newPayment,
            this.state,
            this.stateValue,
            this.ordercode,
            this.checkTypeValue,
            this.checkType,
            this.tradeTime});
            this.dgBillList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBillList.Location = new System.Drawing.Point(0, 55);
            this.dgBillList.Name = "dgBillList";
            this.dgBillList.ReadOnly = true;
            this.dgBillList.RowHeadersWidth = 65;
            this.dgBillList.RowTemplate.Height = 18;
            this.dgBillList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgBillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBillList.Size = new System.Drawing.Size(780, 230);
            this.dgBillList.TabIndex = 8;
            this.dgBillList.TabStop = false;
            this.dgBillList.SelectionChanged += new System.EventHandler(this.dgBillList_SelectionChanged);
            // 
            // orderId
            // 
            this.orderId.HeaderText = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.ReadOnly = true;
            this.orderId.Visible = false;
            // 
            // product
            // 
            this.product.HeaderText = "商品名称";
            this.product.Name = "product";
            this.product.ReadOnly = true;
            this.product.Width = 384;
            // 
            // shopName
            // 
            this.shopName.HeaderText = "所属网店";
            this.shopName.Name = "shopName";
            this.shopName.ReadOnly = true;
            // 
            // shopId
            // 
            this.shopId.HeaderText = "shopId";
            this.shopId.Name = "shopId";
            this.shopId.ReadOnly = true;
            this.shopId.Visible = false;
            // 
            // buyerNick
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.buyerNick.DefaultCellStyle = dataGridViewCellStyle3;
            this.buyerNick.HeaderText = "买家昵称";
            this.buyerNick.Name = "buyerNick";
            this.buyerNick.ReadOnly = true;
            this.buyerNick.Width = 80;
            // 
            // newPayment
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.newPayment.DefaultCellStyle = dataGridViewCellStyle4;
            this.newPayment.HeaderText = "实付金额(元)";
            this.newPayment.Name = "newPayment";
            this.newPayment.ReadOnly = true;
            this.newPayment.Width = 120;
            // 
            // state
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.state.DefaultCellStyle = dataGridViewCellStyle5;
            this.state.HeaderText = "交易状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Width = 80;
            // 
            // stateValue
            // 
            this.stateValue.HeaderText = "stateValue";
            this.stateValue.Name = "stateValue";
            this.stateValue.ReadOnly = true;
            this.stateValue.Visible = false;
            // 
            // ordercode
            // 
            this.ordercode.HeaderText = "ordercode";
            this.ordercode.Name = "ordercode";
            this.ordercode.ReadOnly = true;
            this.ordercode.Visible = false;
            // 
            // checkTypeValue
            // 
            this.checkTypeValue.HeaderText = "checkTypeValue";
            this.checkTypeValue.Name = "checkTypeValue";
            this.checkTypeValue.ReadOnly = true;
            this.checkTypeValue.Visible = false;
            // 
            // checkType
            // 
            this.checkType.HeaderText = "出入库状态";
            this.checkType.Name = "checkType";
            this.checkType.ReadOnly = true;
            // 
            // tradeTime
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tradeTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.tradeTime.HeaderText = "下单时间";
            this.tradeTime.Name = "tradeTime";
            this.tradeTime.ReadOnly = true;
            this.tradeTime.Width = 120;
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbOutSale,
            this.tsbInSale,
            this.tsbDownOrder});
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
            // tsbOutSale
            // 
            this.tsbOutSale.Image = global::NetShop.Stock.Properties.Resources.发货出库;
            this.tsbOutSale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOutSale.Name = "tsbOutSale";
            this.tsbOutSale.Size = new System.Drawing.Size(75, 22);
            this.tsbOutSale.Text = "发货出库";
            this.tsbOutSale.Visible = false;
            this.tsbOutSale.Click += new System.EventHandler(this.tsbOutSale_Click);
            // 
            // tsbInSale
            // 
            this.tsbInSale.Image = global::NetShop.Stock.Properties.Resources.退货入库;
            this.tsbInSale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInSale.Name = "tsbInSale";
            this.tsbInSale.Size = new System.Drawing.Size(75, 22);
            this.tsbInSale.Text = "退货入库";
            this.tsbInSale.Visible = false;
            this.tsbInSale.Click += new System.EventHandler(this.tsbInSale_Click);
            // 
            // tsbDownOrder
            // 
            this.tsbDownOrder.Image = global::NetShop.Stock.Properties.Resources.u183;
            this.tsbDownOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownOrder.Name = "tsbDownOrder";
            this.tsbDownOrder.Size = new System.Drawing.Size(75, 22);
            this.tsbDownOrder.Text = "下载订单";
            this.tsbDownOrder.Click += new System.EventHandler(this.tsbDownOrder_Click);
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.tabPage1);
            this.tabBase.Controls.Add(this.tabPage2);
            this.tabBase.Controls.Add(this.tabPage3);
            this.tabBase.Controls.Add(this.tabPReturn);
            this.tabBase.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(780, 291);
            this.tabBase.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.dgvAmazonProduct);
            this.tabPage1.Controls.Add(this.dgvOrderProduct);
            this.tabPage1.Controls.Add(this.myPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(772, 266);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvAmazonProduct
            // 
            this.dgvAmazonProduct.AllowUserToAddRows = false;
            this.dgvAmazonProduct.AllowUserToDeleteRows = false;
            this.dgvAmazonProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAmazonProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvAmazonProduct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAmazonProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAmazonProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAmazonProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewLinkColumn1,
            this.dataGridViewTextBoxColumn4,
            this.productOnlineKey,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvAmazonProduct.Location = new System.Drawing.Point(2, 126);
            this.dgvAmazonProduct.Name = "dgvAmazonProduct";
            this.dgvAmazonProduct.ReadOnly = true;
            this.dgvAmazonProduct.RowHeadersVisible = false;
            this.dgvAmazonProduct.RowHeadersWidth = 18;
            this.dgvAmazonProduct.RowTemplate.Height = 20;
            this.dgvAmazonProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAmazonProduct.Size = new System.Drawing.Size(762, 134);
            this.dgvAmazonProduct.TabIndex = 2;
            this.dgvAmazonProduct.TabStop = false;
            this.dgvAmazonProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAmazonProduct_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "productSellProperty";
            this.dataGridViewTextBoxColumn1.HeaderText = "订单商品编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "bill_order_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "bill_order_id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn3.HeaderText = "id";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.ActiveLinkColor = System.Drawing.Color.Blue;
            this.dataGridViewLinkColumn1.DataPropertyName = "productName";
            this.dataGridViewLinkColumn1.HeaderText = "商品名称";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLinkColumn1.Width = 194;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "shorttitle";
            this.dataGridViewTextBoxColumn4.HeaderText = "商品简称";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 30;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // productOnlineKey
            // 
            this.productOnlineKey.DataPropertyName = "productOnlineKey";
            this.productOnlineKey.HeaderText = "商品ASIN";
            this.productOnlineKey.Name = "productOnlineKey";
            this.productOnlineKey.ReadOnly = true;
            this.productOnlineKey.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "price";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn5.HeaderText = "单价(元)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 85;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "nums";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn6.HeaderText = "数量";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "adjustFee";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn7.HeaderText = "运费";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "totalPrice";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "C2";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn8.HeaderText = "小计(元)";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dgvOrderProduct
            // 
            this.dgvOrderProduct.AllowUserToAddRows = false;
            this.dgvOrderProduct.AllowUserToDeleteRows = false;
            this.dgvOrderProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvOrderProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrderProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvOrderProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOrderProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstImg,
            this.productName,
            this.proShortName,
            this.productSellProperty,
            this.statename,
            this.price,
            this.nums,
            this.adjustFee,
            this.totalPrice,
            this.id,
            this.bill_order_id});
            this.dgvOrderProduct.Location = new System.Drawing.Point(3, 126);
            this.dgvOrderProduct.Name = "dgvOrderProduct";
            this.dgvOrderProduct.ReadOnly = true;
            this.dgvOrderProduct.RowHeadersVisible = false;
            this.dgvOrderProduct.RowTemplate.Height = 60;
            this.dgvOrderProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderProduct.Size = new System.Drawing.Size(761, 134);
            this.dgvOrderProduct.TabIndex = 1;
            this.dgvOrderProduct.TabStop = false;
            this.dgvOrderProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderProduct_CellContentClick);
            // 
            // firstImg
            // 
            this.firstImg.DataPropertyName = "firstImg";
            this.firstImg.HeaderText = "商品图片";
            this.firstImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.firstImg.Name = "firstImg";
            this.firstImg.ReadOnly = true;
            this.firstImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.firstImg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.firstImg.Width = 80;
            // 
            // productName
            // 
            this.productName.ActiveLinkColor = System.Drawing.Color.Blue;
            this.productName.DataPropertyName = "productName";
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.productName.Width = 199;
            // 
            // proShortName
            // 
            this.proShortName.DataPropertyName = "shorttitle";
            this.proShortName.HeaderText = "商品简称";
            this.proShortName.MaxInputLength = 30;
            this.proShortName.Name = "proShortName";
            this.proShortName.ReadOnly = true;
            this.proShortName.Width = 200;
            // 
            // productSellProperty
            // 
            this.productSellProperty.DataPropertyName = "productSellProperty";
            this.productSellProperty.HeaderText = "商品属性";
            this.productSellProperty.Name = "productSellProperty";
            this.productSellProperty.ReadOnly = true;
            // 
            // statename
            // 
            this.statename.DataPropertyName = "statename";
            this.statename.HeaderText = "状态";
            this.statename.Name = "statename";
            this.statename.ReadOnly = true;
            this.statename.Width = 80;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.price.DefaultCellStyle = dataGridViewCellStyle13;
            this.price.HeaderText = "单价(元)";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 80;
            // 
            // nums
            // 
            this.nums.DataPropertyName = "nums";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.nums.DefaultCellStyle = dataGridViewCellStyle14;
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Width = 80;
            // 
            // adjustFee
            // 
            this.adjustFee.DataPropertyName = "adjustFee";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.adjustFee.DefaultCellStyle = dataGridViewCellStyle15;
            this.adjustFee.HeaderText = "调价";
            this.adjustFee.Name = "adjustFee";
            this.adjustFee.ReadOnly = true;
            this.adjustFee.Width = 80;
            // 
            // totalPrice
            // 
            this.totalPrice.DataPropertyName = "totalPrice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "C2";
            dataGridViewCellStyle16.NullValue = null;
            this.totalPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.totalPrice.HeaderText = "小计(元)";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.Width = 80;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // bill_order_id
            // 
            this.bill_order_id.DataPropertyName = "bill_order_id";
            this.bill_order_id.HeaderText = "bill_order_id";
            this.bill_order_id.Name = "bill_order_id";
            this.bill_order_id.ReadOnly = true;
            this.bill_order_id.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.txtPayAcount);
            this.myPanel2.Controls.Add(this.txtActualPrice);
            this.myPanel2.Controls.Add(this.txtTradeTime);
            this.myPanel2.Controls.Add(this.txtMobile);
            this.myPanel2.Controls.Add(this.txtState);
            this.myPanel2.Controls.Add(this.txtShip);
            this.myPanel2.Controls.Add(this.txtPayAcountType);
            this.myPanel2.Controls.Add(this.txtName);
            this.myPanel2.Controls.Add(this.txtTradeCode);
            this.myPanel2.Controls.Add(this.txtTotal);
            this.myPanel2.Controls.Add(this.txtEmail);
            this.myPanel2.Controls.Add(this.txtNickName);
            this.myPanel2.Controls.Add(this.txtOrderCode);
            this.myPanel2.Controls.Add(this.myLabel12);
            this.myPanel2.Controls.Add(this.myLabel11);
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.myLabel8);
            this.myPanel2.Controls.Add(this.myLabel7);
            this.myPanel2.Controls.Add(this.myLabel6);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.myLabel13);
            this.myPanel2.Controls.Add(this.myLabel14);
            this.myPanel2.Controls.Add(this.myLabel15);
            this.myPanel2.Controls.Add(this.myLabel17);
            this.myPanel2.Location = new System.Drawing.Point(3, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(766, 120);
            this.myPanel2.TabIndex = 0;
            // 
            // txtPayAcount
            // 
            this.txtPayAcount.Location = new System.Drawing.Point(126, 85);
            this.txtPayAcount.Name = "txtPayAcount";
            this.txtPayAcount.ReadOnly = true;
            this.txtPayAcount.ShowWaterMark = false;
            this.txtPayAcount.Size = new System.Drawing.Size(136, 21);
            this.txtPayAcount.TabIndex = 10;
            this.txtPayAcount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPayAcount.WaterMarkText = "";
            // 
            // txtActualPrice
            // 
            this.txtActualPrice.Location = new System.Drawing.Point(610, 86);
            this.txtActualPrice.Name = "txtActualPrice";
            this.txtActualPrice.ReadOnly = true;
            this.txtActualPrice.ShowWaterMark = false;
            this.txtActualPrice.Size = new System.Drawing.Size(159, 21);
            this.txtActualPrice.TabIndex = 12;
            this.txtActualPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtActualPrice.WaterMarkText = "";
            // 
            // txtTradeTime
            // 
            this.txtTradeTime.Location = new System.Drawing.Point(65, 59);
            this.txtTradeTime.Name = "txtTradeTime";
            this.txtTradeTime.ReadOnly = true;
            this.txtTradeTime.ShowWaterMark = false;
            this.txtTradeTime.Size = new System.Drawing.Size(197, 21);
            this.txtTradeTime.TabIndex = 6;
            this.txtTradeTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTradeTime.WaterMarkText = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(330, 58);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(193, 21);
            this.txtMobile.TabIndex = 7;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(610, 5);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.ShowWaterMark = false;
            this.txtState.Size = new System.Drawing.Size(159, 21);
            this.txtState.TabIndex = 2;
            this.txtState.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtState.WaterMarkText = "";
            // 
            // txtShip
            // 
            this.txtShip.Location = new System.Drawing.Point(610, 32);
            this.txtShip.Name = "txtShip";
            this.txtShip.ReadOnly = true;
            this.txtShip.ShowWaterMark = false;
            this.txtShip.Size = new System.Drawing.Size(159, 21);
            this.txtShip.TabIndex = 5;
            this.txtShip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShip.WaterMarkText = "";
            // 
            // txtPayAcountType
            // 
            this.txtPayAcountType.Location = new System.Drawing.Point(65, 85);
            this.txtPayAcountType.Name = "txtPayAcountType";
            this.txtPayAcountType.ReadOnly = true;
            this.txtPayAcountType.ShowWaterMark = false;
            this.txtPayAcountType.Size = new System.Drawing.Size(55, 21);
            this.txtPayAcountType.TabIndex = 9;
            this.txtPayAcountType.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPayAcountType.WaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(330, 32);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(193, 21);
            this.txtName.TabIndex = 4;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtTradeCode
            // 
            this.txtTradeCode.Location = new System.Drawing.Point(65, 32);
            this.txtTradeCode.Name = "txtTradeCode";
            this.txtTradeCode.ReadOnly = true;
            this.txtTradeCode.ShowWaterMark = false;
            this.txtTradeCode.Size = new System.Drawing.Size(197, 21);
            this.txtTradeCode.TabIndex = 3;
            this.txtTradeCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTradeCode.WaterMarkText = "";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(610, 59);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.ShowWaterMark = false;
            this.txtTotal.Size = new System.Drawing.Size(159, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotal.WaterMarkText = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEmail.Location = new System.Drawing.Point(330, 84);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.ShowWaterMark = false;
            this.txtEmail.Size = new System.Drawing.Size(193, 21);
            this.txtEmail.TabIndex = 11;
            this.txtEmail.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmail.WaterMarkText = "";
            // 
            // txtNickName
            // 
            this.txtNickName.Location = new System.Drawing.Point(330, 5);
            this.txtNickName.Name = "txtNickName";
            this.txtNickName.ReadOnly = true;
            this.txtNickName.ShowWaterMark = false;
            this.txtNickName.Size = new System.Drawing.Size(193, 21);
            this.txtNickName.TabIndex = 1;
            this.txtNickName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNickName.WaterMarkText = "";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(65, 5);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.ReadOnly = true;
            this.txtOrderCode.ShowWaterMark = false;
            this.txtOrderCode.Size = new System.Drawing.Size(197, 21);
            this.txtOrderCode.TabIndex = 0;
            this.txtOrderCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOrderCode.WaterMarkText = "";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(539, 86);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(65, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 11;
            this.myLabel12.Text = "实收价(元)";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(6, 61);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 10;
            this.myLabel11.Text = "下单时间";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(271, 61);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 9;
            this.myLabel10.Text = "买家电话";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(551, 8);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 8;
            this.myLabel9.Text = "交易状态";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(551, 35);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Text = "运费(元)";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(6, 86);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 6;
            this.myLabel7.Text = "支付方式";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(271, 35);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 5;
            this.myLabel6.Text = "买家姓名";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(18, 35);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(41, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 4;
            this.myLabel5.Text = "交易号";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(527, 61);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(77, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 3;
            this.myLabel13.Text = "商品总价(元)";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(271, 86);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(53, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 2;
            this.myLabel14.Text = "买家邮箱";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(271, 8);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 1;
            this.myLabel15.Text = "买家昵称";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(6, 8);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowSuffix = false;
            this.myLabel17.Size = new System.Drawing.Size(53, 12);
            this.myLabel17.SuffixColor = System.Drawing.Color.Red;
            this.myLabel17.SuffixText = "";
            this.myLabel17.TabIndex = 0;
            this.myLabel17.Text = "订单编号";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.myPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(772, 266);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "买家购买信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoScroll = true;
            this.myPanel3.Controls.Add(this.myLabel16);
            this.myPanel3.Controls.Add(this.txtZipCode);
            this.myPanel3.Controls.Add(this.txtConfirmDate);
            this.myPanel3.Controls.Add(this.txtBuyPhone);
            this.myPanel3.Controls.Add(this.txtPayTime);
            this.myPanel3.Controls.Add(this.txtLeaveWord);
            this.myPanel3.Controls.Add(this.txtAddress);
            this.myPanel3.Controls.Add(this.txtReceiver);
            this.myPanel3.Controls.Add(this.txttradeTime2);
            this.myPanel3.Controls.Add(this.myLabel23);
            this.myPanel3.Controls.Add(this.myLabel21);
            this.myPanel3.Controls.Add(this.myLabel19);
            this.myPanel3.Controls.Add(this.myLabel18);
            this.myPanel3.Controls.Add(this.myLabel20);
            this.myPanel3.Controls.Add(this.myLabel22);
            this.myPanel3.Controls.Add(this.myLabel24);
            this.myPanel3.Location = new System.Drawing.Point(3, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(763, 185);
            this.myPanel3.TabIndex = 24;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(16, 13);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 0;
            this.myLabel16.Text = "下单时间";
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(592, 38);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.ReadOnly = true;
            this.txtZipCode.ShowWaterMark = false;
            this.txtZipCode.Size = new System.Drawing.Size(163, 21);
            this.txtZipCode.TabIndex = 7;
            this.txtZipCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZipCode.WaterMarkText = "";
            // 
            // txtConfirmDate
            // 
            this.txtConfirmDate.Location = new System.Drawing.Point(592, 10);
            this.txtConfirmDate.Name = "txtConfirmDate";
            this.txtConfirmDate.ReadOnly = true;
            this.txtConfirmDate.ShowWaterMark = false;
            this.txtConfirmDate.Size = new System.Drawing.Size(163, 21);
            this.txtConfirmDate.TabIndex = 2;
            this.txtConfirmDate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtConfirmDate.WaterMarkText = "";
            // 
            // txtBuyPhone
            // 
            this.txtBuyPhone.Location = new System.Drawing.Point(328, 38);
            this.txtBuyPhone.Name = "txtBuyPhone";
            this.txtBuyPhone.ReadOnly = true;
            this.txtBuyPhone.ShowWaterMark = false;
            this.txtBuyPhone.Size = new System.Drawing.Size(175, 21);
            this.txtBuyPhone.TabIndex = 4;
            this.txtBuyPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyPhone.WaterMarkText = "";
            // 
            // txtPayTime
            // 
            this.txtPayTime.Location = new System.Drawing.Point(328, 10);
            this.txtPayTime.Name = "txtPayTime";
            this.txtPayTime.ReadOnly = true;
            this.txtPayTime.ShowWaterMark = false;
            this.txtPayTime.Size = new System.Drawing.Size(175, 21);
            this.txtPayTime.TabIndex = 1;
            this.txtPayTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPayTime.WaterMarkText = "";
            // 
            // txtLeaveWord
            // 
            this.txtLeaveWord.Location = new System.Drawing.Point(75, 110);
            this.txtLeaveWord.Multiline = true;
            this.txtLeaveWord.Name = "txtLeaveWord";
            this.txtLeaveWord.ReadOnly = true;
            this.txtLeaveWord.ShowWaterMark = false;
            this.txtLeaveWord.Size = new System.Drawing.Size(680, 60);
            this.txtLeaveWord.TabIndex = 8;
            this.txtLeaveWord.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLeaveWord.WaterMarkText = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(75, 67);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(680, 35);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // txtReceiver
            // 
            this.txtReceiver.Location = new System.Drawing.Point(75, 38);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.ReadOnly = true;
            this.txtReceiver.ShowWaterMark = false;
            this.txtReceiver.Size = new System.Drawing.Size(175, 21);
            this.txtReceiver.TabIndex = 3;
            this.txtReceiver.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtReceiver.WaterMarkText = "";
            // 
            // txttradeTime2
            // 
            this.txttradeTime2.Location = new System.Drawing.Point(75, 10);
            this.txttradeTime2.Name = "txttradeTime2";
            this.txttradeTime2.ReadOnly = true;
            this.txttradeTime2.ShowWaterMark = false;
            this.txttradeTime2.Size = new System.Drawing.Size(175, 21);
            this.txttradeTime2.TabIndex = 0;
            this.txttradeTime2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txttradeTime2.WaterMarkText = "";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.Location = new System.Drawing.Point(545, 41);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.ShowSuffix = false;
            this.myLabel23.Size = new System.Drawing.Size(41, 12);
            this.myLabel23.SuffixColor = System.Drawing.Color.Red;
            this.myLabel23.SuffixText = "";
            this.myLabel23.TabIndex = 33;
            this.myLabel23.Text = "邮  编";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.Location = new System.Drawing.Point(509, 13);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.ShowSuffix = false;
            this.myLabel21.Size = new System.Drawing.Size(77, 12);
            this.myLabel21.SuffixColor = System.Drawing.Color.Red;
            this.myLabel21.SuffixText = "";
            this.myLabel21.TabIndex = 31;
            this.myLabel21.Text = "确认收货时间";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(257, 40);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowSuffix = false;
            this.myLabel19.Size = new System.Drawing.Size(65, 12);
            this.myLabel19.SuffixColor = System.Drawing.Color.Red;
            this.myLabel19.SuffixText = "";
            this.myLabel19.TabIndex = 29;
            this.myLabel19.Text = "收货人电话";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(269, 13);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowSuffix = false;
            this.myLabel18.Size = new System.Drawing.Size(53, 12);
            this.myLabel18.SuffixColor = System.Drawing.Color.Red;
            this.myLabel18.SuffixText = "";
            this.myLabel18.TabIndex = 28;
            this.myLabel18.Text = "付款时间";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.Location = new System.Drawing.Point(16, 108);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.ShowSuffix = false;
            this.myLabel20.Size = new System.Drawing.Size(53, 12);
            this.myLabel20.SuffixColor = System.Drawing.Color.Red;
            this.myLabel20.SuffixText = "";
            this.myLabel20.TabIndex = 26;
            this.myLabel20.Text = "发货附言";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.Location = new System.Drawing.Point(16, 70);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowSuffix = false;
            this.myLabel22.Size = new System.Drawing.Size(53, 12);
            this.myLabel22.SuffixColor = System.Drawing.Color.Red;
            this.myLabel22.SuffixText = "";
            this.myLabel22.TabIndex = 25;
            this.myLabel22.Text = "收货地址";
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.Location = new System.Drawing.Point(16, 40);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowSuffix = false;
            this.myLabel24.Size = new System.Drawing.Size(53, 12);
            this.myLabel24.SuffixColor = System.Drawing.Color.Red;
            this.myLabel24.SuffixText = "";
            this.myLabel24.TabIndex = 24;
            this.myLabel24.Text = "收 货 人";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.myPanel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(772, 266);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "发货信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoScroll = true;
            this.myPanel4.Controls.Add(this.txtArriveTime);
            this.myPanel4.Controls.Add(this.txtShipCompany);
            this.myPanel4.Controls.Add(this.txtShipWay);
            this.myPanel4.Controls.Add(this.myLabel40);
            this.myPanel4.Controls.Add(this.txtTag);
            this.myPanel4.Controls.Add(this.txtShipUrl);
            this.myPanel4.Controls.Add(this.txtBuyerCustom3);
            this.myPanel4.Controls.Add(this.myLabel33);
            this.myPanel4.Controls.Add(this.lnkShipTrack);
            this.myPanel4.Controls.Add(this.txtBuyerCustom2);
            this.myPanel4.Controls.Add(this.myLabel34);
            this.myPanel4.Controls.Add(this.txtShipNum);
            this.myPanel4.Controls.Add(this.txtBuyerCustom1);
            this.myPanel4.Controls.Add(this.myLabel29);
            this.myPanel4.Controls.Add(this.txtTruePrice);
            this.myPanel4.Controls.Add(this.txtSendTime);
            this.myPanel4.Controls.Add(this.txtSellerMessage);
            this.myPanel4.Controls.Add(this.txtBuyerAddress);
            this.myPanel4.Controls.Add(this.txtConsignerAddress);
            this.myPanel4.Controls.Add(this.myLabel38);
            this.myPanel4.Controls.Add(this.myLabel37);
            this.myPanel4.Controls.Add(this.myLabel36);
            this.myPanel4.Controls.Add(this.myLabel35);
            this.myPanel4.Controls.Add(this.myLabel32);
            this.myPanel4.Controls.Add(this.myLabel31);
            this.myPanel4.Controls.Add(this.myLabel28);
            this.myPanel4.Controls.Add(this.myLabel27);
            this.myPanel4.Controls.Add(this.myLabel26);
            this.myPanel4.Controls.Add(this.myLabel25);
            this.myPanel4.Controls.Add(this.myLabel30);
            this.myPanel4.Location = new System.Drawing.Point(6, 6);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(764, 245);
            this.myPanel4.TabIndex = 26;
            // 
            // txtArriveTime
            // 
            this.txtArriveTime.Location = new System.Drawing.Point(327, 32);
            this.txtArriveTime.Name = "txtArriveTime";
            this.txtArriveTime.ReadOnly = true;
            this.txtArriveTime.ShowWaterMark = false;
            this.txtArriveTime.Size = new System.Drawing.Size(163, 21);
            this.txtArriveTime.TabIndex = 55;
            this.txtArriveTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtArriveTime.WaterMarkText = "";
            // 
            // txtShipCompany
            // 
            this.txtShipCompany.Location = new System.Drawing.Point(92, 32);
            this.txtShipCompany.Name = "txtShipCompany";
            this.txtShipCompany.ReadOnly = true;
            this.txtShipCompany.ShowWaterMark = false;
            this.txtShipCompany.Size = new System.Drawing.Size(150, 21);
            this.txtShipCompany.TabIndex = 54;
            this.txtShipCompany.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShipCompany.WaterMarkText = "";
            // 
            // txtShipWay
            // 
            this.txtShipWay.Location = new System.Drawing.Point(92, 6);
            this.txtShipWay.Name = "txtShipWay";
            this.txtShipWay.ReadOnly = true;
            this.txtShipWay.ShowWaterMark = false;
            this.txtShipWay.Size = new System.Drawing.Size(150, 21);
            this.txtShipWay.TabIndex = 53;
            this.txtShipWay.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShipWay.WaterMarkText = "";
            // 
            // myLabel40
            // 
            this.myLabel40.AutoSize = true;
            this.myLabel40.Location = new System.Drawing.Point(57, 170);
            this.myLabel40.Name = "myLabel40";
            this.myLabel40.ShowSuffix = false;
            this.myLabel40.Size = new System.Drawing.Size(29, 12);
            this.myLabel40.SuffixColor = System.Drawing.Color.Red;
            this.myLabel40.SuffixText = "";
            this.myLabel40.TabIndex = 47;
            this.myLabel40.Text = "便签";
            // 
            // txtTag
            // 
            this.txtTag.Location = new System.Drawing.Point(92, 167);
            this.txtTag.MaxLength = 50;
            this.txtTag.Name = "txtTag";
            this.txtTag.ReadOnly = true;
            this.txtTag.ShowWaterMark = false;
            this.txtTag.Size = new System.Drawing.Size(651, 21);
            this.txtTag.TabIndex = 46;
            this.txtTag.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTag.WaterMarkText = "";
            // 
            // txtShipUrl
            // 
            this.txtShipUrl.Location = new System.Drawing.Point(92, 219);
            this.txtShipUrl.Name = "txtShipUrl";
            this.txtShipUrl.ReadOnly = true;
            this.txtShipUrl.ShowWaterMark = false;
            this.txtShipUrl.Size = new System.Drawing.Size(651, 21);
            this.txtShipUrl.TabIndex = 12;
            this.txtShipUrl.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShipUrl.WaterMarkText = "";
            // 
            // txtBuyerCustom3
            // 
            this.txtBuyerCustom3.Location = new System.Drawing.Point(579, 191);
            this.txtBuyerCustom3.MaxLength = 255;
            this.txtBuyerCustom3.Name = "txtBuyerCustom3";
            this.txtBuyerCustom3.ReadOnly = true;
            this.txtBuyerCustom3.ShowWaterMark = false;
            this.txtBuyerCustom3.Size = new System.Drawing.Size(164, 21);
            this.txtBuyerCustom3.TabIndex = 11;
            this.txtBuyerCustom3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyerCustom3.WaterMarkText = "";
            // 
            // myLabel33
            // 
            this.myLabel33.AutoSize = true;
            this.myLabel33.Location = new System.Drawing.Point(514, 195);
            this.myLabel33.Name = "myLabel33";
            this.myLabel33.ShowSuffix = false;
            this.myLabel33.Size = new System.Drawing.Size(53, 12);
            this.myLabel33.SuffixColor = System.Drawing.Color.Red;
            this.myLabel33.SuffixText = "";
            this.myLabel33.TabIndex = 33;
            this.myLabel33.Text = "自定义_3";
            // 
            // lnkShipTrack
            // 
            this.lnkShipTrack.AutoSize = true;
            this.lnkShipTrack.Location = new System.Drawing.Point(687, 36);
            this.lnkShipTrack.Name = "lnkShipTrack";
            this.lnkShipTrack.Size = new System.Drawing.Size(53, 12);
            this.lnkShipTrack.TabIndex = 45;
            this.lnkShipTrack.TabStop = true;
            this.lnkShipTrack.Text = "运单跟踪";
            this.lnkShipTrack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShipTrack_LinkClicked);
            // 
            // txtBuyerCustom2
            // 
            this.txtBuyerCustom2.Location = new System.Drawing.Point(331, 191);
            this.txtBuyerCustom2.MaxLength = 255;
            this.txtBuyerCustom2.Name = "txtBuyerCustom2";
            this.txtBuyerCustom2.ReadOnly = true;
            this.txtBuyerCustom2.ShowWaterMark = false;
            this.txtBuyerCustom2.Size = new System.Drawing.Size(171, 21);
            this.txtBuyerCustom2.TabIndex = 10;
            this.txtBuyerCustom2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyerCustom2.WaterMarkText = "";
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.Location = new System.Drawing.Point(272, 194);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.ShowSuffix = false;
            this.myLabel34.Size = new System.Drawing.Size(53, 12);
            this.myLabel34.SuffixColor = System.Drawing.Color.Red;
            this.myLabel34.SuffixText = "";
            this.myLabel34.TabIndex = 34;
            this.myLabel34.Text = "自定义_2";
            // 
            // txtShipNum
            // 
            this.txtShipNum.Location = new System.Drawing.Point(569, 30);
            this.txtShipNum.MaxLength = 255;
            this.txtShipNum.Name = "txtShipNum";
            this.txtShipNum.ReadOnly = true;
            this.txtShipNum.ShowWaterMark = false;
            this.txtShipNum.Size = new System.Drawing.Size(112, 21);
            this.txtShipNum.TabIndex = 5;
            this.txtShipNum.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShipNum.WaterMarkText = "";
            // 
            // txtBuyerCustom1
            // 
            this.txtBuyerCustom1.Location = new System.Drawing.Point(92, 192);
            this.txtBuyerCustom1.MaxLength = 255;
            this.txtBuyerCustom1.Name = "txtBuyerCustom1";
            this.txtBuyerCustom1.ReadOnly = true;
            this.txtBuyerCustom1.ShowWaterMark = false;
            this.txtBuyerCustom1.Size = new System.Drawing.Size(171, 21);
            this.txtBuyerCustom1.TabIndex = 9;
            this.txtBuyerCustom1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyerCustom1.WaterMarkText = "";
            // 
            // myLabel29
            // 
            this.myLabel29.AutoSize = true;
            this.myLabel29.Location = new System.Drawing.Point(33, 195);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowSuffix = false;
            this.myLabel29.Size = new System.Drawing.Size(53, 12);
            this.myLabel29.SuffixColor = System.Drawing.Color.Red;
            this.myLabel29.SuffixText = "";
            this.myLabel29.TabIndex = 30;
            this.myLabel29.Text = "自定义_1";
            // 
            // txtTruePrice
            // 
            this.txtTruePrice.Enabled = false;
            this.txtTruePrice.Location = new System.Drawing.Point(569, 3);
            this.txtTruePrice.Name = "txtTruePrice";
            this.txtTruePrice.ReadOnly = true;
            this.txtTruePrice.ShowWaterMark = false;
            this.txtTruePrice.Size = new System.Drawing.Size(112, 21);
            this.txtTruePrice.TabIndex = 3;
            this.txtTruePrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTruePrice.WaterMarkText = "";
            // 
            // txtSendTime
            // 
            this.txtSendTime.Location = new System.Drawing.Point(327, 6);
            this.txtSendTime.Name = "txtSendTime";
            this.txtSendTime.ReadOnly = true;
            this.txtSendTime.ShowWaterMark = false;
            this.txtSendTime.Size = new System.Drawing.Size(163, 21);
            this.txtSendTime.TabIndex = 1;
            this.txtSendTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSendTime.WaterMarkText = "";
            // 
            // txtSellerMessage
            // 
            this.txtSellerMessage.Location = new System.Drawing.Point(92, 118);
            this.txtSellerMessage.Multiline = true;
            this.txtSellerMessage.Name = "txtSellerMessage";
            this.txtSellerMessage.ReadOnly = true;
            this.txtSellerMessage.ShowWaterMark = false;
            this.txtSellerMessage.Size = new System.Drawing.Size(651, 42);
            this.txtSellerMessage.TabIndex = 8;
            this.txtSellerMessage.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSellerMessage.WaterMarkText = "";
            // 
            // txtBuyerAddress
            // 
            this.txtBuyerAddress.Location = new System.Drawing.Point(92, 59);
            this.txtBuyerAddress.Name = "txtBuyerAddress";
            this.txtBuyerAddress.ReadOnly = true;
            this.txtBuyerAddress.ShowWaterMark = false;
            this.txtBuyerAddress.Size = new System.Drawing.Size(651, 21);
            this.txtBuyerAddress.TabIndex = 6;
            this.txtBuyerAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyerAddress.WaterMarkText = "";
            // 
            // txtConsignerAddress
            // 
            this.txtConsignerAddress.Location = new System.Drawing.Point(92, 89);
            this.txtConsignerAddress.Name = "txtConsignerAddress";
            this.txtConsignerAddress.ReadOnly = true;
            this.txtConsignerAddress.ShowWaterMark = false;
            this.txtConsignerAddress.Size = new System.Drawing.Size(651, 21);
            this.txtConsignerAddress.TabIndex = 7;
            this.txtConsignerAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtConsignerAddress.WaterMarkText = "";
            // 
            // myLabel38
            // 
            this.myLabel38.AutoSize = true;
            this.myLabel38.Location = new System.Drawing.Point(9, 222);
            this.myLabel38.Name = "myLabel38";
            this.myLabel38.ShowSuffix = false;
            this.myLabel38.Size = new System.Drawing.Size(77, 12);
            this.myLabel38.SuffixColor = System.Drawing.Color.Red;
            this.myLabel38.SuffixText = "";
            this.myLabel38.TabIndex = 38;
            this.myLabel38.Text = "快递单复印件";
            // 
            // myLabel37
            // 
            this.myLabel37.AutoSize = true;
            this.myLabel37.Location = new System.Drawing.Point(687, 8);
            this.myLabel37.Name = "myLabel37";
            this.myLabel37.ShowSuffix = false;
            this.myLabel37.Size = new System.Drawing.Size(17, 12);
            this.myLabel37.SuffixColor = System.Drawing.Color.Red;
            this.myLabel37.SuffixText = "";
            this.myLabel37.TabIndex = 37;
            this.myLabel37.Text = "元";
            // 
            // myLabel36
            // 
            this.myLabel36.AutoSize = true;
            this.myLabel36.Location = new System.Drawing.Point(512, 33);
            this.myLabel36.Name = "myLabel36";
            this.myLabel36.ShowSuffix = false;
            this.myLabel36.Size = new System.Drawing.Size(41, 12);
            this.myLabel36.SuffixColor = System.Drawing.Color.Red;
            this.myLabel36.SuffixText = "";
            this.myLabel36.TabIndex = 36;
            this.myLabel36.Text = "运单号";
            // 
            // myLabel35
            // 
            this.myLabel35.AutoSize = true;
            this.myLabel35.Location = new System.Drawing.Point(248, 35);
            this.myLabel35.Name = "myLabel35";
            this.myLabel35.ShowSuffix = false;
            this.myLabel35.Size = new System.Drawing.Size(77, 12);
            this.myLabel35.SuffixColor = System.Drawing.Color.Red;
            this.myLabel35.SuffixText = "";
            this.myLabel35.TabIndex = 35;
            this.myLabel35.Text = "预计到货时间";
            // 
            // myLabel32
            // 
            this.myLabel32.AutoSize = true;
            this.myLabel32.Location = new System.Drawing.Point(500, 8);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.ShowSuffix = false;
            this.myLabel32.Size = new System.Drawing.Size(53, 12);
            this.myLabel32.SuffixColor = System.Drawing.Color.Red;
            this.myLabel32.SuffixText = "";
            this.myLabel32.TabIndex = 32;
            this.myLabel32.Text = "实际运费";
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.Location = new System.Drawing.Point(272, 8);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowSuffix = false;
            this.myLabel31.Size = new System.Drawing.Size(53, 12);
            this.myLabel31.SuffixColor = System.Drawing.Color.Red;
            this.myLabel31.SuffixText = "";
            this.myLabel31.TabIndex = 31;
            this.myLabel31.Text = "发货时间";
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.Location = new System.Drawing.Point(9, 92);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowSuffix = false;
            this.myLabel28.Size = new System.Drawing.Size(77, 12);
            this.myLabel28.SuffixColor = System.Drawing.Color.Red;
            this.myLabel28.SuffixText = "";
            this.myLabel28.TabIndex = 29;
            this.myLabel28.Text = "卖家发货地址";
            // 
            // myLabel27
            // 
            this.myLabel27.AutoSize = true;
            this.myLabel27.Location = new System.Drawing.Point(9, 62);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.ShowSuffix = false;
            this.myLabel27.Size = new System.Drawing.Size(77, 12);
            this.myLabel27.SuffixColor = System.Drawing.Color.Red;
            this.myLabel27.SuffixText = "";
            this.myLabel27.TabIndex = 28;
            this.myLabel27.Text = "买家收货地址";
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.Location = new System.Drawing.Point(33, 35);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowSuffix = false;
            this.myLabel26.Size = new System.Drawing.Size(53, 12);
            this.myLabel26.SuffixColor = System.Drawing.Color.Red;
            this.myLabel26.SuffixText = "";
            this.myLabel26.TabIndex = 27;
            this.myLabel26.Text = "物流公司";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.Location = new System.Drawing.Point(33, 8);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.ShowSuffix = false;
            this.myLabel25.Size = new System.Drawing.Size(53, 12);
            this.myLabel25.SuffixColor = System.Drawing.Color.Red;
            this.myLabel25.SuffixText = "";
            this.myLabel25.TabIndex = 26;
            this.myLabel25.Text = "物流类型";
            // 
            // myLabel30
            // 
            this.myLabel30.AutoSize = true;
            this.myLabel30.Location = new System.Drawing.Point(9, 119);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.ShowSuffix = false;
            this.myLabel30.Size = new System.Drawing.Size(77, 12);
            this.myLabel30.SuffixColor = System.Drawing.Color.Red;
            this.myLabel30.SuffixText = "";
            this.myLabel30.TabIndex = 5;
            this.myLabel30.Text = "卖家发货附言";
            // 
            // tabPReturn
            // 
            this.tabPReturn.AutoScroll = true;
            this.tabPReturn.Controls.Add(this.mySplitContainer1);
            this.tabPReturn.Location = new System.Drawing.Point(4, 21);
            this.tabPReturn.Name = "tabPReturn";
            this.tabPReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tabPReturn.Size = new System.Drawing.Size(772, 266);
            this.tabPReturn.TabIndex = 5;
            this.tabPReturn.Text = "退款信息";
            this.tabPReturn.UseVisualStyleBackColor = true;
            // 
            // mySplitContainer1
            // 
            this.mySplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer1.Name = "mySplitContainer1";
            // 
            // mySplitContainer1.Panel1
            // 
            this.mySplitContainer1.Panel1.Controls.Add(this.dgvRefundment);
            // 
            // mySplitContainer1.Panel2
            // 
            this.mySplitContainer1.Panel2.Controls.Add(this.myTabControl2);
            this.mySplitContainer1.Size = new System.Drawing.Size(766, 260);
            this.mySplitContainer1.SplitterDistance = 238;
            this.mySplitContainer1.TabIndex = 0;
            // 
            // dgvRefundment
            // 
            this.dgvRefundment.AllowUserToAddRows = false;
            this.dgvRefundment.AllowUserToDeleteRows = false;
            this.dgvRefundment.BackgroundColor = System.Drawing.Color.White;
            this.dgvRefundment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRefundment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRefundment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefundment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.refundCode,
            this.refundStateName});
            this.dgvRefundment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRefundment.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRefundment.Location = new System.Drawing.Point(0, 0);
            this.dgvRefundment.Name = "dgvRefundment";
            this.dgvRefundment.ReadOnly = true;
            this.dgvRefundment.RowHeadersVisible = false;
            this.dgvRefundment.RowTemplate.Height = 23;
            this.dgvRefundment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRefundment.Size = new System.Drawing.Size(238, 260);
            this.dgvRefundment.TabIndex = 0;
            this.dgvRefundment.SelectionChanged += new System.EventHandler(this.dgvRefundment_SelectionChanged);
            // 
            // refundCode
            // 
            this.refundCode.DataPropertyName = "refundCode";
            this.refundCode.HeaderText = "退款单编号";
            this.refundCode.Name = "refundCode";
            this.refundCode.ReadOnly = true;
            this.refundCode.Width = 125;
            // 
            // refundStateName
            // 
            this.refundStateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.refundStateName.DataPropertyName = "refundStateName";
            this.refundStateName.HeaderText = "退款单状态";
            this.refundStateName.Name = "refundStateName";
            this.refundStateName.ReadOnly = true;
            // 
            // myTabControl2
            // 
            this.myTabControl2.Controls.Add(this.tabPage5);
            this.myTabControl2.Controls.Add(this.tabPage6);
            this.myTabControl2.Controls.Add(this.tabPage7);
            this.myTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl2.Location = new System.Drawing.Point(0, 0);
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.Size = new System.Drawing.Size(524, 260);
            this.myTabControl2.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.myPanel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(516, 235);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "退款协议";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // myPanel5
            // 
            this.myPanel5.AutoScroll = true;
            this.myPanel5.Controls.Add(this.rtxtRefundDesc);
            this.myPanel5.Controls.Add(this.txtGoodsStatus);
            this.myPanel5.Controls.Add(this.rtxtReason);
            this.myPanel5.Controls.Add(this.txtRefundState);
            this.myPanel5.Controls.Add(this.txtPaySellerValue);
            this.myPanel5.Controls.Add(this.txtRefundValue);
            this.myPanel5.Controls.Add(this.txtNeedRefundGoods);
            this.myPanel5.Controls.Add(this.txtUpdateTime);
            this.myPanel5.Controls.Add(this.txtBuyerNick);
            this.myPanel5.Controls.Add(this.txtRefundCode);
            this.myPanel5.Controls.Add(this.myLabel39);
            this.myPanel5.Controls.Add(this.myLabel41);
            this.myPanel5.Controls.Add(this.myLabel42);
            this.myPanel5.Controls.Add(this.myLabel43);
            this.myPanel5.Controls.Add(this.myLabel44);
            this.myPanel5.Controls.Add(this.myLabel45);
            this.myPanel5.Controls.Add(this.myLabel46);
            this.myPanel5.Controls.Add(this.myLabel47);
            this.myPanel5.Controls.Add(this.myLabel48);
            this.myPanel5.Controls.Add(this.myLabel49);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(3, 3);
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(510, 180);
            this.myPanel5.TabIndex = 1;
            // 
            // rtxtRefundDesc
            // 
            this.rtxtRefundDesc.Location = new System.Drawing.Point(72, 137);
            this.rtxtRefundDesc.Multiline = true;
            this.rtxtRefundDesc.Name = "rtxtRefundDesc";
            this.rtxtRefundDesc.ReadOnly = true;
            this.rtxtRefundDesc.ShowWaterMark = false;
            this.rtxtRefundDesc.Size = new System.Drawing.Size(422, 21);
            this.rtxtRefundDesc.TabIndex = 9;
            this.rtxtRefundDesc.WaterMarkColor = System.Drawing.Color.Gray;
            this.rtxtRefundDesc.WaterMarkText = "";
            // 
            // txtGoodsStatus
            // 
            this.txtGoodsStatus.Location = new System.Drawing.Point(72, 29);
            this.txtGoodsStatus.Name = "txtGoodsStatus";
            this.txtGoodsStatus.ReadOnly = true;
            this.txtGoodsStatus.ShowWaterMark = false;
            this.txtGoodsStatus.Size = new System.Drawing.Size(193, 21);
            this.txtGoodsStatus.TabIndex = 2;
            this.txtGoodsStatus.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtGoodsStatus.WaterMarkText = "";
            // 
            // rtxtReason
            // 
            this.rtxtReason.Location = new System.Drawing.Point(72, 110);
            this.rtxtReason.Multiline = true;
            this.rtxtReason.Name = "rtxtReason";
            this.rtxtReason.ReadOnly = true;
            this.rtxtReason.ShowWaterMark = false;
            this.rtxtReason.Size = new System.Drawing.Size(422, 21);
            this.rtxtReason.TabIndex = 8;
            this.rtxtReason.WaterMarkColor = System.Drawing.Color.Gray;
            this.rtxtReason.WaterMarkText = "";
            // 
            // txtRefundState
            // 
            this.txtRefundState.Location = new System.Drawing.Point(72, 83);
            this.txtRefundState.Name = "txtRefundState";
            this.txtRefundState.ReadOnly = true;
            this.txtRefundState.ShowWaterMark = false;
            this.txtRefundState.Size = new System.Drawing.Size(422, 21);
            this.txtRefundState.TabIndex = 7;
            this.txtRefundState.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRefundState.WaterMarkText = "";
            // 
            // txtPaySellerValue
            // 
            this.txtPaySellerValue.Location = new System.Drawing.Point(249, 56);
            this.txtPaySellerValue.Name = "txtPaySellerValue";
            this.txtPaySellerValue.ReadOnly = true;
            this.txtPaySellerValue.ShowWaterMark = false;
            this.txtPaySellerValue.Size = new System.Drawing.Size(70, 21);
            this.txtPaySellerValue.TabIndex = 5;
            this.txtPaySellerValue.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPaySellerValue.WaterMarkText = "";
            // 
            // txtRefundValue
            // 
            this.txtRefundValue.Location = new System.Drawing.Point(72, 56);
            this.txtRefundValue.Name = "txtRefundValue";
            this.txtRefundValue.ReadOnly = true;
            this.txtRefundValue.ShowWaterMark = false;
            this.txtRefundValue.Size = new System.Drawing.Size(70, 21);
            this.txtRefundValue.TabIndex = 4;
            this.txtRefundValue.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRefundValue.WaterMarkText = "";
            // 
            // txtNeedRefundGoods
            // 
            this.txtNeedRefundGoods.Location = new System.Drawing.Point(420, 56);
            this.txtNeedRefundGoods.Name = "txtNeedRefundGoods";
            this.txtNeedRefundGoods.ReadOnly = true;
            this.txtNeedRefundGoods.ShowWaterMark = false;
            this.txtNeedRefundGoods.Size = new System.Drawing.Size(74, 21);
            this.txtNeedRefundGoods.TabIndex = 6;
            this.txtNeedRefundGoods.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNeedRefundGoods.WaterMarkText = "";
            // 
            // txtUpdateTime
            // 
            this.txtUpdateTime.Location = new System.Drawing.Point(356, 29);
            this.txtUpdateTime.Name = "txtUpdateTime";
            this.txtUpdateTime.ReadOnly = true;
            this.txtUpdateTime.ShowWaterMark = false;
            this.txtUpdateTime.Size = new System.Drawing.Size(138, 21);
            this.txtUpdateTime.TabIndex = 3;
            this.txtUpdateTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtUpdateTime.WaterMarkText = "";
            // 
            // txtBuyerNick
            // 
            this.txtBuyerNick.Location = new System.Drawing.Point(356, 2);
            this.txtBuyerNick.Name = "txtBuyerNick";
            this.txtBuyerNick.ReadOnly = true;
            this.txtBuyerNick.ShowWaterMark = false;
            this.txtBuyerNick.Size = new System.Drawing.Size(138, 21);
            this.txtBuyerNick.TabIndex = 1;
            this.txtBuyerNick.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtBuyerNick.WaterMarkText = "";
            // 
            // txtRefundCode
            // 
            this.txtRefundCode.Location = new System.Drawing.Point(72, 2);
            this.txtRefundCode.Name = "txtRefundCode";
            this.txtRefundCode.ReadOnly = true;
            this.txtRefundCode.ShowWaterMark = false;
            this.txtRefundCode.Size = new System.Drawing.Size(193, 21);
            this.txtRefundCode.TabIndex = 0;
            this.txtRefundCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRefundCode.WaterMarkText = "";
            // 
            // myLabel39
            // 
            this.myLabel39.AutoSize = true;
            this.myLabel39.Location = new System.Drawing.Point(166, 59);
            this.myLabel39.Name = "myLabel39";
            this.myLabel39.ShowSuffix = false;
            this.myLabel39.Size = new System.Drawing.Size(77, 12);
            this.myLabel39.SuffixColor = System.Drawing.Color.Red;
            this.myLabel39.SuffixText = "";
            this.myLabel39.TabIndex = 9;
            this.myLabel39.Text = "支付卖家金额";
            // 
            // myLabel41
            // 
            this.myLabel41.AutoSize = true;
            this.myLabel41.Location = new System.Drawing.Point(273, 32);
            this.myLabel41.Name = "myLabel41";
            this.myLabel41.ShowSuffix = false;
            this.myLabel41.Size = new System.Drawing.Size(77, 12);
            this.myLabel41.SuffixColor = System.Drawing.Color.Red;
            this.myLabel41.SuffixText = "";
            this.myLabel41.TabIndex = 8;
            this.myLabel41.Text = "协议更新时间";
            // 
            // myLabel42
            // 
            this.myLabel42.AutoSize = true;
            this.myLabel42.Location = new System.Drawing.Point(13, 32);
            this.myLabel42.Name = "myLabel42";
            this.myLabel42.ShowSuffix = false;
            this.myLabel42.Size = new System.Drawing.Size(53, 12);
            this.myLabel42.SuffixColor = System.Drawing.Color.Red;
            this.myLabel42.SuffixText = "";
            this.myLabel42.TabIndex = 7;
            this.myLabel42.Text = "货物状态";
            // 
            // myLabel43
            // 
            this.myLabel43.AutoSize = true;
            this.myLabel43.Location = new System.Drawing.Point(13, 140);
            this.myLabel43.Name = "myLabel43";
            this.myLabel43.ShowSuffix = false;
            this.myLabel43.Size = new System.Drawing.Size(53, 12);
            this.myLabel43.SuffixColor = System.Drawing.Color.Red;
            this.myLabel43.SuffixText = "";
            this.myLabel43.TabIndex = 6;
            this.myLabel43.Text = "退款说明";
            // 
            // myLabel44
            // 
            this.myLabel44.AutoSize = true;
            this.myLabel44.Location = new System.Drawing.Point(13, 59);
            this.myLabel44.Name = "myLabel44";
            this.myLabel44.ShowSuffix = false;
            this.myLabel44.Size = new System.Drawing.Size(53, 12);
            this.myLabel44.SuffixColor = System.Drawing.Color.Red;
            this.myLabel44.SuffixText = "";
            this.myLabel44.TabIndex = 5;
            this.myLabel44.Text = "退还金额";
            // 
            // myLabel45
            // 
            this.myLabel45.AutoSize = true;
            this.myLabel45.Location = new System.Drawing.Point(297, 5);
            this.myLabel45.Name = "myLabel45";
            this.myLabel45.ShowSuffix = false;
            this.myLabel45.Size = new System.Drawing.Size(53, 12);
            this.myLabel45.SuffixColor = System.Drawing.Color.Red;
            this.myLabel45.SuffixText = "";
            this.myLabel45.TabIndex = 4;
            this.myLabel45.Text = "客户呢称";
            // 
            // myLabel46
            // 
            this.myLabel46.AutoSize = true;
            this.myLabel46.Location = new System.Drawing.Point(13, 113);
            this.myLabel46.Name = "myLabel46";
            this.myLabel46.ShowSuffix = false;
            this.myLabel46.Size = new System.Drawing.Size(53, 12);
            this.myLabel46.SuffixColor = System.Drawing.Color.Red;
            this.myLabel46.SuffixText = "";
            this.myLabel46.TabIndex = 3;
            this.myLabel46.Text = "退款原因";
            // 
            // myLabel47
            // 
            this.myLabel47.AutoSize = true;
            this.myLabel47.Location = new System.Drawing.Point(13, 86);
            this.myLabel47.Name = "myLabel47";
            this.myLabel47.ShowSuffix = false;
            this.myLabel47.Size = new System.Drawing.Size(53, 12);
            this.myLabel47.SuffixColor = System.Drawing.Color.Red;
            this.myLabel47.SuffixText = "";
            this.myLabel47.TabIndex = 2;
            this.myLabel47.Text = "退款状态";
            // 
            // myLabel48
            // 
            this.myLabel48.AutoSize = true;
            this.myLabel48.Location = new System.Drawing.Point(337, 59);
            this.myLabel48.Name = "myLabel48";
            this.myLabel48.ShowSuffix = false;
            this.myLabel48.Size = new System.Drawing.Size(77, 12);
            this.myLabel48.SuffixColor = System.Drawing.Color.Red;
            this.myLabel48.SuffixText = "";
            this.myLabel48.TabIndex = 1;
            this.myLabel48.Text = "买家要求退货";
            // 
            // myLabel49
            // 
            this.myLabel49.AutoSize = true;
            this.myLabel49.Location = new System.Drawing.Point(1, 5);
            this.myLabel49.Name = "myLabel49";
            this.myLabel49.ShowSuffix = false;
            this.myLabel49.Size = new System.Drawing.Size(65, 12);
            this.myLabel49.SuffixColor = System.Drawing.Color.Red;
            this.myLabel49.SuffixText = "";
            this.myLabel49.TabIndex = 0;
            this.myLabel49.Text = "退款单编号";
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Controls.Add(this.dgvRefundProduct);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(516, 235);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "退款商品";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgvRefundProduct
            // 
            this.dgvRefundProduct.AllowUserToAddRows = false;
            this.dgvRefundProduct.AllowUserToDeleteRows = false;
            this.dgvRefundProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRefundProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvRefundProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefundProduct.ColumnHeadersHeight = 20;
            this.dgvRefundProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.dgvRefundProduct.Location = new System.Drawing.Point(2, 0);
            this.dgvRefundProduct.Name = "dgvRefundProduct";
            this.dgvRefundProduct.ReadOnly = true;
            this.dgvRefundProduct.RowHeadersVisible = false;
            this.dgvRefundProduct.RowTemplate.Height = 60;
            this.dgvRefundProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRefundProduct.Size = new System.Drawing.Size(514, 179);
            this.dgvRefundProduct.TabIndex = 0;
            this.dgvRefundProduct.TabStop = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "firstImg";
            this.Column1.HeaderText = "图片";
            this.Column1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "productName";
            this.Column2.HeaderText = "名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "productSellProperty";
            this.Column3.HeaderText = "属性";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 40;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "price";
            dataGridViewCellStyle18.Format = "C2";
            dataGridViewCellStyle18.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column4.HeaderText = "单价";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 40;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "nums";
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column5.HeaderText = "数量";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 40;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "adjustFee";
            this.Column6.HeaderText = "优惠";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 40;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "totalPrice";
            dataGridViewCellStyle20.Format = "C2";
            dataGridViewCellStyle20.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column7.HeaderText = "小计(元)";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Controls.Add(this.txtSellerAddress);
            this.tabPage7.Controls.Add(this.txtLogisticsNo);
            this.tabPage7.Controls.Add(this.txtLogisticsCompany);
            this.tabPage7.Controls.Add(this.txtSendRefundGoodsTime);
            this.tabPage7.Controls.Add(this.myLabel50);
            this.tabPage7.Controls.Add(this.myLabel51);
            this.tabPage7.Controls.Add(this.myLabel52);
            this.tabPage7.Controls.Add(this.myLabel53);
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(516, 235);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "退货信息";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // txtSellerAddress
            // 
            this.txtSellerAddress.Location = new System.Drawing.Point(113, 89);
            this.txtSellerAddress.Multiline = true;
            this.txtSellerAddress.Name = "txtSellerAddress";
            this.txtSellerAddress.ReadOnly = true;
            this.txtSellerAddress.ShowWaterMark = false;
            this.txtSellerAddress.Size = new System.Drawing.Size(393, 65);
            this.txtSellerAddress.TabIndex = 3;
            this.txtSellerAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSellerAddress.WaterMarkText = "";
            // 
            // txtLogisticsNo
            // 
            this.txtLogisticsNo.Location = new System.Drawing.Point(113, 62);
            this.txtLogisticsNo.Name = "txtLogisticsNo";
            this.txtLogisticsNo.ReadOnly = true;
            this.txtLogisticsNo.ShowWaterMark = false;
            this.txtLogisticsNo.Size = new System.Drawing.Size(393, 21);
            this.txtLogisticsNo.TabIndex = 2;
            this.txtLogisticsNo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogisticsNo.WaterMarkText = "";
            // 
            // txtLogisticsCompany
            // 
            this.txtLogisticsCompany.Location = new System.Drawing.Point(113, 35);
            this.txtLogisticsCompany.Name = "txtLogisticsCompany";
            this.txtLogisticsCompany.ReadOnly = true;
            this.txtLogisticsCompany.ShowWaterMark = false;
            this.txtLogisticsCompany.Size = new System.Drawing.Size(393, 21);
            this.txtLogisticsCompany.TabIndex = 1;
            this.txtLogisticsCompany.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogisticsCompany.WaterMarkText = "";
            // 
            // txtSendRefundGoodsTime
            // 
            this.txtSendRefundGoodsTime.Location = new System.Drawing.Point(113, 8);
            this.txtSendRefundGoodsTime.Name = "txtSendRefundGoodsTime";
            this.txtSendRefundGoodsTime.ReadOnly = true;
            this.txtSendRefundGoodsTime.ShowWaterMark = false;
            this.txtSendRefundGoodsTime.Size = new System.Drawing.Size(393, 21);
            this.txtSendRefundGoodsTime.TabIndex = 0;
            this.txtSendRefundGoodsTime.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSendRefundGoodsTime.WaterMarkText = "";
            // 
            // myLabel50
            // 
            this.myLabel50.AutoSize = true;
            this.myLabel50.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabel50.Location = new System.Drawing.Point(30, 92);
            this.myLabel50.Name = "myLabel50";
            this.myLabel50.ShowSuffix = false;
            this.myLabel50.Size = new System.Drawing.Size(77, 12);
            this.myLabel50.SuffixColor = System.Drawing.Color.Red;
            this.myLabel50.SuffixText = "";
            this.myLabel50.TabIndex = 3;
            this.myLabel50.Text = "卖家收货地址";
            // 
            // myLabel51
            // 
            this.myLabel51.AutoSize = true;
            this.myLabel51.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabel51.Location = new System.Drawing.Point(54, 65);
            this.myLabel51.Name = "myLabel51";
            this.myLabel51.ShowSuffix = false;
            this.myLabel51.Size = new System.Drawing.Size(53, 12);
            this.myLabel51.SuffixColor = System.Drawing.Color.Red;
            this.myLabel51.SuffixText = "";
            this.myLabel51.TabIndex = 2;
            this.myLabel51.Text = "发货单号";
            // 
            // myLabel52
            // 
            this.myLabel52.AutoSize = true;
            this.myLabel52.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabel52.Location = new System.Drawing.Point(30, 38);
            this.myLabel52.Name = "myLabel52";
            this.myLabel52.ShowSuffix = false;
            this.myLabel52.Size = new System.Drawing.Size(77, 12);
            this.myLabel52.SuffixColor = System.Drawing.Color.Red;
            this.myLabel52.SuffixText = "";
            this.myLabel52.TabIndex = 1;
            this.myLabel52.Text = "退货物流公司";
            // 
            // myLabel53
            // 
            this.myLabel53.AutoSize = true;
            this.myLabel53.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabel53.Location = new System.Drawing.Point(6, 11);
            this.myLabel53.Name = "myLabel53";
            this.myLabel53.ShowSuffix = false;
            this.myLabel53.Size = new System.Drawing.Size(101, 12);
            this.myLabel53.SuffixColor = System.Drawing.Color.Red;
            this.myLabel53.SuffixText = "";
            this.myLabel53.TabIndex = 0;
            this.myLabel53.Text = "买家发送退货时间";
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.myPictureBox1);
            this.pnlDown.Controls.Add(this.myLabel54);
            this.pnlDown.Location = new System.Drawing.Point(326, 111);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(236, 103);
            this.pnlDown.TabIndex = 2;
            this.pnlDown.Visible = false;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.ErrorImage = global::NetShop.Stock.Properties.Resources.loading;
            this.myPictureBox1.Image = global::NetShop.Stock.Properties.Resources.loading;
            this.myPictureBox1.Location = new System.Drawing.Point(77, 3);
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(82, 59);
            this.myPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.myPictureBox1.TabIndex = 1;
            this.myPictureBox1.TabStop = false;
            // 
            // myLabel54
            // 
            this.myLabel54.AutoSize = true;
            this.myLabel54.Location = new System.Drawing.Point(22, 75);
            this.myLabel54.Name = "myLabel54";
            this.myLabel54.ShowSuffix = false;
            this.myLabel54.Size = new System.Drawing.Size(179, 12);
            this.myLabel54.SuffixColor = System.Drawing.Color.Red;
            this.myLabel54.SuffixText = "";
            this.myLabel54.TabIndex = 0;
            this.myLabel54.Text = "正在更新，请勿进行其它操作...";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.myTimer1_Tick);
            // 
            // OrderViewUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDown);
            this.Controls.Add(this.splPrd);
            this.Name = "OrderViewUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.OrderViewUCL_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBillList)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmazonProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderProduct)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.tabPReturn.ResumeLayout(false);
            this.mySplitContainer1.Panel1.ResumeLayout(false);
            this.mySplitContainer1.Panel2.ResumeLayout(false);
            this.mySplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundment)).EndInit();
            this.myTabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefundProduct)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.pnlDown.ResumeLayout(false);
            this.pnlDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
