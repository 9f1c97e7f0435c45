/*
 * Shows a ranking of item sales in a grid and exports the rows the user has ticked to Excel. The
 * constructor sets the default filters. BindGrid reads the search text, the date range, the sort
 * choice and the row count. It passes them to the controller through a wait form and refills the
 * grid from the first DataTable that comes back. Loading the control, the query button and Enter
 * in either text box all run BindGrid. Export rebuilds its table from the grid cells, not from the
 * source rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class ReportItemSaleRankingUCL : UserControl
    {
        /// <summary>
        /// 业务操作控制器
        /// </summary>
        private ReportItemSaleController reportItemSaleController;

        public ReportItemSaleRankingUCL()
        {
            InitializeComponent();
            reportItemSaleController = new ReportItemSaleController();
            dgvList.AddCheckBoxColumn();
            // The default range covers seven calendar days including today, because BindGrid
            // widens both ends to whole days. For example, if today is the 12th, the range runs
            // from the 6th at 00:00:00 to the 12th at 23:59:59.
            dtpTimeOne.Value = DateTime.Now.AddDays(-6);
            dtpTimeTwo.Value = DateTime.Now;
            // This selects the first list entry, so the ranking starts out ordered by quantity.
            cmbSort.Text = "数量";
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.查看货品销售排行, string.Empty);
        }

        /// <summary>
        /// 绑定货品销售排行信息
        /// </summary>
        private void BindGrid()
        {
            string searchText = txtSearchText.Text.Trim();
            // Only the date part of each picker is kept, and a fixed time is appended. This makes
            // the range include the whole of both end days, whatever time the pickers hold.
            DateTime dtTimeOne = DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");//查询的时间从00:00:00开始，到23:59:59结束
            DateTime dtTimeTwo = DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            string rankingType = cmbSort.Text;
            // The row count is passed on as raw text. txtLines_TextChanged puts "20" back whenever
            // the text converts to 0.
            string topLineNum = txtLines.Text;

            // These controller fields set what the wait form runs and the progress text it shows,
            // so they must be assigned before BeginExc.
            reportItemSaleController.ExcCode = "GetItemSaleRankingInfo";
            reportItemSaleController.ExcText = "获取货品销售排行列表";//日志记录描述
            reportItemSaleController.ExcName = "获取货品销售排行列表";
            reportItemSaleController.CurOpereateInfo = "正在获取货品销售排行列表，请稍候";
            reportItemSaleController.MaxProgress = 100;
            reportItemSaleController.AutoChangeProgerss = true;
            reportItemSaleController.TimerInterval = 100;
            WaitExcFinishForm exc = new WaitExcFinishForm();
            // The controller receives the values in this order: row count, sort text, start, end,
            // search text.
            object[] objParams = new object[] { topLineNum, rankingType, dtTimeOne, dtTimeTwo, searchText };
            exc.BeginExc(reportItemSaleController, objParams);
            ExcResult excResult = exc.Tag as ExcResult;
            // When the call returns no result, the method exits before clearing the grid, so the
            // rows from the previous query stay on screen.
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            DataTable myDataTable = excResult.ResultList[0] as DataTable;

            // Old rows are removed only after a table has arrived, so each query fully replaces
            // the grid.
            dgvList.Rows.Clear();
            dgvList.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                dr = myDataTable.Rows[i];
                int currentRow = dgvList.Rows.Add();
                DataGridViewRow dgvRow = dgvList.Rows[currentRow];
                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(dr["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(dr["itemName"]);
                dgvRow.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                dgvRow.Cells["skuInfo"].Value = DataConvert.ToString(dr["skuInfo"]);
                dgvRow.Cells["nums"].Value = DataConvert.ToString(dr["nums"]);
                // The amount is stored as a decimal, while the other cells hold strings.
                dgvRow.Cells["price"].Value = DataConvert.ToDecimal(dr["price"]);
                dgvRow.Cells["profit"].Value = DataConvert.ToString(dr["profit"]);
                // Each grid row keeps its source DataRow in Tag.
                dgvRow.Tag = dr;
            }
            dgvList.ResumeLayout();
            dgvList.SortRowHeaderIndex();
            dgvList.ClearSelection();
        }

        /// <summary>
        /// 批量导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool flag = false;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Only rows whose "checkBox" cell converts to true are exported, and they keep
                // their on-screen order.
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value) == true)
                {
                    flag = true;
                    DataGridViewRow curRow = dgvList.Rows[i];
                    rows.Add(curRow);
                }
            }

            if (flag == false)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //定义数据源
            DataTable table = new DataTable();
            table.Columns.Add("货品编码");
            table.Columns.Add("货品名称");
            table.Columns.Add("简称");
            table.Columns.Add("规格");
            // The grid cells hold strings, so the quantity and profit are converted back to
            // numbers here to give the exported columns real numeric types.
            table.Columns.Add("销售数量", typeof(Int32));
            table.Columns.Add("销售金额", typeof(decimal));
            table.Columns.Add("利润", typeof(decimal));

            DataRow dr = null;
            foreach (DataGridViewRow row in rows)
            {
                dr = table.Rows.Add();
                dr["货品编码"] = DataConvert.ToString(row.Cells["itemCode"].Value);
                dr["货品名称"] = DataConvert.ToString(row.Cells["itemName"].Value);
                dr["简称"] = DataConvert.ToString(row.Cells["shortName"].Value);
                dr["规格"] = DataConvert.ToString(row.Cells["skuInfo"].Value);
                dr["销售数量"] = DataConvert.ToInt(row.Cells["nums"].Value);
                dr["销售金额"] = DataConvert.ToDecimal(row.Cells["price"].Value);
                dr["利润"] = DataConvert.ToDecimal(row.Cells["profit"].Value);
            }

            ExportExcelForm form = new ExportExcelForm(table, "货品销售排行");
            // The success message appears only when the export dialog returns OK. Any other result
            // ends the method silently.
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// 加载已有的资源事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportItemSaleRankingUCL_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 鼠标单击的时候重新设置为提示图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_MouseClick(object sender, MouseEventArgs e)
        {
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 只能输入数字，行数不能为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLines_TextChanged(object sender, EventArgs e)
        {
            // Any text that converts to 0, such as "0", is replaced with "20". Setting Text here
            // raises this event once more, but "20" is not 0, so it stops there.
            if (DataConvert.ToInt(txtLines.Text.Trim()) == 0)
            {
                txtLines.Text = "20";
            }
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same query as the button.
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLines_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

    } //类定义结束
}
