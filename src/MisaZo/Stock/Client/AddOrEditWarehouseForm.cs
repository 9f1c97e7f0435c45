/*
 * A dialog that adds a new warehouse or edits an existing one, chosen by the id passed to the
 * constructor. The constructor stores that id along with the warehouse's original code and name.
 * On load, the form fills the warehouse-type list from the controller. It then either proposes a
 * generated code (add mode) or copies the stored record into the fields (edit mode). Pressing OK
 * runs CheckData first; only if that passes does it build a WarehouseDTO from the trimmed fields,
 * save it through the controller, write an add or edit operation log, and close with
 * DialogResult.OK.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using NetShop.Common;
using NetShop.Controls;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using DataUtil;
using CommonUtil;

using NetShop.Stock.DTO;
using NetShop.OperateUtil;
#endregion

namespace NetShop.Stock.Client
{
    public class AddOrEditWarehouseForm : Form
    {
        private IContainer components;
        private MyImageComboBox cmbWarehouseType;
        private MyTextBox txtRemark;
        private MyTextBox txtMobile;
        private MyTextBox txtContact;
        private MyTextBox txtZip;
        private MyTextBox txtPhone;
        private MyTextBox txtAddress;
        private MyTextBox txtName;
        private MyTextBox txtCode;
        private MyLabel myLabel13;
        private MyLabel myLabel11;
        private MyLabel myLabel10;
        private MyLabel myLabel9;
        private MyLabel myLabel8;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyLabel myLabel3;
        private MyTextBox txtFax;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyGroupBox myGroupBox1;
        private MyGroupBox myGroupBox2;



        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditWarehouseForm));
            this.cmbWarehouseType = new NetShop.Controls.MyImageComboBox();
            this.txtRemark = new MyTextBox();
            this.txtMobile = new MyTextBox();
            this.txtContact = new MyTextBox();
            this.txtZip = new MyTextBox();
            this.txtPhone = new MyTextBox();
            this.txtAddress = new MyTextBox();
            this.txtName = new MyTextBox();
            this.txtCode = new MyTextBox();
            this.myLabel13 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel2 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.txtFax = new MyTextBox();
            this.btnOk = new MyButton();
            this.btnCancel = new MyButton();
            this.myGroupBox1 = new MyGroupBox();
            this.myGroupBox2 = new MyGroupBox();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbWarehouseType
            // 
            this.cmbWarehouseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseType.FormattingEnabled = true;
            this.cmbWarehouseType.ImageList = null;
            this.cmbWarehouseType.Location = new System.Drawing.Point(475, 17);
            this.cmbWarehouseType.Name = "cmbWarehouseType";
            this.cmbWarehouseType.Size = new System.Drawing.Size(133, 20);
            this.cmbWarehouseType.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(60, 49);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(505, 87);
            this.txtRemark.TabIndex = 9;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(362, 23);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ShowWaterMark = false;
            this.txtMobile.Size = new System.Drawing.Size(203, 21);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMobile.WaterMarkText = "";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(60, 23);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.ShowWaterMark = false;
            this.txtContact.Size = new System.Drawing.Size(203, 21);
            this.txtContact.TabIndex = 3;
            this.txtContact.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtContact.WaterMarkText = "";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(432, 22);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.ShowWaterMark = false;
            this.txtZip.Size = new System.Drawing.Size(133, 21);
            this.txtZip.TabIndex = 8;
            this.txtZip.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtZip.WaterMarkText = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(60, 50);
            this.txtPhone.MaxLength = 100;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ShowWaterMark = false;
            this.txtPhone.Size = new System.Drawing.Size(205, 21);
            this.txtPhone.TabIndex = 5;
            this.txtPhone.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPhone.WaterMarkText = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(60, 22);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ShowWaterMark = false;
            this.txtAddress.Size = new System.Drawing.Size(313, 21);
            this.txtAddress.TabIndex = 7;
            this.txtAddress.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAddress.WaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(85, 44);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.ShowWaterMark = false;
            this.txtName.Size = new System.Drawing.Size(203, 21);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtName.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(85, 17);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(203, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(13, 52);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(29, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 43;
            this.myLabel13.Text = "备注";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(13, 25);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(29, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 41;
            this.myLabel11.Text = "地址";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(391, 25);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(29, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 40;
            this.myLabel10.Text = "邮编";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(13, 53);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 39;
            this.myLabel9.Text = "电话";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(327, 26);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(29, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 38;
            this.myLabel8.Text = "手机";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(416, 20);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 35;
            this.myLabel5.Text = "仓库类别";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(13, 26);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 34;
            this.myLabel4.Text = "联系人";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(20, 47);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = true;
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 32;
            this.myLabel2.Text = "仓库名称*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 20);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = true;
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 31;
            this.myLabel1.Text = "仓库编码*";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(327, 53);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 40;
            this.myLabel3.Text = "传真";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(362, 50);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.ShowWaterMark = false;
            this.txtFax.Size = new System.Drawing.Size(203, 21);
            this.txtFax.TabIndex = 6;
            this.txtFax.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFax.WaterMarkText = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(456, 348);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 100;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(538, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 110;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.myLabel4);
            this.myGroupBox1.Controls.Add(this.myLabel9);
            this.myGroupBox1.Controls.Add(this.myLabel8);
            this.myGroupBox1.Controls.Add(this.txtMobile);
            this.myGroupBox1.Controls.Add(this.myLabel3);
            this.myGroupBox1.Controls.Add(this.txtContact);
            this.myGroupBox1.Controls.Add(this.txtFax);
            this.myGroupBox1.Controls.Add(this.txtPhone);
            this.myGroupBox1.Location = new System.Drawing.Point(25, 83);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(588, 88);
            this.myGroupBox1.TabIndex = 44;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "联系信息";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myLabel11);
            this.myGroupBox2.Controls.Add(this.myLabel10);
            this.myGroupBox2.Controls.Add(this.txtAddress);
            this.myGroupBox2.Controls.Add(this.txtZip);
            this.myGroupBox2.Controls.Add(this.myLabel13);
            this.myGroupBox2.Controls.Add(this.txtRemark);
            this.myGroupBox2.Location = new System.Drawing.Point(25, 186);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(588, 147);
            this.myGroupBox2.TabIndex = 45;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "其他";
            // 
            // AddOrEditWarehouseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 382);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cmbWarehouseType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditWarehouseForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增仓库";
            this.Load += new System.EventHandler(this.AddOrEditWarehouseForm_Load);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region Instance Variables

        /// <summary>
        /// Zero means add mode; any other value means edit mode and is copied into the DTO ID on
        /// save.
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// The warehouse code as it was when the form opened. CheckData compares the trimmed text
        /// against it, so an unchanged code in edit mode skips the duplicate-code query.
        /// </summary>
        private string code = string.Empty;
        /// <summary>
        /// The warehouse name as it was when the form opened. It is used the same way as code, for
        /// the duplicate-name check.
        /// </summary>
        private string whName = string.Empty;

        /// <summary>
        /// 仓库控制器
        /// </summary>
        private WarehouseController warehouseController;

        /// <summary>
        /// 数据存储结果
        /// </summary>
        private WarehouseDTO warehouseDTO;
        #endregion


        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the icon and state are set.
        /// In add mode the caller's code and name are only used when the warehouse id is zero,
        /// where the uniqueness checks run regardless.
        /// </summary>
        public AddOrEditWarehouseForm(int warehouseId, string code, string whName)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.warehouseId = warehouseId;
            this.code = code;
            this.whName = whName;
            this.warehouseController = new WarehouseController();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// 初始化加载
        /// </summary>
        private void AddOrEditWarehouseForm_Load(object sender, EventArgs e)
        {
            DataTable dt = this.warehouseController.GetDtWarehouseTypeIdAndName();
            // If the type table is null, the method returns before the add/edit branch, so no code
            // is generated and no record is loaded.
            if (dt == null)
                return;
            IList<Bean> oBeans = new List<Bean>();
            this.cmbWarehouseType.DataSource = null;
            // A blank entry with value "0" is placed first, so selecting it saves a
            // WarehouseTypeId of 0 and an empty WarehouseType.
            Bean bean = new Bean("", "0");
            oBeans.Add(bean);
            this.cmbWarehouseType.Items.Add(bean);
            foreach (DataRow dr in dt.Rows)
            {
                bean = new Bean(dr["name"].ToString(), dr["id"].ToString());
                oBeans.Add(bean);
            }
            // DisplayMember and ValueMember name the Bean properties shown and returned; each
            // value is the row id converted to a string.
            this.cmbWarehouseType.DataSource = oBeans;
            this.cmbWarehouseType.DisplayMember = "Name";
            this.cmbWarehouseType.ValueMember = "Value";
            this.cmbWarehouseType.SelectedIndex = 0;

            if (this.warehouseId == 0)
            {
                this.Text = "新增仓库";
                // The generated code is only a suggestion; the user may edit it, and CheckData
                // still checks it for uniqueness.
                this.txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Warehouse);
            }
            else
            {
                this.Text = "编辑仓库";

                #region 获取要修改的仓库数据
                Entity dtWarehouse = this.warehouseController.GetWarehouseData(this.warehouseId);
                if (dtWarehouse != null)
                {
                    this.txtAddress.Text = dtWarehouse.GetString("address");
                    this.txtCode.Text = dtWarehouse.GetString("code");
                    this.txtContact.Text = dtWarehouse.GetString("contact");
                    this.txtFax.Text = dtWarehouse.GetString("fax");
                    this.txtMobile.Text = dtWarehouse.GetString("mobile");
                    this.txtName.Text = dtWarehouse.GetString("name");
                    this.txtPhone.Text = dtWarehouse.GetString("phone");
                    this.txtRemark.Text = dtWarehouse.GetString("remark");
                    // Matching works against the string values built from the id column, so the
                    // stored type id is also read as a string.
                    this.cmbWarehouseType.SelectedValue = dtWarehouse.GetString("warehouseTypeId");
                    this.txtZip.Text = dtWarehouse.GetString("zip");
                }
                else
                    MessageBox.Show("获取仓库信息出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                #endregion
            }
        }
        #endregion
 

        #region Process Data

        /// <summary>
        /// 保存前数据校验
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckData()
        {
            // Checks run in this order: code present, code unique, name present, name unique. The
            // first failure shows its message and returns false.
            if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                MessageBox.Show("仓库编码不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // For example, in edit mode with an original code of "A01", an entry of " A01 " trims
            // to "A01" and skips the query, while "A02" is counted and rejected if any warehouse
            // already has it.
            if (this.warehouseId == 0 || this.txtCode.Text.Trim() != this.code)
            {
                int count = this.warehouseController.GetWarehouseCodeCount(this.txtCode.Text.Trim());
                if (count > 0)
                {
                    MessageBox.Show("仓库编码已存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageBox.Show("仓库名称不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Uses the same rule as the code check: the name count is queried only for a new
            // warehouse or when the name has changed.
            if (this.warehouseId == 0 || this.txtName.Text.Trim() != this.whName)
            {
                int count = this.warehouseController.GetWarehouseNameCount(this.txtName.Text.Trim());
                if (count > 0)
                {
                    MessageBox.Show("仓库名称已存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
        #endregion          

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is saved and the form stays open unless every check passes.
            if (this.CheckData())
            {
                string msg = string.Empty;

                #region 保存仓库基本信息

                this.warehouseDTO = new WarehouseDTO();
                this.warehouseDTO.ID = this.warehouseId;
                this.warehouseDTO.Address = this.txtAddress.Text.Trim();
                this.warehouseDTO.Code = this.txtCode.Text.Trim();
                this.warehouseDTO.Contact = this.txtContact.Text.Trim();
                this.warehouseDTO.Fax = this.txtFax.Text.Trim();
                this.warehouseDTO.Mobile = this.txtMobile.Text.Trim();
                this.warehouseDTO.Name = this.txtName.Text.Trim();
                this.warehouseDTO.Phone = this.txtPhone.Text.Trim();
                this.warehouseDTO.Pyszm = "";
                this.warehouseDTO.Remark = this.txtRemark.Text.Trim();
                // The selected value is converted to an integer; the blank first entry gives 0.
                this.warehouseDTO.WarehouseTypeId = DataConvert.ToInt(this.cmbWarehouseType.SelectedValue);
                this.warehouseDTO.WarehouseType = DataConvert.ToString(this.cmbWarehouseType.Text);
                this.warehouseDTO.Zip = this.txtZip.Text.Trim();
                this.warehouseController.SaveWarehouseData(this.warehouseDTO);
                // The log entry type follows the same zero-id rule, and its detail text is the
                // code and name joined by a comma.
                if (this.warehouseId == 0)
                {
                    msg = LogOperation.SaveLog(WarehouseOptEnum.WarehouseAdd, this.warehouseDTO.Code + "," + this.warehouseDTO.Name);
                }
                else
                {
                    msg = LogOperation.SaveLog(WarehouseOptEnum.WarehouseEdit, this.warehouseDTO.Code + "," + this.warehouseDTO.Name);
                }
                // A message is written to the general log only when SaveLog returns a non-empty
                // string.
                if (!string.IsNullOrEmpty(msg))
                {
                    Log.WriteLog(msg);
                }
                #endregion
                
                // Setting OK lets the caller tell a saved result apart from a plain close.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving or setting a DialogResult here.
            this.Close();
        }
    }
}
