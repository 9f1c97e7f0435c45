namespace NetShop.Stock.Client
{
    partial class AddOrEditStockLocationForm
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
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbWarehouseType = new NetShop.Controls.MyImageComboBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.SuspendLayout();
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(71, 98);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(253, 95);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(30, 101);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(29, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 93;
            this.myLabel14.Text = "备注";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(71, 43);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(253, 21);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(71, 15);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(253, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(30, 46);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 90;
            this.myLabel2.Text = "名称*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(30, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 89;
            this.myLabel1.Text = "编码*";
            // 
            // cmbWarehouseType
            // 
            this.cmbWarehouseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseType.FormattingEnabled = true;
            this.cmbWarehouseType.ImageList = null;
            this.cmbWarehouseType.Location = new System.Drawing.Point(71, 70);
            this.cmbWarehouseType.Name = "cmbWarehouseType";
            this.cmbWarehouseType.Size = new System.Drawing.Size(253, 20);
            this.cmbWarehouseType.TabIndex = 3;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(6, 73);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = true;
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 96;
            this.myLabel3.Text = "所属仓库*";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(168, 207);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(249, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddOrEditStockLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 242);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.cmbWarehouseType);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.myLabel14);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditStockLocationForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增库位";
            this.Load += new System.EventHandler(this.AddOrEditStockLocationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NetShop.Controls.MyTextBox txtRemark;
        private NetShop.Controls.MyLabel myLabel14;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyTextBox txtCode;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyImageComboBox cmbWarehouseType;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
