/*
 * Shows stock change records in a grid that the user can filter and export to Excel. On load, the
 * date pickers are set to the last seven days, the warehouse and type combos are filled, and
 * BindingGrid runs the first query. BindingGrid is run again by the query button or by Enter in
 * the search box. It reads the text box, both dates and both combo values, sends them through the
 * shared ReportStockController inside a wait form, and refills the grid. Export reads only the
 * rows whose check box cell is ticked, from the grid as it is at that moment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using NetShop.OperateUtil;
using CommonUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.ClientService;
using NetShop.Common;
using NetShop.Client;
using NetShop.Controls;
using NetShop.Common.ClientAuthorize;

/*****************************
   * 说    明：库存跟踪记录统计
  ******************************/
namespace NetShop.Stock.Client
{
    public partial class ReportStockTrackRecordUCL : UserControl
    {
        /// <summary>
        /// One controller serves the warehouse lookup and every grid query for the life of this
        /// control.
        /// </summary>
        private ReportStockController reportStockController;

        public ReportStockTrackRecordUCL()
        {
            InitializeComponent();
            reportStockController = new ReportStockController();
            // The export handler reads a cell named "checkBox", so the grid must have that column
            // before any row is added.
            dgvList.AddCheckBoxColumn();
            //添加操作记录信息
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.QUERY, String.Empty);
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void ReportStockTrackRecordUCL_Load(object sender, EventArgs e)
        {
            // The end date is set before the start date. BindingGrid later widens both to whole
            // days.
            dtpTimeTwo.Value = DateTime.Now;
            dtpTimeOne.Value = DateTime.Now.AddDays(-6);
            // Both combos are bound before the first query, because BindingGrid sends their
            // SelectedValue.
            BindingWarehouse();//绑定仓库下拉框
            GetCmbType();           
            BindingGrid();
        }

