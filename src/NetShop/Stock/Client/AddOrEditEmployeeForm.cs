/*
 * Creates or edits one employee record and the roles linked to it. An employeeId of zero means add
 * mode: the load handler fills a generated code, and roles are kept only as grid rows until the OK
 * handler saves the employee and then saves one role link per row using the returned id. A
 * positive id means edit mode: the record and its roles are loaded from the controllers, role
 * deletions are applied at once through a wait form, and the grid is reloaded after the add-role
 * dialog succeeds. The OK handler validates, saves, writes operation logs and closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using System.Collections.Generic;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditEmployeeForm : Form
    {
        /// <summary>
        /// Zero selects add mode; a positive value is the stored employee that is loaded, has its
        /// roles changed and is saved.
        /// </summary>
        private int employeeId;
        /// <summary>
        /// Built fresh on each OK click from the trimmed field values and used only there.
        /// </summary>
        private EmployeeDTO employeedto;
        private EmployeeController employeeController;
        private CustomerRoleController customerRoleController;

        /// <summary>
        /// The controllers created here serve the whole life of the form; the id is only stored,
        /// and the Load handler uses it to pick the mode.
        /// </summary>
        public AddOrEditEmployeeForm(int employeeId)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            employeeController = new EmployeeController();
            customerRoleController = new CustomerRoleController();
            this.employeeId = employeeId;
        }

        /// <summary>
        /// In add mode only the code field is prefilled. In edit mode a null entity shows an error
        /// but leaves the form open with empty fields and an unbound grid.
        /// </summary>
        private void AddOrEditEmployeeForm_Load(object sender, EventArgs e)
        {
            if (employeeId == 0)
            {
                this.Text = "新增员工";
                this.txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.EmployeeSetup);
            }
            else
            {
                this.Text = "编辑员工";
                DataUtil.Entity en = employeeController.GetEmployeeData(employeeId);
                if (en != null)
                {
                    this.txtCode.Text = en.GetString("code");
                    this.txtEmail.Text = en.GetString("email");
                    this.txtMobile.Text = en.GetString("mobile");
                    this.txtName.Text = en.GetString("name");
                    this.txtPhone.Text = en.GetString("phone");
                    this.txtRemark.Text = en.GetString("remark");
                    // Stored gender maps to the radios as 1 for rdoMan, 0 for rdoWoman and 2 for
                    // neither; any other value leaves both radios as the designer set them. The OK
                    // handler maps them back the same way, so a form with neither radio checked
                    // saves 2.
                    int iGender = en.GetInt("gender");
                    switch (iGender)
                    {
                        case 0:
                            this.rdoWoman.Checked = true;
                            break;
                        case 1:
                            this.rdoMan.Checked = true;
                            break;
                        case 2:
                            this.rdoWoman.Checked = false;
                            this.rdoMan.Checked = false;
                            break;
                    }
                    // Roles are loaded only after the record itself was found.
                    BindGrid();
                }
                else
                {
                    MessageBox.Show("获取员工出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        /// <summary>
        /// Rebuilds the grid from the controller on every call, clearing it first so a reload after
        /// an add does not duplicate rows. The guard keeps it from running in add mode, where
        /// clearing would drop roles not yet saved. Each row keeps its source DataRow in Tag.
        /// </summary>
        private void BindGrid()
        {
            if (employeeId > 0)
            {
                DataTable dt = employeeController.GetRoleByEmployee(employeeId);
                this.dgvRole.Rows.Clear();
                this.dgvRole.SuspendLayout();
                DataRow drDr = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    drDr = dt.Rows[i];
                    int iNew = this.dgvRole.Rows.Add();
                    DataGridViewRow rowNew = this.dgvRole.Rows[iNew];
                    rowNew.Cells["id"].Value = DataConvert.ToString(drDr["id"]);
                    rowNew.Cells["code"].Value = DataConvert.ToString(drDr["code"]);
                    rowNew.Cells["name"].Value = DataConvert.ToString(drDr["name"]);
                    rowNew.Tag = drDr;
                }
                this.dgvRole.ResumeLayout();
                this.dgvRole.SortRowHeaderIndex();
                this.dgvRole.ClearSelection();
            }
        }

        /// <summary>
        /// Passes the ids already in the grid to the add dialog, or null rather than an empty list
        /// when the grid is empty; a grid holding roles 3 and 7 passes [3, 7].
        /// </summary>
        private void btnAddRole_Click(object sender, EventArgs e)
        {
            List<int> lstRoleId = null;
            if (this.dgvRole.Rows.Count > 0)
            {
                lstRoleId = new List<int>();
                foreach (DataGridViewRow row in this.dgvRole.Rows)
                {
                    lstRoleId.Add(DataConvert.ToInt(row.Cells["id"].Value));
                }
            }
            AddCustomerRoleForm addForm = new AddCustomerRoleForm(employeeId, lstRoleId);
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                // Edit mode reloads from storage. Add mode expects the dialog's Tag to hold one
                // DataRow and appends it to the grid only; if Tag is not a DataRow, nothing is
                // added.
                if (employeeId > 0)
                {
                    BindGrid();
                }
                else
                {
                    DataRow dr = addForm.Tag as DataRow;
                    if (dr != null)
                    {
                        int iNew = this.dgvRole.Rows.Add();
                        DataGridViewRow rowNew = this.dgvRole.Rows[iNew];
                        rowNew.Cells["id"].Value = DataConvert.ToString(dr["id"]);
                        rowNew.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                        rowNew.Cells["name"].Value = DataConvert.ToString(dr["name"]);
                    }
                }
            }
        }

        /// <summary>
        /// In edit mode each selected row becomes a DTO pairing its role id with the employee id,
        /// and the list is run through the wait form. The first result item is read as a failure
        /// count.
        /// </summary>
        private void btnDelRole_Click(object sender, EventArgs e)
        {
            if (this.dgvRole.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (employeeId > 0)
                    {
                        List<CustomerRoleDTO> lstDto = new List<CustomerRoleDTO>();
                        if (this.dgvRole.SelectedRows.Count > 0)
                        {
                            for (int i = 0; i < this.dgvRole.SelectedRows.Count; i++)
                            {
                                CustomerRoleDTO dto = new CustomerRoleDTO();
                                dto.roleId = DataConvert.ToInt(this.dgvRole.SelectedRows[i].Cells["id"].Value);
                                dto.cutomerId = employeeId;
                                lstDto.Add(dto);
                            }
                        }
                        // These controller settings are set before BeginExc so the run picks them
                        // up.
                        customerRoleController.ExcCode = "DelInfo";
                        customerRoleController.ExcText = "删除员工角色信息";
                        customerRoleController.ExcName = "删除员工角色信息";
                        customerRoleController.CurOpereateInfo = "正在删除员工角色信息，请稍候";
                        customerRoleController.AutoChangeProgerss = false;
                        WaitExcFinishForm frmWaitExcFinish = new WaitExcFinishForm();
                        frmWaitExcFinish.BeginExc(customerRoleController, new object[] { lstDto });
                        ExcResult excResult = frmWaitExcFinish.Tag as ExcResult;
                        // A missing result or an empty result list returns with no message and
                        // leaves the grid unchanged.
                        if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
                        {
                            return;
                        }
                        int iFailCount = DataConvert.ToInt(excResult.ResultList[0]);
                        // Rows leave the grid only when the failure count is zero or less; with
                        // any failure, no selected row is removed.
                        if (iFailCount <= 0)
                        {
                            this.dgvRole.DeleteSelectedRows();
                        }
                        else
                        {
                            MessageBox.Show("共有" + iFailCount + "个删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        // In add mode nothing is stored yet, so removing the grid rows is enough.
                        this.dgvRole.DeleteSelectedRows();
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in order: a non-blank code, a code not used by another employee, then a
        /// non-blank name. The first failure shows a message and returns, keeping the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                MessageBox.Show("请填写编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtCode.Focus();
                return;
            }

            if (employeeController.IsHasCode(this.txtCode.Text, employeeId))
            {
                MessageBox.Show("请填写唯一编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtCode.SelectAll();
                return;
            }

            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageBox.Show("请填写名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return;
            }
            employeedto = new EmployeeDTO();
            // In add mode this id is zero.
            employeedto.id = employeeId;
            employeedto.name = this.txtName.Text.Trim();
            employeedto.mobile = this.txtMobile.Text.Trim();
            employeedto.phone = this.txtPhone.Text.Trim();
            employeedto.remark = this.txtRemark.Text.Trim();
            employeedto.code = this.txtCode.Text.Trim();
            employeedto.email = this.txtEmail.Text.Trim();
            if (this.rdoMan.Checked)
            {
                employeedto.gender = 1;
            }
            else if (this.rdoWoman.Checked)
            {
                employeedto.gender = 0;
            }
            else
            {
                employeedto.gender = 2;
            }
            try
            {
                // The returned entity is read only in add mode, to get the new employee's id for
                // the role links.
                DataUtil.Entity resultEn = employeeController.SaveEmployee(employeedto);
                string strOptLog = string.Empty;
                // The log entry joins code and name with a comma, so code E001 and name Test give
                // "E001,Test".
                if (employeeId == 0)
                {
                    strOptLog = LogOperation.SaveLog(EmployeeOptEnum.EmployeeAdd, employeedto.code + "," + employeedto.name);
                }
                else
                {
                    strOptLog = LogOperation.SaveLog(EmployeeOptEnum.EmployeeEdit, employeedto.code + "," + employeedto.name);
                }
                if (!string.IsNullOrEmpty(strOptLog))
                {
                    Log.WriteLog(strOptLog);
                }
                // Only add mode saves role links here, one per grid row, each logged as
                // "employeeId,roleId"; a new id 15 and role 3 give "15,3". Edit mode skips this
                // because its grid was loaded from storage.
                if (employeeId <= 0)
                {
                    foreach (DataGridViewRow row in this.dgvRole.Rows)
                    {
                        CustomerRoleDTO dto = new CustomerRoleDTO();
                        dto.cutomerId = resultEn.GetInt("id");
                        dto.roleId = DataConvert.ToInt(row.Cells["id"].Value);
                        customerRoleController.SaveCustomerRole(dto);
                        strOptLog = string.Empty;
                        strOptLog = LogOperation.SaveLog(EmployeeOptEnum.EmployeeUpdataRole, dto.cutomerId + "," + dto.roleId);
                        if (!string.IsNullOrEmpty(strOptLog))
                        {
                            Log.WriteLog(strOptLog);
                        }
                    }
                }
                // Setting DialogResult makes the caller's ShowDialog return OK; the form closes
                // only on this success path.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                NetShopEngine.ExceptionLog.WriteLog(ex.Message);
                MessageBox.Show("操作失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Closing without setting DialogResult makes a modal ShowDialog return Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
