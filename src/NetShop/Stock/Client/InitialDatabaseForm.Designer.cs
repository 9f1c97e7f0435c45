namespace NetShop.Stock.Client
{
    partial class InitialDatabaseForm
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
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.chkItem = new NetShop.Controls.MyCheckBox();
            this.chkSale = new NetShop.Controls.MyCheckBox();
            this.chkPurchase = new NetShop.Controls.MyCheckBox();
            this.chkProvider = new NetShop.Controls.MyCheckBox();
            this.chkBrand = new NetShop.Controls.MyCheckBox();
            this.chkWarehouse = new NetShop.Controls.MyCheckBox();
            this.chkCustomer = new NetShop.Controls.MyCheckBox();
            this.chkEmployee = new NetShop.Controls.MyCheckBox();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(221, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "请勾选要清除的数据（清除后不能恢复）：";
            // 
            // chkItem
            // 
            this.chkItem.AutoSize = true;
            this.chkItem.Location = new System.Drawing.Point(24, 36);
            this.chkItem.Name = "chkItem";
            this.chkItem.TabIndex = 1;
            this.chkItem.Text = "商品资料（商品、规格、分类）";
            this.chkItem.UseVisualStyleBackColor = true;
            // 
            // chkSale
            // 
            this.chkSale.AutoSize = true;
            this.chkSale.Location = new System.Drawing.Point(24, 60);
            this.chkSale.Name = "chkSale";
            this.chkSale.TabIndex = 2;
            this.chkSale.Text = "销售单据（零售出库单、零售退货单）";
            this.chkSale.UseVisualStyleBackColor = true;
            // 
            // chkPurchase
            // 
            this.chkPurchase.AutoSize = true;
            this.chkPurchase.Location = new System.Drawing.Point(24, 84);
            this.chkPurchase.Name = "chkPurchase";
            this.chkPurchase.TabIndex = 3;
            this.chkPurchase.Text = "采购单据（采购单、采购退货单）";
            this.chkPurchase.UseVisualStyleBackColor = true;
            // 
            // chkProvider
            // 
            this.chkProvider.AutoSize = true;
            this.chkProvider.Location = new System.Drawing.Point(24, 108);
            this.chkProvider.Name = "chkProvider";
            this.chkProvider.TabIndex = 4;
            this.chkProvider.Text = "供应商";
            this.chkProvider.UseVisualStyleBackColor = true;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoSize = true;
            this.chkBrand.Location = new System.Drawing.Point(24, 132);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.TabIndex = 5;
            this.chkBrand.Text = "品牌";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.Location = new System.Drawing.Point(24, 156);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.TabIndex = 6;
            this.chkWarehouse.Text = "仓库资料（仓库、仓库类型、库位、库存、调库单、盘点单、报损单）";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            // 
            // chkCustomer
            // 
            this.chkCustomer.AutoSize = true;
            this.chkCustomer.Location = new System.Drawing.Point(24, 180);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.TabIndex = 7;
            this.chkCustomer.Text = "客户（客户、会员便签、消费记录）";
            this.chkCustomer.UseVisualStyleBackColor = true;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.Location = new System.Drawing.Point(24, 204);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.TabIndex = 8;
            this.chkEmployee.Text = "员工和角色";
            this.chkEmployee.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(262, 236);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(343, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // InitialDatabaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 271);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkItem);
            this.Controls.Add(this.chkSale);
            this.Controls.Add(this.chkPurchase);
            this.Controls.Add(this.chkProvider);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.chkCustomer);
            this.Controls.Add(this.chkEmployee);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitialDatabaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始化数据";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyCheckBox chkItem;
        private NetShop.Controls.MyCheckBox chkSale;
        private NetShop.Controls.MyCheckBox chkPurchase;
        private NetShop.Controls.MyCheckBox chkProvider;
        private NetShop.Controls.MyCheckBox chkBrand;
        private NetShop.Controls.MyCheckBox chkWarehouse;
        private NetShop.Controls.MyCheckBox chkCustomer;
        private NetShop.Controls.MyCheckBox chkEmployee;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
