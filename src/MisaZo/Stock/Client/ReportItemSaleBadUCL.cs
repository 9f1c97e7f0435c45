/*
 * Shows a ranked list of slow-selling goods for a chosen date range and exports the checked rows
 * to Excel. Loading the control, the query button and Enter in the row-count box all run
 * BindingGrid. BindingGrid widens the two pickers to whole days, hands the row count, range and
 * sort choice to the report controller through a waiting form, and fills the grid from the first
 * DataTable it gets back. Average unit price and average daily sales are computed here per row,
 * and export reads values back from the grid cells rather than from the query result.
 */
using CommonUtil;
using NetShop.Stock.Controller;
using NetShop.OperateUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace NetShop.Stock.Client
{
    public partial class ReportItemSaleBadUCL : UserControl
    {
        /// <summary>
        /// Shared by every query; BindingGrid sets its operation code, texts and progress settings
        /// again before each run.
        /// </summary>
        ReportItemSaleController reportItemSaleController;
        public ReportItemSaleBadUCL()
        {
            InitializeComponent();
            reportItemSaleController = new ReportItemSaleController();
            // Must follow InitializeComponent, since the grid is created there.
            dgvSaleBadList.AddCheckBoxColumn();
            NetShop.Common.OperateRecordOpt.AddOperateRecord(0, NetShop.Common.OperateRecordOpt.UserOperateEnum.滞销售货品统计, string.Empty);
        }

        private void ReportItemSaleBadUCL_Load(object sender, EventArgs e)
        {
            // These overwrite the fixed designer dates, so the default range is today and the six
            // days before it, seven calendar days in all.
            dtpTimeTwo.Value = DateTime.Now;
            dtpTimeOne.Value = DateTime.Now.AddDays(-6);

            // The combo's text, not its index, is what BindingGrid passes on as the sort
            // condition.
            cmbSort.SelectedItem = "数量";

            BindingGrid();
        }

        private void BindingGrid()
        {
            DateTime startTime = this.dtpTimeOne.Value;
            // Going through the short date string drops the time of day, so the range runs from
            // midnight of the first day to 23:59:59 of the last day.
            DateTime beginTime =DataConvert.ToDateTime( startTime.ToShortDateString() + " 00:00:00");

            DateTime endTimeTemp = this.dtpTimeTwo.Value;
            DateTime endTime = DataConvert.ToDateTime(endTimeTemp.ToShortDateString() + " 23:59:59");

            reportItemSaleController.ExcCode = "GetItemSaleBadInfo";
            reportItemSaleController.ExcText = "获取滞销售货品列表";
            reportItemSaleController.ExcName = "获取滞销售货品列表";
            reportItemSaleController.CurOpereateInfo = "正在获取滞销售货品列表，请稍候";
            reportItemSaleController.MaxProgress = 100;
            reportItemSaleController.AutoChangeProgerss = true;
            reportItemSaleController.TimerInterval = 100;
            WaitExcFinishForm frmWait = new WaitExcFinishForm();
            // Parameters are positional: row-count text, begin, end, then sort text; the result
            // comes back through frmWait.Tag.
            object[] refPare = { this.txtSearchLines.Text.Trim(), beginTime, endTime,this.cmbSort.Text };
            frmWait.BeginExc(reportItemSaleController, refPare);
            NetShop.OperateUtil.ExcResult excReslt = frmWait.Tag as NetShop.OperateUtil.ExcResult;
            // With no result the grid keeps its previous rows, because the clear happens only
            // after this check.
            if (excReslt == null || excReslt.ResultList == null || excReslt.ResultList.Count < 1)
            {
                return;
            }
            DataTable dtInfo = excReslt.ResultList[0] as DataTable;

            dgvSaleBadList.Rows.Clear();
            this.dgvSaleBadList.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dtInfo.Rows.Count; i++)
            {
                dr = dtInfo.Rows[i];
                int indexTemp = dgvSaleBadList.Rows.Add();
                DataGridViewRow dgvRow = this.dgvSaleBadList.Rows[indexTemp];
                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(dr["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(dr["itemName"]);
                dgvRow.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                dgvRow.Cells["skuInfo"].Value = DataConvert.ToString(dr["skuInfoName"]);

                dgvRow.Cells["availabeNums"].Value = DataConvert.ToString(dr["availabeNums"]);
                dgvRow.Cells["nums"].Value = DataConvert.ToInt(dr["nums"]);
                dgvRow.Cells["saleNums"].Value = DataConvert.ToInt(dr["saleNums"]);
                dgvRow.Cells["salePrice"].Value = DataConvert.ToDecimal(dr["salePrice"]);
                // Guards the division; rows with no sales leave averagePrice empty. Example:
                // salePrice 150 and saleNums 4 give "37.50", a string rather than a number.
                if (DataConvert.ToInt(dr["saleNums"]) > 0)
                {
                    dgvRow.Cells["averagePrice"].Value = (DataConvert.ToDecimal(dr["salePrice"]) / DataConvert.ToInt(dr["saleNums"])).ToString("f2");
                }
                // Days drops the partial day, so one is added to count the end day. The default
                // range, six days back to today, spans 6 days 23:59:59, so the divisor is 7. A
                // single-day range gives 1.
                TimeSpan span = endTime - beginTime;
                // Negative only when the start date is after the end date, e.g. start the 12th and
                // end the 10th; averageNums is then left empty.
                if (span.Ticks > 0)
                {
                    // Example: 14 sold over the default seven-day range gives 2.00.
                    dgvRow.Cells["averageNums"].Value = Math.Round(DataConvert.ToDecimal(dr["saleNums"]) / (span.Days + 1), 2);
                }
            }
            this.dgvSaleBadList.ResumeLayout();
            this.dgvSaleBadList.SortRowHeaderIndex();
            // Leaves no row highlighted after a refresh.
            this.dgvSaleBadList.ClearSelection();
        }

        /// <summary>
        /// Exports only rows whose checkbox cell is true; the hidden nums column is not written.
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool isHasSelect = false;
            List<DataGridViewRow> checkList = new List<DataGridViewRow>();
            for (int i = 0; i < dgvSaleBadList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvSaleBadList.Rows[i].Cells["checkBox"].Value))
                {
                    isHasSelect = true;
                    DataGridViewRow dr = dgvSaleBadList.Rows[i];
                    checkList.Add(dr);
                }
            }
            if (!isHasSelect)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("货品编码");
            dt.Columns.Add("货品名称");
            dt.Columns.Add("货品简称");
            dt.Columns.Add("规格");
            dt.Columns.Add("可用库存");
            dt.Columns.Add("销售数量");
            dt.Columns.Add("销售金额");
            dt.Columns.Add("平均销售单价");
            dt.Columns.Add("平均每天销售数量");
            DataRow dr2 = null;
            foreach (var item in checkList)
            {
                dr2 = dt.Rows.Add();
                dr2["货品编码"] = CommonUtil.DataConvert.ToString(item.Cells["itemCode"].Value);
                dr2["货品名称"] = CommonUtil.DataConvert.ToString(item.Cells["itemName"].Value);
                dr2["货品简称"] = CommonUtil.DataConvert.ToString(item.Cells["shortName"].Value);
                dr2["规格"] = CommonUtil.DataConvert.ToString(item.Cells["skuInfo"].Value);
                dr2["可用库存"] = CommonUtil.DataConvert.ToInt(item.Cells["availabeNums"].Value);
                dr2["销售数量"] = CommonUtil.DataConvert.ToInt(item.Cells["saleNums"].Value);
                dr2["销售金额"] = CommonUtil.DataConvert.ToDecimal(item.Cells["salePrice"].Value);
                // The cell holds the formatted string from BindingGrid, so it is converted back to
                // a decimal here.
                dr2["平均销售单价"] = CommonUtil.DataConvert.ToDecimal(item.Cells["averagePrice"].Value);
                dr2["平均每天销售数量"] = CommonUtil.DataConvert.ToDecimal(item.Cells["averageNums"].Value);
            }
            ExportExcelForm frmExportExcel = new ExportExcelForm(dt, "滞销售货品");
            if (frmExportExcel.ShowDialog() == DialogResult.OK)
            {
                frmExportExcel.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void txtSearchLines_TextChanged(object sender, EventArgs e)
        {
            // Any entry that DataConvert.ToInt maps to zero, including "0", resets the count to
            // 20. Setting Text raises this event again, but "20" is not zero, so it stops there.
            if (DataConvert.ToInt(txtSearchLines.Text.Trim()) == 0)
            {
                txtSearchLines.Text = "20";
            }           
        }

        private void txtSearchLines_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets the user rerun the query straight from the row-count box with the current dates
            // and sort.
            if (e.KeyCode == Keys.Enter)
            {
                this.BindingGrid();
            }            
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindingGrid();
        }      
    }
}
