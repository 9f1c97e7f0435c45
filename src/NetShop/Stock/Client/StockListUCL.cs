/*
 * Shows a stock list filtered by search text, warehouse, item category, stock state, item state
 * and provider, and turns chosen rows into an Excel export or a new purchase or purchase-return
 * form. The constructor fills the filter lists and then calls BindGrid. BindGrid sends the filters
 * through StockListController inside WaitExcFinishForm and rebuilds the grid from the returned
 * table. Each grid row keeps its source DataRow in Tag, with a computed status written into that
 * row's remark column; the export and purchase handlers read these tagged rows rather than the
 * cells. Export works on ticked check-box rows and the purchase buttons on selected rows;
 * SetControlEnable enables those buttons when a row is selected and disables them otherwise.
 */
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class StockListUCL: UserControl
    {
        #region
        /// <summary>
        /// Runs the stock query for BindGrid and supplies the warehouse list; BindGrid sets its
        /// operation and progress properties before each run.
        /// </summary>
        private StockListController stockListController;
        /// <summary>
        /// Supplies the provider table that fills the provider filter list.
        /// </summary>
        private ProviderControler _providerController;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StockListUCL()
        {
            // Designer setup must run first, since every later step uses the controls it creates.
            InitializeComponent();
            this.stockListController = new StockListController();
            this._providerController = new ProviderControler();
            // Adds the check-box column named checkBox, which the Excel export reads to find the
            // rows to export.
            this.dgvStock.AddCheckBoxColumn();
            // These defaults must be set before the first query, because BindGrid calls ToString
            // on the selected items of both lists and passes them as the stock-state and
            // item-state arguments.
            this.cmbAudit.SelectedItem = "全部";
            this.cmbValid.SelectedItem = "正常";
            // Both filter lists are filled before BindGrid so the first query can read their
            // selected values.
            BindWareHouse();
            InitialProvider();
            BindGrid();
            // Logs the opening of this view as an operation record of the 盘点报表 type.
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.盘点报表, string.Empty);
        }
        #endregion

        #region 打开产品查询事件
        /// <summary>
        /// Opens the category picker; on OK the chosen category's Id goes into txtSort.Tag, which
        /// BindGrid reads as sortId, and its name is shown in the read-only box. Cancelling leaves
        /// the earlier choice in place.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            SelectItemSortForm form = new SelectItemSortForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.txtSort.Tag = form.ItemSortDto.Id;
                this.txtSort.Text = form.ItemSortDto.Name;
            }
        }
        #endregion

        #region 绑定仓库
        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindWareHouse()
        {
            cmbWareHouse.DataSource = null;
            List<Bean> list = new List<Bean>();
            // The 全部 entry carries value "0", which BindGrid converts to warehouseId 0 when no
            // single warehouse is chosen.
            Bean bean = new Bean("全部", "0");
            list.Add(bean);
            cmbWareHouse.Items.Add(bean);
            System.Data.DataTable dt = stockListController.GetAllWarehouse();
            foreach (DataRow dr in dt.Rows)
            {
                // Each warehouse row becomes a Bean of its name and id text; BindGrid converts the
                // selected value back to an int.
                bean = new Bean(DataConvert.ToString(dr["name"]), DataConvert.ToString(dr["id"]));
                list.Add(bean);
            }
            cmbWareHouse.DataSource = list;
            // Display and value members name the Bean properties shown and returned by the list.
            cmbWareHouse.DisplayMember = "Name";
            cmbWareHouse.ValueMember = "Value";
        }
        #endregion

        #region 初始化供应商
        private void InitialProvider()
        {
            DataTable dt = _providerController.GetAllProviders();
            if (dt.Rows.Count > 0)
            {
                // The first provider row returned is renamed 全部 in the table bound here; its id is
                // unchanged and is what BindGrid sends as providerId while this entry is selected.
                dt.Rows[0]["name"] = "全部";
            }
            cmbProvider.DataSource = dt;
            cmbProvider.DisplayMember = "name";
            cmbProvider.ValueMember = "id";
            // With no provider rows no index is set, and BindGrid then sends providerId 0.
            if (dt.Rows.Count > 0)
            {
                cmbProvider.SelectedIndex = 0;
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGrid()
        {
            // Collects the filter values; category and warehouse stay 0 when nothing is picked.
            string textSearch = this.txtSearchText.Text.Trim();
            int sortId = 0;
            if (this.txtSort.Tag != null)
            {
                sortId = DataConvert.ToInt(txtSort.Tag);
            }
            int warehouseId = 0;
            if (cmbWareHouse.SelectedIndex >= 0)
                warehouseId = DataConvert.ToInt(cmbWareHouse.SelectedValue);

            //进度条控制
            stockListController.ExcCode = "GetStockList";
            stockListController.ExcText = "获取库存列表";
            stockListController.ExcName = "获取库存列表";
            stockListController.CurOpereateInfo = "正在获取库存列表，请稍候";
            stockListController.MaxProgress = 100;
            stockListController.AutoChangeProgerss = true;
            stockListController.TimerInterval = 100;

            //获取数据
            WaitExcFinishForm frm = new WaitExcFinishForm();
            string remark = cmbAudit.SelectedItem.ToString();
            string valid =  cmbValid.SelectedItem.ToString();
            int providerId = 0;
            // With an empty provider table, SelectedValue is null and providerId stays 0.
            if (cmbProvider.SelectedValue != null)
                providerId = DataConvert.ToInt(cmbProvider.SelectedValue.ToString());
            // The filters travel by position in this order: search text, warehouse id, category
            // id, stock-state text, item-state text, provider id. The outcome is read back from
            // frm.Tag after BeginExc returns.
            frm.BeginExc(stockListController, new object[] { textSearch, warehouseId, sortId, remark, valid, providerId });

            //取数据处理
            ExcResult result = frm.Tag as ExcResult;
            // With no result the method returns before clearing, so the grid keeps its previous
            // rows and the buttons keep their current state.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            else
            {
                // Only the first table of the result is used.
                DataTable dt = result.ResultList[0] as DataTable;
                // Rows are cleared before layout is suspended, and every row is then rebuilt from
                // the table.
                this.dgvStock.Rows.Clear();
                this.dgvStock.SuspendLayout();

                DataRow r = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    r = dt.Rows[i];
                    int index = this.dgvStock.Rows.Add();
                    DataGridViewRow row = this.dgvStock.Rows[index];
                    row.Cells["id"].Value = DataConvert.ToInt(r["id"]);
                    row.Cells["wareHouse"].Value = DataConvert.ToString(r["wareHouseName"]);
                    row.Cells["itemCode"].Value = DataConvert.ToString(r["code"]);
                    row.Cells["itemName"].Value = DataConvert.ToString(r["name"]);
                    row.Cells["shortName"].Value = DataConvert.ToString(r["shortName"]);
                    row.Cells["skuCode"].Value = DataConvert.ToString(r["skuCode"]);
                    row.Cells["skuInfo"].Value = DataConvert.ToString(r["skuInfoName"]);
                    // nums fills the hidden 库存数 column, while availabeNums is the count shown and
                    // tested against the limits below.
                    row.Cells["nums"].Value = DataConvert.ToInt(r["nums"]);
                    row.Cells["saledNums"].Value = DataConvert.ToInt(r["saledNums"]);
                    row.Cells["availabeNums"].Value = DataConvert.ToInt(r["availabeNums"]);
                    row.Cells["provider"].Value = DataConvert.ToString(r["providerName"]);
                    row.Cells["barCode"].Value = DataConvert.ToString(r["barCode"]);
                    row.Cells["unitName"].Value = DataConvert.ToString(r["unitName"]);
                    row.Cells["brandName"].Value = DataConvert.ToString(r["brandName"]);
                    // A blank takeDate shows as an empty cell instead of a converted date.
                    if (!string.IsNullOrEmpty(DataConvert.ToString(r["takeDate"])))
                    {
                        row.Cells["stockTakeTime"].Value = DataConvert.ToDateTime(r["takeDate"]);
                    }
                    else
                    {
                        row.Cells["stockTakeTime"].Value = string.Empty;
                    }
                    row.Cells["standardSalePrice"].Value = DataConvert.ToDecimal(r["standardSalePrice"]);
                    row.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(r["standardPurchasePrice"]);
                    row.Cells["costPrice"].Value = DataConvert.ToDecimal(r["costPrice"]);
                    row.Cells["otherPrice"].Value = DataConvert.ToDecimal(r["otherPrice"]);
                    int lowestNum = DataConvert.ToInt(r["lowestNums"]);
                    // A missing upper limit is no limit, as in the 正常 and 预警 filters.
                    int highestNum = r["highestNums"] == DBNull.Value ? int.MaxValue : DataConvert.ToInt(r["highestNums"]);
                    // Both limits are inclusive. With lowestNums 5 and highestNums 100, available
                    // 3 gives 低于下限值, 100 gives 高于上限值 and 50 gives 正常; out-of-range rows are also
                    // tinted. If both tests hold, as when the lower limit is not below the upper
                    // one, the upper-limit label wins because it is checked first.
                    if (DataConvert.ToInt(r["availabeNums"]) >= highestNum || DataConvert.ToInt(r["availabeNums"]) <= lowestNum)//如果大于最高库存数或小于最低库存数就变颜色
                    {
                        row.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        if (DataConvert.ToInt(r["availabeNums"]) >= highestNum)
                        {
                            row.Cells["state"].Value = "高于上限值";
                        }
                        else if (DataConvert.ToInt(r["availabeNums"]) <= lowestNum)
                        {
                            row.Cells["state"].Value = "低于下限值";
                        }
                    }
                    else
                    {
                        row.Cells["state"].Value = "正常";
                    }
                    // The status is written back into the source row's remark column, which the
                    // export reads as 状态; the row is kept in Tag for the export and purchase
                    // handlers.
                    r["remark"] = row.Cells["state"].Value;//存备注
                    row.Tag = r;
                }
                // Runs after all rows are added. Selection is then cleared so no row starts
                // selected, and the explicit SetControlEnable call disables the purchase buttons.
                this.dgvStock.SortRowHeaderIndex();
                this.dgvStock.ResumeLayout();
                this.dgvStock.ClearSelection();
                SetControlEnable();
            } 
        }
        #endregion

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        private void SetControlEnable()
        {
            // Both purchase buttons follow the selection: enabled with at least one selected row,
            // disabled with none.
            if (this.dgvStock.SelectedRows.Count > 0)
            {
                this.tsbPurchase.Enabled =
                this.tsbPurchaseIn.Enabled=true;
            }
            else
            {
                tsbPurchase.Enabled = false;
                this.tsbPurchaseIn.Enabled = false;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Also wired to the search button, so both rerun the query with the current filters.
            BindGrid();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            // Export uses the check-box column, not the selection, and collects the tagged source
            // rows of all ticked rows.
            bool hasSelect = false;
            List<DataRow> rowList = new List<DataRow>();
            DataRow data;
            for (int i = 0; i < this.dgvStock.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.dgvStock.Rows[i].Cells["checkBox"].Value))
                {
                    hasSelect = true;
                    data = this.dgvStock.Rows[i].Tag as DataRow;
                    rowList.Add(data);
                }

            }
            // With no ticked row the user is told so, and nothing is exported.
            if (!hasSelect)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Columns are the headers of the exported sheet. Values come from the source rows, not
            // the grid cells, so prices are converted text without the grid's C2 cell format.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("仓库");
            dataTable.Columns.Add("货品编码");
            dataTable.Columns.Add("货品名称");
            dataTable.Columns.Add("简称");
            dataTable.Columns.Add("规格编码");
            dataTable.Columns.Add("规格");
            dataTable.Columns.Add("库存数");
            dataTable.Columns.Add("供应商货号");
            dataTable.Columns.Add("单位");
            dataTable.Columns.Add("品牌");
            dataTable.Columns.Add("盘点日期");
            dataTable.Columns.Add("标准售价");
            dataTable.Columns.Add("标准进价");
            dataTable.Columns.Add("成本均价");
            dataTable.Columns.Add("其他费用");
            dataTable.Columns.Add("状态");

            DataRow dr = null;//创建DataTable用于存数数据
            int totalNum = 0;//总数量
            int totalAvailabeNum = 0;//可用总数量
            foreach (DataRow row in rowList)
            {
                dr = dataTable.Rows.Add();//新建一行;
                dr["仓库"]=DataConvert.ToString(row["wareHouseName"]);
                dr["货品编码"]=DataConvert.ToString(row["code"]);
                dr["货品名称"] = DataConvert.ToString(row["name"]);
                dr["简称"] = DataConvert.ToString(row["shortName"]);
                dr["规格编码"] = DataConvert.ToString(row["skuCode"]);
                dr["规格"] = DataConvert.ToString(row["skuInfoName"]);
                // The 库存数 column holds the available count, matching what the grid shows.
                dr["库存数"] = DataConvert.ToInt(row["availabeNums"]);
                dr["供应商货号"] = DataConvert.ToString(row["barCode"]);
                dr["单位"] = DataConvert.ToString(row["unitName"]);
                dr["品牌"] = DataConvert.ToString(row["brandName"]);
                dr["盘点日期"] = DataConvert.ToString(row["takeDate"]);
                dr["标准售价"] = DataConvert.ToString(row["standardSalePrice"]);
                dr["标准进价"] = DataConvert.ToString(row["standardPurchasePrice"]);
                dr["成本均价"] = DataConvert.ToString(row["costPrice"]);
                dr["其他费用"] = DataConvert.ToString(row["otherPrice"]);
                dr["状态"] = DataConvert.ToString(row["remark"]);
                totalNum += DataConvert.ToInt(row["nums"]);
                totalAvailabeNum += DataConvert.ToInt(row["availabeNums"]);
            }
            // A closing total row: 库存数 holds the sum of available counts over the exported rows,
            // e.g. ticked rows with 3 and 7 available give 10, and the price cells are left empty.
            dr = dataTable.Rows.Add();//新建一行用于合计
            dr["仓库"] = "总计：";
            dr["库存数"] = DataConvert.ToString(totalAvailabeNum);
            dr["标准售价"] = string.Empty;
            dr["标准进价"] = string.Empty;
            dr["成本均价"] = string.Empty;
            dr["其他费用"] = string.Empty;

            ExportExcelForm frmExcel = new ExportExcelForm(dataTable, "库存列表");
            // The success message appears only when the export dialog returns OK.
            if (frmExcel.ShowDialog() == DialogResult.OK)
            {
                frmExcel.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Sets the tooltip icon when the search box is clicked.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 生成采购退货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPurchaseIn_Click(object sender, EventArgs e)
        {
            // Builds the item table and the item-to-sku map that AddOrEditPurchaseReturnForm is
            // given.
            DataTable dtPurchaseItem = new DataTable();
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();
            dtPurchaseItem.Columns.Add("itemid");
            dtPurchaseItem.Columns.Add("id");
            dtPurchaseItem.Columns.Add("code");
            dtPurchaseItem.Columns.Add("name");
            dtPurchaseItem.Columns.Add("shortName");
            dtPurchaseItem.Columns.Add("detailInfo");
            dtPurchaseItem.Columns.Add("unitName");
            dtPurchaseItem.Columns.Add("remark");
            dtPurchaseItem.Columns.Add("nums");
            dtPurchaseItem.Columns.Add("amount");
            dtPurchaseItem.Columns.Add("price");

            //去掉重复的货品信息
            DataRow rowitem;
            ItemSkuDTO itemsku;
            // Only selected rows are used. Rows are grouped by itemid, so several skus of one item
            // share one map entry. Because grouping is by item only, the same sku selected in two
            // warehouses adds two entries to that item's list. Each entry starts with Nums 0 and
            // the row's standard purchase price.
            foreach (DataGridViewRow r in this.dgvStock.SelectedRows)
            {
                if (r.Tag != null)
                {
                    rowitem = r.Tag as DataRow;
                    itemsku = new ItemSkuDTO();
                    itemsku.Id = DataConvert.ToInt(rowitem["itemskuId"]);
                    itemsku.ItemId = DataConvert.ToInt(rowitem["itemid"]);
                    itemsku.SkuName = DataConvert.ToString(rowitem["skuInfoName"]);
                    itemsku.Nums = 0;
                    itemsku.StandardPurchasePrice = DataConvert.ToDecimal(rowitem["standardPurchasePrice"]);
                    if (itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(rowitem["itemid"])))
                    {
                        itemIdAndItemSkuEnt[DataConvert.ToInt(rowitem["itemid"])].Add(itemsku);
                    }
                    else
                    {
                        IList<ItemSkuDTO> itemSkuList = new List<ItemSkuDTO>();
                        itemSkuList.Add(itemsku);
                        itemIdAndItemSkuEnt.Add(DataConvert.ToInt(rowitem["itemid"]), itemSkuList);
                    }
                }
            }

            int purchaseReturnId = 0;//采购退货单Id
            //记录--创建采购退货单
            DataRow row = null;
            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {
                IList<ItemSkuDTO> skulist = itemIdAndItemSkuEnt[itemId];
                // Item fields are loaded from kc_item2 by item id, giving one table row per
                // distinct item with id 0 and with nums and amount 0.
                DataUtil.Entity itemEnt = new DataUtil.Entity("kc_item2").FindByKey(itemId, "name", "code", "shortname", "remark", "unitName");
                row = dtPurchaseItem.Rows.Add();
                row["itemid"] = itemId;
                row["id"] = 0;
                row["code"] = itemEnt.GetString("code");
                row["name"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortname");
                row["unitName"] = itemEnt.GetString("unitName");
                row["remark"] = itemEnt.GetString("remark");
                int nums = 0;
                string detailInfo = string.Empty;
                decimal amount =0;
                // detailInfo lists each sku as name(count) separated by |, with the last |
                // trimmed. nums is 0 here, so skus A and B give A(0)|B(0).
                foreach (ItemSkuDTO itemsku1 in skulist)
                {
                    detailInfo = detailInfo + itemsku1.SkuName + "(" + nums + ")" + "|";
                }
                row["detailInfo"] = detailInfo.TrimEnd(new char[] { '|' });//去掉最后一个“|”
                row["nums"] = nums;
                row["amount"] = amount;
            }
            // The form gets return id 0, the prepared table and map, and IsSave set to true, and
            // it is shown modally.
            AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(purchaseReturnId, null);
            form.IsSave = true;
            form.dtPurchaseItem = dtPurchaseItem;
            form.itemIdAndItemSkuEnt = itemIdAndItemSkuEnt;
            form.ShowDialog();
        }

        /// <summary>
        /// 生成采购单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPurchase_Click(object sender, EventArgs e)
        {
            // Same preparation as the purchase-return handler, but for AddOrEditPurchaseForm; here
            // detailInfo is not filled.
            DataTable dtPurchaseItem = new DataTable();
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();
            dtPurchaseItem.Columns.Add("itemid");
            dtPurchaseItem.Columns.Add("id");
            dtPurchaseItem.Columns.Add("code");
            dtPurchaseItem.Columns.Add("name");
            dtPurchaseItem.Columns.Add("shortName");
            dtPurchaseItem.Columns.Add("detailInfo");
            dtPurchaseItem.Columns.Add("unitName");
            dtPurchaseItem.Columns.Add("remark");
            dtPurchaseItem.Columns.Add("nums");
            dtPurchaseItem.Columns.Add("amount");
            dtPurchaseItem.Columns.Add("price");

            //去掉重复的货品信息
            DataRow rowitem;
            ItemSkuDTO itemsku;
            foreach (DataGridViewRow r in this.dgvStock.SelectedRows)
            {
                if (r.Tag != null)
                {
                    rowitem = r.Tag as DataRow;
                    itemsku = new ItemSkuDTO();
                    itemsku.Id = DataConvert.ToInt(rowitem["itemskuId"]);
                    itemsku.ItemId = DataConvert.ToInt(rowitem["itemid"]);
                    itemsku.SkuName = DataConvert.ToString(rowitem["skuInfoName"]);
                    itemsku.Nums = 0;
                    itemsku.StandardPurchasePrice = DataConvert.ToDecimal(rowitem["standardPurchasePrice"]);
                    if (itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(rowitem["itemid"])))
                    {
                        itemIdAndItemSkuEnt[DataConvert.ToInt(rowitem["itemid"])].Add(itemsku);
                    }
                    else
                    {
                        IList<ItemSkuDTO> itemSkuList = new List<ItemSkuDTO>();
                        itemSkuList.Add(itemsku);
                        itemIdAndItemSkuEnt.Add(DataConvert.ToInt(rowitem["itemid"]), itemSkuList);
                    }
                }
            }

            int purchaseId = 0;//采购单Id
            //记录--创建采购单
            DataRow row = null;
            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {
                DataUtil.Entity itemEnt = new DataUtil.Entity("kc_item2").FindByKey(itemId, "name", "code", "shortname", "remark", "unitName");
                row = dtPurchaseItem.Rows.Add();
                row["itemid"] = itemId;
                row["id"] = 0;
                row["code"] = itemEnt.GetString("code");
                row["name"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortname");
                row["unitName"] = itemEnt.GetString("unitName");
                row["remark"] = itemEnt.GetString("remark");
                int nums = 0;
                decimal amount =0;
                row["nums"] = nums;
                row["amount"] = amount;
            }
            // Opens the purchase form modally with id 0 and the prepared table and map; the grid
            // is not refreshed afterwards.
            AddOrEditPurchaseForm form = new AddOrEditPurchaseForm(false,purchaseId);
            form.IsSave = true;
            form.dtPurchaseItem = dtPurchaseItem;
            form.itemIdAndItemSkuEnt = itemIdAndItemSkuEnt;
            form.ShowDialog();
        }

        private void dgvStock_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid's NotCauseSelectionChanged flag is set, the change is ignored and the
            // button state is left alone.
            if (this.dgvStock.NotCauseSelectionChanged)
            {
                return;
            }

            SetControlEnable();
        }

    }
}
