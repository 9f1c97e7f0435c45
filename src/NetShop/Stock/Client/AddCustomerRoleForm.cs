/*
 * A Windows Forms dialog that lists roles in a grid and lets the user pick one. On load, BindGrid
 * fills the grid from RoleController and leaves out any role whose id is in the roleIds list given
 * to the constructor. Clicking a cell checks and selects only that row. On OK, a positive
 * customerId saves the chosen role for that customer and logs it; otherwise the selected row's
 * DataRow is handed back through the form's Tag. Adding a role through the nested dialog reloads
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public class AddCustomerRoleForm : Form
    {
        private RoleController roleController;

        /// <summary>
        /// A positive value makes OK save the role for this customer; zero or less makes OK return
        /// the selected row to the caller instead.
        /// </summary>
        private int customerId;

        /// <summary>
        /// Role ids to hide from the grid; null or empty hides none.
        /// </summary>
        private List<int> roleIds;

        private System.ComponentModel.IContainer components;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvRole;
        private DataGridViewCheckBoxColumn isCheck;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnAddRole;
        private NetShop.Controls.MyButton btnCancel;

        private void BindGrid()
        {
            DataTable dataSource = null;

            // A positive customerId selects the controller overload that takes the customer;
            // otherwise the parameterless one is used.
            if (customerId > 0)
            {
                dataSource = roleController.GetAllRoleDT(customerId);
            }
            else
            {
                dataSource = roleController.GetAllRoleDT();
            }

            // Rows are cleared first so that reloading after a role is added does not show entries
            // twice.
            this.dgvRole.Rows.Clear();
            this.dgvRole.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dataSource.Rows.Count; i++)
            {
                dr = dataSource.Rows[i];
                // A row is added only if its id is not listed, e.g. with roleIds {2,5} and rows
                // with ids 1, 2 and 3, only 1 and 3 appear.
                if (roleIds == null || roleIds.Count <= 0
                    || !roleIds.Contains(DataConvert.ToInt(dr["id"]))) 
                {
                    int index = this.dgvRole.Rows.Add();
                    DataGridViewRow row = this.dgvRole.Rows[index];
                    row.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                    row.Cells["name"].Value = DataConvert.ToString(dr["name"]);
                    row.Cells["id"].Value = DataConvert.ToString(dr["id"]);
                    // The source DataRow is kept so btnOk_Click can return it when there is no
                    // customer.
                    row.Tag = dr;
                }
            }
            this.dgvRole.ResumeLayout();
            this.dgvRole.SortRowHeaderIndex();
            this.dgvRole.ClearSelection();
        }


        public AddCustomerRoleForm(int customerId, List<int> roleIds)
        {
            InitializeComponent();
            this.Icon = OperateUtil.LoginOnLine.GetIcon();
            roleController = new RoleController();
            this.customerId = customerId;
            this.roleIds = roleIds;
        }

        private void AddCustomerRoleForm_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void dgvRole_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvRole_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells have index -1 and are ignored; every other row is unselected and
            // unchecked, so only the clicked row ends up checked.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                for (int i = 0; i < dgvRole.Rows.Count; i++)
                {
                    if (i == e.RowIndex)
                    {
                        dgvRole.Rows[i].Selected = true;
                        dgvRole.Rows[i].Cells["isCheck"].Value = true;
                    }
                    else
                    {
                        dgvRole.Rows[i].Selected = false;
                        dgvRole.Rows[i].Cells["isCheck"].Value = false;

                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddRole_Click(object sender, EventArgs e)
        {
            // Only an OK result from the role form triggers a reload.
            AddOrEditRoleForm frm = new AddOrEditRoleForm(0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no row selected, the form just closes without setting DialogResult to OK.
            if (this.dgvRole.SelectedRows.Count > 0)
            {
                int roleId =
            CommonUtil.DataConvert.ToInt(this.dgvRole.SelectedRows[0].Cells["id"].Value);

                if (customerId > 0)
                {
                    CustomerRoleDTO customerRoleDTO = new CustomerRoleDTO();
                    customerRoleDTO.roleId = roleId;
                    customerRoleDTO.cutomerId = customerId;
                    CustomerRoleController customerRoleController =
                        new CustomerRoleController();
                    customerRoleController.SaveCustomerRole(customerRoleDTO);

                    // The logged text is the customer and role ids joined by a comma, e.g.
                    // customer 7 and role 3 give "7,3"; a non-empty return value is written to the
                    // local log.
                    string errorMessageLog =
                        NetShop.Stock.Common.LogOperation.SaveLog(
                        NetShop.Stock.Common.EmployeeOptEnum.EmployeeUpdataRole,
                        customerRoleDTO.cutomerId + "," + customerRoleDTO.roleId);
                    if (!string.IsNullOrEmpty(errorMessageLog))
                    {
                        CommonUtil.Log.WriteLog(errorMessageLog);
                    }

                    this.DialogResult = DialogResult.OK;
                }
                else if (roleId > 0)
                {
                    // The caller reads the chosen row from this form's Tag once the dialog returns
                    // OK.
                    DataRow seletedRow =
                        this.dgvRole.SelectedRows[0].Tag as DataRow;
                    if (seletedRow != null)
                    {
                        this.Tag = seletedRow;
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            // Close runs on every path, so the dialog ends even when nothing was saved or
            // returned.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            this.dgvRole = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.isCheck = new DataGridViewCheckBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnAddRole = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRole
            // 
            this.dgvRole.AllowUserToAddRows = false;
            this.dgvRole.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.Info;
            this.dgvRole.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvRole.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRole.BorderStyle = BorderStyle.Fixed3D;
            this.dgvRole.CheckBoxColumnVisible = true;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvRole.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvRole.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRole.Columns.AddRange(new DataGridViewColumn[] {
            this.isCheck,
            this.id,
            this.code,
            this.name});
            this.dgvRole.Location = new System.Drawing.Point(10, 13);
            this.dgvRole.Name = "dgvRole";
            this.dgvRole.ReadOnly = true;
            this.dgvRole.RowHeadersWidth = 65;
            this.dgvRole.RowTemplate.Height = 18;
            this.dgvRole.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvRole.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRole.Size = new System.Drawing.Size(513, 246);
            this.dgvRole.TabIndex = 1;
            this.dgvRole.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvRole_CellMouseDown);
            this.dgvRole.SelectionChanged += new EventHandler(this.dgvRole_SelectionChanged);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 80;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "角色编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Resizable = DataGridViewTriState.True;
            this.code.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // name
            // 
            this.name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "角色名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = DataGridViewTriState.True;
            this.name.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(365, 275);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnAddRole
            // 
            this.btnAddRole.Location = new System.Drawing.Point(284, 275);
            this.btnAddRole.Name = "btnAddRole";
            this.btnAddRole.Size = new System.Drawing.Size(75, 23);
            this.btnAddRole.TabIndex = 2;
            this.btnAddRole.Text = "添加角色";
            this.btnAddRole.UseVisualStyleBackColor = true;
            this.btnAddRole.Click += new EventHandler(this.btnAddRole_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(446, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // AddCustomerRoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 310);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAddRole);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvRole);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomerRoleForm";
            this.Padding = new Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "角色列表";
            this.Load += new EventHandler(this.AddCustomerRoleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
