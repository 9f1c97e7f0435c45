namespace NetShop.Stock.Client
{
    partial class AddOrEditProviderForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditProviderForm));
            this.txtName = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtDiscountRate = new NetShop.Controls.MyTextBox();
            this.myLabel15 = new NetShop.Controls.MyLabel();
            this.txtContact = new NetShop.Controls.MyTextBox();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.txtZip = new NetShop.Controls.MyTextBox();
            this.txtMobile = new NetShop.Controls.MyTextBox();
            this.txtFax = new NetShop.Controls.MyTextBox();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.txtPhone = new NetShop.Controls.MyTextBox();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.txtWanWan = new NetShop.Controls.MyTextBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtMSN = new NetShop.Controls.MyTextBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.txtQQ = new NetShop.Controls.MyTextBox();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.txtWebUrl = new NetShop.Controls.MyTextBox();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtEmail = new NetShop.Controls.MyTextBox();
            this.txtAddress = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel17 = new NetShop.Controls.MyLabel();
            this.txtTaxId = new NetShop.Controls.MyTextBox();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.myGroupBox1 = new NetShop.Controls.MyGroupBox();
            this.myGroupBox2 = new NetShop.Controls.MyGroupBox();
            this.myGroupBox3 = new NetShop.Controls.MyGroupBox();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(284, 26);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(376, 21);
            this.txtName.TabIndex = 1;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(84, 26);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(243, 29);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 31;
            this.myLabel2.Text = "名称*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(26, 29);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 30;
            this.myLabel1.Text = "编码*";
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.Location = new System.Drawing.Point(56, 22);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.ShowWaterMark = false;
            this.txtDiscountRate.Size = new System.Drawing.Size(150, 21);
            this.txtDiscountRate.TabIndex = 13;
            this.txtDiscountRate.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDiscountRate.WaterMarkText = "";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(13, 25);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(29, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 56;
            this.myLabel15.Text = "折扣";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(84, 58);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.ShowWaterMark = false;
            this.txtContact.Size = new System.Drawing.Size(150, 21);
            this.txtContact.TabIndex = 2;
            this.txtContact.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtContact.WaterMarkText = "";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(26, 61);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 58;
            this.myLabel8.Text = "联系人";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(467, 17);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.ShowWaterMark = false;
            this.txtZip.Size = new System.Drawing.Size(150, 21);
            this.txtZip.TabIndex = 11;
            this.txtZip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZip.WaterMarkText = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(256, 24);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(150, 21);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(466, 24);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.ShowWaterMark = false;
            this.txtFax.Size = new System.Drawing.Size(150, 21);
            this.txtFax.TabIndex = 5;
            this.txtFax.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFax.WaterMarkText = "";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(432, 23);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(29, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 62;
            this.myLabel11.Text = "邮编";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(221, 27);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 61;
            this.myLabel10.Text = "手机";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(431, 30);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 60;
            this.myLabel5.Text = "传真";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(56, 23);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ShowWaterMark = false;
            this.txtPhone.Size = new System.Drawing.Size(150, 21);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPhone.WaterMarkText = "";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(13, 27);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 67;
            this.myLabel9.Text = "电话";
            // 
            // txtWanWan
            // 
            this.txtWanWan.Location = new System.Drawing.Point(256, 49);
            this.txtWanWan.MaxLength = 50;
            this.txtWanWan.Name = "txtWanWan";
            this.txtWanWan.ShowWaterMark = false;
            this.txtWanWan.Size = new System.Drawing.Size(150, 21);
            this.txtWanWan.TabIndex = 7;
            this.txtWanWan.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWanWan.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(221, 52);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 74;
            this.myLabel3.Text = "旺旺";
            // 
            // txtMSN
            // 
            this.txtMSN.Location = new System.Drawing.Point(466, 49);
            this.txtMSN.MaxLength = 50;
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.ShowWaterMark = false;
            this.txtMSN.Size = new System.Drawing.Size(150, 21);
            this.txtMSN.TabIndex = 8;
            this.txtMSN.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMSN.WaterMarkText = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(431, 52);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(23, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 72;
            this.myLabel4.Text = "MSN";
            // 
            // txtQQ
            // 
            this.txtQQ.Location = new System.Drawing.Point(56, 49);
            this.txtQQ.MaxLength = 20;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.ShowWaterMark = false;
            this.txtQQ.Size = new System.Drawing.Size(150, 21);
            this.txtQQ.TabIndex = 6;
            this.txtQQ.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtQQ.WaterMarkText = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(16, 52);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(17, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 70;
            this.myLabel6.Text = "QQ";
            // 
            // txtWebUrl
            // 
            this.txtWebUrl.Location = new System.Drawing.Point(57, 48);
            this.txtWebUrl.MaxLength = 255;
            this.txtWebUrl.Multiline = true;
            this.txtWebUrl.Name = "txtWebUrl";
            this.txtWebUrl.ShowWaterMark = false;
            this.txtWebUrl.Size = new System.Drawing.Size(351, 22);
            this.txtWebUrl.TabIndex = 12;
            this.txtWebUrl.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWebUrl.WaterMarkText = "";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(14, 51);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(29, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 82;
            this.myLabel16.Text = "网址";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(56, 56);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(560, 83);
            this.txtRemark.TabIndex = 15;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(56, 76);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ShowWaterMark = false;
            this.txtEmail.Size = new System.Drawing.Size(150, 21);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmail.WaterMarkText = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(57, 21);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(351, 21);
            this.txtAddress.TabIndex = 10;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(13, 59);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(29, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 78;
            this.myLabel14.Text = "备注";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(13, 79);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(29, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 77;
            this.myLabel13.Text = "邮箱";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(14, 26);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(29, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 76;
            this.myLabel12.Text = "地址";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(395, 25);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowSuffix = false;
            this.myLabel17.Size = new System.Drawing.Size(65, 12);
            this.myLabel17.SuffixColor = System.Drawing.Color.Red;
            this.myLabel17.SuffixText = "";
            this.myLabel17.TabIndex = 78;
            this.myLabel17.Text = "税务登记号";
            // 
            // txtTaxId
            // 
            this.txtTaxId.Location = new System.Drawing.Point(466, 22);
            this.txtTaxId.MaxLength = 50;
            this.txtTaxId.Multiline = true;
            this.txtTaxId.Name = "txtTaxId";
            this.txtTaxId.ShowWaterMark = false;
            this.txtTaxId.Size = new System.Drawing.Size(150, 22);
            this.txtTaxId.TabIndex = 14;
            this.txtTaxId.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTaxId.WaterMarkText = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(505, 486);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 160;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(586, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 170;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.txtPhone);
            this.myGroupBox1.Controls.Add(this.myLabel9);
            this.myGroupBox1.Controls.Add(this.myLabel6);
            this.myGroupBox1.Controls.Add(this.txtQQ);
            this.myGroupBox1.Controls.Add(this.myLabel13);
            this.myGroupBox1.Controls.Add(this.txtEmail);
            this.myGroupBox1.Controls.Add(this.txtMobile);
            this.myGroupBox1.Controls.Add(this.myLabel10);
            this.myGroupBox1.Controls.Add(this.myLabel3);
            this.myGroupBox1.Controls.Add(this.txtWanWan);
            this.myGroupBox1.Controls.Add(this.myLabel5);
            this.myGroupBox1.Controls.Add(this.txtFax);
            this.myGroupBox1.Controls.Add(this.myLabel4);
            this.myGroupBox1.Controls.Add(this.txtMSN);
            this.myGroupBox1.Location = new System.Drawing.Point(28, 99);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(632, 108);
            this.myGroupBox1.TabIndex = 87;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "联系方式";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myLabel12);
            this.myGroupBox2.Controls.Add(this.myLabel11);
            this.myGroupBox2.Controls.Add(this.txtZip);
            this.myGroupBox2.Controls.Add(this.txtAddress);
            this.myGroupBox2.Controls.Add(this.myLabel16);
            this.myGroupBox2.Controls.Add(this.txtWebUrl);
            this.myGroupBox2.Location = new System.Drawing.Point(27, 223);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(633, 80);
            this.myGroupBox2.TabIndex = 88;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "联系地址";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.myLabel15);
            this.myGroupBox3.Controls.Add(this.txtDiscountRate);
            this.myGroupBox3.Controls.Add(this.myLabel14);
            this.myGroupBox3.Controls.Add(this.myLabel17);
            this.myGroupBox3.Controls.Add(this.txtTaxId);
            this.myGroupBox3.Controls.Add(this.txtRemark);
            this.myGroupBox3.Location = new System.Drawing.Point(28, 320);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(633, 153);
            this.myGroupBox3.TabIndex = 89;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "其他";
            // 
            // AddOrEditProviderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 530);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditProviderForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增供应商";
            this.Load += new System.EventHandler(this.AddOrEditProviderForm_Load);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Controls.MyTextBox txtName;
        private Controls.MyTextBox txtCode;
        private Controls.MyLabel myLabel2;
        private Controls.MyLabel myLabel1;
        private Controls.MyTextBox txtDiscountRate;
        private Controls.MyLabel myLabel15;
        private Controls.MyTextBox txtContact;
        private Controls.MyLabel myLabel8;
        private Controls.MyTextBox txtZip;
        private Controls.MyTextBox txtMobile;
        private Controls.MyTextBox txtFax;
        private Controls.MyLabel myLabel11;
        private Controls.MyLabel myLabel10;
        private Controls.MyLabel myLabel5;
        private Controls.MyTextBox txtPhone;
        private Controls.MyLabel myLabel9;
        private Controls.MyTextBox txtWanWan;
        private Controls.MyLabel myLabel3;
        private Controls.MyTextBox txtMSN;
        private Controls.MyLabel myLabel4;
        private Controls.MyTextBox txtQQ;
        private Controls.MyLabel myLabel6;
        private Controls.MyTextBox txtWebUrl;
        private Controls.MyLabel myLabel16;
        private Controls.MyTextBox txtRemark;
        private Controls.MyTextBox txtEmail;
        private Controls.MyTextBox txtAddress;
        private Controls.MyLabel myLabel14;
        private Controls.MyLabel myLabel13;
        private Controls.MyLabel myLabel12;
        private Controls.MyLabel myLabel17;
        private Controls.MyTextBox txtTaxId;
        private Controls.MyButton btnOk;
        private Controls.MyButton btnCancel;
        private Controls.MyGroupBox myGroupBox1;
        private Controls.MyGroupBox myGroupBox2;
        private Controls.MyGroupBox myGroupBox3;
    }
}
