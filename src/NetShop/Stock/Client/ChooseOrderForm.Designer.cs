namespace NetShop.Stock.Client
{
	partial class ChooseOrderForm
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

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseOrderForm));
			this.dgvOrderList = new NetShop.Controls.MyDataGridViewWithCheckBox();
			this.state = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.orderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shopId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.shopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buyerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buyerEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.receiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.receiverPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.receiverAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buyerMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sellerMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tradeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabItemInfo = new System.Windows.Forms.TabPage();
			this.dgvOrderItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
			this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.productSellProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.adjustFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.totalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabBase = new NetShop.Controls.MyTabControl();
			this.myLabel2 = new NetShop.Controls.MyLabel();
			this.splPrd = new NetShop.Controls.MySplitContainer();
			this.myPanel1 = new NetShop.Controls.MyPanel();
			this.myButton1 = new NetShop.Controls.MyButton();
			this.cmbOrderState = new NetShop.Controls.MyComboBox();
			this.txtSearchText = new NetShop.Controls.MyTextBox();
			this.myLabel1 = new NetShop.Controls.MyLabel();
			this.cmbShop = new NetShop.Controls.MyComboBox();
			this.myToolTip1 = new NetShop.Controls.MyToolTip();
			this.btnOk = new NetShop.Controls.MyButton();
			this.btnCancel = new NetShop.Controls.MyButton();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderList)).BeginInit();
			this.tabItemInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItem)).BeginInit();
			this.tabBase.SuspendLayout();
			this.splPrd.Panel1.SuspendLayout();
			this.splPrd.Panel2.SuspendLayout();
			this.splPrd.SuspendLayout();
			this.myPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgvOrderList
			// 
			this.dgvOrderList.AllowUserToAddRows = false;
			this.dgvOrderList.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			this.dgvOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvOrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvOrderList.CheckBoxColumnVisible = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvOrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.state,
            this.orderCode,
            this.shopId,
            this.shopName,
            this.buyerName,
            this.buyerEmail,
            this.receiverName,
            this.receiverPhone,
            this.receiverAddress,
            this.buyerMessage,
            this.sellerMessage,
            this.tradeTime});
			this.dgvOrderList.Location = new System.Drawing.Point(0, 30);
			this.dgvOrderList.Name = "dgvOrderList";
			this.dgvOrderList.ReadOnly = true;
			this.dgvOrderList.RowHeadersWidth = 65;
			this.dgvOrderList.RowTemplate.Height = 18;
			this.dgvOrderList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvOrderList.Size = new System.Drawing.Size(808, 264);
			this.dgvOrderList.TabIndex = 7;
			this.dgvOrderList.SelectionChanged += new System.EventHandler(this.dgvOrderList_SelectionChanged);
			// 
			// state
			// 
			this.state.HeaderText = "订单状态";
			this.state.Name = "state";
			this.state.ReadOnly = true;
			// 
			// orderCode
			// 
			this.orderCode.HeaderText = "订单号";
			this.orderCode.Name = "orderCode";
			this.orderCode.ReadOnly = true;
			// 
			// shopId
			// 
			this.shopId.HeaderText = "shopId";
			this.shopId.Name = "shopId";
			this.shopId.ReadOnly = true;
			this.shopId.Visible = false;
			// 
			// shopName
			// 
			this.shopName.HeaderText = "网店";
			this.shopName.Name = "shopName";
			this.shopName.ReadOnly = true;
			// 
			// buyerName
			// 
			this.buyerName.HeaderText = "会员名称";
			this.buyerName.Name = "buyerName";
			this.buyerName.ReadOnly = true;
			// 
			// buyerEmail
			// 
			this.buyerEmail.HeaderText = "会员邮箱";
			this.buyerEmail.Name = "buyerEmail";
			this.buyerEmail.ReadOnly = true;
			// 
			// receiverName
			// 
			this.receiverName.HeaderText = "收货人";
			this.receiverName.Name = "receiverName";
			this.receiverName.ReadOnly = true;
			// 
			// receiverPhone
			// 
			this.receiverPhone.HeaderText = "收货人电话";
			this.receiverPhone.Name = "receiverPhone";
			this.receiverPhone.ReadOnly = true;
			// 
			// receiverAddress
			// 
			this.receiverAddress.HeaderText = "收货地址";
			this.receiverAddress.Name = "receiverAddress";
			this.receiverAddress.ReadOnly = true;
			// 
			// buyerMessage
			// 
			this.buyerMessage.HeaderText = "买家备注";
			this.buyerMessage.Name = "buyerMessage";
			this.buyerMessage.ReadOnly = true;
			// 
			// sellerMessage
			// 
			this.sellerMessage.HeaderText = "卖家备注";
			this.sellerMessage.Name = "sellerMessage";
			this.sellerMessage.ReadOnly = true;
			// 
			// tradeTime
			// 
			this.tradeTime.HeaderText = "下单日期";
			this.tradeTime.Name = "tradeTime";
			this.tradeTime.ReadOnly = true;
			// 
			// tabItemInfo
			// 
			this.tabItemInfo.AutoScroll = true;
			this.tabItemInfo.Controls.Add(this.dgvOrderItem);
			this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
			this.tabItemInfo.Name = "tabItemInfo";
			this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
			this.tabItemInfo.Size = new System.Drawing.Size(792, 203);
			this.tabItemInfo.TabIndex = 1;
			this.tabItemInfo.Text = "商品明细";
			this.tabItemInfo.UseVisualStyleBackColor = true;
			// 
			// dgvOrderItem
			// 
			this.dgvOrderItem.AllowUserToAddRows = false;
			this.dgvOrderItem.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
			this.dgvOrderItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvOrderItem.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvOrderItem.CheckBoxColumnVisible = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvOrderItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvOrderItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvOrderItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productName,
            this.productSellProperty,
            this.nums,
            this.price,
            this.adjustFee,
            this.amount,
            this.totalPrice});
			this.dgvOrderItem.Location = new System.Drawing.Point(8, 8);
			this.dgvOrderItem.Name = "dgvOrderItem";
			this.dgvOrderItem.ReadOnly = true;
			this.dgvOrderItem.RowHeadersWidth = 65;
			this.dgvOrderItem.RowTemplate.Height = 18;
			this.dgvOrderItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvOrderItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvOrderItem.Size = new System.Drawing.Size(781, 191);
			this.dgvOrderItem.TabIndex = 8;
			// 
			// productName
			// 
			this.productName.HeaderText = "商品名称";
			this.productName.Name = "productName";
			this.productName.ReadOnly = true;
			// 
			// productSellProperty
			// 
			this.productSellProperty.HeaderText = "规格";
			this.productSellProperty.Name = "productSellProperty";
			this.productSellProperty.ReadOnly = true;
			// 
			// nums
			// 
			this.nums.HeaderText = "数量";
			this.nums.Name = "nums";
			this.nums.ReadOnly = true;
			// 
			// price
			// 
			this.price.HeaderText = "单价";
			this.price.Name = "price";
			this.price.ReadOnly = true;
			// 
			// adjustFee
			// 
			this.adjustFee.HeaderText = "调价";
			this.adjustFee.Name = "adjustFee";
			this.adjustFee.ReadOnly = true;
			// 
			// amount
			// 
			this.amount.HeaderText = "最后价格";
			this.amount.Name = "amount";
			this.amount.ReadOnly = true;
			// 
			// totalPrice
			// 
			this.totalPrice.HeaderText = "小计（元）";
			this.totalPrice.Name = "totalPrice";
			this.totalPrice.ReadOnly = true;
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
			this.tabBase.Size = new System.Drawing.Size(800, 228);
			this.tabBase.TabIndex = 1;
			// 
			// myLabel2
			// 
			this.myLabel2.AutoSize = true;
			this.myLabel2.Location = new System.Drawing.Point(506, 6);
			this.myLabel2.Name = "myLabel2";
			this.myLabel2.ShowSuffix = false;
			this.myLabel2.Size = new System.Drawing.Size(53, 12);
			this.myLabel2.SuffixColor = System.Drawing.Color.Red;
			this.myLabel2.SuffixText = "";
			this.myLabel2.TabIndex = 2;
			this.myLabel2.Text = "订单状态";
			// 
			// splPrd
			// 
			this.splPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splPrd.IsSplitterFixed = true;
			this.splPrd.Location = new System.Drawing.Point(12, 12);
			this.splPrd.Name = "splPrd";
			this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splPrd.Panel1
			// 
			this.splPrd.Panel1.AutoScroll = true;
			this.splPrd.Panel1.Controls.Add(this.dgvOrderList);
			this.splPrd.Panel1.Controls.Add(this.myPanel1);
			// 
			// splPrd.Panel2
			// 
			this.splPrd.Panel2.AutoScroll = true;
			this.splPrd.Panel2.Controls.Add(this.tabBase);
			this.splPrd.Size = new System.Drawing.Size(808, 535);
			this.splPrd.SplitterDistance = 297;
			this.splPrd.TabIndex = 12;
			// 
			// myPanel1
			// 
			this.myPanel1.Controls.Add(this.myButton1);
			this.myPanel1.Controls.Add(this.cmbOrderState);
			this.myPanel1.Controls.Add(this.txtSearchText);
			this.myPanel1.Controls.Add(this.myLabel1);
			this.myPanel1.Controls.Add(this.cmbShop);
			this.myPanel1.Controls.Add(this.myLabel2);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Location = new System.Drawing.Point(0, 0);
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Size = new System.Drawing.Size(808, 32);
			this.myPanel1.TabIndex = 10;
			// 
			// myButton1
			// 
			this.myButton1.Image = ((System.Drawing.Image)(resources.GetObject("myButton1.Image")));
			this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton1.Location = new System.Drawing.Point(698, 3);
			this.myButton1.Name = "myButton1";
			this.myButton1.Size = new System.Drawing.Size(63, 21);
			this.myButton1.TabIndex = 12;
			this.myButton1.Text = "  查询";
			this.myButton1.UseVisualStyleBackColor = true;
			this.myButton1.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// cmbOrderState
			// 
			this.cmbOrderState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderState.FormattingEnabled = true;
			this.cmbOrderState.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "前天",
            "最近一周",
            "最近一个月",
            "本月",
            "上月",
            "自定义"});
			this.cmbOrderState.Location = new System.Drawing.Point(565, 3);
			this.cmbOrderState.Name = "cmbOrderState";
			this.cmbOrderState.Size = new System.Drawing.Size(116, 20);
			this.cmbOrderState.TabIndex = 5;
			// 
			// txtSearchText
			// 
			this.txtSearchText.Location = new System.Drawing.Point(3, 3);
			this.txtSearchText.Name = "txtSearchText";
			this.txtSearchText.ShowWaterMark = false;
			this.txtSearchText.Size = new System.Drawing.Size(315, 21);
			this.txtSearchText.TabIndex = 3;
			this.myToolTip1.SetToolTip(this.txtSearchText, "请输入订单号或商品名称或会员名称或收货人或手机");
			this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtSearchText.WaterMarkText = "";
			this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
			this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
			// 
			// myLabel1
			// 
			this.myLabel1.AutoSize = true;
			this.myLabel1.Location = new System.Drawing.Point(339, 6);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.ShowSuffix = false;
			this.myLabel1.Size = new System.Drawing.Size(29, 12);
			this.myLabel1.SuffixColor = System.Drawing.Color.Red;
			this.myLabel1.SuffixText = "";
			this.myLabel1.TabIndex = 1;
			this.myLabel1.Text = "网店";
			// 
			// cmbShop
			// 
			this.cmbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShop.FormattingEnabled = true;
			this.cmbShop.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "前天",
            "最近一周",
            "最近一个月",
            "本月",
            "上月",
            "自定义"});
			this.cmbShop.Location = new System.Drawing.Point(374, 3);
			this.cmbShop.Name = "cmbShop";
			this.cmbShop.Size = new System.Drawing.Size(104, 20);
			this.cmbShop.TabIndex = 4;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(664, 567);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "确定";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(745, 567);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ChooseOrderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(833, 603);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.splPrd);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseOrderForm";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择订单";
			this.Load += new System.EventHandler(this.ChooseOrderForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderList)).EndInit();
			this.tabItemInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItem)).EndInit();
			this.tabBase.ResumeLayout(false);
			this.splPrd.Panel1.ResumeLayout(false);
			this.splPrd.Panel2.ResumeLayout(false);
			this.splPrd.ResumeLayout(false);
			this.myPanel1.ResumeLayout(false);
			this.myPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private NetShop.Controls.MyDataGridViewWithCheckBox dgvOrderList;
		private System.Windows.Forms.TabPage tabItemInfo;
		private NetShop.Controls.MyDataGridViewWithCheckBox dgvOrderItem;
		private NetShop.Controls.MyTabControl tabBase;
		private NetShop.Controls.MyLabel myLabel2;
		private NetShop.Controls.MySplitContainer splPrd;
		private NetShop.Controls.MyPanel myPanel1;
		private NetShop.Controls.MyTextBox txtSearchText;
		private NetShop.Controls.MyLabel myLabel1;
		private NetShop.Controls.MyComboBox cmbShop;
		private NetShop.Controls.MyComboBox cmbOrderState;
		private System.Windows.Forms.DataGridViewTextBoxColumn productName;
		private System.Windows.Forms.DataGridViewTextBoxColumn productSellProperty;
		private System.Windows.Forms.DataGridViewTextBoxColumn nums;
		private System.Windows.Forms.DataGridViewTextBoxColumn price;
		private System.Windows.Forms.DataGridViewTextBoxColumn adjustFee;
		private System.Windows.Forms.DataGridViewTextBoxColumn amount;
		private System.Windows.Forms.DataGridViewTextBoxColumn totalPrice;
		private NetShop.Controls.MyToolTip myToolTip1;
		private System.Windows.Forms.DataGridViewTextBoxColumn state;
		private System.Windows.Forms.DataGridViewTextBoxColumn orderCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn shopId;
		private System.Windows.Forms.DataGridViewTextBoxColumn shopName;
		private System.Windows.Forms.DataGridViewTextBoxColumn buyerName;
		private System.Windows.Forms.DataGridViewTextBoxColumn buyerEmail;
		private System.Windows.Forms.DataGridViewTextBoxColumn receiverName;
		private System.Windows.Forms.DataGridViewTextBoxColumn receiverPhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn receiverAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn buyerMessage;
		private System.Windows.Forms.DataGridViewTextBoxColumn sellerMessage;
		private System.Windows.Forms.DataGridViewTextBoxColumn tradeTime;
		private NetShop.Controls.MyButton btnOk;
		private NetShop.Controls.MyButton btnCancel;
		private NetShop.Controls.MyButton myButton1;
	}
}
