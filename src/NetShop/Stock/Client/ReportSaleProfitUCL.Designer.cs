namespace NetShop.Stock.Client
{
    partial class ReportSaleProfitUCL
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
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSaleProfitUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.cmbNetShop = new NetShop.Controls.MyImageComboBox();
            this.lblNetShop = new NetShop.Controls.MyLabel();
            this.lblReg = new NetShop.Controls.MyLinkLabel();
            this.dgvProfit = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pureProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pureRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curPostFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postFeeProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postFeeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.cmbWareHouse = new NetShop.Controls.MyComboBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.btnSelect = new NetShop.Controls.MyButton();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.txtItem = new NetShop.Controls.MyTextBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myToolStrip1 = new NetShop.Controls.MyToolStrip();
            this.tsbProfitability = new System.Windows.Forms.ToolStripButton();
            this.tsbProfitDetails = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.tgvPrd = new AdvancedDataGridView.TreeGridView();
            this.name = new AdvancedDataGridView.TreeGridColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curPostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costAmont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageStrip = new System.Windows.Forms.ImageList(this.components);
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfit)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrd)).BeginInit();
            this.SuspendLayout();
            // 
            // splPrd
            // 
            this.splPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splPrd.IsSplitterFixed = true;
            this.splPrd.Location = new System.Drawing.Point(0, 0);
            this.splPrd.Name = "splPrd";
            this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splPrd.Panel1
            // 
            this.splPrd.Panel1.AutoScroll = true;
            this.splPrd.Panel1.Controls.Add(this.lblReg);
            this.splPrd.Panel1.Controls.Add(this.dgvProfit);
            this.splPrd.Panel1.Controls.Add(this.myPanel2);
            this.splPrd.Panel1.Controls.Add(this.myToolStrip1);
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Size = new System.Drawing.Size(780, 580);
            this.splPrd.SplitterDistance = 323;
            this.splPrd.TabIndex = 23;
            // 
            // cmbNetShop
            // 
            this.cmbNetShop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbNetShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetShop.FormattingEnabled = true;
            this.cmbNetShop.ImageList = null;
            this.cmbNetShop.Location = new System.Drawing.Point(518, 6);
            this.cmbNetShop.Name = "cmbNetShop";
            this.cmbNetShop.Size = new System.Drawing.Size(121, 22);
            this.cmbNetShop.TabIndex = 22;
            // 
            // lblNetShop
            // 
            this.lblNetShop.AutoSize = true;
            this.lblNetShop.Location = new System.Drawing.Point(459, 10);
            this.lblNetShop.Name = "lblNetShop";
            this.lblNetShop.ShowSuffix = false;
            this.lblNetShop.Size = new System.Drawing.Size(53, 12);
            this.lblNetShop.SuffixColor = System.Drawing.Color.Red;
            this.lblNetShop.SuffixText = "";
            this.lblNetShop.TabIndex = 20;
            this.lblNetShop.Text = "网店来源";
            // 
            // lblReg
            // 
            this.lblReg.AutoSize = true;
            this.lblReg.Location = new System.Drawing.Point(212, 5);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(89, 12);
            this.lblReg.TabIndex = 11;
            this.lblReg.TabStop = true;
            this.lblReg.Text = "利润计算规则？";
            this.lblReg.Click += new System.EventHandler(this.lblReg_Click);
            // 
            // dgvProfit
            // 
            this.dgvProfit.AllowUserToAddRows = false;
            this.dgvProfit.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvProfit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProfit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProfit.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvProfit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvProfit.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProfit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProfit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProfit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.createTime,
            this.saleNums,
            this.saleAmount,
            this.costPrice,
            this.pureProfit,
            this.pureRate,
            this.postFee,
            this.curPostFee,
            this.postFeeProfit,
            this.postFeeRate,
            this.totalProfit,
            this.totalRate,
            this.grossProfit,
            this.grossMargin});
            this.dgvProfit.Location = new System.Drawing.Point(3, 55);
            this.dgvProfit.Name = "dgvProfit";
            this.dgvProfit.ReadOnly = true;
            this.dgvProfit.RowHeadersWidth = 65;
            this.dgvProfit.RowTemplate.Height = 18;
            this.dgvProfit.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProfit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProfit.Size = new System.Drawing.Size(772, 265);
            this.dgvProfit.TabIndex = 8;
            this.dgvProfit.SelectionChanged += new System.EventHandler(this.dgvProfit_SelectionChanged);
            // 
            // createTime
            // 
            this.createTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.createTime.HeaderText = "销售出库、退货审核日期";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            // 
            // saleNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.saleNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.saleNums.HeaderText = "销售数量";
            this.saleNums.Name = "saleNums";
            this.saleNums.ReadOnly = true;
            // 
            // saleAmount
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.saleAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.saleAmount.HeaderText = "销售金额";
            this.saleAmount.Name = "saleAmount";
            this.saleAmount.ReadOnly = true;
            // 
            // costPrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.costPrice.HeaderText = "货品成本";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            // 
            // pureProfit
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.pureProfit.DefaultCellStyle = dataGridViewCellStyle6;
            this.pureProfit.HeaderText = "纯利润";
            this.pureProfit.Name = "pureProfit";
            this.pureProfit.ReadOnly = true;
            // 
            // pureRate
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pureRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.pureRate.HeaderText = "纯利率";
            this.pureRate.Name = "pureRate";
            this.pureRate.ReadOnly = true;
            this.pureRate.Visible = false;
            this.pureRate.Width = 60;
            // 
            // postFee
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.postFee.DefaultCellStyle = dataGridViewCellStyle8;
            this.postFee.HeaderText = "运费";
            this.postFee.Name = "postFee";
            this.postFee.ReadOnly = true;
            // 
            // curPostFee
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = null;
            this.curPostFee.DefaultCellStyle = dataGridViewCellStyle9;
            this.curPostFee.HeaderText = "实际运费";
            this.curPostFee.Name = "curPostFee";
            this.curPostFee.ReadOnly = true;
            // 
            // postFeeProfit
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.postFeeProfit.DefaultCellStyle = dataGridViewCellStyle10;
            this.postFeeProfit.HeaderText = "邮费利润";
            this.postFeeProfit.Name = "postFeeProfit";
            this.postFeeProfit.ReadOnly = true;
            // 
            // postFeeRate
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.postFeeRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.postFeeRate.HeaderText = "邮费利率";
            this.postFeeRate.Name = "postFeeRate";
            this.postFeeRate.ReadOnly = true;
            this.postFeeRate.Visible = false;
            this.postFeeRate.Width = 60;
            // 
            // totalProfit
            // 
            this.totalProfit.HeaderText = "总利润";
            this.totalProfit.Name = "totalProfit";
            this.totalProfit.ReadOnly = true;
            // 
            // totalRate
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.totalRate.HeaderText = "总利率";
            this.totalRate.Name = "totalRate";
            this.totalRate.ReadOnly = true;
            this.totalRate.Visible = false;
            this.totalRate.Width = 60;
            // 
            // grossProfit
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.grossProfit.DefaultCellStyle = dataGridViewCellStyle13;
            this.grossProfit.HeaderText = "毛利";
            this.grossProfit.Name = "grossProfit";
            this.grossProfit.ReadOnly = true;
            this.grossProfit.Visible = false;
            // 
            // grossMargin
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "C3";
            dataGridViewCellStyle14.NullValue = null;
            this.grossMargin.DefaultCellStyle = dataGridViewCellStyle14;
            this.grossMargin.HeaderText = "毛利率";
            this.grossMargin.Name = "grossMargin";
            this.grossMargin.ReadOnly = true;
            this.grossMargin.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.cmbNetShop);
            this.myPanel2.Controls.Add(this.lblNetShop);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.cmbWareHouse);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.btnSelect);
            this.myPanel2.Controls.Add(this.btnSearch);
            this.myPanel2.Controls.Add(this.dtpTimeTwo);
            this.myPanel2.Controls.Add(this.dtpTimeOne);
            this.myPanel2.Controls.Add(this.txtItem);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.cmbSearchData);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 25);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(780, 30);
            this.myPanel2.TabIndex = 10;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(340, 10);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 16;
            this.myLabel2.Text = "仓库";
            // 
            // cmbWareHouse
            // 
            this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWareHouse.FormattingEnabled = true;
            this.cmbWareHouse.Location = new System.Drawing.Point(375, 5);
            this.cmbWareHouse.Name = "cmbWareHouse";
            this.cmbWareHouse.Size = new System.Drawing.Size(82, 20);
            this.cmbWareHouse.TabIndex = 15;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(638, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 14;
            this.myLabel1.Text = "货品";
            // 
            // btnSelect
            // 
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(822, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 21);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(878, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(248, 5);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 6;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(133, 5);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 5;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // txtItem
            // 
            this.txtItem.Enabled = false;
            this.txtItem.Location = new System.Drawing.Point(673, 6);
            this.txtItem.Name = "txtItem";
            this.txtItem.ShowWaterMark = false;
            this.txtItem.Size = new System.Drawing.Size(145, 21);
            this.txtItem.TabIndex = 3;
            this.txtItem.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItem.WaterMarkText = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(4, 9);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(29, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "日期";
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
            this.cmbSearchData.Location = new System.Drawing.Point(39, 6);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(88, 20);
            this.cmbSearchData.TabIndex = 4;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(225, 10);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(17, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "至";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbProfitability,
            this.tsbProfitDetails});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myToolStrip1.Size = new System.Drawing.Size(780, 25);
            this.myToolStrip1.TabIndex = 8;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // tsbProfitability
            // 
            this.tsbProfitability.Image = global::NetShop.Stock.Properties.Resources.导出Excel;
            this.tsbProfitability.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProfitability.Name = "tsbProfitability";
            this.tsbProfitability.Size = new System.Drawing.Size(112, 22);
            this.tsbProfitability.Text = "按日期汇总导出";
            this.tsbProfitability.Click += new System.EventHandler(this.tsbProfitability_Click);
            // 
            // tsbProfitDetails
            // 
            this.tsbProfitDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsbProfitDetails.Image = global::NetShop.Stock.Properties.Resources.导出Excel;
            this.tsbProfitDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProfitDetails.Name = "tsbProfitDetails";
            this.tsbProfitDetails.Size = new System.Drawing.Size(100, 22);
            this.tsbProfitDetails.Text = "导出利润详情";
            this.tsbProfitDetails.Click += new System.EventHandler(this.tsbProfitDetails_Click);
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new System.Drawing.Point(3, 3);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(772, 247);
            this.tabBase.TabIndex = 9;
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.tgvPrd);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 22);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(764, 221);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "详情";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // tgvPrd
            // 
            this.tgvPrd.AllowUserToAddRows = false;
            this.tgvPrd.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Info;
            this.tgvPrd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.tgvPrd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tgvPrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tgvPrd.CheckBoxColumnVisible = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.tgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.type,
            this.nums,
            this.price,
            this.totalPrice,
            this.postPrice,
            this.curPostPrice,
            this.costAmont,
            this.profit,
            this.time});
            this.tgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgvPrd.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tgvPrd.ImageList = null;
            this.tgvPrd.Location = new System.Drawing.Point(3, 3);
            this.tgvPrd.Name = "tgvPrd";
            this.tgvPrd.ReadOnly = true;
            this.tgvPrd.RowHeadersWidth = 65;
            this.tgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tgvPrd.Size = new System.Drawing.Size(758, 215);
            this.tgvPrd.TabIndex = 2;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.DefaultNodeImage = null;
            this.name.HeaderText = "名称";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // type
            // 
            this.type.HeaderText = "类型";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nums
            // 
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // price
            // 
            this.price.HeaderText = "单价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // totalPrice
            // 
            this.totalPrice.HeaderText = "金额";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // postPrice
            // 
            this.postPrice.HeaderText = "运费";
            this.postPrice.Name = "postPrice";
            this.postPrice.ReadOnly = true;
            this.postPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // curPostPrice
            // 
            this.curPostPrice.HeaderText = " 实际运费";
            this.curPostPrice.Name = "curPostPrice";
            this.curPostPrice.ReadOnly = true;
            this.curPostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // costAmont
            // 
            this.costAmont.HeaderText = "成本";
            this.costAmont.Name = "costAmont";
            this.costAmont.ReadOnly = true;
            this.costAmont.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // profit
            // 
            this.profit.HeaderText = "利润";
            this.profit.Name = "profit";
            this.profit.ReadOnly = true;
            this.profit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // time
            // 
            this.time.HeaderText = "销售出库、退货审核日期";
            this.time.Name = "time";
            this.time.ReadOnly = true;
            this.time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.time.Width = 150;
            // 
            // imageStrip
            // 
            this.imageStrip.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageStrip.ImageSize = new System.Drawing.Size(16, 16);
            this.imageStrip.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ReportSaleProfitUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "ReportSaleProfitUCL";
            this.Size = new System.Drawing.Size(780, 580);
            this.Load += new System.EventHandler(this.ReportSaleProfitUCL_Load);
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfit)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MySplitContainer splPrd;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvProfit;
        private NetShop.Controls.MyPanel myPanel2;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyTextBox txtItem;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyComboBox cmbSearchData;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbProfitability;
        private System.Windows.Forms.ToolStripButton tsbProfitDetails;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabItemInfo;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyButton btnSelect;
        private AdvancedDataGridView.TreeGridView tgvPrd;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyComboBox cmbWareHouse;
        private System.Windows.Forms.ImageList imageStrip;
        private NetShop.Controls.MyLinkLabel lblReg;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn pureProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn pureRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn postFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn curPostFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn postFeeProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn postFeeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossMargin;
        private AdvancedDataGridView.TreeGridColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn postPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn curPostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn costAmont;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn time;
        private NetShop.Controls.MyLabel lblNetShop;
        private NetShop.Controls.MyImageComboBox cmbNetShop;
    }
}
