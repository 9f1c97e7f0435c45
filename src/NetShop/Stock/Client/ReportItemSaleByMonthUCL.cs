/*
 * Shows a ranked item sales report for a date range and turns rows of it into an Excel export or a
 * purchase order. Load picks the recent-month range and quantity sort, then BindingGrid sends the
 * row limit, day-bounded dates and sort text through WaitExcFinishForm and the shared controller,
 * and fills the grid. Each grid row keeps its source DataRow in Tag. Export reads the visible
 * cells of checkbox-ticked rows, while the purchase button reads the Tag data of highlighted rows,
 * so the two actions act on different row sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.ControlUtil;
using NetShop.Controller;
using NetShop.Service;
using NetShop.Controls;
using NetShop.Stock.Controller;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using DataUtil;

namespace NetShop.Stock.Client {
    public partial class ReportItemSaleByMonthUCL : UserControl {
        /// <summary>
        /// Created once and reused by every BindingGrid call, which resets its query properties
        /// each time.
        /// </summary>
        private ReportItemSaleController reportItemSaleController;

        public ReportItemSaleByMonthUCL() {
            InitializeComponent();
            
            reportItemSaleController = new ReportItemSaleController();

            // Runs after InitializeComponent because the grid exists only once that call has built
            // it.
            dgvItemSale.AddCheckBoxColumn();

            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.打开月销售统计报表, string.Empty);
        }
        #region 数据绑定
        /// <summary>
        /// Widens the pickers to whole days, e.g. a start of 2012-03-12 14:30 becomes 2012-03-12
        /// 00:00:00 and the end becomes 23:59:59 of its date, so sales on both end days are
        /// counted.
        /// </summary>
        private void BindingGrid() {
            DateTime timeOne = DataConvert.ToDateTime(this.dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime timeTwo = DataConvert.ToDateTime(this.dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");

            // These settings drive the wait form's caption, text and self-advancing progress bar
            // while the query runs.
            reportItemSaleController.ExcCode = "GetItemSaleMonthInfo";
            reportItemSaleController.ExcText = "获取销售货品列表";
            reportItemSaleController.ExcName = "获取销售货品列表";
            reportItemSaleController.CurOpereateInfo = "正在获取销售货品列表，请稍候";
            reportItemSaleController.MaxProgress = 100;
            reportItemSaleController.AutoChangeProgerss = true;
            reportItemSaleController.TimerInterval = 100;

            WaitExcFinishForm waitExcFinishForm = new WaitExcFinishForm();
            // Parameter order is row limit text, start, end, then sort text; the sort text is the
            // combo's display text.
            object[] para = new object[] { this.txtSearchLines.Text.Trim(),timeOne,timeTwo, this.cmbSort.Text };
            waitExcFinishForm.BeginExc(reportItemSaleController, para);

            // The wait form hands back the query result in its Tag once BeginExc returns.
            ExcResult result = waitExcFinishForm.Tag as ExcResult;
            // Returns before Rows.Clear, so an empty or failed query leaves the previous rows on
            // screen.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1) {
                return;
            }

            DataTable dtReportItemSale = result.ResultList[0]as DataTable;
            dgvItemSale.Rows.Clear();
            dgvItemSale.SuspendLayout();
            DataRow currentRow =null;
            for (int i = 0; i < dtReportItemSale.Rows.Count; i++) {
                currentRow = dtReportItemSale.Rows[i];
                int rowIndex = dgvItemSale.Rows.Add();
                DataGridViewRow dgvRow = dgvItemSale.Rows[rowIndex];
                dgvRow.Cells[this.itemCode.Name].Value = DataConvert.ToString(currentRow["itemCode"]);
                dgvRow.Cells[this.itemName.Name].Value = DataConvert.ToString(currentRow["itemName"]);
                dgvRow.Cells[this.shortName.Name].Value = DataConvert.ToString(currentRow["shortName"]);
                dgvRow.Cells[this.skuInfo.Name].Value = DataConvert.ToString(currentRow["skuInfoName"]);
                // Stored as text while the other counts are numbers; the export converts it back
                // with ToInt.
                dgvRow.Cells[this.availabeNums.Name].Value =DataConvert.ToString(currentRow["availabeNums"]);
                dgvRow.Cells[this.nums.Name].Value = DataConvert.ToInt(currentRow["nums"]);
                dgvRow.Cells[this.saleNums.Name].Value = DataConvert.ToInt(currentRow["saleNums"]);
                dgvRow.Cells[this.salePrice.Name].Value = DataConvert.ToDecimal(currentRow["salePrice"]);

                // Skipping zero sales avoids a divide by zero and leaves the ratio cell blank; the
                // ratio is stock over sales, e.g. stock 15 and sales 20 give 0.75, shown as
                // "0.75", and the row is shaded light red because stock is below what was sold.
                if (DataConvert.ToInt(currentRow["saleNums"]) > 0) {
                    decimal saleAverage = DataConvert.ToDecimal(currentRow["nums"]) / DataConvert.ToInt(currentRow["saleNums"]);
                    if (saleAverage < 1) {
                        dgvRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    dgvRow.Cells[this.saleAverage.Name].Value = saleAverage.ToString("f2");
                }

                // Keeps the source row so tsbPurchase_Click can read itemskuId, itemid and
                // standardPurchasePrice, which have no grid column.
                dgvRow.Tag = currentRow;
            }
            dgvItemSale.ResumeLayout();
            dgvItemSale.SortRowHeaderIndex();
            dgvItemSale.ClearSelection();
        }
        #endregion

        #region 导出excel
        /// <summary>
        /// Collects rows by their checkbox cell, not by highlight, and stops with a prompt when
        /// none are ticked.
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e) {
            bool hasSelectedRow = false;
            List<DataGridViewRow> selectedRows = new List<DataGridViewRow>();
            for (int i = 0; i < dgvItemSale.Rows.Count; i++) {
                if (Convert.ToBoolean(dgvItemSale.Rows[i].Cells["checkBox"].Value)) {
                    hasSelectedRow = true;
                    DataGridViewRow row = dgvItemSale.Rows[i];
                    selectedRows.Add(row);
                }
            }
            if (!hasSelectedRow) {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Eight columns; the hidden stock column is left out of the export.
            DataTable dtExcel = new DataTable();
            dtExcel.Columns.Add("货品编码");
            dtExcel.Columns.Add("货品名称");
            dtExcel.Columns.Add("货品简称");
            dtExcel.Columns.Add("规格");
            dtExcel.Columns.Add("可用库存");
            dtExcel.Columns.Add("销售数量");
            dtExcel.Columns.Add("销售金额");
            dtExcel.Columns.Add("销售比例");

            DataRow dtRow=null;

            foreach (var item in selectedRows) {
                dtRow = dtExcel.Rows.Add();
                dtRow["货品编码"] = DataConvert.ToString(item.Cells[this.itemCode.Name].Value);
                dtRow["货品名称"] = DataConvert.ToString(item.Cells[this.itemName.Name].Value);
                dtRow["货品简称"] = DataConvert.ToString(item.Cells[this.shortName.Name].Value);
                dtRow["规格"] = DataConvert.ToString(item.Cells[this.skuInfo.Name].Value);
                dtRow["可用库存"] = DataConvert.ToInt(item.Cells[this.availabeNums.Name].Value);
                dtRow["销售数量"] = DataConvert.ToInt(item.Cells[this.saleNums.Name].Value);
                dtRow["销售金额"] = DataConvert.ToDecimal(item.Cells[this.salePrice.Name].Value);
                dtRow["销售比例"] = DataConvert.ToDecimal(item.Cells[this.saleAverage.Name].Value);
            }

            {
                // The success message appears only when the export dialog returns OK.
                ExportExcelForm exportExcelForm = new ExportExcelForm(dtExcel, " 货品月销售量");
                if (exportExcelForm.ShowDialog() == DialogResult.OK) {
                    exportExcelForm.Close();
                    MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

        }
        #endregion

        /// <summary>
        /// Setting cmbSearchData raises its SelectedIndexChanged, which fills both pickers before
        /// BindingGrid reads them.
        /// </summary>
        private void ReportItemSaleWellUCL_Load(object sender, EventArgs e) {
            cmbSearchData.SelectedItem = "最近一个月";
            cmbSort.SelectedItem = "数量";
            BindingGrid();
        }

        /// <summary>
        /// Wired to the text box Click event; any text that converts to 0, such as "0", is reset to
        /// the default of 20 rows.
        /// </summary>
        private void txtSearchLines_TextChanged(object sender, EventArgs e) {
            if (DataConvert.ToInt(this.txtSearchLines.Text.Trim()) == 0) {
                this.txtSearchLines.Text = "20";
            }
        }

        /// <summary>
        /// Enter reruns the query with the current filters.
        /// </summary>
        private void txtSearchLines_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                BindingGrid();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            BindingGrid();
        }

        /// <summary>
        /// Acts on highlighted grid rows, not on ticked checkboxes, and only on rows that carry a
        /// source DataRow in Tag.
        /// </summary>
        private void tsbPurchase_Click(object sender, EventArgs e) {
            DataTable dt = new DataTable();
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();
            dt.Columns.Add("itemid");
            dt.Columns.Add("id");
            dt.Columns.Add("code");
            dt.Columns.Add("name");
            dt.Columns.Add("shortName");
            dt.Columns.Add("detailInfo");
            dt.Columns.Add("unitName");
            dt.Columns.Add("remark");
            dt.Columns.Add("nums");
            dt.Columns.Add("amount");
            dt.Columns.Add("price");

            DataRow dtRow = null;
            
            foreach (DataGridViewRow sRow in this.dgvItemSale.SelectedRows) {

              
                if (sRow.Tag != null) {
                    DataRow drItem = sRow.Tag as DataRow;
                    //生成货品SKU明细DTO
                    ItemSkuDTO itemSkuEnt = new ItemSkuDTO();
                    itemSkuEnt.Id = DataConvert.ToInt(drItem["itemskuId"]);
                    itemSkuEnt.ItemId = DataConvert.ToInt(drItem["itemid"]);
                    itemSkuEnt.SkuName = DataConvert.ToString(drItem["skuInfoName"]);
                    // Suggested quantity is sales minus stock, e.g. 30 sold with 12 in stock gives
                    // 18; stock above sales gives a negative number.
                    itemSkuEnt.Nums =  DataConvert.ToInt(drItem["saleNums"])- DataConvert.ToInt(drItem["nums"]);
                    itemSkuEnt.StandardPurchasePrice = DataConvert.ToDecimal(drItem["standardPurchasePrice"]);

                    // Groups SKUs under their item id, so several SKUs of one item share one list
                    // and one item row below.
                    if (itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(drItem["itemid"]))) {
                        itemIdAndItemSkuEnt[DataConvert.ToInt(drItem["itemid"])].Add(itemSkuEnt);
                    } else {
                        IList<ItemSkuDTO> listSkuEnt = new List<ItemSkuDTO>();
                        listSkuEnt.Add(itemSkuEnt);
                        itemIdAndItemSkuEnt.Add(DataConvert.ToInt(drItem["itemid"]), listSkuEnt);
                    }
                }
                
            }
            // Builds one header row per distinct item, fetching its name, code, short name, remark
            // and unit from kc_item2 by key; id, nums and amount start at 0 and price is left
            // unset.
            foreach (int item in itemIdAndItemSkuEnt.Keys) {
                DataUtil.Entity itemEnt = new DataUtil.Entity("kc_item2").FindByKey(item,  new string[] { "name", "code", "shortname","remark", "unitName"});
                dtRow = dt.Rows.Add();
                dtRow["itemid"] = item;
                dtRow["id"] = 0;
                dtRow["code"] = itemEnt.GetString("code");
                dtRow["name"] = itemEnt.GetString("name");
                dtRow["shortName"] = itemEnt.GetString("shortname");
                dtRow["unitName"] = itemEnt.GetString("unitName");
                dtRow["remark"] = itemEnt.GetString("remark");
                int nums = 0;
                decimal amount = 0;
                dtRow["nums"] = nums;
                dtRow["amount"] = amount;
                
            }

            // The purchase form receives both the item table and the SKU map, keyed by the same
            // item ids.
            AddOrEditPurchaseForm purchaseForm = new AddOrEditPurchaseForm(false, 0) { IsSave = true, dtPurchaseItem = dt, itemIdAndItemSkuEnt = itemIdAndItemSkuEnt };
            purchaseForm.ShowDialog();
        }

        /// <summary>
        /// Both pickers stay disabled, so dates come only from this list; "最近一个月" sets now minus
        /// one month to now, e.g. on March 12 it gives February 12 to March 12, and any other item
        /// leaves the dates unchanged.
        /// </summary>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e) {
            this.dtpTimeOne.Enabled = false;
            this.dtpTimeTwo.Enabled = false;
            switch (DataConvert.ToString(this.cmbSearchData.SelectedItem)) {
                case "最近一个月":
                    this.dtpTimeOne.Value = DateTime.Now.AddMonths(-1);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                    
                default:
                    break;
            }
        }
    }
}
