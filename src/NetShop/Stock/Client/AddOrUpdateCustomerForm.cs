/*
 * Runs a dialog that adds a customer when built with id 0, or edits an existing one when built
 * with a positive id. The constructor fills the source-system and gender lists. Load then either
 * reads the stored customer or asks CodeGenerator for the next code, and binds the
 * province/city/district cascade from districtCid. Choosing a real source system reloads its shop
 * names and rebinds the address. Choosing a province or city fetches the next level. OK validates
 * the input, saves a CustomerDTO through CustomerController, writes an operation log, puts the
 * returned entity in Tag and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetShop.Stock.Controller;

using CommonUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;
using System.ComponentModel;
using NetShop.Controls;
using NetShop.Stock.Properties;
using NetShopEngine;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 添加客户或编辑客户资料
    /// </summary>
    public class AddOrUpdateCustomerForm : Form
    {
        #region 私有变量
        private System.ComponentModel.IContainer components = null;
        private MyLabel myLabel1;
        private MyLabel myLabel2;
        private MyLabel myLabel3;
        private MyLabel myLabel4;
        private MyLabel myLabel5;
        private MyLabel myLabel6;
        private MyLabel myLabel7;
        private MyLabel myLabel8;
        private MyLabel myLabel9;
        private MyLabel myLabel10;
        private MyLabel myLabel11;
        private MyLabel myLabel12;
        private MyLabel myLabel13;
        private MyTextBox txtCode;
        private MyTextBox txtName;
        private MyTextBox txtAddress;
        private MyTextBox txtPhone;
        private MyTextBox txtZip;
        private MyTextBox txtEmail;
        private MyTextBox txtConsignee;
        private MyTextBox txtMobile;
        private MyCheckBox chkIsBad;
        private MyComboBox cmbSysInfo;
        private MyComboBox cmbGender;
        private MyTextBox txtRemark;
        private MyImageComboBox cmbShopName;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyTextBox txtContact;
        private MyLabel myLabel14;
        private MyTextBox txtshop;
        private MyLabel myLabel15;
        private MyGroupBox myGroupBox1;
        private MyGroupBox myGroupBox2;
        private System.Windows.Forms.ComboBox cb_d;
        private System.Windows.Forms.ComboBox cb_city;
        private System.Windows.Forms.ComboBox cb_p;
        private MyLabel myLabel18;
        private MyLabel myLabel17;
        private MyLabel myLabel16;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base call disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateCustomerForm));
            this.myGroupBox2 = new MyGroupBox();
            this.myLabel13 = new MyLabel();
            this.txtRemark = new MyTextBox();
            this.myLabel12 = new MyLabel();
            this.chkIsBad = new MyCheckBox();
            this.myGroupBox1 = new MyGroupBox();
            this.myLabel18 = new MyLabel();
            this.myLabel17 = new MyLabel();
            this.myLabel16 = new MyLabel();
            this.cb_d = new System.Windows.Forms.ComboBox();
            this.cb_city = new System.Windows.Forms.ComboBox();
            this.cb_p = new System.Windows.Forms.ComboBox();
            this.myLabel15 = new MyLabel();
            this.txtshop = new MyTextBox();
            this.myLabel6 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.txtContact = new MyTextBox();
            this.myLabel8 = new MyLabel();
            this.myLabel14 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.txtAddress = new MyTextBox();
            this.txtPhone = new MyTextBox();
            this.txtZip = new MyTextBox();
            this.txtEmail = new MyTextBox();
            this.txtConsignee = new MyTextBox();
            this.txtMobile = new MyTextBox();
            this.btnOk = new MyButton();
            this.btnCancel = new MyButton();
            this.cmbShopName = new MyImageComboBox();
            this.cmbGender = new MyComboBox();
            this.cmbSysInfo = new MyComboBox();
            this.txtName = new MyTextBox();
            this.txtCode = new MyTextBox();
            this.myLabel5 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.myLabel2 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myLabel13);
            this.myGroupBox2.Controls.Add(this.txtRemark);
            this.myGroupBox2.Controls.Add(this.myLabel12);
            this.myGroupBox2.Controls.Add(this.chkIsBad);
            this.myGroupBox2.Location = new System.Drawing.Point(24, 249);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(611, 161);
            this.myGroupBox2.TabIndex = 14;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "其他";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(13, 23);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(29, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 15;
            this.myLabel13.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 20);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(521, 106);
            this.txtRemark.TabIndex = 14;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(93, 134);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(41, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 15;
            this.myLabel12.Text = "黑名单";
            // 
            // chkIsBad
            // 
            this.chkIsBad.AutoSize = true;
            this.chkIsBad.Location = new System.Drawing.Point(72, 132);
            this.chkIsBad.Name = "chkIsBad";
            this.chkIsBad.Size = new System.Drawing.Size(15, 14);
            this.chkIsBad.TabIndex = 14;
            this.chkIsBad.UseVisualStyleBackColor = true;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.myLabel18);
            this.myGroupBox1.Controls.Add(this.myLabel17);
            this.myGroupBox1.Controls.Add(this.myLabel16);
            this.myGroupBox1.Controls.Add(this.cb_d);
            this.myGroupBox1.Controls.Add(this.cb_city);
            this.myGroupBox1.Controls.Add(this.cb_p);
            this.myGroupBox1.Controls.Add(this.myLabel15);
            this.myGroupBox1.Controls.Add(this.txtshop);
            this.myGroupBox1.Controls.Add(this.myLabel6);
            this.myGroupBox1.Controls.Add(this.myLabel7);
            this.myGroupBox1.Controls.Add(this.txtContact);
            this.myGroupBox1.Controls.Add(this.myLabel8);
            this.myGroupBox1.Controls.Add(this.myLabel14);
            this.myGroupBox1.Controls.Add(this.myLabel9);
            this.myGroupBox1.Controls.Add(this.myLabel10);
            this.myGroupBox1.Controls.Add(this.myLabel11);
            this.myGroupBox1.Controls.Add(this.txtAddress);
            this.myGroupBox1.Controls.Add(this.txtPhone);
            this.myGroupBox1.Controls.Add(this.txtZip);
            this.myGroupBox1.Controls.Add(this.txtEmail);
            this.myGroupBox1.Controls.Add(this.txtConsignee);
            this.myGroupBox1.Controls.Add(this.txtMobile);
            this.myGroupBox1.Location = new System.Drawing.Point(22, 92);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(611, 142);
            this.myGroupBox1.TabIndex = 5;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "联系信息";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(420, 85);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowSuffix = true;
            this.myLabel18.Size = new System.Drawing.Size(47, 12);
            this.myLabel18.SuffixColor = System.Drawing.Color.Red;
            this.myLabel18.SuffixText = "*";
            this.myLabel18.TabIndex = 152;
            this.myLabel18.Text = "区或县*";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(245, 85);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.ShowSuffix = true;
            this.myLabel17.Size = new System.Drawing.Size(23, 12);
            this.myLabel17.SuffixColor = System.Drawing.Color.Red;
            this.myLabel17.SuffixText = "*";
            this.myLabel17.TabIndex = 151;
            this.myLabel17.Text = "市*";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(38, 85);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = true;
            this.myLabel16.Size = new System.Drawing.Size(23, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "*";
            this.myLabel16.TabIndex = 150;
            this.myLabel16.Text = "省*";
            // 
            // cb_d
            // 
            this.cb_d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_d.FormattingEnabled = true;
            this.cb_d.Location = new System.Drawing.Point(472, 81);
            this.cb_d.Name = "cb_d";
            this.cb_d.Size = new System.Drawing.Size(121, 20);
            this.cb_d.TabIndex = 147;
            // 
            // cb_city
            // 
            this.cb_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_city.FormattingEnabled = true;
            this.cb_city.Location = new System.Drawing.Point(279, 81);
            this.cb_city.Name = "cb_city";
            this.cb_city.Size = new System.Drawing.Size(121, 20);
            this.cb_city.TabIndex = 146;
            this.cb_city.SelectedIndexChanged += new System.EventHandler(this.cb_city_SelectedIndexChanged);
            // 
            // cb_p
            // 
            this.cb_p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_p.FormattingEnabled = true;
            this.cb_p.Location = new System.Drawing.Point(72, 82);
            this.cb_p.Name = "cb_p";
            this.cb_p.Size = new System.Drawing.Size(121, 20);
            this.cb_p.TabIndex = 145;
            this.cb_p.SelectedIndexChanged += new System.EventHandler(this.cb_p_SelectedIndexChanged);
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(4, 29);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.ShowSuffix = false;
            this.myLabel15.Size = new System.Drawing.Size(53, 12);
            this.myLabel15.SuffixColor = System.Drawing.Color.Red;
            this.myLabel15.SuffixText = "";
            this.myLabel15.TabIndex = 19;
            this.myLabel15.Text = "网店帐号";
            // 
            // txtshop
            // 
            this.txtshop.Location = new System.Drawing.Point(72, 26);
            this.txtshop.MaxLength = 50;
            this.txtshop.Name = "txtshop";
            this.txtshop.ShowWaterMark = false;
            this.txtshop.Size = new System.Drawing.Size(121, 21);
            this.txtshop.TabIndex = 6;
            this.txtshop.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtshop.WaterMarkText = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(431, 57);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 8;
            this.myLabel6.Text = "邮箱";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(425, 29);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 9;
            this.myLabel7.Text = "收货人";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(279, 26);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.ShowWaterMark = false;
            this.txtContact.Size = new System.Drawing.Size(121, 21);
            this.txtContact.TabIndex = 7;
            this.txtContact.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtContact.WaterMarkText = "";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(28, 57);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 10;
            this.myLabel8.Text = "手机";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(221, 29);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(41, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 17;
            this.myLabel14.Text = "联系人";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(233, 57);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 11;
            this.myLabel9.Text = "电话";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(431, 110);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 12;
            this.myLabel10.Text = "邮编";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(28, 110);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(29, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 13;
            this.myLabel11.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(72, 107);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(328, 21);
            this.txtAddress.TabIndex = 12;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(279, 54);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ShowWaterMark = false;
            this.txtPhone.Size = new System.Drawing.Size(121, 21);
            this.txtPhone.TabIndex = 10;
            this.txtPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPhone.WaterMarkText = "";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(472, 107);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.ShowWaterMark = false;
            this.txtZip.Size = new System.Drawing.Size(121, 21);
            this.txtZip.TabIndex = 13;
            this.txtZip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZip.WaterMarkText = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(472, 54);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ShowWaterMark = false;
            this.txtEmail.Size = new System.Drawing.Size(121, 21);
            this.txtEmail.TabIndex = 11;
            this.txtEmail.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmail.WaterMarkText = "";
            // 
            // txtConsignee
            // 
            this.txtConsignee.Location = new System.Drawing.Point(472, 26);
            this.txtConsignee.MaxLength = 50;
            this.txtConsignee.Name = "txtConsignee";
            this.txtConsignee.ShowWaterMark = false;
            this.txtConsignee.Size = new System.Drawing.Size(121, 21);
            this.txtConsignee.TabIndex = 8;
            this.txtConsignee.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtConsignee.WaterMarkText = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(72, 54);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(121, 21);
            this.txtMobile.TabIndex = 9;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(479, 422);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(560, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbShopName
            // 
            this.cmbShopName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopName.FormattingEnabled = true;
            this.cmbShopName.ImageList = null;
            this.cmbShopName.Location = new System.Drawing.Point(514, 19);
            this.cmbShopName.Name = "cmbShopName";
            this.cmbShopName.Size = new System.Drawing.Size(121, 20);
            this.cmbShopName.TabIndex = 2;
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(277, 52);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(55, 20);
            this.cmbGender.TabIndex = 4;
            // 
            // cmbSysInfo
            // 
            this.cmbSysInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysInfo.FormattingEnabled = true;
            this.cmbSysInfo.Location = new System.Drawing.Point(277, 19);
            this.cmbSysInfo.Name = "cmbSysInfo";
            this.cmbSysInfo.Size = new System.Drawing.Size(121, 20);
            this.cmbSysInfo.TabIndex = 1;
            this.cmbSysInfo.SelectedIndexChanged += new System.EventHandler(this.cmbSysInfo_SelectedIndexChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 49);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(121, 21);
            this.txtName.TabIndex = 3;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 19);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(121, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(444, 22);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Text = "来源店铺";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(221, 22);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(29, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 6;
            this.myLabel4.Text = "来源";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(221, 55);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 5;
            this.myLabel3.Text = "性别";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(20, 52);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 4;
            this.myLabel2.Text = "客户名称*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 22);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "客户编码*";
            // 
            // AddOrUpdateCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 457);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cmbShopName);
            this.Controls.Add(this.cmbGender);
            this.Controls.Add(this.cmbSysInfo);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrUpdateCustomerForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑客户信息";
            this.Load += new System.EventHandler(this.AddOrUpdateCustomerForm_Load);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        
        /// <summary>
        /// 客户编码ID
        /// </summary>
        private int customerId = 0;
        /// <summary>
        /// Source-system id passed to GetAddressInfo; starts at 1 and is overwritten whenever a
        /// real system is selected in cmbSysInfo.
        /// </summary>
        private int sysid = 1;
        
        /// <summary>
        /// 区域Code
        /// </summary>
        private string districtCode = string.Empty;

        /// <summary>
        /// District id that bindData starts from: 0 for a new customer, otherwise the stored
        /// sysDistrictId once InitInfo has run.
        /// </summary>
        private int districtCid =0;

        /// <summary>
        /// 市
        /// </summary>
        private string cityCode = string.Empty;

        /// <summary>
        /// Single controller instance used for every lookup, uniqueness check and save in this
        /// dialog.
        /// </summary>
        private CustomerController customerController;
        
        #region 构造函数
        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="customerId">客户ID</param>
        public AddOrUpdateCustomerForm(int customerId)
        {
            // The designer controls must exist before the list initializers below bind data to
            // them.
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();
            customerController = new CustomerController();
            this.customerId = customerId;
            //初始化系统
            InitSysInfo();
            // 初始化性别
            InitGender();
            
        }
        #endregion

        #region 窗体加载方法
        /// <summary>
        /// 窗体加载方法
        /// </summary>
        private void AddOrUpdateCustomerForm_Load(object sender, EventArgs e)
        {
            // 客户ID大于零时 为编辑 加载客户信息
            if (customerId > 0)
            {
                //加载客户资料
                InitInfo();
                // A positive id means edit mode. If GetCustomerById returns null, the fields
                // simply stay empty.
                this.Text = "编辑客户";
            }
            else // 客户ID为0时 为新增客户 
            {
                this.Text = "新增客户";
                // New customers get a proposed code, which the user may overwrite. Uniqueness is
                // checked only on OK.
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Customer);
            }

            // Runs after InitInfo so districtCid already holds the stored district, and the three
            // address lists open on the saved selection.
            bindData(districtCid);
        }
        #endregion

        // 绑定收货地址

        private void bindData(int DistrictID)
        {
            // GetAddressInfo fills these by ref: the province, city and district tables, plus the
            // ids to preselect at each level.
            int pid = 0;
            int City =0;
            int countty = 0;
            DataTable PRO = new DataTable();
            DataTable CITY = new DataTable();
            DataTable DISTRICT = new DataTable();
            customerController.GetAddressInfo(DistrictID, ref countty, ref pid, ref City, ref PRO, ref CITY, ref DISTRICT, sysid);
           
            if (PRO == null || PRO.Rows.Count <= 0)
            {
                // With no provinces, none of the three address lists is rebound.
                return;
            }
            cb_p.DataSource = null;
            // A blank first row gives each list an empty choice. Its id is DBNull, so
            // SelectedValue.ToString() is "" and the handlers treat it as nothing selected.
            PRO.Rows.InsertAt(PRO.NewRow(), 0);
            PRO.AcceptChanges();
            cb_p.DisplayMember = "district";
            cb_p.ValueMember = "id";
            // Binding the province list fires cb_p_SelectedIndexChanged, which resets the city and
            // district lists. Provinces must therefore be bound before CITY and DISTRICT below
            // replace those lists.
            cb_p.DataSource = PRO;
            if (pid != 0)
            {
                try
                {
                    cb_p.SelectedValue = pid;
                }
                catch
                {
                    // An id missing from the table falls back to the blank row.
                    cb_p.SelectedIndex = 0;
                }
            }

            if (CITY == null || CITY.Rows.Count <= 0)
            {
                return;
            }
            cb_city.DataSource = null;
            CITY.Rows.InsertAt(CITY.NewRow(), 0);
            CITY.AcceptChanges();
            cb_city.DisplayMember = "district";
            cb_city.ValueMember = "id";
            cb_city.DataSource = CITY;
            if (City != 0)
            {
                try
                {
                    cb_city.SelectedValue = City;
                }
                catch
                {
                    cb_city.SelectedIndex = 0;
                }
            }

            if (DISTRICT == null || DISTRICT.Rows.Count <= 0)
            {
                return;
            }
            cb_d.DataSource = null;
            DISTRICT.Rows.InsertAt(DISTRICT.NewRow(), 0);
            DISTRICT.AcceptChanges();
            cb_d.DisplayMember = "district";
            cb_d.ValueMember = "id";
            cb_d.DataSource = DISTRICT;
            if (countty != 0)
            {
                try
                {
                    cb_d.SelectedValue = countty;
                }
                catch
                {
                    cb_d.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 初始化系统
        /// </summary>
        private void InitSysInfo()
        {
            // 获得非QQ中文网系统
            DataTable dt = customerController.GetNotQQInfo();
            if (dt == null)
            {
                return;
            }

            // The blank bean with value "0" sits at index 0, so index 0 means no system, and
            // cmbSysInfo_SelectedIndexChanged skips the shop reload for it.
            IList<Bean> beanList = new List<Bean>();

            cmbSysInfo.DataSource = null;
            // 添加空系统
            Bean bean = new Bean("", "0");

            beanList.Add(bean);
            cmbSysInfo.Items.Add(bean);
            foreach (DataRow row in dt.Rows)
            {
                bean = new Bean(row["name"].ToString(), row["id"].ToString());
                beanList.Add(bean);
            }
            cmbSysInfo.DataSource = beanList;
            cmbSysInfo.DisplayMember = "Name";
            cmbSysInfo.ValueMember = "Value";
        }

        /// <summary>
        /// 初始化 淘宝网 拍拍网店名
        /// </summary>
        private void InitShopName(int sysId)
        {
            // Leaves cmbShopName as it was when the shop table is null, sysId is not positive, or
            // no shop matches that system.
            DataTable dtShopName = customerController.GetAllShopInfo();
            if (dtShopName == null)
            {
                return;
            }
            
            DataRow[] shopNameRows= null;
            if (sysId > 0)
            {
                // DataTable.Select filter expression, for example "sysId=2" keeps only the rows of
                // system 2.
                shopNameRows = dtShopName.Select("sysId=" + sysId);
            }
            else //如果没有系统就返回
            {
                return;
            }

            if (shopNameRows.Length <= 0)
            {
                return;
            }
            cmbShopName.DataSource = null;
            IList<Bean> beanShopNameList = new List<Bean>();
            ImageList imageList = new ImageList();
            Bean beanShopName = new Bean();
            int curSysId;
            foreach (DataRow row in shopNameRows)
            {
                curSysId = DataConvert.ToInt(row["sysId"].ToString());
                // Picks the list icon by system id: 1, 2 and 5 each add one image, and any other
                // id adds none.
                switch(curSysId) 
                {
                    case 1:
                        imageList.Images.Add(Resources.taobao);
                        break;
                    case 2:
                        imageList.Images.Add(Resources.paipai);
                        break;
                    case 5:
                        imageList.Images.Add(Resources.amazon);
                        break;
                    default:
                        break;
                }
                beanShopName = new Bean(row["name"].ToString(), row["id"].ToString());
                beanShopNameList.Add(beanShopName);
            }
            cmbShopName.DataSource = beanShopNameList;
            cmbShopName.DisplayMember = "Name";
            cmbShopName.ValueMember = "Value";
            cmbShopName.ImageList = imageList;
            // Selects the first matching shop, so a save after a system change always carries a
            // shop of that system.
            cmbShopName.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化性别信息
        /// </summary>
        private void InitGender()
        {
            IList<Bean> beanTypeList = new List<Bean>();
            cmbGender.DataSource = null;
            // Values are stored as text and converted to int on save: 2 unknown, 1 male, 0 female.
            // Index 0 makes unknown the default.
            Bean gender0 = new Bean("未知", "2");
            Bean gender1 = new Bean("男", "1");
            Bean gender2 = new Bean("女", "0");
            beanTypeList.Add(gender0);
            beanTypeList.Add(gender1);
            beanTypeList.Add(gender2);
            cmbGender.DataSource = beanTypeList;
            cmbGender.DisplayMember = "Name";
            cmbGender.ValueMember = "Value";
            cmbGender.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化客户资料信息
        /// </summary>
        private void InitInfo()
        {
            DataUtil.Entity customerEntity = customerController.GetCustomerById(customerId);
            if (customerEntity == null)
            {
                return;
            }

            // Copies the stored record into the editor fields by column name.
            txtAddress.Text = customerEntity.GetString("address");
            txtCode.Text = customerEntity.GetString("code");
            txtConsignee.Text = customerEntity.GetString("consignee");
            txtEmail.Text = customerEntity.GetString("email");
            txtMobile.Text = customerEntity.GetString("mobile");
            txtName.Text = customerEntity.GetString("name");
            txtPhone.Text = customerEntity.GetString("phone");
            txtRemark.Text = customerEntity.GetString("remark");
            txtZip.Text = customerEntity.GetString("zip");
            txtContact.Text = customerEntity.GetString("Contact");
            chkIsBad.Checked = customerEntity.GetBoolean("isBad");
            cmbGender.SelectedValue = customerEntity.GetString("gender");
            // When this selects a real system, the cmbSysInfo handler fills cmbShopName. That is
            // why the DataSource check below comes after this line.
            cmbSysInfo.SelectedValue = customerEntity.GetString("sysInfoId");
            txtshop.Text = customerEntity.GetString("shopAccount");
            
            
            if (cmbShopName.DataSource != null)
            {
                cmbShopName.SelectedValue = customerEntity.GetString("shopId");
            }
            
            // This local shadows the field sysid and holds the district id, so the field keeps its
            // system id.
            int sysid = customerEntity.GetInt("sysDistrictId");
            districtCid = sysid;
        }

        private void cmbSysInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank system, so the shop list is reloaded only for a real one. The
            // address cascade is rebound in both cases.
            if (cmbSysInfo.SelectedIndex > 0)
            {
                sysid = DataConvert.ToInt(cmbSysInfo.SelectedValue);
                InitShopName(sysid);
            }

            bindData(districtCid);
        }

        /// <summary>
        /// 省份改变时加载对应的城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_p_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_p.SelectedValue != null)
            {
                // A blank row has a DBNull id that converts to "", so choosing it clears the city
                // list instead of querying.
                if (cb_p.SelectedValue.ToString().Trim() != "")
                {
                    int proID = Convert.ToInt32(cb_p.SelectedValue.ToString());
                    try
                    {
                        // GetDistrictDt is called with the chosen province id, and its rows become
                        // the city choices, again with a blank first row.
                        DataTable dtcity = customerController.GetDistrictDt(proID);
                        dtcity.Rows.InsertAt(dtcity.NewRow(), 0);
                        dtcity.AcceptChanges();
                        cb_city.DisplayMember = "district";
                        cb_city.ValueMember = "id";
                        cb_city.DataSource = dtcity;
                    }
                    catch (Exception ex)
                    {
                        // The city list is cleared before the error propagates to the caller.
                        cb_city.DataSource = null;
                        throw ex;

                    }

                }
                else
                {
                    cb_city.DataSource = null;

                }
                // The district list always depends on the current city, so it is emptied after any
                // province change.
                cb_d.DataSource = null;
            }
        }


        private void cb_city_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_city.SelectedValue != null)
            {
                if (cb_city.SelectedValue.ToString().Trim() != "")
                {
                    int cityID = Convert.ToInt32(cb_city.SelectedValue.ToString());
                    try
                    {
                        // Same pattern as the province handler, one level down: the chosen city id
                        // fetches the district rows.
                        DataTable dtdistrict = customerController.GetDistrictDt(cityID);
                        dtdistrict.Rows.InsertAt(dtdistrict.NewRow(), 0);
                        dtdistrict.AcceptChanges();
                        cb_d.DisplayMember = "district";
                        cb_d.ValueMember = "id";
                        cb_d.DataSource = dtdistrict;
                    }
                    catch (Exception ex)
                    {
                        throw ex;

                    }
                }
                else
                {
                    // A blank city empties the district list.
                    cb_d.DataSource = null;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tells the caller nothing was saved, so it can ignore Tag.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        ///  编辑或添加客户资料信息
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order: code present, code unique, name present, address. The first
            // failure shows a message and keeps the dialog open.
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("请填写编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCode.Focus();
                return;
            }
            // The current customerId is passed along with the code, presumably so an edit does not
            // collide with the record's own code.
            if (customerController.IsHasCustomerCode(txtCode.Text, customerId))
            {
                MessageBox.Show("请填写唯一编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCode.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请填写名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }
            // The saved district id is the chosen district, or the city id when no district is
            // chosen. For example, a blank district with city id 120 stores 120. With neither, the
            // save stops.
            int countyID=0;
            string destext = string.Empty;
            if (cb_d.SelectedValue == null)
            {
                if (cb_city.SelectedValue == null)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                countyID = Convert.ToInt32(cb_city.SelectedValue.ToString());
            }
            // Repeats the city fallback for a blank district row, whose SelectedValue is DBNull
            // rather than null.
            if (cb_d.SelectedValue == null || cb_d.SelectedValue.ToString().Trim() == string.Empty)
            {
                if (cb_city.SelectedValue == null)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("请选择完整的省市区的地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                countyID = Convert.ToInt32(cb_city.SelectedValue.ToString());
            }
            else
            {
                countyID = Convert.ToInt32(cb_d.SelectedValue.ToString().Trim());
            }
            // The address label joins the three display texts. A blank level contributes "", so a
            // province "A", city "B" and blank district give "AB".
            destext = cb_p.Text + cb_city.Text + cb_d.Text;
            
            CustomerDTO customerDTO = new CustomerDTO();
            // Id 0 marks an insert for AddOrUpdateCustomer; a positive id marks an update of that
            // customer.
            customerDTO.id = customerId;

            customerDTO.code = txtCode.Text.Trim();
            customerDTO.consignee = txtConsignee.Text.Trim();
            customerDTO.address = txtAddress.Text.Trim();
            customerDTO.isBad = DataConvert.ToInt(chkIsBad.Checked);
            customerDTO.email = txtEmail.Text.Trim();
            // 性别
            customerDTO.gender = DataConvert.ToInt(cmbGender.SelectedValue);
            customerDTO.mobile = txtMobile.Text.Trim();
            customerDTO.name = txtName.Text.Trim();
            customerDTO.phone = txtPhone.Text.Trim();
            customerDTO.pyszm = "";
            customerDTO.remark = txtRemark.Text.Trim();
            customerDTO.shopId = DataConvert.ToInt(cmbShopName.SelectedValue);
            customerDTO.shopName = DataConvert.ToString(cmbShopName.SelectedItem);
            // 系统
            customerDTO.sysInfo = DataConvert.ToString(cmbSysInfo.SelectedItem);
            // 系统Id
            customerDTO.sysInfoId = DataConvert.ToInt(cmbSysInfo.SelectedValue);
            // Records the logged-in user name with the customer.
            customerDTO.sszgUserName = LoginOnLine.CurLoginUser.UserName;
            customerDTO.zip = txtZip.Text.Trim();
            // 添加联系人
            customerDTO.contact = txtContact.Text.Trim();
            customerDTO.shopAccount = txtshop.Text.Trim();

            // May be a city id rather than a district id, as chosen above.
            customerDTO.sysDistrictId = countyID;
            customerDTO.sysDistrict = destext;

            try
            {
                DataUtil.Entity retEntity = customerController.AddOrUpdateCustomer(customerDTO);
                string log = string.Empty;
                // 添加
                if (customerId == 0)
                {
                    log = LogOperation.SaveLog(CustomerOptEnum.CustomerAdd, customerDTO.code + "," + customerDTO.name);
                }
                else // 编辑
                {
                    log = LogOperation.SaveLog(CustomerOptEnum.CustomerEdit, customerDTO.code + "," + customerDTO.name);
                }

                // Writes the log only when SaveLog returned text.
                if (!string.IsNullOrEmpty(log))
                {
                    Log.WriteLog(log);
                }
                DialogResult = DialogResult.OK;

                // The caller reads the saved entity from Tag after an OK result.
                Tag = retEntity;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the error message is logged and the dialog stays open, so the user
                // can correct the input and retry.
                ExceptionLog.WriteLog(ex.Message);
                MessageBox.Show("操作失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
