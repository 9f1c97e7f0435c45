/*
 * Collects a memo for one customer, checks it, saves it through CustomerMemoController under the
 * current user's name, and logs the add with the new memo's id. On success the dialog returns OK
 * and the saved Entity is left in Tag for the caller; a failed save only writes the exception
 * message and the dialog stays open.
 */
using System;
using System.Windows.Forms;

using NetShopEngine;

using DataUtil;
using CommonUtil;

using NetShop.Controls;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 添加顾客便签
    /// </summary>
    public partial class AddCustomerMemoForm : Form
    {
        private int customerId;

        private CustomerMemoController customerMemoController; 

        public AddCustomerMemoForm(int customerId)
        {
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();

            this.customerMemoController = new CustomerMemoController();

            // Kept for btnOk_Click, which stamps it onto each memo DTO it builds.
            this.customerId = customerId;
        }

        private void AddCustomerMemoForm_Load(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtRemark.Text.Trim()))
            {
                MessageBox.Show("请填写内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtRemark.Focus();
                return;
            }
            // The length test uses the trimmed text, so leading or trailing spaces do not count
            // toward the 100-character limit.
            if (this.txtRemark.Text.Trim().Length > 100)
            {
                MessageBox.Show("内容应小于100字符", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtRemark.Focus();
                return;
            }

            //创建DTO
            CustomerMemoDTO memoDto = new CustomerMemoDTO();
            memoDto.customerId = this.customerId;
            memoDto.manipulater = LoginOnLine.CurLoginUser.UserName;
            memoDto.remark = this.txtRemark.Text.Trim();
            try
            {
                Entity entity = this.customerMemoController.AddCustomerMemo(memoDto);

                //日志
                string message = string.Empty;
                message = LogOperation.SaveLog(CustomerOptEnum.CustomerAddTip, entity.GetString("id"));
                if (!string.IsNullOrEmpty(message))
                {
                    Log.WriteLog(message);
                }

                // Setting DialogResult on a modal form closes it; Tag is assigned right after and
                // carries the saved entity back to the caller.
                DialogResult = DialogResult.OK;
                this.Tag = entity;
            }
            catch (Exception ex)
            {
                // Only the message is recorded; DialogResult stays unset, so the form remains open
                // for another try.
                ExceptionLog.WriteLog(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns No rather than Cancel, so callers should test for OK.
            DialogResult = DialogResult.No;
            Close();
        }
    }
}
