/*
 * Lists items' sales over a chosen date range and exports the rows the user ticks. On load the
 * pickers are set to the last seven days, including today, the sort is set, and BindingGrid runs.
 * BindingGrid passes the row count, start, end and sort text to the controller through
 * WaitExcFinishForm, then fills the grid from the first table in the result. The query button,
 * pressing Enter in the row-count box and the load handler all refresh through BindingGrid, while
 * export reads back only from grid cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using CommonUtil;
using NetShop.Common;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;


namespace NetShop.Stock.Client
{
    /// <summary>
    ///获取滞销售商品
    /// </summary>
    public partial class ReportItemSaleWellUCL : UserControl
    {
        public ReportItemSaleWellUCL()
        {
            InitializeComponent();
            reportItemSaleController = new ReportItemSaleController();
            // The export handler reads a cell named "checkBox" from each row, and no column added
            // in the designer carries that name.
            dgvSaleWellList.AddCheckBoxColumn();
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.货品滞销信息, string.Empty);
        }

        private void BindingGrid()
        {
            // Start is midnight of the first date and end is 23:59:59 of the second, so both whole
            // days are covered; pickers on 3/6 and 3/12 give 3/6 00:00:00 to 3/12 23:59:59.
            DateTime startTime = CommonUtil.DataConvert.ToDateTime(dtpTimeOne.Value.ToShortDateString() + " 00:00:00");

            DateTime endTime = CommonUtil.DataConvert.ToDateTime(dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");


            reportItemSaleController.ExcCode = "GetItemSaleWellInfo";
            reportItemSaleController.ExcText = "获取滞销售货品列表";
            reportItemSaleController.ExcName = "获取滞销售货品列表";
            reportItemSaleController.CurOpereateInfo = "正在获取滞销售货品列表，请稍候";
            reportItemSaleController.MaxProgress = 100;
            reportItemSaleController.AutoChangeProgerss = true;
            reportItemSaleController.TimerInterval = 100;

            WaitExcFinishForm waitExc = new WaitExcFinishForm();

            // The row count is passed as trimmed text, not a number; the TextChanged handler keeps
            // it from being text that converts to 0.
            object[] args = new object[]{
                 this.txtSearchLines.Text.Trim(),
                 startTime,
                 endTime,
                 cmbSort.Text
            };
            waitExc.BeginExc(reportItemSaleController, args);
            // The result comes back through the wait form's Tag; a null result, no list or an
            // empty list returns early and leaves the previous rows in the grid.
            ExcResult excResult = waitExc.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            { return; }
            else
            {
                // Only the first result entry is used, cast with as, so anything other than a
                // DataTable gives null here.
                DataTable dt = excResult.ResultList[0] as DataTable;

                // Rows are cleared before adding so a repeated query replaces the list rather than
                // appending to it.
                dgvSaleWellList.Rows.Clear();
                this.dgvSaleWellList.SuspendLayout();
                DataRow dr = null;
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    dr = dt.Rows[row];
                    int i = dgvSaleWellList.Rows.Add();
                    DataGridViewRow itemInfoRow = this.dgvSaleWellList.Rows[i];
                    itemInfoRow.Cells["itemCode"].Value = DataConvert.ToString(dr["itemCode"]);
                    itemInfoRow.Cells["itemName"].Value = DataConvert.ToString(dr["itemName"]);
                    itemInfoRow.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                    itemInfoRow.Cells["skuInfo"].Value = DataConvert.ToString(dr["skuInfoName"]);
                    itemInfoRow.Cells["availabeNums"].Value = DataConvert.ToString(dr["availabeNums"]);
                    // The nums column is hidden in the designer but is still filled.
                    itemInfoRow.Cells["nums"].Value = DataConvert.ToInt(dr["nums"]);
                    itemInfoRow.Cells["saleNums"].Value = DataConvert.ToInt(dr["saleNums"]);
                    itemInfoRow.Cells["salePrice"].Value = DataConvert.ToDecimal(dr["salePrice"]);
                    // The unit price is set only when the sale count is positive, which avoids
                    // dividing by zero; otherwise the cell stays empty. A sale amount of 120.00
                    // over 8 units shows "15.00".
                    if (DataConvert.ToInt(dr["saleNums"]) > 0)
                    {
                        itemInfoRow.Cells["averagePrice"].Value = (DataConvert.ToDecimal(dr["salePrice"]) / DataConvert.ToInt(dr["saleNums"])).ToString("f2");
                    }
                    // Days counts only whole days in the span, one fewer than the chosen dates, so
                    // one is added. When both pickers show the same date the divisor is 1.
                    if (endTime > startTime)
                    {
                        // With 3/6 00:00:00 to 3/12 23:59:59 the span's Days is 6, so the divisor
                        // is 7 and 35 units sold shows 5. If the first date is later than the
                        // second, the check above skips this and the cell stays empty.
                        itemInfoRow.Cells["averageNums"].Value = Math.Round(DataConvert.ToDecimal(dr["saleNums"]) / ((endTime - startTime).Days + 1),2);
                    }
                }
                this.dgvSaleWellList.ResumeLayout();
                this.dgvSaleWellList.SortRowHeaderIndex();
                this.dgvSaleWellList.ClearSelection();
            }

        }

        #region 事件
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool isSelect = false;
            List<DataGridViewRow> dgrList = new List<DataGridViewRow>();

            for (int i = 0; i < dgvSaleWellList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows never ticked count
                // as not selected.
                if (Convert.ToBoolean(dgvSaleWellList.Rows[i].Cells["checkBox"].Value))
                {
                    isSelect = true;
                    DataGridViewRow dgr = dgvSaleWellList.Rows[i];
                    dgrList.Add(dgr);
                }
            }

            if (!isSelect)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return ;
            }

            DataTable exportTable = new DataTable();

            exportTable.Columns.Add("货品编码");
            exportTable.Columns.Add("货品名称");
            exportTable.Columns.Add("货品简称");
            exportTable.Columns.Add("规格");
            exportTable.Columns.Add("可用库存");
            exportTable.Columns.Add("销售数量");
            exportTable.Columns.Add("销售金额");
            exportTable.Columns.Add("平均销售单价");
            exportTable.Columns.Add("平均每天销售数量");

            DataRow rw = null;
            foreach (DataGridViewRow dr in dgrList)
            {
                rw = exportTable.Rows.Add();
                rw["货品编码"] = DataConvert.ToString(dr.Cells["itemCode"].Value);
                rw["货品名称"] = DataConvert.ToString(dr.Cells["itemName"].Value);
                rw["货品简称"] = DataConvert.ToString(dr.Cells["shortName"].Value);
                rw["规格"] = DataConvert.ToString(dr.Cells["skuInfo"].Value);
                // The stock cell was filled as a string and the unit price as "f2" text, so these
                // are converted back to numbers for export.
                rw["可用库存"] = DataConvert.ToInt(dr.Cells["availabeNums"].Value);
                rw["销售数量"] = DataConvert.ToInt(dr.Cells["saleNums"].Value);
                rw["销售金额"] = DataConvert.ToDecimal(dr.Cells["salePrice"].Value);
                rw["平均销售单价"] = DataConvert.ToDecimal(dr.Cells["averagePrice"].Value);
                rw["平均每天销售数量"] = DataConvert.ToDecimal(dr.Cells["averageNums"].Value);
             
            }
           
            ExportExcelForm excelForm = new ExportExcelForm(exportTable, " 客户购买周期");

            if (excelForm.ShowDialog() == DialogResult.OK)
            {
                excelForm.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);

            }

        }
        #endregion
        #region 变量
        ReportItemSaleController reportItemSaleController = null;
        #endregion

        #region 负责方法
        private void ReportItemSaleWellUCL_Load(object sender, EventArgs e)
        {
            dtpTimeTwo.Value = System.DateTime.Now;
            // Six days back plus today makes seven calendar days, so the daily average first
            // divides by 7.
            dtpTimeOne.Value = System.DateTime.Now.AddDays(-6);
            cmbSort.SelectedItem="数量";
            BindingGrid();
        }
        #endregion

        private void txtSearchLines_TextChanged(object sender, EventArgs e)
        {
            // Text that DataConvert.ToInt turns into 0 is replaced with 20; setting Text raises
            // TextChanged again, which then sees 20 and leaves it.
            if (CommonUtil.DataConvert.ToInt(txtSearchLines.Text.Trim()) == 0)
            {
                txtSearchLines.Text = "20";
            }
        }

        private void txtSearchLines_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the query button.
            if (e.KeyCode == Keys.Return)
            {
                BindingGrid();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindingGrid();
        }


    }
}
