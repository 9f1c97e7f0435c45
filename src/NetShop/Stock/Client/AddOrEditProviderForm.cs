/*
 * Edits one provider record in a dialog. The caller picks the mode with providerId, where 0 means
 * add and any other value means edit. On Load, add mode fills in the next generated code, and edit
 * mode fills every field from the entity the controller returns. On OK, CheckData must pass before
 * anything is saved. Then the trimmed fields go into a new ProviderDTO, which is handed to
 * SaveProvider, an add or edit log entry is recorded, and the dialog closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using NetShop.Controls;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;
using NetShop.Stock.Common;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditProviderForm : Form
    {
        ProviderDTO providerDTO = null;
        ProviderControler providerControler;
        /// <summary>
        /// 0 selects add mode in Load, CheckData and btnOk_Click, and the value is copied into the
        /// DTO's ID.
        /// </summary>
        private int providerId = 0;
        /// <summary>
        /// In edit mode this lets the record keep its own code without being counted as a duplicate
        /// of itself.
        /// </summary>
        private string providerCode = "";

        public AddOrEditProviderForm(int providerId,string providerCode)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();

            this.providerId = providerId;
            this.providerCode = providerCode;
            providerControler = new ProviderControler();
        }

        /// <summary>
        /// Checks run in this order: code present, code unique, name present, discount in range.
        /// The first failure shows a message and returns false, so nothing is saved.
        /// </summary>
        private Boolean CheckData()
        {
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("编码不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtCode.Focus();
                return false;
            }

            // The count query runs for every new record, or when an edited code differs from the
            // original. For example, editing a record with code "P01" and leaving it as "P01"
            // skips the query, while changing it to "P02" rejects the save if any record already
            // has "P02".
            if (providerId == 0 || txtCode.Text.Trim() != this.providerCode)
            {
                int providerCount = providerControler.GetProviderCodeCount(this.txtCode.Text.Trim());
                if (providerCount > 0)
                {
                    MessageBox.Show("编码已存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtCode.SelectAll();
                    return false;
                }
            }


            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageBox.Show("名称不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return false;
            }

            // The discount is optional, and an empty box skips the check. A value must be above 0
            // and at most 1: 0.85 passes, while 0 or 1.2 is rejected.
            if (!string.IsNullOrEmpty(this.txtDiscountRate.Text))
            {
                if (DataConvert.ToDecimal(this.txtDiscountRate.Text) <= 0 ||
                    DataConvert.ToDecimal(this.txtDiscountRate.Text) > 1)
                {
                    MessageBox.Show("折扣为大于0小于等于1的数字", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtDiscountRate.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Title and contents depend on the mode. In edit mode a null entity only shows an error,
        /// so the form stays open with empty fields.
        /// </summary>
        private void AddOrEditProviderForm_Load(object sender, EventArgs e)
        {
            if (providerId == 0)
            {
                this.Text = "新增供应商";
                txtCode.Text = NetShop.Common.CodeGenerator.GetNextCode(CodeRuleEnum.Provider);
            }
            else
            {
                this.Text = "编辑供应商";

                // Each field is read by column name, and each is assigned to its text box.
                DataUtil.Entity providerDataSet = providerControler.GetProviderData(providerId);
                if (providerDataSet != null)
                {
                    this.txtAddress.Text = providerDataSet.GetString("address");
                    this.txtWanWan.Text = providerDataSet.GetString("aliIm");
                    this.txtCode.Text = providerDataSet.GetString("code");
                    this.txtContact.Text = providerDataSet.GetString("contact");
                    this.txtDiscountRate.Text = providerDataSet.GetString("discountRate");
                    this.txtEmail.Text = providerDataSet.GetString("email");
                    this.txtFax.Text = providerDataSet.GetString("fax");
                    this.txtMobile.Text = providerDataSet.GetString("mobile");
                    this.txtMSN.Text = providerDataSet.GetString("msn");
                    this.txtName.Text = providerDataSet.GetString("name");
                    this.txtPhone.Text = providerDataSet.GetString("phone");
                    this.txtQQ.Text = providerDataSet.GetString("qq");
                    this.txtRemark.Text = providerDataSet.GetString("remark");
                    this.txtWebUrl.Text = providerDataSet.GetString("webSite");
                    this.txtZip.Text = providerDataSet.GetString("zip");
                    this.txtTaxId.Text = providerDataSet.GetString("taxId");
                }
                else
                {
                    MessageBox.Show("获取供应商出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs only when validation passes. Every field is trimmed before it goes into the DTO.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                string logResult = string.Empty;
                providerDTO = new ProviderDTO();

                providerDTO.ID = this.providerId;
                providerDTO.Address = this.txtAddress.Text.Trim();
                providerDTO.AliIm = this.txtWanWan.Text.Trim();
                providerDTO.Code = this.txtCode.Text.Trim();
                providerDTO.Contact = this.txtContact.Text.Trim();
                // The discount stays a string here, in the form CheckData accepted.
                providerDTO.DiscountRate = this.txtDiscountRate.Text.Trim();
                providerDTO.Email = this.txtEmail.Text.Trim();
                providerDTO.Fax = this.txtFax.Text.Trim();
                providerDTO.Mobile = this.txtMobile.Text.Trim();
                providerDTO.MSN = this.txtMSN.Text.Trim();
                providerDTO.Name = this.txtName.Text.Trim();
                providerDTO.Phone = this.txtPhone.Text.Trim();
                providerDTO.QQ = this.txtQQ.Text.Trim();
                providerDTO.Remark = this.txtRemark.Text.Trim();
                providerDTO.TaxId = this.txtTaxId.Text.Trim();
                providerDTO.WebUrl = this.txtWebUrl.Text.Trim();
                providerDTO.Zip = this.txtZip.Text.Trim();

                providerControler.SaveProvider(providerDTO);

                // The operation type follows the mode. The log text is the code and name joined by
                // a comma, for example "P01,Acme".
                if (providerId == 0)
                {
                    logResult = LogOperation.SaveLog(ProviderInfoOptEnum.ProviderInfoAdd, providerDTO.Code + "," + providerDTO.Name);
                }
                else
                {
                    logResult = LogOperation.SaveLog(ProviderInfoOptEnum.ProviderInfoEdit, providerDTO.Code + "," + providerDTO.Name);
                }
                // A non-empty result from SaveLog is written to the local log.
                if (!string.IsNullOrEmpty(logResult))
                {
                    Log.WriteLog(logResult);
                }

                // Setting OK before closing lets the caller know a save happened. The cancel
                // button closes without setting it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
