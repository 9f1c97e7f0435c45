/*
 * Shows members' purchase activity for a date range in a grid and exports checked rows. On load it
 * sets the range to the last month and the sort to "数量", then calls BindingGrid. BindingGrid runs
 * the shared controller through a wait form, passing the row-count text, the start and end dates
 * and the sort text. It fills the grid from the first DataTable returned. The query button and
 * Enter in the row-count box rerun BindingGrid, while export copies only the checked rows into a
 * new table for ExportExcelForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.FmUtil;
using NetShop.IService;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class ReportCustomerBuyerActiveCountUCL : UserControl
    {
        /// <summary>
        /// Created once in the constructor and reused by every BindingGrid call, which sets its Exc
        /// properties again before each run.
        /// </summary>
        ReportCustomerController reportCustomerController = null;

        public ReportCustomerBuyerActiveCountUCL()
        {
            InitializeComponent();
            reportCustomerController = new ReportCustomerController();
            //添加复选框
            dgvList.AddCheckBoxColumn();
            //添加操作日志
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.会员购买量活跃度统计, string.Empty);
        }

        private void ReportCustomerBuyerActiveCountUCL_Load(object sender, EventArgs e)
        {
            // The end date is today and the start is one month earlier, e.g. opening on 15 March
            // gives 15 February to 15 March.
            dtpTimeTwo.Value = System.DateTime.Now;
            dtpTimeOne.Value = System.DateTime.Now.AddMonths(-1);
            // The sort must be set before BindingGrid, because cmbSort.Text is one of the query
            // inputs.
            cmbSort.SelectedItem = "数量";
            BindingGrid();
        }

        private void BindingGrid()
        {
            // The time of day is dropped from both pickers: the start becomes 00:00:00 and the end
            // 23:59:59, so both end days are covered in full.
            DateTime startDate = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime endDate = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");

            reportCustomerController.ExcCode = "GetCustomerActiveInfo";
            reportCustomerController.ExcText = "获取滞销售货品列表";            
            reportCustomerController.ExcName = "获取滞销售货品列表";            
            reportCustomerController.CurOpereateInfo = "正在获取滞销售货品列表，请稍候";
            reportCustomerController.MaxProgress = 100;
            reportCustomerController.AutoChangeProgerss = true;
            reportCustomerController.TimerInterval = 100;
            WaitExcFinishForm wfrm = new WaitExcFinishForm();
            // The values are passed by position: trimmed row count, start, end, sort text.
            object[] inputVal = new object[] { txtSearchLins.Text.Trim(), startDate, endDate,cmbSort.Text};
            wfrm.BeginExc(reportCustomerController, inputVal);
            // BeginExc leaves the outcome in the wait form's Tag, so it is read back from there
            // after the call.
            ExcResult excvalue = wfrm.Tag as ExcResult;
            // If the result is null, has no list or has an empty list, the method returns without
            // clearing the grid, so the earlier rows stay.
            if (excvalue == null || excvalue.ResultList == null || excvalue.ResultList.Count < 1)
            {
                return;
            }

            DataTable table = excvalue.ResultList[0] as DataTable;

            //把dataGridView清空
            dgvList.Rows.Clear();
            dgvList.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                row = table.Rows[i];
                int index = dgvList.Rows.Add();
                var dgvRow = dgvList.Rows[index];
                dgvRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                dgvRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dgvRow.Cells["email"].Value = DataConvert.ToString(row["email"]);
                dgvRow.Cells["buyCount"].Value = DataConvert.ToString(row["buyerCount"]);
                // The phone cell takes "phone" and falls back to "mobile" when "phone" converts to
                // null or empty.
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["phone"])))
                {
                    dgvRow.Cells["tel"].Value = DataConvert.ToString(row["phone"]);
                }
                else
                {
                    dgvRow.Cells["tel"].Value = DataConvert.ToString(row["mobile"]);
                }
                dgvRow.Cells["totalPrice"].Value = DataConvert.ToDecimal(row["sumAmount"]);            
            }
            dgvList.ResumeLayout();
            // Row headers are renumbered after the refill, and the selection is cleared so no row
            // looks picked.
            dgvList.SortRowHeaderIndex();
            dgvList.ClearSelection();
        }

        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            // flag records whether any row's "checkBox" cell, the column added in the constructor,
            // converts to true.
            bool flag = false;
            //用于存储勾选的集合
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value))
                {
                    flag = true;

                    DataGridViewRow dgvRow = dgvList.Rows[i];
                    rowList.Add(dgvRow);
                }
            }

            // With no rows checked, the user gets a message and no export form opens.
            if (!flag)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            DataTable table = new DataTable();
            table.Columns.Add("会员编码");
            table.Columns.Add("会员名称");
            table.Columns.Add("邮箱");
            table.Columns.Add("会员电话");
            // Count and total are typed int and decimal so they stay numeric in the exported
            // table.
            table.Columns.Add("购买次数", typeof(int));
            table.Columns.Add("总金额", typeof(decimal));

            DataRow newRow = null;
            foreach (var item in rowList)
            {
                newRow = table.Rows.Add();
                newRow["会员编码"] = DataConvert.ToString(item.Cells["code"].Value);
                newRow["会员名称"] = DataConvert.ToString(item.Cells["name"].Value);
                newRow["邮箱"] = DataConvert.ToString(item.Cells["email"].Value);
                newRow["会员电话"] = DataConvert.ToString(item.Cells["tel"].Value);
                newRow["购买次数"] = DataConvert.ToInt(item.Cells["buyCount"].Value);
                newRow["总金额"] = DataConvert.ToDecimal(item.Cells["totalPrice"].Value);
            }
            {
                ExportExcelForm eef = new ExportExcelForm(table, "会员购买活跃度");
                // The success message shows only when the export form returns OK.
                if (eef.ShowDialog() == DialogResult.OK)
                {
                    eef.Close();
                    MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindingGrid();
        }

        private void txtSearchLins_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the row-count box runs the same query as the button.
            if (e.KeyCode == Keys.Enter)
            {
                BindingGrid();
            }
        }

    }
}
