/*
 * Lists, for a date range and optional search text, each customer's purchase count and purchase
 * cycle, and exports ticked rows to Excel. Loading the control sets the two date pickers and fills
 * the grid; the refresh button and Enter in the search box fill it again. BindingGrid prepares the
 * shared controller, runs it through WaitExcFinishForm and takes the first DataTable from the
 * ExcResult left in the wait form's Tag. The export handler builds its table from the grid cells
 * rather than from the query result, so it writes out exactly what is on screen for the ticked
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 会员购买周期统计
    /// </summary>
    public partial class ReportCustomerCycleUCL : UserControl
    {
        /// <summary>
        /// Created once in the constructor and reused by every BindingGrid call, which overwrites
        /// its Exc and progress properties before each run.
        /// </summary>
        ReportCustomerController reportCustomerController = null;

        public ReportCustomerCycleUCL()
        {
            InitializeComponent();
            reportCustomerController = new ReportCustomerController();
            //添加复选框
            dgvList.AddCheckBoxColumn();
        }

        private void ReportCustomerCycleUCL_Load(object sender, EventArgs e)
        {
            // The default range is the last month up to today, read by BindingGrid.
            dtpTimeTwo.Value = System.DateTime.Now;
            // DateTime.AddMonths clamps the day, so on the 31st of a month that follows a 30-day
            // month the start becomes the 30th.
            dtpTimeOne.Value = System.DateTime.Now.AddMonths(-1);
            // Filling the grid on load means the report appears without pressing refresh.
            BindingGrid();
        }

        private void BindingGrid()
        {
            // Both picked days count in full.
            DateTime startDate = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            // The picker value goes through the current culture's short date text before
            // DataConvert.ToDateTime, so the time part of the picker is dropped and replaced by
            // the fixed start or end of day.
            DateTime endDate = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");

            // These are set on every call because the same controller instance serves each query.
            reportCustomerController.ExcCode = "GetCustomerCycleInfo";
            reportCustomerController.ExcText = "获取会员购买周期列表";
            reportCustomerController.ExcName = "获取会员购买周期列表";
            reportCustomerController.CurOpereateInfo = "正在获取会员购买周期列表，请稍候";
            reportCustomerController.MaxProgress = 100;
            reportCustomerController.AutoChangeProgerss = true;
            reportCustomerController.TimerInterval = 100;
            WaitExcFinishForm wfrm = new WaitExcFinishForm();
            // Arguments: search text (code, name, email or phone), start, end.
            object[] inputVal = new object[] { txtSearch.Text.Trim(), startDate, endDate };
            // The result is read from the wait form's Tag on the next line, so the code relies on
            // the run being finished when BeginExc returns.
            wfrm.BeginExc(reportCustomerController, inputVal);
            ExcResult excvalue = wfrm.Tag as ExcResult;
            // A missing result, null list or empty list returns before the grid is cleared, so the
            // previous rows stay on screen.
            if (excvalue == null || excvalue.ResultList == null || excvalue.ResultList.Count < 1)
            {
                return;
            }

            // Only the first entry of ResultList is read, and it is used as the DataTable of
            // customer rows.
            DataTable table = excvalue.ResultList[0] as DataTable;

            // Clearing happens only once a result has arrived, and before layout is suspended for
            // the refill.
            dgvList.Rows.Clear();
            dgvList.SuspendLayout();
            foreach (DataRow row in table.Rows)
            {
                // Rows.Add() returns the new row's index, which fetches the row so its cells can
                // be filled by column name.
                var dgvRow = dgvList.Rows[dgvList.Rows.Add()];
                dgvRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                dgvRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dgvRow.Cells["email"].Value = DataConvert.ToString(row["email"]);
                // The landline phone is shown when present, otherwise the mobile number.
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["phone"])))
                {
                    dgvRow.Cells["tel"].Value = DataConvert.ToString(row["phone"]);
                }
                else
                {
                    dgvRow.Cells["tel"].Value = DataConvert.ToString(row["mobile"]);
                }
                // The source column buyerCount fills the grid column named buyCount, which the
                // export reads back.
                dgvRow.Cells["buyCount"].Value = DataConvert.ToString(row["buyerCount"]);
                // Empty for a customer with a single purchase in the range.
                dgvRow.Cells["buyWeek"].Value = DataConvert.ToString(row["buyWeek"]);
            }
            dgvList.ResumeLayout();
            dgvList.SortRowHeaderIndex();
            // No row starts highlighted after a refill.
            dgvList.ClearSelection();
        }

        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            //用于存储勾选的集合
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            // Convert.ToBoolean returns false for a null value, so a check box that was never
            // ticked counts as unticked.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value))
                {
                    rowList.Add(dgvList.Rows[i]);
                }
            }

            // With nothing ticked, a message is shown and no export dialog opens.
            if (rowList.Count == 0)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable table = new DataTable();
            table.Columns.Add("会员编码");
            table.Columns.Add("会员名称");
            table.Columns.Add("邮箱");
            table.Columns.Add("会员电话");
            // Only the purchase count column is typed int, so it is filled through
            // DataConvert.ToInt while every other column, including the cycle, stays text and an
            // empty cycle stays empty.
            table.Columns.Add("购买次数", typeof(int));
            table.Columns.Add("购买周期(天)");

            foreach (var item in rowList)
            {
                DataRow newRow = table.Rows.Add();
                newRow["会员编码"] = DataConvert.ToString(item.Cells["code"].Value);
                newRow["会员名称"] = DataConvert.ToString(item.Cells["name"].Value);
                newRow["邮箱"] = DataConvert.ToString(item.Cells["email"].Value);
                newRow["会员电话"] = DataConvert.ToString(item.Cells["tel"].Value);
                newRow["购买次数"] = DataConvert.ToInt(item.Cells["buyCount"].Value);
                newRow["购买周期(天)"] = DataConvert.ToString(item.Cells["buyWeek"].Value);
            }

            // The success message is shown only when the export dialog returns OK.
            ExportExcelForm eef = new ExportExcelForm(table, "会员购买周期");
            if (eef.ShowDialog() == DialogResult.OK)
            {
                eef.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindingGrid();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as refresh, with the dates currently in the pickers.
            if (e.KeyCode == Keys.Enter)
            {
                BindingGrid();
            }
        }
    }
}