        /// <summary>
        /// 绑定明细列表
        /// </summary>
        private void BindingGrid()
        {
            DateTime beginTime = dtpTimeOne.Value;
            // The time part is dropped by formatting only the date and appending a fixed time. For
            // example, a picker value on the 6th at 14:30 becomes the 6th at 00:00:00, and the end
            // picker on the 12th becomes the 12th at 23:59:59. Together with the Load defaults,
            // that covers seven whole calendar days.
            DateTime startTime = CommonUtil.DataConvert.ToDateTime(beginTime.ToShortDateString() + " 00:00:00");
            DateTime endTime = dtpTimeTwo.Value;
            DateTime stopTime = CommonUtil.DataConvert.ToDateTime(endTime.ToShortDateString() + " 23:59:59");
            // These properties set the operation code, the titles and the progress behaviour that
            // the wait form shows while the query runs.
            reportStockController.ExcCode = "GetStockChangesInfo";
            reportStockController.ExcText = "获取库存跟踪记录列表";
            reportStockController.ExcName = "获取库存跟踪记录列表";
            reportStockController.CurOpereateInfo = "正在获取库存跟踪记录列表，请稍候";
            reportStockController.MaxProgress = 100;
            reportStockController.AutoChangeProgerss = true;
            reportStockController.TimerInterval = 100;
            WaitExcFinishForm exWaiting = new WaitExcFinishForm();
            // The argument order is fixed: trimmed search text, range start, range end, warehouse
            // value, type value. Both combo values are passed as strings, so the "全部" entry sends
            // "0".
            exWaiting.BeginExc(reportStockController, new object[] { txtSearchText.Text.Trim(),startTime,stopTime,CommonUtil.DataConvert.ToString(cmbWareHouse.SelectedValue),CommonUtil.DataConvert.ToString(cmbType.SelectedValue)});
            // The wait form hands back its result through Tag. Only the first entry in ResultList
            // is used, and it is read as a DataTable.
            ExcResult rst = exWaiting.Tag as ExcResult;
            // If the result is missing or empty, the method returns before Rows.Clear, so the rows
            // from the previous query stay on screen.
            if (rst == null || rst.ResultList == null || rst.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = rst.ResultList[0] as DataTable;
            this.dgvList.Rows.Clear();
            this.dgvList.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                // Any record whose function is "销售出库单" and whose operation is "审核" is left out of
                // the grid, and so it can never be exported.
                if (CommonUtil.DataConvert.ToString(row["functionName"]) == "销售出库单" && CommonUtil.DataConvert.ToString(row["operateName"]) == "审核")
                {
                    continue;
                }
                int index = dgvList.Rows.Add();
                DataGridViewRow dgvRow = dgvList.Rows[index];
                dgvRow.Cells["id"].Value = CommonUtil.DataConvert.ToString(row["id"]);
                dgvRow.Cells["operateType"].Value = CommonUtil.DataConvert.ToString(row["functionName"]);
                dgvRow.Cells["operate"].Value = CommonUtil.DataConvert.ToString(row["operateName"]);
                dgvRow.Cells["sourceCode"].Value = CommonUtil.DataConvert.ToString(row["sourceCode"]);
                dgvRow.Cells["manipulater"].Value = CommonUtil.DataConvert.ToString(row["manipulater"]);
                dgvRow.Cells["skuInfo"].Value = CommonUtil.DataConvert.ToString(row["skuInfo"]);
                // The time is stored as text here. Export parses it back with ToDateTime.
                dgvRow.Cells["manipulateTime"].Value = CommonUtil.DataConvert.ToString(row["modifyTime"]);
                dgvRow.Cells["warehouse"].Value = CommonUtil.DataConvert.ToString(row["warehouseName"]);
                dgvRow.Cells["itemCode"].Value = CommonUtil.DataConvert.ToString(row["itemCode"]);
                dgvRow.Cells["itemName"].Value = CommonUtil.DataConvert.ToString(row["itemName"]);
                dgvRow.Cells["shortName"].Value = CommonUtil.DataConvert.ToString(row["itemShortName"]);
                dgvRow.Cells["skuInfo"].Value = CommonUtil.DataConvert.ToString(row["skuInfo"]);
                // The quantity cells hold ints from ToInt. The three total stock columns are
                // hidden in the designer and are not exported.
                dgvRow.Cells["beforeNums"].Value = CommonUtil.DataConvert.ToInt(row["beforeNums"]);
                dgvRow.Cells["alterNums"].Value = CommonUtil.DataConvert.ToInt(row["alterNums"]);
                dgvRow.Cells["afterNums"].Value = CommonUtil.DataConvert.ToInt(row["afterNums"]);
                dgvRow.Cells["beforeAvailableNums"].Value = CommonUtil.DataConvert.ToInt(row["beforeAvailableNums"]);
                dgvRow.Cells["alterAvailableNums"].Value = CommonUtil.DataConvert.ToInt(row["alterAvailableNums"]);
                dgvRow.Cells["afterAvailableNums"].Value = CommonUtil.DataConvert.ToInt(row["afterAvailableNums"]);                    
            }
            this.dgvList.ResumeLayout();
            // Row header numbers are set after the loop because skipped records leave no gap in
            // the grid's row indexes.
            this.dgvList.SortRowHeaderIndex();
            // Clearing the selection means no row starts out highlighted after a refresh.
            this.dgvList.ClearSelection();
        }

