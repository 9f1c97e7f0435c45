using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Resources;
using NetShop.Controls;
using System.Collections;
using System.Data;
using DataUtil;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Client.DTO;
namespace NetShop.Stock.Client
{
    partial class AddAddressForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAddressForm));
            this.btnCommit = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.label18 = new NetShop.Controls.MyLabel();
            this.label17 = new NetShop.Controls.MyLabel();
            this.label16 = new NetShop.Controls.MyLabel();
            this.txt_qh = new NetShop.Controls.MyTextBox();
            this.txt_fjh = new NetShop.Controls.MyTextBox();
            this.label1 = new NetShop.Controls.MyLabel();
            this.txt_mobile = new NetShop.Controls.MyTextBox();
            this.cb_p = new System.Windows.Forms.ComboBox();
            this.label5 = new NetShop.Controls.MyLabel();
            this.txt_address = new NetShop.Controls.MyTextBox();
            this.txt_phone = new NetShop.Controls.MyTextBox();
            this.txt_zip = new NetShop.Controls.MyTextBox();
            this.label4 = new NetShop.Controls.MyLabel();
            this.label3 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cbxshop = new System.Windows.Forms.ComboBox();
            this.cb_city = new System.Windows.Forms.ComboBox();
            this.cb_d = new System.Windows.Forms.ComboBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.txtName = new NetShop.Controls.MyTextBox();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.label2 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtDeliverer = new NetShop.Controls.MyTextBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.txtCompany = new NetShop.Controls.MyTextBox();
            this.txtCustom1 = new NetShop.Controls.MyTextBox();
            this.txtCustom2 = new NetShop.Controls.MyTextBox();
            this.txtCustom3 = new NetShop.Controls.MyTextBox();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.SuspendLayout();
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.BackColor = System.Drawing.SystemColors.Control;
            this.btnCommit.Location = new System.Drawing.Point(306, 427);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(75, 23);
            this.btnCommit.TabIndex = 15;
            this.btnCommit.Text = "确定";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(387, 427);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(288, 295);
            this.label18.Name = "label18";
            this.label18.ShowSuffix = false;
            this.label18.Size = new System.Drawing.Size(173, 12);
            this.label18.SuffixColor = System.Drawing.Color.Red;
            this.label18.SuffixText = "";
            this.label18.TabIndex = 131;
            this.label18.Text = "（区号 - 电话号码 - 分机号）";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(232, 295);
            this.label17.Name = "label17";
            this.label17.ShowSuffix = false;
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.SuffixColor = System.Drawing.Color.Red;
            this.label17.SuffixText = "";
            this.label17.TabIndex = 130;
            this.label17.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(123, 295);
            this.label16.Name = "label16";
            this.label16.ShowSuffix = false;
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.SuffixColor = System.Drawing.Color.Red;
            this.label16.SuffixText = "";
            this.label16.TabIndex = 129;
            this.label16.Text = "-";
            // 
            // txt_qh
            // 
            this.txt_qh.Location = new System.Drawing.Point(81, 290);
            this.txt_qh.Name = "txt_qh";
            this.txt_qh.ShowWaterMark = false;
            this.txt_qh.Size = new System.Drawing.Size(40, 21);
            this.txt_qh.TabIndex = 9;
            this.txt_qh.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_qh.WaterMarkText = "";
            // 
            // txt_fjh
            // 
            this.txt_fjh.Location = new System.Drawing.Point(245, 290);
            this.txt_fjh.Name = "txt_fjh";
            this.txt_fjh.ShowWaterMark = false;
            this.txt_fjh.Size = new System.Drawing.Size(40, 21);
            this.txt_fjh.TabIndex = 11;
            this.txt_fjh.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_fjh.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 116);
            this.label1.Name = "label1";
            this.label1.ShowSuffix = true;
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.SuffixColor = System.Drawing.Color.Red;
            this.label1.SuffixText = "*";
            this.label1.TabIndex = 128;
            this.label1.Text = "所在地区*";
            // 
            // txt_mobile
            // 
            this.txt_mobile.Location = new System.Drawing.Point(82, 253);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.ShowWaterMark = false;
            this.txt_mobile.Size = new System.Drawing.Size(203, 21);
            this.txt_mobile.TabIndex = 8;
            this.txt_mobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_mobile.WaterMarkText = "";
            // 
            // cb_p
            // 
            this.cb_p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_p.FormattingEnabled = true;
            this.cb_p.Location = new System.Drawing.Point(98, 116);
            this.cb_p.Name = "cb_p";
            this.cb_p.Size = new System.Drawing.Size(99, 20);
            this.cb_p.TabIndex = 2;
            this.cb_p.SelectedIndexChanged += new System.EventHandler(this.cb_p_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 155);
            this.label5.Name = "label5";
            this.label5.ShowSuffix = true;
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.SuffixColor = System.Drawing.Color.Red;
            this.label5.SuffixText = "*";
            this.label5.TabIndex = 123;
            this.label5.Text = "街道地址*";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(82, 152);
            this.txt_address.Name = "txt_address";
            this.txt_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_address.ShowWaterMark = false;
            this.txt_address.Size = new System.Drawing.Size(380, 21);
            this.txt_address.TabIndex = 5;
            this.txt_address.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_address.WaterMarkText = "";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(136, 290);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.ShowWaterMark = false;
            this.txt_phone.Size = new System.Drawing.Size(94, 21);
            this.txt_phone.TabIndex = 10;
            this.txt_phone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_phone.WaterMarkText = "";
            // 
            // txt_zip
            // 
            this.txt_zip.Location = new System.Drawing.Point(82, 217);
            this.txt_zip.Name = "txt_zip";
            this.txt_zip.ShowWaterMark = false;
            this.txt_zip.Size = new System.Drawing.Size(203, 21);
            this.txt_zip.TabIndex = 7;
            this.txt_zip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_zip.WaterMarkText = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 120);
            this.label4.Name = "label4";
            this.label4.ShowSuffix = false;
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.SuffixColor = System.Drawing.Color.Red;
            this.label4.SuffixText = "";
            this.label4.TabIndex = 122;
            this.label4.Text = "市";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 120);
            this.label3.Name = "label3";
            this.label3.ShowSuffix = false;
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.SuffixColor = System.Drawing.Color.Red;
            this.label3.SuffixText = "";
            this.label3.TabIndex = 121;
            this.label3.Text = "区或县";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(18, 24);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 132;
            this.myLabel1.Text = "所属网店*";
            // 
            // cbxshop
            // 
            this.cbxshop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxshop.FormattingEnabled = true;
            this.cbxshop.Location = new System.Drawing.Point(82, 21);
            this.cbxshop.Name = "cbxshop";
            this.cbxshop.Size = new System.Drawing.Size(380, 20);
            this.cbxshop.TabIndex = 133;
            this.cbxshop.SelectedIndexChanged += new System.EventHandler(this.cbxshop_SelectedIndexChanged);
            // 
            // cb_city
            // 
            this.cb_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_city.FormattingEnabled = true;
            this.cb_city.Location = new System.Drawing.Point(224, 116);
            this.cb_city.Name = "cb_city";
            this.cb_city.Size = new System.Drawing.Size(99, 20);
            this.cb_city.TabIndex = 3;
            this.cb_city.SelectedIndexChanged += new System.EventHandler(this.cb_city_SelectedIndexChanged);
            // 
            // cb_d
            // 
            this.cb_d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_d.FormattingEnabled = true;
            this.cb_d.Location = new System.Drawing.Point(363, 116);
            this.cb_d.Name = "cb_d";
            this.cb_d.Size = new System.Drawing.Size(99, 20);
            this.cb_d.TabIndex = 4;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(18, 86);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = true;
            this.myLabel4.Size = new System.Drawing.Size(47, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "*";
            this.myLabel4.TabIndex = 138;
            this.myLabel4.Text = "联系人*";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(82, 86);
            this.txtName.Name = "txtName";
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(380, 21);
            this.txtName.TabIndex = 1;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(18, 217);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = true;
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 141;
            this.myLabel6.Text = "邮编";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(18, 295);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 142;
            this.myLabel7.Text = "电话号码";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(18, 257);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 143;
            this.myLabel8.Text = "手机";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 120);
            this.label2.Name = "label2";
            this.label2.ShowSuffix = false;
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.SuffixColor = System.Drawing.Color.Red;
            this.label2.SuffixText = "";
            this.label2.TabIndex = 144;
            this.label2.Text = "省";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Blue;
            this.myLabel9.Location = new System.Drawing.Point(289, 257);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(173, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 145;
            this.myLabel9.Text = "（手机和电话号码必须填一个）";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Blue;
            this.myLabel10.Location = new System.Drawing.Point(291, 221);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(107, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 147;
            this.myLabel10.Text = "（邮编为6位数字）";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.ForeColor = System.Drawing.Color.Red;
            this.myLabel2.Location = new System.Drawing.Point(69, 220);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(11, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 148;
            this.myLabel2.Text = "*";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(18, 55);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = true;
            this.myLabel3.Size = new System.Drawing.Size(47, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 149;
            this.myLabel3.Text = "发货人*";
            // 
            // txtDeliverer
            // 
            this.txtDeliverer.Location = new System.Drawing.Point(82, 52);
            this.txtDeliverer.Name = "txtDeliverer";
            this.txtDeliverer.ShowWaterMark = false;
            this.txtDeliverer.Size = new System.Drawing.Size(380, 21);
            this.txtDeliverer.TabIndex = 0;
            this.txtDeliverer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDeliverer.WaterMarkText = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(19, 189);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 151;
            this.myLabel5.Text = "单位名称";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(82, 186);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ShowWaterMark = false;
            this.txtCompany.Size = new System.Drawing.Size(379, 21);
            this.txtCompany.TabIndex = 6;
            this.txtCompany.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCompany.WaterMarkText = "";
            // 
            // txtCustom1
            // 
            this.txtCustom1.Location = new System.Drawing.Point(81, 325);
            this.txtCustom1.Name = "txtCustom1";
            this.txtCustom1.ShowWaterMark = false;
            this.txtCustom1.Size = new System.Drawing.Size(380, 21);
            this.txtCustom1.TabIndex = 12;
            this.txtCustom1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCustom1.WaterMarkText = "";
            // 
            // txtCustom2
            // 
            this.txtCustom2.Location = new System.Drawing.Point(81, 357);
            this.txtCustom2.Name = "txtCustom2";
            this.txtCustom2.ShowWaterMark = false;
            this.txtCustom2.Size = new System.Drawing.Size(380, 21);
            this.txtCustom2.TabIndex = 13;
            this.txtCustom2.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCustom2.WaterMarkText = "";
            // 
            // txtCustom3
            // 
            this.txtCustom3.Location = new System.Drawing.Point(81, 388);
            this.txtCustom3.Name = "txtCustom3";
            this.txtCustom3.ShowWaterMark = false;
            this.txtCustom3.Size = new System.Drawing.Size(380, 21);
            this.txtCustom3.TabIndex = 14;
            this.txtCustom3.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCustom3.WaterMarkText = "";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(18, 328);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(47, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 156;
            this.myLabel11.Text = "自定义1";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(18, 360);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(47, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 157;
            this.myLabel12.Text = "自定义2";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(18, 391);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(47, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 158;
            this.myLabel13.Text = "自定义3";
            // 
            // AddAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 476);
            this.Controls.Add(this.myLabel13);
            this.Controls.Add(this.myLabel12);
            this.Controls.Add(this.myLabel11);
            this.Controls.Add(this.txtCustom3);
            this.Controls.Add(this.txtCustom2);
            this.Controls.Add(this.txtCustom1);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.txtDeliverer);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel10);
            this.Controls.Add(this.myLabel9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.cb_d);
            this.Controls.Add(this.cb_city);
            this.Controls.Add(this.cbxshop);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_qh);
            this.Controls.Add(this.txt_fjh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.cb_p);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.txt_zip);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddAddressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建地址信息";
            this.Load += new System.EventHandler(this.AddAddressForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyButton btnCommit;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyLabel label18;
        private NetShop.Controls.MyLabel label17;
        private NetShop.Controls.MyLabel label16;
        private NetShop.Controls.MyTextBox txt_qh;
        private NetShop.Controls.MyTextBox txt_fjh;
        private NetShop.Controls.MyLabel label1;
        private NetShop.Controls.MyTextBox txt_mobile;
        private System.Windows.Forms.ComboBox cb_p;
        private NetShop.Controls.MyLabel label5;
        private NetShop.Controls.MyTextBox txt_address;
        private NetShop.Controls.MyTextBox txt_phone;
        private NetShop.Controls.MyTextBox txt_zip;
        private NetShop.Controls.MyLabel label4;
        private NetShop.Controls.MyLabel label3;
        private NetShop.Controls.MyLabel myLabel1;
        private System.Windows.Forms.ComboBox cbxshop;
        private System.Windows.Forms.ComboBox cb_city;
        private System.Windows.Forms.ComboBox cb_d;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyTextBox txtName;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel label2;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyTextBox txtDeliverer;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyTextBox txtCompany;
        private NetShop.Controls.MyTextBox txtCustom1;
        private NetShop.Controls.MyTextBox txtCustom2;
        private NetShop.Controls.MyTextBox txtCustom3;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel13;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="sysId"></param>
        public AddAddressForm(int shopId, int sysId)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.shopId = shopId;
            this.sysId = sysId;
            this.controller = new BaseController();
            this.saleCheckController = new SaleCheckController();
            this.dto = new DeliveryAddressDTO();
            if (this.shopId == 0)
            {
                this.Text = "新建地址信息";
                this.cbxshop.Enabled = false;
            }
            else
            {
                this.Text = "编辑地址信息";
                this.cbxshop.Enabled = false;
            }
            if (sysId == 2)
            {
                this.myLabel2.Visible = false;
            }
            else
            {
                this.myLabel2.Visible = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="rows"></param>
        internal void BindGrid(List<DataRow> rows)
        {
            if (null == rows) return;
            foreach (DataRow row in rows)
            {
                this.deliveryAddressId = (int)row["id"];
                this.districtCode = row["district"].ToString();
                this.cityCode = row["city"].ToString();
                this.txtName.Text = row["contact"].ToString();
                this.txt_address.Text = row["streetAddress"].ToString();
                this.txt_zip.Text = row["zip"].ToString();
                this.txt_mobile.Text = row["mobile"].ToString();
                this.txtDeliverer.Text = DataConvert.ToString(row["deliveryName"]);
                this.txtCompany.Text = DataConvert.ToString(row["companyName"]);
                this.txtCustom1.Text = DataConvert.ToString(row["custom1"]);
                this.txtCustom2.Text = DataConvert.ToString(row["custom2"]);
                this.txtCustom3.Text = DataConvert.ToString(row["custom3"]);            
                if (!string.IsNullOrEmpty(row["telephone"].ToString()))
                {
                    string[] strs = row["telephone"].ToString().Split('-');
                    if (strs.Length > 0)
                    {
                        if (strs.Length == 1)
                        {
                            this.txt_phone.Text = strs[0].Trim();
                        }
                        else if (strs.Length == 2)
                        {
                            this.txt_qh.Text = strs[0].Trim();
                            this.txt_phone.Text = strs[1].Trim();
                        }
                        else if (strs.Length == 3)
                        {
                            this.txt_qh.Text = strs[0].Trim();
                            this.txt_phone.Text = strs[1].Trim();
                            this.txt_fjh.Text = strs[2].Trim();
                        }
                    }
                }    
            }
          
        }

        private void AddAddressForm_Load(object sender, EventArgs e)
        {
            bindData(this.districtCode, this.cityCode);
            this.BindShop();
            if (this.shopId != 0)
            {
                this.cbxshop.SelectedValue = this.shopId;
            }
        }
        //绑定区域名称
        private void bindData(string districtCode, string cityCode)
        {
            int provinceId=0;
            int cityId = 0;
            int districtId = 0;
            DataTable provinceDt = new DataTable();
            DataTable cityDt = new DataTable();
            DataTable districtDt = new DataTable();
            this.GetAddressInfo(districtCode, cityCode,sysId, ref districtId, ref provinceId, ref cityId,ref provinceDt, ref cityDt,ref districtDt);
            provinceDt.Rows.InsertAt(provinceDt.NewRow(), 0);
            provinceDt.AcceptChanges();
            this.cb_p.DisplayMember = "district";
            this.cb_p.ValueMember = "id";
            this.cb_p.DataSource = provinceDt;
            if (provinceId != 0)
            {
                this.cb_p.SelectedValue = provinceId;
            }
            cityDt.Rows.InsertAt(cityDt.NewRow(), 0);
            cityDt.AcceptChanges();
            this.cb_city.DisplayMember = "district";
            this.cb_city.ValueMember = "id";
            this.cb_city.DataSource = cityDt;
            if (cityId != 0)
            {
                this.cb_city.SelectedValue = cityId;
            }
            districtDt.Rows.InsertAt(districtDt.NewRow(), 0);
            districtDt.AcceptChanges();
            this.cb_d.DisplayMember = "district";
            this.cb_d.ValueMember = "id";
            this.cb_d.DataSource = districtDt;
            if (districtId != 0)
            {
                this.cb_d.SelectedValue = districtId;
            }
        }
        /// <summary>
        /// 绑定网店
        /// </summary>
        private void BindShop()
        {
            DataTable dt = controller.GetAllShopInfo();
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, 0);
            this.cbxshop.DataSource = dt;
            this.cbxshop.DisplayMember = "name";
            this.cbxshop.ValueMember = "id";
        }
        /// <summary>
        /// 绑定省市区
        /// </summary>
        /// <param name="districtCode"></param>
        /// <param name="cityCode"></param>
        /// <param name="sysid"></param>
        /// <param name="districtID"></param>
        /// <param name="provinceID"></param>
        /// <param name="cityID"></param>
        /// <param name="provinceDt"></param>
        /// <param name="cityDt"></param>
        /// <param name="districtDt"></param>
        
        public void GetAddressInfo(string districtCode,string cityCode, int sysid,ref int districtID,ref int provinceID,ref int cityID, 
                                   ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt)
        {
            int code = 0;
            int districtid = 0;
             Entity district= new Entity("sys_sysDistrict").GetFirstByWhere("districtCode ={0} and sysid={1}", districtCode,sysId);
             if (district != null)
                 districtid = district.GetInt("id");
            IList<int> iso = new Entity("sys_sysDistrict").FindIdsByWhere("districtCode ='" + (cityCode ?? "").Replace("'", "''") + "' and sysid=" + sysId + "");
            if (iso.Count > 0)
            {
                if(iso.Count>1)
                    code = iso[1];
                else
                    code = iso[0];
            }

            int parentId=0;
            int grandpaId = 0;
            try
            {
                //省
                this.getProvince(ref provinceDt);
                Entity dis = new Entity("sys_sysDistrict").FindByKey(districtid);
                if (dis != null)
                {
                    parentId = dis.GetInt("parentId");
                }
                else
                {
                    parentId = code;
                }
                Entity prov = new Entity("sys_sysDistrict").FindByKey(parentId);
                if (prov != null)
                {
                    grandpaId = prov.GetInt("parentId");
                }
                Entity enty = new Entity("sys_sysDistrict");
                enty = enty.GetFirstByWhere("parentId={0} and sysid={1}", districtid, sysId);    
                if (parentId != 0 && grandpaId == 0)
                {
                    cityID = districtid;
                    provinceID = parentId;
                    districtID = 0;
                    //由对应的省获得对应的城市
                    if (provinceID != 0)
                    {
                        this.getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        int cityid = -1;
                        this.getCityOrDistrict(cityid, ref cityDt);
                    }
                    //由对应的城市获得对应的区
                    if (enty == null)
                    {
                        this.getCityOrDistrict(-1, ref districtDt);
                    }
                    else
                    {
                        this.getCityOrDistrict(cityID, ref districtDt);
                    }
                }
                else
                {
                    provinceID = grandpaId;
                    cityID = parentId;
                    districtID = districtid;
                    //由对应的省获得对应的城市
                    if (provinceID != 0)
                    {
                        this.getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        int cityid = -1;
                        this.getCityOrDistrict(cityid, ref cityDt);
                    }
                    if (cityID != 0)
                        this.getCityOrDistrict(cityID, ref districtDt);
                    else
                        this.getCityOrDistrict(-1, ref districtDt);
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void cb_p_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_p.SelectedValue != null)
            {
                if (cb_p.SelectedValue.ToString().Trim() != "")
                {
                    int id = Convert.ToInt32(cb_p.SelectedValue.ToString());
                    try
                    {
                        DataTable dt = DbUtil.FindDtBySql(string.Format("select id,district from sys_sysDistrict where parentId ={0}", id));
                        dt.Rows.InsertAt(dt.NewRow(), 0);
                        dt.AcceptChanges();
                        this.cb_city.DisplayMember = "district";
                        this.cb_city.ValueMember = "id";
                        this.cb_city.DataSource = dt;
                    }
                    catch (Exception Ex)
                    {
                        this.cb_city.DataSource = null;
                        throw Ex;
                    }
                }
                else
                {
                    this.cb_city.DataSource = null;
                }
                this.cb_d.DataSource = null;
            }
        }

        private void cb_city_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_city.SelectedValue != null)
            {
                if (cb_city.SelectedValue.ToString().Trim() != "")
                {
                    int id = Convert.ToInt32(cb_city.SelectedValue.ToString());
                    try
                    {
                        DataTable dt = DbUtil.FindDtBySql(string.Format("select id,district from sys_sysDistrict where parentId ={0}", id));
                        dt.Rows.InsertAt(dt.NewRow(), 0);
                        dt.AcceptChanges();
                        this.cb_d.DisplayMember = "district";
                        this.cb_d.ValueMember = "id";
                        this.cb_d.DataSource = dt;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    this.cb_d.DataSource = null;
                }
            }
        }

        public bool getProvince(ref DataTable dt)
        {
            bool flag = true;
            string sql = "select ID,district from sys_sysDistrict  where del=0 and parentId = 0 and sysid=" + sysId + "";
            try
            {
                dt = DbUtil.FindDtBySql(sql);

            }
            catch (Exception e)
            {
                flag = false;
                throw e;
            }
            return flag;
        }
        /// <summary>
        /// 根据id获得距离同级区域
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool getCityOrDistrict(int id, ref DataTable dt)
        {
            bool flag = true;
            string sql = "select ID,district from sys_sysDistrict where parentId=" + id + "and sysid=" + sysId + "";
            try
            {
                dt = DbUtil.FindDtBySql(sql);

            }
            catch (Exception e)
            {
                flag = false;
                throw e;
            }
            return flag;
        }
        //保存数据
        private void btnCommit_Click(object sender, EventArgs e)
        {
            string deliveryName = this.txtDeliverer.Text;
            if (string.IsNullOrEmpty(deliveryName))
            {
                MessageBox.Show("请填写发货人", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            deliveryName = checkStr(deliveryName, "*", "发货人");
            if (string.IsNullOrEmpty(deliveryName))
            {
                return;
            }
            //联系人
            string name = this.txtName.Text.ToString().Trim();
            if (name == "" || name == null)
            {
                MessageBox.Show("请填写联系人", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            name = checkStr(name, "*", "联系人");
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            //区域省市区
            if (this.cb_d.SelectedValue == null)
            {
                if (cb_city.SelectedValue == null)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        int cityid = Convert.ToInt32(cb_city.SelectedValue.ToString());//市级
                    }
                }
            }
            else if (this.cb_d.SelectedValue.ToString().Trim() == string.Empty)
            {
                if (cb_city.SelectedValue == null)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                    {
                        MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        int cityid = Convert.ToInt32(cb_city.SelectedValue.ToString());//市级
                    }
                }
            }
            else
            {
                int districtid = Convert.ToInt32(this.cb_d.SelectedValue.ToString().Trim());//区级
            }
            //地址
            string address = checkStr(this.txt_address.Text.ToString().Trim(), "*", "街道地址");
            if (address == "" || address == null)
            {
                MessageBox.Show("请填写街道地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (address.Length <= 4)
            {
                MessageBox.Show("街道地址必须大于四个汉字或大于八个字符", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (sysId != 2&&sysId!=5)
            {
                if (string.IsNullOrEmpty(this.txt_zip.Text))
                {
                    MessageBox.Show("邮编不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string zip = null;
            string mobile = null;
            string telephone = null;
            string mPhone = null;
            string ePhone = null;
            string fjh = null;
            Regex r = null;           //验证正则
            //手机验证
            if (txt_mobile.Text.Trim() != "")
            {
                r = new Regex(@"^1[0-9]{10}$");
                //手机格式正则验证
                if (r.Match(this.txt_mobile.Text).Success)
                {
                    mobile = this.txt_mobile.Text.ToString();
                }
                else
                {
                    MessageBox.Show("请填写正确的手机号码", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (sysId != 2)
            {
                //邮编验证
                if (this.txt_zip.Text.Trim() != "")
                {
                    r = new Regex(@"^[0-9]{6}$");
                    if (r.Match(this.txt_zip.Text.Trim()).Success)
                    {
                        zip = this.txt_zip.Text.ToString().Trim();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的邮编", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            else
            {
                if (this.txt_zip.Text.Trim() != "")
                {
                    r = new Regex(@"^[0-9]{6}$");
                    if (r.Match(this.txt_zip.Text.Trim()).Success)
                    {
                        zip = this.txt_zip.Text.ToString().Trim();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的邮编", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    zip = "";
                }
            }
            //电话验证
            if (this.txt_qh.Text.Trim() != "")
            {
                r = new Regex(@"^0[1-9]{1,2}[0-9]$");
                if (r.Match(this.txt_qh.Text.Trim()).Success)
                {
                    mPhone = this.txt_qh.Text.ToString().Trim();
                }
                else
                {
                    MessageBox.Show("请填写正确的电话区号", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (this.txt_phone.Text.Trim() != "")
            {
                r = new Regex(@"^[1-9][0-9]{6,7}$");
                if (r.Match(this.txt_phone.Text.Trim()).Success)
                {
                    ePhone = this.txt_phone.Text.Trim();
                }
                else
                {
                    MessageBox.Show("请填写正确的电话号码", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (this.txt_fjh.Text.Trim() != "")
            {
                r = new Regex(@"^[0-9]{1,4}$");
                if (r.Match(this.txt_fjh.Text.Trim()).Success)
                {
                    fjh = this.txt_fjh.Text.Trim();
                }
                else
                {
                    MessageBox.Show("请填写正确的电话分机号", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                fjh = null;
            }
            //电话号码
            if (mPhone != null && ePhone != null)
            {
                if (fjh != null)
                {
                    telephone = mPhone + "-" + ePhone + "-" + fjh;
                }
                else
                {
                    telephone = mPhone + "-" + ePhone;
                }
            }
            else
            {
                if (mPhone == null && ePhone != null || mPhone != null && ePhone == null)
                {
                    MessageBox.Show("请正确填写电话号码", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (telephone == null && mobile == null)
            {
                MessageBox.Show("手机，电话必填一个", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dto.Contact = this.txtName.Text;
            dto.City = this.cb_city.SelectedValue.ToString();
            dto.Province = this.cb_p.SelectedValue.ToString();
            dto.District = DataConvert.ToString(this.cb_d.SelectedValue);
            dto.Telephone = telephone;
            dto.Mobile = mobile;
            dto.Zip = zip;
            dto.ShopId = this.cbxshop.SelectedValue.ToString();
            dto.StreetAddress = address;
            dto.ID = deliveryAddressId;
            dto.DeliveryName = deliveryName;
            dto.Custom1 = this.txtCustom1.Text;
            dto.Custom2 = this.txtCustom2.Text;
            dto.Custom3 = this.txtCustom3.Text;
            dto.CompanyName = this.txtCompany.Text;
            this.saleCheckController.SaveAddress(dto);
            this.Tag = dto;
            this.DialogResult = DialogResult.OK;   
        }
        private string checkStr(string str1, string str2, string Error)
        {
            if (str1.IndexOf(str2) > -1)
            {
                MessageBox.Show(Error + "中不能输入特殊符号[" + str2 + "]", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            if (Error == "街道地址")
            {
                str1 = str1.Trim();
            }
            return str1;
        }

        private void cbxshop_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sysId = 0;
            Entity ent = controller.GetShopEntityByShopId(DataConvert.ToInt(cbxshop.SelectedValue));
            if (ent != null)
            {
                this.sysId = ent.GetInt("sysid");
            }
            if (sysId == 0 || sysId == 1)
            {
                this.myLabel2.Visible = true;
            }
            else
            {
                this.myLabel2.Visible = false;
            }
        }
           
    }
} 
