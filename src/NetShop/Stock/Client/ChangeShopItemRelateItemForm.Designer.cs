namespace NetShop.Stock.Client
{
    partial class ChangeShopItemRelateItemForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeShopItemRelateItemForm));
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtSysInfo = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtShopName = new NetShop.Controls.MyTextBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtShopItemName = new NetShop.Controls.MyTextBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.txtShopItemSku = new NetShop.Controls.MyTextBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.txtItemName = new NetShop.Controls.MyTextBox();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.txtItemCode = new NetShop.Controls.MyTextBox();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.txtItemSkuCode = new NetShop.Controls.MyTextBox();
            this.cmbItemSku = new NetShop.Controls.MyComboBox();
            this.btnSelectItem = new NetShop.Controls.MyButton();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(10, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "所属平台";
            // 
            // txtSysInfo
            // 
            this.txtSysInfo.Location = new System.Drawing.Point(79, 11);
            this.txtSysInfo.Name = "txtSysInfo";
            this.txtSysInfo.ReadOnly = true;
            this.txtSysInfo.ShowWaterMark = false;
            this.txtSysInfo.Size = new System.Drawing.Size(405, 21);
            this.txtSysInfo.TabIndex = 1;
            this.txtSysInfo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSysInfo.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(10, 41);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "所属网店";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(79, 41);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.ReadOnly = true;
            this.txtShopName.ShowWaterMark = false;
            this.txtShopName.Size = new System.Drawing.Size(405, 21);
            this.txtShopName.TabIndex = 2;
            this.txtShopName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopName.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(10, 74);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "商品名称";
            // 
            // txtShopItemName
            // 
            this.txtShopItemName.Location = new System.Drawing.Point(79, 71);
            this.txtShopItemName.Name = "txtShopItemName";
            this.txtShopItemName.ReadOnly = true;
            this.txtShopItemName.ShowWaterMark = false;
            this.txtShopItemName.Size = new System.Drawing.Size(405, 21);
            this.txtShopItemName.TabIndex = 3;
            this.txtShopItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopItemName.WaterMarkText = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(10, 110);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "商品规格";
            // 
            // txtShopItemSku
            // 
            this.txtShopItemSku.Location = new System.Drawing.Point(79, 101);
            this.txtShopItemSku.Name = "txtShopItemSku";
            this.txtShopItemSku.ReadOnly = true;
            this.txtShopItemSku.ShowWaterMark = false;
            this.txtShopItemSku.Size = new System.Drawing.Size(405, 21);
            this.txtShopItemSku.TabIndex = 4;
            this.txtShopItemSku.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopItemSku.WaterMarkText = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(10, 139);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "货品名称";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(79, 130);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ReadOnly = true;
            this.txtItemName.ShowWaterMark = false;
            this.txtItemName.Size = new System.Drawing.Size(380, 21);
            this.txtItemName.TabIndex = 5;
            this.txtItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemName.WaterMarkText = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(10, 166);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "货品编码";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(79, 157);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.ReadOnly = true;
            this.txtItemCode.ShowWaterMark = false;
            this.txtItemCode.Size = new System.Drawing.Size(405, 21);
            this.txtItemCode.TabIndex = 7;
            this.txtItemCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemCode.WaterMarkText = "";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(10, 192);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "货品规格";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(10, 219);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "规格编码";
            // 
            // txtItemSkuCode
            // 
            this.txtItemSkuCode.Location = new System.Drawing.Point(79, 210);
            this.txtItemSkuCode.Name = "txtItemSkuCode";
            this.txtItemSkuCode.ReadOnly = true;
            this.txtItemSkuCode.ShowWaterMark = false;
            this.txtItemSkuCode.Size = new System.Drawing.Size(405, 21);
            this.txtItemSkuCode.TabIndex = 9;
            this.txtItemSkuCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemSkuCode.WaterMarkText = "";
            // 
            // cmbItemSku
            // 
            this.cmbItemSku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemSku.FormattingEnabled = true;
            this.cmbItemSku.Location = new System.Drawing.Point(79, 184);
            this.cmbItemSku.Name = "cmbItemSku";
            this.cmbItemSku.Size = new System.Drawing.Size(405, 20);
            this.cmbItemSku.TabIndex = 8;
            this.cmbItemSku.SelectedIndexChanged += new System.EventHandler(this.cmbItemSku_SelectedIndexChanged);
            // 
            // btnSelectItem
            // 
            this.btnSelectItem.BackgroundImage = global::NetShop.Stock.Properties.Resources.选择;
            this.btnSelectItem.Location = new System.Drawing.Point(465, 131);
            this.btnSelectItem.Name = "btnSelectItem";
            this.btnSelectItem.Size = new System.Drawing.Size(19, 20);
            this.btnSelectItem.TabIndex = 6;
            this.btnSelectItem.UseVisualStyleBackColor = true;
            this.btnSelectItem.Click += new System.EventHandler(this.btnSelectItem_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(328, 251);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(409, 251);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChangeShopItemRelateItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 285);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelectItem);
            this.Controls.Add(this.cmbItemSku);
            this.Controls.Add(this.txtItemSkuCode);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.txtShopItemSku);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.txtShopItemName);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.txtSysInfo);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(507, 319);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(507, 319);
            this.Name = "ChangeShopItemRelateItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改商品对应货品";
            this.Load += new System.EventHandler(this.ChangeShopItemRelateItemForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyTextBox txtSysInfo;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtShopName;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyTextBox txtShopItemName;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyTextBox txtShopItemSku;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyTextBox txtItemName;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyTextBox txtItemCode;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyTextBox txtItemSkuCode;
        private NetShop.Controls.MyComboBox cmbItemSku;
        private NetShop.Controls.MyButton btnSelectItem;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
