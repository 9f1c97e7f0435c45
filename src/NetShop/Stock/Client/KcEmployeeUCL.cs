/*
 * Manages employees and roles in one user control with two tabs, each holding a searchable master
 * grid, a detail grid below it and add, edit and delete toolbar buttons. List loads and deletes
 * set ExcCode and related fields on the employee or role controller, run
 * WaitExcFinishForm.BeginExc, and read an ExcResult back from the form's Tag. Detail lookups call
 * GetRoleByEmployee or GetEmployeeByRole directly. Selection handlers store the chosen id in
 * currentEmployeeId or currentRoleId before binding the detail grid, and the edit buttons read
 * those fields. SetControlEnable runs after loads and selection changes to keep edit and delete in
 * step with the grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class KcEmployeeUCL : UserControl,ITabUCL
    {
        /// <summary>
        /// 员工信息业务类
        /// </summary>
        private EmployeeController employeeController;

        /// <summary>
        /// 角色业务类
        /// </summary>
        private RoleController roleController;
        private CustomerRoleController customerRoleController;

        /// <summary>
        /// 当前选择的员工ID
        /// </summary>
        private int currentEmployeeId;

        /// <summary>
        /// 当前选择的角色ID
        /// </summary>
        private int currentRoleId;

        /// <summary>
        /// 标示各个tabpage是否已经加载
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

        /// <summary>
        /// Creates the controllers once for the life of the control; later loads and deletes reuse
        /// the same employee and role controller, so settings such as ExcCode stay on it until the
        /// next call overwrites them.
        /// </summary>
        public KcEmployeeUCL()
        {
            InitializeComponent();
            employeeController = new EmployeeController();
            roleController = new RoleController();
            customerRoleController = new CustomerRoleController();
            dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
            // Only the employee grid gets its checkbox column here; the role grid gets one each
            // time BindRoleGrid runs.
            this.dgvEmployee.AddCheckBoxColumn();
            // No grid has a selected row yet, so the edit and delete buttons on both tabs start
            // disabled.
            this.SetControlEnable();
            tabControl.SelectedTab = tabEmployee;
        }
        /// <summary>
        /// 绑定员工数据
        /// </summary>
        private void BindEmployeeGrid()
        {
            // ExcCode picks the operation the controller runs under BeginExc; the other fields
            // configure that run, here with a progress maximum of 100 advanced automatically at a
            // timer interval of 100.
            employeeController.ExcCode = "GetEmployeeInfo";
            employeeController.ExcText = "获取员工列表";
            employeeController.ExcName = "获取员工列表";
            employeeController.CurOpereateInfo = "正在获取员工列表，请稍候";
            employeeController.MaxProgress = 100;
            employeeController.AutoChangeProgerss = true;
            employeeController.TimerInterval = 100;
            WaitExcFinishForm finishForm = new WaitExcFinishForm();
            // The trimmed search text is the only call parameter; an empty box is sent as an empty
            // string.
            object[] objCallParam1 = new object[] { this.txtEmployeeSearch.Text.Trim() };
            finishForm.BeginExc(employeeController, objCallParam1);
            // A null result or an empty ResultList returns early, leaving the existing rows and
            // button states as they were.
            ExcResult excResult = finishForm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            // The first entry of ResultList is read as the DataTable of employees.
            DataTable dt = excResult.ResultList[0] as DataTable;
            this.dgvEmployee.Rows.Clear();
            this.dgvEmployee.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                // Rows are added blank and filled by column name, so each name used here must
                // match a column Name set in the designer.
                int rowIndex = this.dgvEmployee.Rows.Add();
                DataGridViewRow row = this.dgvEmployee.Rows[rowIndex];
                // The raw id goes into the hidden id column; delete, selection and double-click
                // read it back with DataConvert.ToInt.
                row.Cells["id"].Value = dr["id"];
                row.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                row.Cells["name"].Value = DataConvert.ToString(dr["name"]);
                // The last-modified value is shown as text in yyyy-MM-dd HH:mm:ss form.
                row.Cells["modifyTime"].Value = DataConvert.ToDateTime(dr["modifyTime"]).ToString("yyyy-MM-dd HH:mm:ss");
                string genderStr = DataConvert.ToString(dr["gender"]).Trim();
                string genderValStr = string.Empty;

                // Maps the stored code to a label: "0" shows female, "1" male, and "2" or any
                // other value, including an empty one, shows unknown.
                switch (genderStr)
                {
                    case "0":
                        genderValStr = "女";
                        break;
                    case "1":
                        genderValStr = "男";
                        break;
                    case "2":
                        genderValStr = "未知";
                        break;
                    default:
                        genderValStr = "未知";
                        break;
                }
                row.Cells["gender"].Value = genderValStr;
                row.Cells["email"].Value = DataConvert.ToString(dr["email"]);
                // Phone and mobile are merged: phone 123 with mobile 456 shows "123,456", only a
                // mobile of 456 shows "456", and both empty leaves the cell empty.
                string phone = string.Empty;
                if (!string.IsNullOrEmpty(DataConvert.ToString(dr["phone"])))
                {
                    phone = DataConvert.ToString(dr["phone"]);
                }
                if (!string.IsNullOrEmpty(DataConvert.ToString(dr["mobile"])))
                {
                    phone = string.IsNullOrEmpty(phone) ? DataConvert.ToString(dr["mobile"]) : phone + "," + DataConvert.ToString(dr["mobile"]);
                }
                row.Cells["phone"].Value = phone;
                row.Cells["employeeRemark"].Value = DataConvert.ToString(dr["remark"]);
                // The source DataRow is kept on the row's Tag.
                row.Tag = dr;
            }
            this.dgvEmployee.ResumeLayout();
            this.dgvEmployee.SortRowHeaderIndex();
            // After ClearSelection no row is selected, so the following SetControlEnable disables
            // edit and delete until the user picks a row.
            this.dgvEmployee.ClearSelection();
            this.SetControlEnable();
        }
        /// <summary>
        /// 绑定角色数据
        /// </summary>
        private void BindRoleGrid()
        {
            // Adds the checkbox column to the role grid on every bind, before the data is fetched.
            this.dgvRole.AddCheckBoxColumn();
            roleController.ExcCode = "GetRoleInfo";
            roleController.ExcText = "获取角色列表";
            roleController.ExcName = "获取角色列表";
            roleController.CurOpereateInfo = "正在获取角色列表，请稍候";
            roleController.MaxProgress = 100;
            roleController.AutoChangeProgerss = true;
            roleController.TimerInterval = 100;
            WaitExcFinishForm finishForm = new WaitExcFinishForm();
            // The trimmed role search text is the single parameter passed to the GetRoleInfo
            // operation.
            object[] objCallParam1 = new object[] { this.txtRoleSearch.Text.Trim() };
            finishForm.BeginExc(roleController, objCallParam1);
            // Without a usable result the method returns and the grid keeps its previous rows.
            ExcResult excResult = finishForm.Tag as ExcResult;

            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = excResult.ResultList[0] as DataTable;
            this.dgvRole.Rows.Clear();
            this.dgvRole.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = this.dgvRole.Rows.Add();
                DataGridViewRow row = this.dgvRole.Rows[rowIndex];
                // The role's id field is stored in the hidden roleId column, which selection,
                // delete and double-click read back.
                row.Cells["roleId"].Value = dr["id"];
                row.Cells["roleCode"].Value = DataConvert.ToString(dr["code"]);
                row.Cells["roleName"].Value = DataConvert.ToString(dr["name"]);
                row.Cells["remark"].Value = DataConvert.ToString(dr["remark"]);
                row.Tag = dr;
            }
            this.dgvRole.ResumeLayout();
            this.dgvRole.SortRowHeaderIndex();
            this.dgvRole.ClearSelection();
            this.SetControlEnable();
        }
        /// <summary>
        /// 切换tabpage时加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every switch to a tab reloads that tab's grid, not only the first visit; the
            // dictionary entry is set to true each time.
            if (this.tabControl.SelectedTab == tabEmployee)
            {
                dicTabPageAndLoadState[this.tabEmployee] = true;

                this.BindEmployeeGrid();
            }
            else if (this.tabControl.SelectedTab == tabCustomerRole)
            {
                dicTabPageAndLoadState[this.tabCustomerRole] = true;

                this.BindRoleGrid();
            }
        }
        /// <summary>
        /// 增加员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEmployeeAdd_Click(object sender, EventArgs e)
        {
            // Passes 0 as the employee id, while edit passes a real id; the grid reloads only when
            // the dialog returns OK, so a cancel leaves it untouched.
            AddOrEditEmployeeForm form = new AddOrEditEmployeeForm(0);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindEmployeeGrid();
            }
        }
        /// <summary>
        /// 编辑员工信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEmployeeEdit_Click(object sender, EventArgs e)
        {
            // currentEmployeeId holds the id of the first selected row as of the last
            // SelectionChanged.
            AddOrEditEmployeeForm form = new AddOrEditEmployeeForm(currentEmployeeId);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindEmployeeGrid();
            }
        }
        /// <summary>
        /// 删除员工信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEmployeeDel_Click(object sender, EventArgs e)
        {
            // Cancel ends here, before any delete request is built or sent.
            if (MessageBox.Show("你确定要删除所选员工吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Keys are employee ids and values are "code,name" text built from the selected rows.
            Dictionary<int, string> delDic = new Dictionary<int, string>();
            if (this.dgvEmployee.SelectedRows.Count > 0)
            {
                for (int i = 0; i < this.dgvEmployee.SelectedRows.Count; i++)
                {
                    // A repeated id is added once; with two selected rows both holding id 7, the
                    // dictionary gets a single entry.
                    if (!delDic.ContainsKey(DataConvert.ToInt(this.dgvEmployee.SelectedRows[i].Cells["id"].Value)))
                    {
                        delDic.Add(DataConvert.ToInt(this.dgvEmployee.SelectedRows[i].Cells["id"].Value),
                        DataConvert.ToString(this.dgvEmployee.SelectedRows[i].Cells["code"].Value) + "," +
                        DataConvert.ToString(this.dgvEmployee.SelectedRows[i].Cells["name"].Value));
                    }
                }
            }
            this.employeeController.ExcCode = "DelEmployeeInfo";
            this.employeeController.ExcText = "删除员工信息";
            this.employeeController.ExcName = "删除员工信息";
            this.employeeController.CurOpereateInfo = "正在删除员工信息，请稍候";
            // Unlike the list loads, progress is not advanced automatically for the delete.
            this.employeeController.AutoChangeProgerss = false;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            object[] objCallParam1 = new object[] { delDic };
            frm.BeginExc(this.employeeController, objCallParam1);
            ExcResult excResult = frm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            // The first result entry is the failure count; 0 means every employee was deleted.
            int errorCount = DataConvert.ToInt(excResult.ResultList[0]);
            if (errorCount <= 0)
            {
                // On full success the selected rows are removed from the grid without reloading
                // the list.
                this.dgvEmployee.DeleteSelectedRows();
            }
            else
            {
                // With any failure the grid is left unchanged and the count is reported, for
                // example "2" when two deletes failed.
                MessageBox.Show("共有" + errorCount + "个员工删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 员工员工信息列表选中项发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmployee_SelectionChanged(object sender, EventArgs e)
        {
            // The grid's NotCauseSelectionChanged flag suppresses this handler while it is set.
            if (this.dgvEmployee.NotCauseSelectionChanged)
            {
                return;
            }
            int selectedRowsCount = this.dgvEmployee.SelectedRows.Count;
            // Button states are updated before the detail grid is rebound, so they follow the new
            // selection even if binding fails.
            this.SetControlEnable();
            if (selectedRowsCount == 0)
            {
                this.dgvEmployeeRole.Rows.Clear();
            }
            else if (selectedRowsCount > 0)
            {
                // With several rows selected, only SelectedRows[0] decides currentEmployeeId and
                // the roles shown below.
                DataGridViewRow row = this.dgvEmployee.SelectedRows[0];
                currentEmployeeId = DataConvert.ToInt(row.Cells["id"].Value);
                this.BindEmployeeRoleGrid();
            }
        }
        /// <summary>
        /// 文本框鼠标按下时全部选中文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmployeeSearch_MouseDown(object sender, MouseEventArgs e)
        {
            // Selecting all text on mouse down lets a new search term replace the old one in one
            // step.
            this.txtEmployeeSearch.SelectAll();
        }
        /// <summary>
        /// 增加角色按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRoleAdd_Click(object sender, EventArgs e)
        {
            // 0 is passed as the role id for a new role; the list reloads only when the dialog
            // returns OK.
            AddOrEditRoleForm form = new AddOrEditRoleForm(0);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindRoleGrid();
            }
        }
        /// <summary>
        /// 角色编辑按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRoleEdit_Click(object sender, EventArgs e)
        {
            // Edits the role whose id was stored by the last dgvRole selection change.
            AddOrEditRoleForm form = new AddOrEditRoleForm(currentRoleId);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindRoleGrid();
            }
        }
        /// <summary>
        /// 角色删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRoleDelete_Click(object sender, EventArgs e)
        {
            // Cancel returns before any role is checked or deleted.
            if (MessageBox.Show("你确定要删除所选角色吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // delDic2 collects every selected role without duplicates; delDic later receives only
            // those that may be deleted.
            Dictionary<int, string> delDic = new Dictionary<int, string>();
            Dictionary<int, string> delDic2 = new Dictionary<int, string>();
            if (this.dgvRole.SelectedRows.Count > 0)
            {
                for (int i = 0; i < this.dgvRole.SelectedRows.Count; i++)
                {
                    if (!delDic2.ContainsKey(DataConvert.ToInt(this.dgvRole.SelectedRows[i].Cells["roleId"].Value)))
                    {
                        delDic2.Add(DataConvert.ToInt(this.dgvRole.SelectedRows[i].Cells["roleId"].Value),
                            DataConvert.ToString(this.dgvRole.SelectedRows[i].Cells["roleCode"].Value) + "," +
                            DataConvert.ToString(this.dgvRole.SelectedRows[i].Cells["roleName"].Value));
                    }
                }
            }
            int skippedCount = 0;//有员工的角色
            // Each role is checked for employees with one direct controller call; with three roles
            // selected and one still holding employees, skippedCount becomes 1 and delDic gets two
            // entries.
            foreach (int key in delDic2.Keys)
            {
                DataTable dtEmployee = roleController.GetEmployeeByRole(key);
                if (dtEmployee != null && dtEmployee.Rows.Count > 0)
                {
                    skippedCount++;
                    continue;
                }
                delDic.Add(key, delDic2[key]);
            }
            // The skip message is informational only; the delete below still runs for the
            // remaining roles in delDic.
            if (skippedCount>0)
            {
                MessageBox.Show("有" + skippedCount + "个角色下有员工，不可删除","提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.roleController.ExcCode = "DelRoleInfo";
            this.roleController.ExcText = "删除角色信息";
            this.roleController.ExcName = "删除角色信息";
            this.roleController.CurOpereateInfo = "正在删除角色信息，请稍候";
            this.roleController.AutoChangeProgerss = false;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            object[] objCallParam1 = new object[] { delDic };
            frm.BeginExc(this.roleController, objCallParam1);
            ExcResult excResult = frm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            // The first result entry is the number of roles that failed to delete.
            int failCount = DataConvert.ToInt(excResult.ResultList[0]);
            if (failCount <= 0)
            {
                // This branch runs only when the server reports zero failures. The rows still
                // selected in the grid are removed locally instead of reloading the list, unless
                // some roles were skipped, in which case the list is reloaded.
                if (skippedCount > 0)
                {
                    this.BindRoleGrid();
                }
                else
                {
                    this.dgvRole.DeleteSelectedRows();
                }
            }
            else
            {
                // Any failure leaves the grid unchanged and reports the count instead.
                MessageBox.Show("共有" + failCount + "个角色删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 角色信息列表选中项发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRole_SelectionChanged(object sender, EventArgs e)
        {
            // Ignored while the grid's NotCauseSelectionChanged flag is set.
            if (this.dgvRole.NotCauseSelectionChanged)
            {
                return;
            }
            // An empty selection clears the employee list below; otherwise the first selected row
            // sets currentRoleId and drives the detail grid.
            int selectedRowsCount = this.dgvRole.SelectedRows.Count;
            this.SetControlEnable();
            if (selectedRowsCount == 0)
            {
                this.dgvRoleEmployee.Rows.Clear();
            }
            else if (selectedRowsCount > 0)
            {
                DataGridViewRow row = this.dgvRole.SelectedRows[0];
                currentRoleId = DataConvert.ToInt(row.Cells["roleId"].Value);
                this.BindRoleEmployeeGrid();
            }
        }
        /// <summary>
        /// 设置操作列表
        /// </summary>
        private void SetControlEnable()
        {
            // All four buttons are enabled first, then each pair is disabled only when its own
            // grid has no selected row, so the two tabs are decided independently.
            this.tsbEmployeeDel.Enabled = true;
            this.tsbEmployeeEdit.Enabled = true;
            this.tsbRoleDelete.Enabled = true;
            this.tsbRoleEdit.Enabled = true;
            if (this.dgvEmployee.SelectedRows.Count <= 0)
            {
                this.tsbEmployeeDel.Enabled = false;
                this.tsbEmployeeEdit.Enabled = false;
            }
            if (this.dgvRole.SelectedRows.Count <= 0)
            {
                this.tsbRoleDelete.Enabled = false;
                this.tsbRoleEdit.Enabled = false;
            }
        }
        /// <summary>
        /// 绑定员工对应的角色
        /// </summary>
        private void BindEmployeeRoleGrid()
        {
            // Runs the lookup directly on the controller, without a wait form, for the id stored
            // by the last employee selection.
            DataTable dt = employeeController.GetRoleByEmployee(currentEmployeeId);
            // Previous detail rows are cleared before the new ones are added, so the grid shows
            // only the current employee's roles.
            this.dgvEmployeeRole.Rows.Clear();
            this.dgvEmployeeRole.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = this.dgvEmployeeRole.Rows.Add();
                DataGridViewRow row = this.dgvEmployeeRole.Rows[rowIndex];
                // Only code and name are shown; the full DataRow stays on the row's Tag.
                row.Cells["rCode"].Value = DataConvert.ToString(dr["code"]);
                row.Cells["rName"].Value = DataConvert.ToString(dr["name"]);
                row.Tag = dr;
            }
            this.dgvEmployeeRole.ResumeLayout();
            this.dgvEmployeeRole.SortRowHeaderIndex();
            this.dgvEmployeeRole.ClearSelection();
        }
        /// <summary>
        /// 绑定角色对应的员工
        /// </summary>
        private void BindRoleEmployeeGrid()
        {
            // Fetches the employees of currentRoleId directly, the same lookup used during role
            // deletion to skip roles that still have employees.
            DataTable dt = roleController.GetEmployeeByRole(currentRoleId);
            this.dgvRoleEmployee.Rows.Clear();
            this.dgvRoleEmployee.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int rowIndex = this.dgvRoleEmployee.Rows.Add();
                DataGridViewRow row = this.dgvRoleEmployee.Rows[rowIndex];
                // Fills the two employee columns by name; the DataRow is kept on the Tag.
                row.Cells["employeeCode"].Value = DataConvert.ToString(dr["code"]);
                row.Cells["employeeName"].Value = DataConvert.ToString(dr["name"]);
                row.Tag = dr;
            }
            this.dgvRoleEmployee.ResumeLayout();
            this.dgvRoleEmployee.SortRowHeaderIndex();
            this.dgvRoleEmployee.ClearSelection();
        }

        /// <summary>
        /// Clicking the search box sets the info icon on the tooltip that carries the employee
        /// search hint.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// Sets the info icon on myToolTip2, one of the two tooltips holding the role search hint.
        /// </summary>
        private void txtRoleSearch_Click(object sender, EventArgs e)
        {
            this.myToolTip2.ToolTipIcon = ToolTipIcon.Info;
        }
        /// <summary>
        /// 按钮点击查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeRef_Click(object sender, EventArgs e)
        {
            // Reruns the employee search with the current text in the search box.
            this.BindEmployeeGrid();
        }
        /// <summary>
        /// 按回车键查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the query button; other keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                this.BindEmployeeGrid();
            }
        }
        /// <summary>
        /// 双击打开员工信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmployee_DoubleClick(object sender, EventArgs e)
        {
            // Reads the id from the selected row at the moment of the double-click instead of
            // using currentEmployeeId.
            int selectedRowsCount = this.dgvEmployee.SelectedRows.Count;
            if (selectedRowsCount > 0)
            {
                DataGridViewRow row = this.dgvEmployee.SelectedRows[0];
                int empId = DataConvert.ToInt(row.Cells["id"].Value);
                AddOrEditEmployeeForm form = new AddOrEditEmployeeForm(empId);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.BindEmployeeGrid();
                }
            }
        }

        private void btnRoleRef_Click(object sender, EventArgs e)
        {
            // Reruns the role search with the current box text.
            BindRoleGrid();
        }

        private void txtRoleSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the role search; other keys pass through.
            if (e.KeyCode == Keys.Enter)
            {
                this.BindRoleGrid();
            }
        }

        private void dgvRole_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; otherwise opens the first selected role for
            // editing and reloads only on OK.
            int selectedRowsCount = this.dgvRole.SelectedRows.Count;
            if (selectedRowsCount > 0)
            {
                DataGridViewRow row = this.dgvRole.SelectedRows[0];
                int roleId = DataConvert.ToInt(row.Cells["roleId"].Value);
                AddOrEditRoleForm form = new AddOrEditRoleForm(roleId);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.BindRoleGrid();
                }
            }
        }
        /// <summary>
        /// 刷新当前页面数据
        /// </summary>
        private void RefreshData()
        {
            // Reloads only the grid of the tab now selected, using the search text still in that
            // tab's box.
            if (this.tabControl.SelectedTab == tabEmployee)
            {
                this.BindEmployeeGrid();
            }
            else if (this.tabControl.SelectedTab == tabCustomerRole)
            {
                this.BindRoleGrid();
            }
        }

        #region ITabUCL 成员

        /// <summary>
        /// Entry point of ITabUCL; delegates to RefreshData so an outside refresh reloads only the
        /// visible tab.
        /// </summary>
        public void RefreshTab()
        {
            this.RefreshData();
        }

        #endregion
    }
}
