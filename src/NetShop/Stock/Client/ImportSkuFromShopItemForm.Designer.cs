namespace NetShop.Stock.Client
{
    partial class ImportSkuFromShopItemForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.txtItemName = new NetShop.Controls.MyTextBox();
            this.cmbShop = new NetShop.Controls.MyImageComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.dgvShopItem = new NetShop.Controls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myGroupBox1 = new NetShop.Controls.MyGroupBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtSkuName = new NetShop.Controls.MyTextBox();
            this.dgvSkuProperty = new NetShop.Controls.MyDataGridView();
            this.propertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propertyValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopItem)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuProperty)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.txtItemName);
            this.myPanel1.Controls.Add(this.cmbShop);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(744, 36);
            this.myPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(581, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(284, 7);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ShowWaterMark = false;
            this.txtItemName.Size = new System.Drawing.Size(291, 21);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemName.WaterMarkText = "";
            // 
            // cmbShop
            // 
            this.cmbShop.FormattingEnabled = true;
            this.cmbShop.ImageList = null;
            this.cmbShop.Location = new System.Drawing.Point(47, 7);
            this.cmbShop.Name = "cmbShop";
            this.cmbShop.Size = new System.Drawing.Size(171, 20);
            this.cmbShop.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(224, 10);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "商品名称";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(11, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "网店";
            // 
            // dgvShopItem
            // 
            this.dgvShopItem.AllowUserToAddRows = false;
            this.dgvShopItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvShopItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShopItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShopItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvShopItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShopItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvShopItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvShopItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.name,
            this.sysSortName});
            this.dgvShopItem.Location = new System.Drawing.Point(10, 52);
            this.dgvShopItem.MultiSelect = false;
            this.dgvShopItem.Name = "dgvShopItem";
            this.dgvShopItem.ReadOnly = true;
            this.dgvShopItem.RowHeadersWidth = 45;
            this.dgvShopItem.RowTemplate.Height = 18;
            this.dgvShopItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShopItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShopItem.Size = new System.Drawing.Size(744, 230);
            this.dgvShopItem.TabIndex = 4;
            this.dgvShopItem.SelectionChanged += new System.EventHandler(this.dgvShopItem_SelectionChanged);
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
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "商品名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // sysSortName
            // 
            this.sysSortName.HeaderText = "所属类目";
            this.sysSortName.Name = "sysSortName";
            this.sysSortName.ReadOnly = true;
            this.sysSortName.Width = 300;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.Controls.Add(this.dgvSkuProperty);
            this.myGroupBox1.Controls.Add(this.txtSkuName);
            this.myGroupBox1.Controls.Add(this.myLabel3);
            this.myGroupBox1.Location = new System.Drawing.Point(10, 290);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(744, 200);
            this.myGroupBox1.TabIndex = 5;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "导入的规格";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(11, 24);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "规格名称";
            // 
            // txtSkuName
            // 
            this.txtSkuName.Location = new System.Drawing.Point(70, 20);
            this.txtSkuName.Name = "txtSkuName";
            this.txtSkuName.ShowWaterMark = false;
            this.txtSkuName.Size = new System.Drawing.Size(400, 21);
            this.txtSkuName.TabIndex = 1;
            this.txtSkuName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSkuName.WaterMarkText = "";
            // 
            // dgvSkuProperty
            // 
            this.dgvSkuProperty.AllowUserToAddRows = false;
            this.dgvSkuProperty.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSkuProperty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSkuProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSkuProperty.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSkuProperty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkuProperty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSkuProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkuProperty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.propertyName,
            this.propertyValues});
            this.dgvSkuProperty.Location = new System.Drawing.Point(6, 48);
            this.dgvSkuProperty.MultiSelect = false;
            this.dgvSkuProperty.Name = "dgvSkuProperty";
            this.dgvSkuProperty.ReadOnly = true;
            this.dgvSkuProperty.RowHeadersVisible = false;
            this.dgvSkuProperty.RowTemplate.Height = 18;
            this.dgvSkuProperty.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuProperty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkuProperty.Size = new System.Drawing.Size(732, 146);
            this.dgvSkuProperty.TabIndex = 2;
            // 
            // propertyName
            // 
            this.propertyName.HeaderText = "属性";
            this.propertyName.Name = "propertyName";
            this.propertyName.ReadOnly = true;
            this.propertyName.Width = 150;
            // 
            // propertyValues
            // 
            this.propertyValues.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.propertyValues.HeaderText = "属性值";
            this.propertyValues.Name = "propertyValues";
            this.propertyValues.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(598, 498);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(679, 498);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImportSkuFromShopItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 531);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.dgvShopItem);
            this.Controls.Add(this.myPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportSkuFromShopItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从网店商品导入规格";
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopItem)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuProperty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyImageComboBox cmbShop;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtItemName;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyDataGridView dgvShopItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysSortName;
        private NetShop.Controls.MyGroupBox myGroupBox1;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyTextBox txtSkuName;
        private NetShop.Controls.MyDataGridView dgvSkuProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn propertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn propertyValues;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
