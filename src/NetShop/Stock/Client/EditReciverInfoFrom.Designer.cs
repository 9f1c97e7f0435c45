namespace NetShop.Stock.Client
{
    partial class EditReciverInfoFrom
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditReciverInfoFrom));
            this.label1 = new NetShop.Controls.MyLabel();
            this.cb_p = new System.Windows.Forms.ComboBox();
            this.cb_city = new System.Windows.Forms.ComboBox();
            this.label2 = new NetShop.Controls.MyLabel();
            this.label3 = new NetShop.Controls.MyLabel();
            this.cb_d = new System.Windows.Forms.ComboBox();
            this.label4 = new NetShop.Controls.MyLabel();
            this.label5 = new NetShop.Controls.MyLabel();
            this.txt_address = new NetShop.Controls.MyTextBox();
            this.label6 = new NetShop.Controls.MyLabel();
            this.label7 = new NetShop.Controls.MyLabel();
            this.label8 = new NetShop.Controls.MyLabel();
            this.lb_mobile = new NetShop.Controls.MyLabel();
            this.lb_phone1 = new NetShop.Controls.MyLabel();
            this.txt_name = new NetShop.Controls.MyTextBox();
            this.txt_zip = new NetShop.Controls.MyTextBox();
            this.txt_phone = new NetShop.Controls.MyTextBox();
            this.txt_mobile = new NetShop.Controls.MyTextBox();
            this.label11 = new NetShop.Controls.MyLabel();
            this.label13 = new NetShop.Controls.MyLabel();
            this.label14 = new NetShop.Controls.MyLabel();
            this.lb_mobileTip = new NetShop.Controls.MyLabel();
            this.txt_fjh = new NetShop.Controls.MyTextBox();
            this.txt_qh = new NetShop.Controls.MyTextBox();
            this.lb_phone2 = new NetShop.Controls.MyLabel();
            this.lb_phone3 = new NetShop.Controls.MyLabel();
            this.lb_phone4 = new NetShop.Controls.MyLabel();
            this.btnCommit = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.groupBox1 = new NetShop.Controls.MyGroupBox();
            this.txtDistrict = new NetShop.Controls.MyTextBox();
            this.groupBox2 = new NetShop.Controls.MyGroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.ShowSuffix = false;
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.SuffixColor = System.Drawing.Color.Red;
            this.label1.SuffixText = "";
            this.label1.TabIndex = 100;
            this.label1.Text = "所在地区";
            // 
            // cb_p
            // 
            this.cb_p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_p.FormattingEnabled = true;
            this.cb_p.Location = new System.Drawing.Point(83, 21);
            this.cb_p.Name = "cb_p";
            this.cb_p.Size = new System.Drawing.Size(140, 20);
            this.cb_p.TabIndex = 1;
            this.cb_p.SelectedIndexChanged += new System.EventHandler(this.cb_p_SelectedIndexChanged);
            // 
            // cb_city
            // 
            this.cb_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_city.FormattingEnabled = true;
            this.cb_city.Location = new System.Drawing.Point(248, 21);
            this.cb_city.Name = "cb_city";
            this.cb_city.Size = new System.Drawing.Size(130, 20);
            this.cb_city.TabIndex = 2;
            this.cb_city.SelectedIndexChanged += new System.EventHandler(this.cb_city_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 25);
            this.label2.Name = "label2";
            this.label2.ShowSuffix = false;
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.SuffixColor = System.Drawing.Color.Red;
            this.label2.SuffixText = "";
            this.label2.TabIndex = 78;
            this.label2.Text = "省";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(535, 26);
            this.label3.Name = "label3";
            this.label3.ShowSuffix = false;
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.SuffixColor = System.Drawing.Color.Red;
            this.label3.SuffixText = "";
            this.label3.TabIndex = 79;
            this.label3.Text = "区或县";
            // 
            // cb_d
            // 
            this.cb_d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_d.FormattingEnabled = true;
            this.cb_d.Location = new System.Drawing.Point(396, 20);
            this.cb_d.Name = "cb_d";
            this.cb_d.Size = new System.Drawing.Size(130, 20);
            this.cb_d.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(382, 25);
            this.label4.Name = "label4";
            this.label4.ShowSuffix = false;
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.SuffixColor = System.Drawing.Color.Red;
            this.label4.SuffixText = "";
            this.label4.TabIndex = 81;
            this.label4.Text = "市";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 60);
            this.label5.Name = "label5";
            this.label5.ShowSuffix = false;
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.SuffixColor = System.Drawing.Color.Red;
            this.label5.SuffixText = "";
            this.label5.TabIndex = 82;
            this.label5.Text = "街道地址";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(73, 47);
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_address.ShowWaterMark = false;
            this.txt_address.Size = new System.Drawing.Size(365, 51);
            this.txt_address.TabIndex = 4;
            this.txt_address.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_address.WaterMarkText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(435, 75);
            this.label6.Name = "label6";
            this.label6.ShowSuffix = false;
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.SuffixColor = System.Drawing.Color.Red;
            this.label6.SuffixText = "";
            this.label6.TabIndex = 84;
            this.label6.Text = "（不再需要填写省市区）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 55);
            this.label7.Name = "label7";
            this.label7.ShowSuffix = false;
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.SuffixColor = System.Drawing.Color.Red;
            this.label7.SuffixText = "";
            this.label7.TabIndex = 85;
            this.label7.Text = "收 货 人";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 23);
            this.label8.Name = "label8";
            this.label8.ShowSuffix = false;
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.SuffixColor = System.Drawing.Color.Red;
            this.label8.SuffixText = "";
            this.label8.TabIndex = 86;
            this.label8.Text = "邮政编码";
            // 
            // lb_mobile
            // 
            this.lb_mobile.AutoSize = true;
            this.lb_mobile.Location = new System.Drawing.Point(8, 77);
            this.lb_mobile.Name = "lb_mobile";
            this.lb_mobile.ShowSuffix = false;
            this.lb_mobile.Size = new System.Drawing.Size(53, 12);
            this.lb_mobile.SuffixColor = System.Drawing.Color.Red;
            this.lb_mobile.SuffixText = "";
            this.lb_mobile.TabIndex = 87;
            this.lb_mobile.Text = "收货手机";
            // 
            // lb_phone1
            // 
            this.lb_phone1.AutoSize = true;
            this.lb_phone1.Location = new System.Drawing.Point(7, 104);
            this.lb_phone1.Name = "lb_phone1";
            this.lb_phone1.ShowSuffix = false;
            this.lb_phone1.Size = new System.Drawing.Size(53, 12);
            this.lb_phone1.SuffixColor = System.Drawing.Color.Red;
            this.lb_phone1.SuffixText = "";
            this.lb_phone1.TabIndex = 88;
            this.lb_phone1.Text = "收货电话";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(73, 47);
            this.txt_name.Name = "txt_name";
            this.txt_name.ShowWaterMark = false;
            this.txt_name.Size = new System.Drawing.Size(136, 21);
            this.txt_name.TabIndex = 6;
            this.txt_name.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_name.WaterMarkText = "";
            // 
            // txt_zip
            // 
            this.txt_zip.Location = new System.Drawing.Point(74, 20);
            this.txt_zip.Name = "txt_zip";
            this.txt_zip.ShowWaterMark = false;
            this.txt_zip.Size = new System.Drawing.Size(135, 21);
            this.txt_zip.TabIndex = 5;
            this.txt_zip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_zip.WaterMarkText = "";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(128, 101);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.ShowWaterMark = false;
            this.txt_phone.Size = new System.Drawing.Size(94, 21);
            this.txt_phone.TabIndex = 9;
            this.txt_phone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_phone.WaterMarkText = "";
            // 
            // txt_mobile
            // 
            this.txt_mobile.Location = new System.Drawing.Point(73, 74);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.ShowWaterMark = false;
            this.txt_mobile.Size = new System.Drawing.Size(136, 21);
            this.txt_mobile.TabIndex = 7;
            this.txt_mobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_mobile.WaterMarkText = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(59, 56);
            this.label11.Name = "label11";
            this.label11.ShowSuffix = false;
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.SuffixColor = System.Drawing.Color.Red;
            this.label11.SuffixText = "";
            this.label11.TabIndex = 95;
            this.label11.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(69, 61);
            this.label13.Name = "label13";
            this.label13.ShowSuffix = false;
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.SuffixColor = System.Drawing.Color.Red;
            this.label13.SuffixText = "";
            this.label13.TabIndex = 97;
            this.label13.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(69, 25);
            this.label14.Name = "label14";
            this.label14.ShowSuffix = false;
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.SuffixColor = System.Drawing.Color.Red;
            this.label14.SuffixText = "";
            this.label14.TabIndex = 98;
            this.label14.Text = "*";
            // 
            // lb_mobileTip
            // 
            this.lb_mobileTip.AutoSize = true;
            this.lb_mobileTip.ForeColor = System.Drawing.Color.Blue;
            this.lb_mobileTip.Location = new System.Drawing.Point(217, 77);
            this.lb_mobileTip.Name = "lb_mobileTip";
            this.lb_mobileTip.ShowSuffix = false;
            this.lb_mobileTip.Size = new System.Drawing.Size(137, 12);
            this.lb_mobileTip.SuffixColor = System.Drawing.Color.Red;
            this.lb_mobileTip.SuffixText = "";
            this.lb_mobileTip.TabIndex = 99;
            this.lb_mobileTip.Text = "(手机和电话必须填一个)";
            // 
            // txt_fjh
            // 
            this.txt_fjh.Location = new System.Drawing.Point(237, 101);
            this.txt_fjh.Name = "txt_fjh";
            this.txt_fjh.ShowWaterMark = false;
            this.txt_fjh.Size = new System.Drawing.Size(40, 21);
            this.txt_fjh.TabIndex = 10;
            this.txt_fjh.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_fjh.WaterMarkText = "";
            // 
            // txt_qh
            // 
            this.txt_qh.Location = new System.Drawing.Point(73, 101);
            this.txt_qh.Name = "txt_qh";
            this.txt_qh.ShowWaterMark = false;
            this.txt_qh.Size = new System.Drawing.Size(40, 21);
            this.txt_qh.TabIndex = 8;
            this.txt_qh.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_qh.WaterMarkText = "";
            // 
            // lb_phone2
            // 
            this.lb_phone2.AutoSize = true;
            this.lb_phone2.ForeColor = System.Drawing.Color.Black;
            this.lb_phone2.Location = new System.Drawing.Point(115, 106);
            this.lb_phone2.Name = "lb_phone2";
            this.lb_phone2.ShowSuffix = false;
            this.lb_phone2.Size = new System.Drawing.Size(11, 12);
            this.lb_phone2.SuffixColor = System.Drawing.Color.Red;
            this.lb_phone2.SuffixText = "";
            this.lb_phone2.TabIndex = 102;
            this.lb_phone2.Text = "-";
            // 
            // lb_phone3
            // 
            this.lb_phone3.AutoSize = true;
            this.lb_phone3.ForeColor = System.Drawing.Color.Black;
            this.lb_phone3.Location = new System.Drawing.Point(224, 106);
            this.lb_phone3.Name = "lb_phone3";
            this.lb_phone3.ShowSuffix = false;
            this.lb_phone3.Size = new System.Drawing.Size(11, 12);
            this.lb_phone3.SuffixColor = System.Drawing.Color.Red;
            this.lb_phone3.SuffixText = "";
            this.lb_phone3.TabIndex = 103;
            this.lb_phone3.Text = "-";
            // 
            // lb_phone4
            // 
            this.lb_phone4.AutoSize = true;
            this.lb_phone4.ForeColor = System.Drawing.Color.Blue;
            this.lb_phone4.Location = new System.Drawing.Point(280, 106);
            this.lb_phone4.Name = "lb_phone4";
            this.lb_phone4.ShowSuffix = false;
            this.lb_phone4.Size = new System.Drawing.Size(173, 12);
            this.lb_phone4.SuffixColor = System.Drawing.Color.Red;
            this.lb_phone4.SuffixText = "";
            this.lb_phone4.TabIndex = 104;
            this.lb_phone4.Text = "（区号 - 电话号码 - 分机号）";
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.BackColor = System.Drawing.SystemColors.Control;
            this.btnCommit.Location = new System.Drawing.Point(426, 287);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(75, 23);
            this.btnCommit.TabIndex = 11;
            this.btnCommit.Text = "确定";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btn_Commit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(507, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDistrict);
            this.groupBox1.Controls.Add(this.cb_d);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_address);
            this.groupBox1.Location = new System.Drawing.Point(10, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 113);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(74, 20);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.ShowWaterMark = false;
            this.txtDistrict.Size = new System.Drawing.Size(376, 21);
            this.txtDistrict.TabIndex = 100;
            this.txtDistrict.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDistrict.WaterMarkText = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lb_mobileTip);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lb_phone4);
            this.groupBox2.Controls.Add(this.lb_mobile);
            this.groupBox2.Controls.Add(this.lb_phone3);
            this.groupBox2.Controls.Add(this.lb_phone1);
            this.groupBox2.Controls.Add(this.lb_phone2);
            this.groupBox2.Controls.Add(this.txt_zip);
            this.groupBox2.Controls.Add(this.txt_qh);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_fjh);
            this.groupBox2.Controls.Add(this.txt_name);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_mobile);
            this.groupBox2.Controls.Add(this.txt_phone);
            this.groupBox2.Location = new System.Drawing.Point(10, 131);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(572, 140);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            // 
            // EditReciverInfoFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 325);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cb_p);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_city);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 350);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 350);
            this.Name = "EditReciverInfoFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收货人信息修改";
            this.Load += new System.EventHandler(this.EditReciverInfoFrom_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyLabel label1;
        private System.Windows.Forms.ComboBox cb_p;
        private System.Windows.Forms.ComboBox cb_city;
        private NetShop.Controls.MyLabel label2;
        private NetShop.Controls.MyLabel label3;
        private System.Windows.Forms.ComboBox cb_d;
        private NetShop.Controls.MyLabel label4;
        private NetShop.Controls.MyLabel label5;
        private NetShop.Controls.MyTextBox txt_address;
        private NetShop.Controls.MyLabel label6;
        private NetShop.Controls.MyLabel label7;
        private NetShop.Controls.MyLabel label8;
        private NetShop.Controls.MyLabel lb_mobile;
        private NetShop.Controls.MyLabel lb_phone1;
        private NetShop.Controls.MyTextBox txt_name;
        private NetShop.Controls.MyTextBox txt_zip;
        private NetShop.Controls.MyTextBox txt_phone;
        private NetShop.Controls.MyTextBox txt_mobile;
        private NetShop.Controls.MyLabel label11;
        private NetShop.Controls.MyLabel label13;
        private NetShop.Controls.MyLabel label14;
        private NetShop.Controls.MyLabel lb_mobileTip;
        private NetShop.Controls.MyTextBox txt_fjh;
        private NetShop.Controls.MyTextBox txt_qh;
        private NetShop.Controls.MyLabel lb_phone2;
        private NetShop.Controls.MyLabel lb_phone3;
        private NetShop.Controls.MyLabel lb_phone4;
        private NetShop.Controls.MyButton btnCommit;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyGroupBox groupBox1;
        private NetShop.Controls.MyGroupBox groupBox2;
        private NetShop.Controls.MyTextBox txtDistrict;
    }
}
