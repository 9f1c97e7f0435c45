/*
 * Lets the user pick one customer from a searchable, read-only grid. Loading the form and the
 * search button both run BindGrid; because search is the accept button, Enter runs it too.
 * BindGrid fetches rows through CustomerController inside a WaitExcFinishForm and keeps each
 * source DataRow in its grid row's Tag. OK, or a double-click on a row, puts that DataRow in the
 * form's Tag and returns DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Controller;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择客户form。选择结果（kc_customer 的一行 DataRow，含 id、name 等列）在关闭后放在 Tag 里。
    /// </summary>
    public partial class ChooseCustomerForm : Form
    {
        /// <summary>
        /// 客户控制器
        /// </summary>
        private CustomerController customerController;

        public ChooseCustomerForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            // One controller serves every search, and BindGrid sets its fields again before each
            // call.
            customerController = new CustomerController();
        }

        private void ChooseCustomerForm_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 绑定客户列表
        /// </summary>
        private void BindGrid()
        {
            customerController.ExcCode = "GetCustomerInfo";
            customerController.ExcText = "获取会员列表";
            customerController.ExcName = "获取会员列表";
            customerController.CurOpereateInfo = "正在获取会员列表，请稍候";
            customerController.MaxProgress = 100;
            customerController.AutoChangeProgerss = true;
            customerController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            // Search text, shop id (0 = all shops) and the bad-customer flag, as KcCustomerUCL
            // sends them.
            object[] prm = new object[3] { this.txtSearchText.Text.Trim(), 0, false };
            // The outcome is read from wef.Tag as soon as BeginExc returns.
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            // With no result, the method returns before clearing the grid, so the previous rows
            // stay on screen.
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = er.ResultList[0] as DataTable;
            // Past this point the old rows are gone, so a result item that is not a DataTable
            // leaves the grid empty.
            this.dgvCustomer.Rows.Clear();
            if (dt == null)
            {
                return;
            }
            this.dgvCustomer.SuspendLayout();
            DataGridViewRow dataRow;
            foreach (DataRow row in dt.Rows)
            {
                // Rows.Add() returns the new row's index, and the cells are then filled by column
                // name.
                dataRow = this.dgvCustomer.Rows[this.dgvCustomer.Rows.Add()];
                dataRow.Cells["id"].Value = row["id"];
                dataRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                dataRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dataRow.Cells["contact"].Value = DataConvert.ToString(row["contact"]);
                dataRow.Cells["shopname"].Value = DataConvert.ToString(row["shopname"]);
                dataRow.Cells["phone"].Value = DataConvert.ToString(row["phone"]);
                dataRow.Cells["mobile"].Value = DataConvert.ToString(row["mobile"]);
                dataRow.Cells["email"].Value = DataConvert.ToString(row["email"]);
                dataRow.Cells["address"].Value = DataConvert.ToString(row["address"]);
                // The whole customer row goes back to the caller through the form's Tag.
                dataRow.Tag = row;
            }
            this.dgvCustomer.ResumeLayout();
            // Nothing is selected after binding, so OK refuses until the user picks a row.
            this.dgvCustomer.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.dgvCustomer.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一个客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // MultiSelect is off, so SelectedRows[0] is the one chosen row.
            this.Tag = this.dgvCustomer.SelectedRows[0].Tag as DataRow;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnOk_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel does not touch Tag.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