        private void txtSearchText_Click(object sender, EventArgs e)
        {
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindingWarehouse()
        {
            DataTable dt = reportStockController.GetWarehouse();
            if (dt == null)
            {
                return;
            }
            IList<Bean> beanList = new List<Bean>();
            // Clearing DataSource first lets the combo be bound again to the new list.
            cmbWareHouse.DataSource = null;
            //增加全部选项
            Bean bean = new Bean("全部", "0");
            beanList.Add(bean);
            cmbWareHouse.Items.Add(bean);
            foreach (DataRow row in dt.Rows)
            {
                bean = new Bean(row["name"].ToString(), row["id"].ToString());
                beanList.Add(bean);
            }
            cmbWareHouse.DataSource = beanList;
            cmbWareHouse.DisplayMember = "Name";
            cmbWareHouse.ValueMember = "Value";
            cmbWareHouse.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取操作类型
        /// </summary>
        private void GetCmbType()
        {
            IList<Bean> beanList = new List<Bean>();
            beanList.Add(new Bean("全部", "0"));
            // The values are code numbers sent as strings, and the list order is not their numeric
            // order: 7 comes right after "全部", then 1 to 6.
            beanList.Add(new Bean("货品移仓", CommonUtil.DataConvert.ToString(7)));
            beanList.Add(new Bean("采购入库单", CommonUtil.DataConvert.ToString(1)));
            beanList.Add(new Bean("采购退货单", CommonUtil.DataConvert.ToString(2)));
            beanList.Add(new Bean("销售出库单", CommonUtil.DataConvert.ToString(3)));
            beanList.Add(new Bean("退货入库", CommonUtil.DataConvert.ToString(4)));
            beanList.Add(new Bean("查看订单", CommonUtil.DataConvert.ToString(5)));
            beanList.Add(new Bean("库存盘点", CommonUtil.DataConvert.ToString(6)));
            // No SelectedIndex is set here, so the combo shows whatever entry the binding selects.
            this.cmbType.DataSource = beanList;
            cmbType.DisplayMember = "Name";
            cmbType.ValueMember = "Value";

        }

        /// <summary>
        /// 导出到excel
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool hasSelected = false;
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so a row that was never
                // ticked is not exported.
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value))
                {
                    hasSelected = true;
                    DataGridViewRow row = dgvList.Rows[i];
                    rowList.Add(row);
                }
            }
            if (!hasSelected)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the 13 visible columns are exported, under Chinese headers. The id column and
            // the hidden total stock columns are left out.
            DataTable dt = new DataTable();
            dt.Columns.Add("操作类型");
            dt.Columns.Add("操作");
            dt.Columns.Add("来源单号");
            dt.Columns.Add("操作人");
            dt.Columns.Add("操作日期");
            dt.Columns.Add("仓库");
            dt.Columns.Add("货品编码");
            dt.Columns.Add("货品名称");
            dt.Columns.Add("货品简称");
            dt.Columns.Add("规格");
            dt.Columns.Add("原可用库存");
            dt.Columns.Add("可用库存调整数");
            dt.Columns.Add("调整后可用库存");
            DataRow row1 = null;
            foreach (DataGridViewRow row in rowList)
            {
                row1 = dt.Rows.Add();
                row1["操作类型"] = CommonUtil.DataConvert.ToString(row.Cells["operateType"].Value);
                row1["操作"] = CommonUtil.DataConvert.ToString(row.Cells["operate"].Value);
                row1["来源单号"] = CommonUtil.DataConvert.ToString(row.Cells["sourceCode"].Value);
                row1["操作人"] = CommonUtil.DataConvert.ToString(row.Cells["manipulater"].Value);
                row1["操作日期"] = CommonUtil.DataConvert.ToDateTime(row.Cells["manipulateTime"].Value);
                row1["仓库"] = CommonUtil.DataConvert.ToString(row.Cells["warehouse"].Value);
                row1["货品编码"] = CommonUtil.DataConvert.ToString(row.Cells["itemCode"].Value);
                row1["货品名称"] = CommonUtil.DataConvert.ToString(row.Cells["itemName"].Value);
                row1["货品简称"] = CommonUtil.DataConvert.ToString(row.Cells["shortName"].Value);
                row1["规格"] = CommonUtil.DataConvert.ToString(row.Cells["skuInfo"].Value);
                row1["原可用库存"] = CommonUtil.DataConvert.ToInt(row.Cells["beforeAvailableNums"].Value);
                row1["可用库存调整数"] = CommonUtil.DataConvert.ToInt(row.Cells["alterAvailableNums"].Value);
                row1["调整后可用库存"] = CommonUtil.DataConvert.ToInt(row.Cells["afterAvailableNums"].Value);
            }
            // The using block disposes the dialog. The success message appears only when the
            // dialog returns OK.
            using (ExportExcelForm exportExcelForm = new ExportExcelForm(dt, "库存跟踪记录"))
            {
                if (exportExcelForm.ShowDialog() == DialogResult.OK)
                {
                    exportExcelForm.Close();
                    MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same query as the query button.
            if (e.KeyCode == Keys.Return)
            {
                this.BindingGrid();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.BindingGrid();
        }
    }
}
