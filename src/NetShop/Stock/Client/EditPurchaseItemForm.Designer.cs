namespace NetShop.Stock.Client
{
    partial class EditPurchaseItemForm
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
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.lblItemName = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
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
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(13, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 6;
            this.myLabel1.Text = "货品：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(13, 39);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(161, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 7;
            this.myLabel2.Text = "请输入采购数量和采购价格：";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemName.Location = new System.Drawing.Point(69, 16);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.ShowSuffix = false;
            this.lblItemName.Size = new System.Drawing.Size(71, 14);
            this.lblItemName.SuffixColor = System.Drawing.Color.Red;
            this.lblItemName.SuffixText = "";
            this.lblItemName.TabIndex = 2;
            this.lblItemName.Text = "myLabel4";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(95, 293);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 17;
            this.myLabel5.Text = "合计";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(619, 290);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.ShowWaterMark = false;
            this.txtTotalPrice.Size = new System.Drawing.Size(68, 21);
            this.txtTotalPrice.TabIndex = 8;
            this.txtTotalPrice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalPrice.WaterMarkText = "";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(506, 290);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(48, 21);
            this.txtNums.TabIndex = 7;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtStandardAmount
            // 
            this.txtStandardAmount.Location = new System.Drawing.Point(431, 290);
            this.txtStandardAmount.Name = "txtStandardAmount";
            this.txtStandardAmount.ReadOnly = true;
            this.txtStandardAmount.ShowWaterMark = false;
            this.txtStandardAmount.Size = new System.Drawing.Size(69, 21);
            this.txtStandardAmount.TabIndex = 6;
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
            this.totalPrice});
            this.dgvSkuItem.Location = new System.Drawing.Point(15, 64);
            this.dgvSkuItem.Name = "dgvSkuItem";
            this.dgvSkuItem.RowHeadersWidth = 65;
            this.dgvSkuItem.RowTemplate.Height = 18;
            this.dgvSkuItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSkuItem.Size = new System.Drawing.Size(672, 208);
            this.dgvSkuItem.TabIndex = 5;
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
            this.skuNums.Width = 60;
            // 
            // skuAvailabeNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuAvailabeNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.skuAvailabeNums.HeaderText = "可用数";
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
            dataGridViewCellStyle7.Format = "N2";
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
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(531, 333);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(612, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditPurchaseItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 380);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.txtTotalPrice);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.txtStandardAmount);
            this.Controls.Add(this.dgvSkuItem);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPurchaseItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择采购商品";
            this.Load += new System.EventHandler(this.EditPurchaseItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel lblItemName;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyTextBox txtTotalPrice;
        private NetShop.Controls.MyTextBox txtNums;
        private NetShop.Controls.MyTextBox txtStandardAmount;
        private NetShop.Controls.MyDataGridView dgvSkuItem;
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
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
