namespace NetShop.Stock.Client
{
    partial class ChoosePurchaseItemForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoosePurchaseItemForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myButton1 = new NetShop.Controls.MyButton();
            this.btnSelectItemSort = new NetShop.Controls.MyButton();
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtTotalPrice = new NetShop.Controls.MyTextBox();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.txtStandardAmount = new NetShop.Controls.MyTextBox();
            this.dgvSkuItem = new NetShop.Controls.MyDataGridView();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuAvailabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBase.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(545, 488);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(626, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new System.Drawing.Point(13, 241);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(688, 241);
            this.tabBase.TabIndex = 13;
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.myLabel4);
            this.tabItemInfo.Controls.Add(this.myLabel3);
            this.tabItemInfo.Controls.Add(this.myLabel1);
            this.tabItemInfo.Controls.Add(this.txtTotalPrice);
            this.tabItemInfo.Controls.Add(this.txtNums);
            this.tabItemInfo.Controls.Add(this.txtStandardAmount);
            this.tabItemInfo.Controls.Add(this.dgvSkuItem);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(680, 216);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(534, 175);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "总实际金额";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(409, 175);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 10;
            this.myLabel3.Text = "总数量";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(256, 175);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Text = "总标准金额";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(605, 169);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.ShowWaterMark = false;
            this.txtTotalPrice.Size = new System.Drawing.Size(68, 21);
            this.txtTotalPrice.TabIndex = 9;
            this.txtTotalPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalPrice.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(456, 169);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(68, 21);
            this.txtNums.TabIndex = 8;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtStandardAmount
            // 
            this.txtStandardAmount.Location = new System.Drawing.Point(327, 169);
            this.txtStandardAmount.Name = "txtStandardAmount";
            this.txtStandardAmount.ReadOnly = true;
            this.txtStandardAmount.ShowWaterMark = false;
            this.txtStandardAmount.Size = new System.Drawing.Size(69, 21);
            this.txtStandardAmount.TabIndex = 7;
            this.txtStandardAmount.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStandardAmount.WaterMarkText = "";
            // 
            // dgvSkuItem
            // 
            this.dgvSkuItem.AllowUserToAddRows = false;
            this.dgvSkuItem.AllowUserToDeleteRows = false;
            this.dgvSkuItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSkuItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSkuItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkuItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSkuItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkuItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuCode,
            this.skuId,
            this.skuInfoName,
            this.skuNums,
            this.skuAvailabeNums,
            this.standardPurchasePrice,
            this.standardAmount,
            this.num,
            this.price,
            this.totalPrice,
            this.remark});
            this.dgvSkuItem.Location = new System.Drawing.Point(3, 6);
            this.dgvSkuItem.Name = "dgvSkuItem";
            this.dgvSkuItem.RowHeadersWidth = 65;
            this.dgvSkuItem.RowTemplate.Height = 18;
            this.dgvSkuItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSkuItem.Size = new System.Drawing.Size(674, 155);
            this.dgvSkuItem.TabIndex = 6;
            this.dgvSkuItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSkuItem_CellEndEdit);
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            this.skuCode.Width = 80;
            // 
            // skuId
            // 
            this.skuId.HeaderText = "skuId";
            this.skuId.Name = "skuId";
            this.skuId.Visible = false;
            // 
            // skuInfoName
            // 
            this.skuInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // skuNums
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle2;
            this.skuNums.HeaderText = "库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Visible = false;
            this.skuNums.Width = 60;
            // 
            // skuAvailabeNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuAvailabeNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.skuAvailabeNums.HeaderText = "可用库存";
            this.skuAvailabeNums.Name = "skuAvailabeNums";
            this.skuAvailabeNums.ReadOnly = true;
            this.skuAvailabeNums.Width = 60;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.standardPurchasePrice.HeaderText = "标准单价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            this.standardPurchasePrice.Width = 70;
            // 
            // standardAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.standardAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.standardAmount.HeaderText = "标准金额";
            this.standardAmount.Name = "standardAmount";
            this.standardAmount.ReadOnly = true;
            this.standardAmount.Visible = false;
            this.standardAmount.Width = 70;
            // 
            // num
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.num.DefaultCellStyle = dataGridViewCellStyle6;
            this.num.HeaderText = "数量";
            this.num.Name = "num";
            this.num.Width = 50;
            // 
            // price
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.NullValue = null;
            this.price.DefaultCellStyle = dataGridViewCellStyle7;
            this.price.HeaderText = "实际单价";
            this.price.Name = "price";
            this.price.Width = 70;
            // 
            // totalPrice
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.totalPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.totalPrice.HeaderText = "实际金额";
            this.totalPrice.Name = "totalPrice";
            this.totalPrice.ReadOnly = true;
            this.totalPrice.Width = 70;
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Visible = false;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pic,
            this.code,
            this.name,
            this.shortName,
            this.unitName,
            this.costPrice,
            this.nums,
            this.availabeNums,
            this.id});
            this.dgvItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvItem.Location = new System.Drawing.Point(13, 46);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 50;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(688, 175);
            this.dgvItem.TabIndex = 5;
            this.dgvItem.SelectionChanged += new System.EventHandler(this.dgvItem_SelectionChanged);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Controls.Add(this.btnSelectItemSort);
            this.myPanel1.Controls.Add(this.txtSort);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(694, 30);
            this.myPanel1.TabIndex = 12;
            // 
            // myButton1
            // 
            this.myButton1.Image = ((System.Drawing.Image)(resources.GetObject("myButton1.Image")));
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(589, 2);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 21);
            this.myButton1.TabIndex = 12;
            this.myButton1.Text = "  查询";
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectItemSort
            // 
            this.btnSelectItemSort.BackgroundImage = global::NetShop.Stock.Properties.Resources.选择;
            this.btnSelectItemSort.Location = new System.Drawing.Point(549, 3);
            this.btnSelectItemSort.Name = "btnSelectItemSort";
            this.btnSelectItemSort.Size = new System.Drawing.Size(19, 20);
            this.btnSelectItemSort.TabIndex = 3;
            this.btnSelectItemSort.UseVisualStyleBackColor = true;
            this.btnSelectItemSort.Click += new System.EventHandler(this.btnSelectItemSort_Click);
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(381, 3);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(162, 21);
            this.txtSort.TabIndex = 2;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(322, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 10;
            this.myLabel2.Text = "所属分类";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(315, 21);
            this.txtSearchText.TabIndex = 1;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入编码或货品名称或简称或拼音首字母");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // pic
            // 
            this.pic.HeaderText = "";
            this.pic.Name = "pic";
            this.pic.ReadOnly = true;
            this.pic.Width = 50;
            // 
            // code
            // 
            this.code.HeaderText = "货品编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "货品名称";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // shortName
            // 
            dataGridViewCellStyle11.NullValue = null;
            this.shortName.DefaultCellStyle = dataGridViewCellStyle11;
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            this.shortName.Width = 80;
            // 
            // unitName
            // 
            dataGridViewCellStyle12.NullValue = null;
            this.unitName.DefaultCellStyle = dataGridViewCellStyle12;
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Width = 80;
            // 
            // costPrice
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            dataGridViewCellStyle13.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            this.costPrice.Visible = false;
            this.costPrice.Width = 80;
            // 
            // nums
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nums.DefaultCellStyle = dataGridViewCellStyle14;
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            this.nums.Width = 80;
            // 
            // availabeNums
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availabeNums.DefaultCellStyle = dataGridViewCellStyle15;
            this.availabeNums.HeaderText = "可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // ChoosePurchaseItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 523);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabBase);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.myPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoosePurchaseItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择货品";
            this.tabBase.ResumeLayout(false);
            this.tabItemInfo.ResumeLayout(false);
            this.tabItemInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Controls.MyButton btnOk;
        private Controls.MyButton btnCancel;
        private Controls.MyDataGridViewWithCheckBox dgvItem;
        private Controls.MyPanel myPanel1;
        private Controls.MyTextBox txtSearchText;
        private Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabItemInfo;
        private Controls.MyLabel myLabel1;
        private Controls.MyTextBox txtTotalPrice;
        private Controls.MyTextBox txtNums;
        private Controls.MyTextBox txtStandardAmount;
        private Controls.MyDataGridView dgvSkuItem;
        private Controls.MyButton btnSelectItemSort;
        private Controls.MyTextBox txtSort;
        private Controls.MyLabel myLabel2;
        private Controls.MyToolTip myToolTip1;
        private Controls.MyButton myButton1;
        private Controls.MyLabel myLabel4;
        private Controls.MyLabel myLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuAvailabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewImageColumn pic;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
    }
}
