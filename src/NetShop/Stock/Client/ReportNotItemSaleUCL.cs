/*
 * Shows the items and SKUs that have gone unsold for at least a given number of days and exports
 * the checked rows to Excel. The load event, the query button and Enter in the day box all call
 * BindGrid, which runs the shared controller through a wait form with the day count and refills
 * the grid from the first returned DataTable. The export handler rebuilds its table from the grid
 * cells rather than from the source data, so values are exported as displayed. The day box resets
 * itself to "2" whenever its text converts to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.DTO.Stock.Report;
using NetShop.Service.Stock;
using NetShop.Stock.Controller;
using NetShop.OperateUtil;
using NetShop.Stock.BillCore;
using NetShop.Stock.Properties;

namespace NetShop.Stock.Client
{
    public partial class ReportNotItemSaleUCL : UserControl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        public ReportNotItemSaleUCL()
        {
            InitializeComponent();

            // One controller instance lives for the control's lifetime; BindGrid sets its
            // properties again before every run.
            reportItemSaleController = new ReportItemSaleController();
            // The export handler reads a cell named "checkBox" in every row, so this column has to
            // be added before rows are checked or exported.
            dgvList.AddCheckBoxColumn();

            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.打开货品未销售统计界面, string.Empty);
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindGrid()
        {
            string strSearchDate = txtSearchDate.Text.Trim();
            reportItemSaleController.ExcCode = "GetNotItemSaleInfo";
            reportItemSaleController.ExcText = "获取未销售货品列表";
            reportItemSaleController.ExcName = "获取未销售货品列表";
            reportItemSaleController.CurOpereateInfo = "正在获取未销售货品列表，请稍候";
            reportItemSaleController.MaxProgress = 100;
            reportItemSaleController.AutoChangeProgerss = true;
            reportItemSaleController.TimerInterval = 100;

            WaitExcFinishForm form = new WaitExcFinishForm();
            // The controller gets a single input, the converted day count; for example, the text "
            // 30 " becomes 30.
            object[] inputList = new object[] { DataConvert.ToInt(strSearchDate) };
            form.BeginExc(reportItemSaleController, inputList);
            // The wait form hands back its result through Tag. On a null or empty result the
            // method returns before Rows.Clear, so the grid keeps whatever rows it showed before.
            ExcResult result = form.Tag as ExcResult;
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
   
            DataTable table = result.ResultList[0] as DataTable;
            dgvList.Rows.Clear();
            dgvList.SuspendLayout();
   
            DataRow row = null;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                row = table.Rows[i];
                int rowIndex = dgvList.Rows.Add();
                DataGridViewRow dgvRow = dgvList.Rows[rowIndex];
                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(row["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(row["itemName"]);
                dgvRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                dgvRow.Cells["skuCode"].Value = DataConvert.ToString(row["skuCode"]);
                dgvRow.Cells["skuInfo"].Value = DataConvert.ToString(row["skuInfo"]);
                // A notSaleDay of -1 is shown as the text "未销售" instead of a number, so this
                // column mixes strings and integers.
                if (DataConvert.ToInt(row["notSaleDay"]) == -1)
                {
                    dgvRow.Cells["dates"].Value = "未销售";
                }
                else
                {
                    dgvRow.Cells["dates"].Value = DataConvert.ToInt(row["notSaleDay"]);
                }
                
                // Keeps the source DataRow on the grid row; the export does not read it.
                dgvRow.Tag = row;
            }

            dgvList.ResumeLayout();
            dgvList.SortRowHeaderIndex();
            dgvList.ClearSelection();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool isCheck = false;
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Convert.ToBoolean gives false for a null cell value, so rows whose box was never
                // touched are skipped.
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value))
                {
                    isCheck = true;
                    var currDgvRow = dgvList.Rows[i];
                    rowList.Add(currDgvRow);
                }
            }

            if (!isCheck)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The export columns use the grid's header texts. Every value is copied as a string,
            // so both day counts and the "未销售" marker arrive as text.
            DataTable table = new DataTable();
            table.Columns.Add("货品编码");
            table.Columns.Add("货品名称");
            table.Columns.Add("简称");
            table.Columns.Add("规格编码");
            table.Columns.Add("规格");
            table.Columns.Add("未销售天数");
        
            DataRow currDr = null;
            foreach (var row in rowList)
            {
                currDr = table.Rows.Add();
                currDr["货品编码"] = DataConvert.ToString(row.Cells["itemCode"].Value);
                currDr["货品名称"] = DataConvert.ToString(row.Cells["itemName"].Value);
                currDr["简称"] = DataConvert.ToString(row.Cells["shortName"].Value);
                currDr["规格编码"] = DataConvert.ToString(row.Cells["skuCode"].Value);
                currDr["规格"] = DataConvert.ToString(row.Cells["skuInfo"].Value);
                currDr["未销售天数"] = DataConvert.ToString(row.Cells["dates"].Value);
            }


            ExportExcelForm frm = new ExportExcelForm(table, "未销售商品");
            // The success message appears only when the export dialog returns OK; cancelling shows
            // nothing.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportNotItemSaleUCL_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 未销售天数，发生改变时判断为不为整数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchDate_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box or typing anything that converts to 0 puts "2" back at once.
            // Setting Text raises this event again, but "2" converts to 2, so the reset does not
            // repeat.
            if (DataConvert.ToInt(txtSearchDate.Text.Trim()) == 0)
            {
                txtSearchDate.Text = "2";
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void txtSearchDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }
    }
}
