/*
 * Creates a new role or edits an existing one, depending on the id given to the constructor. On
 * load, a positive id fills the code, name and remark boxes from the stored role record; otherwise
 * a freshly generated code is placed in the code box. OK checks that the code is non-blank and
 * unique and that the name is non-blank, then saves, writes a log entry and closes. A failed save
 * is logged and reported instead.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using CommonUtil;
using NetShop.Stock.Common;
using NetShopEngine;
using DataUtil;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditRoleForm : Form
    {
        /// <summary>
        /// Zero means the dialog adds a role; a positive value is the id of the role to edit. It
        /// also decides which log entry is written after saving.
        /// </summary>
        private int roleId = 0;
        private RoleController roleController;
        public AddOrEditRoleForm(int roleId)
        {
            InitializeComponent();
            this.Icon = NetShop.OperateUtil.LoginOnLine.GetIcon();
            roleController = new RoleController();
            this.roleId = roleId;
        }

        private void AddOrEditRoleForm_Load(object sender, EventArgs e)
        {
            if (roleId > 0)
            {
                this.Text = "编辑角色";
                InitInfo();
            }
            else
            {
                this.Text = "新增角色";
                txtCode.Text = NetShop.Common.CodeGenerator.GetNextCode(NetShop.Common.CodeRuleEnum.myRole);
            }
        }

        private void InitInfo()
        {
            Entity entity = roleController.GetRoleData(roleId);
            // When no record comes back, the boxes stay empty while the title still reads as
            // editing.
            if (entity == null)
            {
                return;
            }
            txtRemark.Text = entity.GetString("remark");
            txtCode.Text = entity.GetString("code");
            txtName.Text = entity.GetString("name");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("请填写编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCode.Focus();
                return;
            }
            if (roleController.IsHasCode(txtCode.Text, roleId))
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
            RoleDTO dto = new RoleDTO();
            try
            {
                dto.name = txtName.Text.Trim();
                dto.code = txtCode.Text.Trim();
                dto.remark = txtRemark.Text.Trim();
                dto.id = roleId;
                roleController.SaveRole(dto);
                string optMessage = string.Empty;
                // Example: a dialog opened with roleId 0 logs RoleAdd with the text "code,name";
                // any other id logs RoleEdit.
                if (roleId == 0)
                {
                    optMessage = LogOperation.SaveLog(RoleOptEnum.RoleAdd, dto.code + "," + dto.name);
                }
                else 
                {
                    optMessage = LogOperation.SaveLog(RoleOptEnum.RoleEdit, dto.code + "," + dto.name);
                }
                if (!string.IsNullOrEmpty(optMessage))
                {
                    Log.WriteLog(optMessage);
                }
                // Only a completed save reaches here, so the caller can treat DialogResult.OK as
                // the sign that the role was stored; Cancel closes without setting it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open after a failure, keeping the entered values for another
                // try.
                ExceptionLog.WriteLog(ex.Message);
                MessageBox.Show("操作失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
