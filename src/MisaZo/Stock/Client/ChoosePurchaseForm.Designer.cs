namespace NetShop.Stock.Client
{
    partial class ChoosePurchaseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoosePurchaseForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.dgvPurchase = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myButton1 = new NetShop.Controls.MyButton();
            this.chknotInNums = new NetShop.Controls.MyCheckBox();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.chkIsAudit = new NetShop.Controls.MyCheckBox();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtArrivalDate = new NetShop.Controls.MyTextBox();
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
            this.state = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provider = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(619, 588);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(700, 588);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splPrd
            // 
            this.splPrd.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splPrd.IsSplitterFixed = true;
            this.splPrd.Location = new System.Drawing.Point(13, 13);
            this.splPrd.Name = "splPrd";
            this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splPrd.Panel1
            // 
            this.splPrd.Panel1.AutoScroll = true;
            this.splPrd.Panel1.Controls.Add(this.dgvPurchase);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(762, 566);
            this.splPrd.SplitterDistance = 299;
            this.splPrd.TabIndex = 10;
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
            this.provider,
            this.billNo,
            this.itemNums,
            this.amount,
            this.discountAount,
            this.functionary,
            this.createTime,
            this.remark});
            this.dgvPurchase.Location = new System.Drawing.Point(0, 30);
            this.dgvPurchase.MultiSelect = false;
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.ReadOnly = true;
            this.dgvPurchase.RowHeadersWidth = 65;
            this.dgvPurchase.RowTemplate.Height = 18;
            this.dgvPurchase.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase.Size = new System.Drawing.Size(758, 266);
            this.dgvPurchase.TabIndex = 7;
            this.dgvPurchase.SelectionChanged += new System.EventHandler(this.dgvPurchase_SelectionChanged);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Controls.Add(this.chknotInNums);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.chkIsAudit);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(762, 30);
            this.myPanel1.TabIndex = 10;
            // 
            // myButton1
            // 
            this.myButton1.Image = ((System.Drawing.Image)(resources.GetObject("myButton1.Image")));
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(632, 3);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 21);
            this.myButton1.TabIndex = 13;
            this.myButton1.Text = "  查询";
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chknotInNums
            // 
            this.chknotInNums.AutoSize = true;
            this.chknotInNums.Location = new System.Drawing.Point(698, 6);
            this.chknotInNums.Name = "chknotInNums";
            this.chknotInNums.Size = new System.Drawing.Size(72, 16);
            this.chknotInNums.TabIndex = 12;
            this.chknotInNums.Text = "已全入库";
            this.chknotInNums.UseVisualStyleBackColor = true;
            this.chknotInNums.Visible = false;
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(474, 4);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 4;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(367, 4);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 3;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // chkIsAudit
            // 
            this.chkIsAudit.AutoSize = true;
            this.chkIsAudit.Enabled = false;
            this.chkIsAudit.Location = new System.Drawing.Point(566, 7);
            this.chkIsAudit.Name = "chkIsAudit";
            this.chkIsAudit.Size = new System.Drawing.Size(60, 16);
            this.chkIsAudit.TabIndex = 5;
            this.chkIsAudit.Text = "已审核";
            this.chkIsAudit.UseVisualStyleBackColor = true;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(4, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(213, 21);
            this.txtSearchText.TabIndex = 1;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入单据编号或供应商名称或原单据号或备注");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            this.txtSearchText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchText_MouseClick);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(222, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 10;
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
            this.cmbSearchData.Location = new System.Drawing.Point(257, 5);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(104, 20);
            this.cmbSearchData.TabIndex = 2;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(457, 8);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 11;
            this.myLabel2.Text = "至";
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.tabBaseInfo);
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(762, 263);
            this.tabBase.TabIndex = 8;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtArrivalDate);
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
            this.tabBaseInfo.Size = new System.Drawing.Size(754, 238);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtArrivalDate
            // 
            this.txtArrivalDate.Location = new System.Drawing.Point(92, 98);
            this.txtArrivalDate.Name = "txtArrivalDate";
            this.txtArrivalDate.ReadOnly = true;
            this.txtArrivalDate.ShowWaterMark = false;
            this.txtArrivalDate.Size = new System.Drawing.Size(153, 21);
            this.txtArrivalDate.TabIndex = 10;
            this.txtArrivalDate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtArrivalDate.WaterMarkText = "";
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
            this.myLabel11.TabIndex = 26;
            this.myLabel11.Text = "到货日期";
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
            this.myLabel15.Location = new System.Drawing.Point(522, 72);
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
            this.txtRemark.TabIndex = 11;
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
            this.myLabel12.Location = new System.Drawing.Point(270, 78);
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
            this.tabItemInfo.Size = new System.Drawing.Size(754, 238);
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
            this.dgvItem.Size = new System.Drawing.Size(740, 224);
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
            // state
            // 
            this.state.HeaderText = "审核";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.state.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.state.Visible = false;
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
            // createTime
            // 
            this.createTime.HeaderText = "单据日期";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // ChoosePurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 624);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.splPrd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoosePurchaseForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择采购单";
            this.Load += new System.EventHandler(this.ChoosePurchaseForm_Load);
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabBaseInfo;
        private NetShop.Controls.MyTextBox txtArrivalDate;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyTextBox txtManipulater;
        private NetShop.Controls.MyLabel myLabel15;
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
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvPurchase;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyCheckBox chkIsAudit;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbSearchData;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyCheckBox chknotInNums;
        private NetShop.Controls.MyButton myButton1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn state;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn provider;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAount;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionary;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
    }
}
