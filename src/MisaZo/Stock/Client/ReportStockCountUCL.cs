/*
 * Shows stock rows in a grid, filtered by search text, warehouse, item category, stock warning
 * state and item status, and builds purchase orders, purchase returns or Excel exports from the
 * rows. A query runs on load, on Enter in the search box or on the 查询 button: BindingGrid passes
 * the filters to ReportStockController through WaitExcFinishForm and fills one grid row per result
 * row. Each grid row keeps its source DataRow in Tag, which the purchase and return builders read
 * for ids the grid does not show. Purchase and return use the highlighted rows, while export uses
 * the ticked check boxes. The category id lives in txtSort.Tag and the warehouse id in the combo's
 * SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.IService;
using NetShop.Stock.Service;
using NetShop.Stock.Controller;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public partial class ReportStockCountUCL : UserControl
    {
        #region 构造方法
        public ReportStockCountUCL()
        {
            InitializeComponent();
            // Export reads the tick state from a cell named "checkBox", so the check-box column
            // has to exist before any rows are added.
            dgvList.AddCheckBoxColumn();
            // The controller must exist before BindComBox, which calls it for the warehouse list,
            // and before any BindingGrid call.
            reportStockController = new ReportStockController();
            // These defaults are the filters used by the first query on Load: any warning state,
            // and only items whose status is 正常.
            cmbAudit.SelectedItem = "全部";
            cmbValid.SelectedItem = "正常";
            BindComBox();
          // Records one 库存统计 operation each time the control is constructed, with id 0 and no
          // extra text.
          OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.库存统计, string.Empty);
        }
        #endregion

        #region 字段
        private ReportStockController reportStockController;
        #endregion

        #region 操作
        /// <summary>
        /// 显示商品品类
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            // The chosen category's id goes into Tag, which BindingGrid reads, and its name into
            // Text, which is only shown; a cancelled dialog keeps the previous choice.
            SelectItemSortForm frm = new SelectItemSortForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtSort.Tag = frm.ItemSortDto.Id;
                txtSort.Text = frm.ItemSortDto.Name;
            }
        }
        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindComBox()
        {
            // Clearing DataSource first lets the combo be rebound when this runs again.
            cmbWareHouse.DataSource = null;
            List<Bean> beans = new List<Bean>();
            // The 全部 entry carries the value "0", which BindingGrid turns into warehouse id 0, the
            // same id it uses when nothing is selected.
            Bean bean = new Bean("全部","0");
            beans.Add(bean);
            cmbWareHouse.Items.Add(bean);
            DataTable dt = reportStockController.GetWarehouse();
            foreach (DataRow row in dt.Rows)
            {
                // Each warehouse row from the controller becomes a Bean of its name and id, listed
                // after 全部 in query order.
                bean = new Bean(DataConvert.ToString(row["name"]),DataConvert.ToString(row["id"]));
                beans.Add(bean);
            }
            cmbWareHouse.DataSource =beans;
            // SelectedValue then returns the Bean's Value text, which BindingGrid converts with
            // DataConvert.ToInt.
            cmbWareHouse.DisplayMember = "Name";
            cmbWareHouse.ValueMember = "Value";       
        }

        #region 绑定库存列表
            
        /// <summary>
        /// 绑定库存列表
        /// </summary>
        private void BindingGrid()
        {

            string itemSearchText = txtSearchText.Text.Trim();
            // Category id 0 is sent when no category has been picked, because Tag stays null until
            // the dialog returns OK.
            int ItemSortId = 0;
            if (txtSort.Tag != null)
            {
                ItemSortId = DataConvert.ToInt(txtSort.Tag);
            }
            //仓库
            int warehouseId = 0;
            if (cmbWareHouse.SelectedIndex >= 0)
            {
                warehouseId = DataConvert.ToInt(cmbWareHouse.SelectedValue);
            }
           
            // These settings name the controller operation to run and the progress text and timing
            // that the wait form shows while it runs.
            reportStockController.ExcCode = "GetStockListInfo";
            reportStockController.ExcText = "获取库存列表";
            reportStockController.ExcName = "获取库存列表";
            reportStockController.CurOpereateInfo = "正在获取库存列表，请稍候";
            reportStockController.MaxProgress = 100;
            reportStockController.AutoChangeProgerss = true;
            reportStockController.TimerInterval = 100;
            WaitExcFinishForm excForm = new WaitExcFinishForm();
          
            //库存预警状态
            string audit = cmbAudit.SelectedItem.ToString();
            //是否停用 
            string isValid = cmbValid.SelectedItem.ToString();
            // Order matters to the controller: search text, warehouse id, category id, warning
            // state text, status text; the last two are the combo display strings such as 全部 or
            // 预警.
            object[] parameters = new object[] { itemSearchText, warehouseId, ItemSortId,audit,isValid};
            excForm.BeginExc(reportStockController, parameters);
            // The wait form leaves the controller's result in its Tag, and the first element of
            // ResultList is read as the stock table.
            ExcResult result = excForm.Tag as ExcResult;
            //没有数据,返回
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                // The grid is cleared only after this check, so an empty or missing result leaves
                // the rows of the previous query on screen.
                return;
            }
            DataTable stockDT = result.ResultList[0] as DataTable;
            dgvList.Rows.Clear();
            dgvList.SuspendLayout();
            DataRow row = null;
            // Each result row becomes one grid row; cell names match the designer's column names,
            // and the source column names differ in places, such as wareHouseName, skuInfoName and
            // stockLocation.
            for (int i = 0; i < stockDT.Rows.Count; i++)
            {
                row = stockDT.Rows[i];
                int index = dgvList.Rows.Add();
                DataGridViewRow dr = dgvList.Rows[index];

                dr.Cells["wareHouse"].Value = DataConvert.ToString(row["wareHouseName"]);//仓库名称                  
                dr.Cells["type"].Value = DataConvert.ToString(row["warehouseType"]);//类型  
                dr.Cells["itemCode"].Value = DataConvert.ToString(row["code"]);//货品编码
                dr.Cells["itemName"].Value = DataConvert.ToString(row["name"]);//货品名称
                dr.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);//货品简称
                dr.Cells["skuCode"].Value = DataConvert.ToString(row["skuCode"]);//规格编码
                dr.Cells["skuInfo"].Value = DataConvert.ToString(row["skuInfoName"]);//规格
                dr.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);//库存数
                dr.Cells["availabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);//可用库存数
                dr.Cells["barCode"].Value = DataConvert.ToString(row["barCode"]);//供应商货号
                dr.Cells["brandName"].Value = DataConvert.ToString(row["brandName"]);//品牌
                // An empty takeDate stays an empty string instead of being turned into a date.
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["takeDate"])))
                {
                    dr.Cells["takeDate"].Value = DataConvert.ToDateTime(row["takeDate"]);//盘点日期 
                }
                else
                {
                    dr.Cells["takeDate"].Value = string.Empty;//盘点日期 
                }
               
                dr.Cells["standardSalePrice"].Value = DataConvert.ToDecimal(row["standardSalePrice"]);//标准售价
                dr.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardPurchasePrice"]);//标准进价 
                dr.Cells["costPrice"].Value = DataConvert.ToDecimal(row["costPrice"]);//成本均价
                dr.Cells["location"].Value = DataConvert.ToString(row["stockLocation"]);//库位信息
                int lowestNums = DataConvert.ToInt(row["lowestNums"]);
                // A missing upper limit is no limit, as in the 正常 and 预警 filters.
                int highestNums = row["highestNums"] == DBNull.Value ? int.MaxValue : DataConvert.ToInt(row["highestNums"]);
                // Available stock is compared against both limits, with the upper limit tested
                // first; with lowest 5 and highest 50, available 50 gives 高于上限值, 5 gives 低于下限值,
                // and 20 gives 正常. If the limits overlap, say lowest 10 and highest 8, available 9
                // is marked above the upper limit.
                if (DataConvert.ToInt(row["availabeNums"]) >= highestNums || DataConvert.ToInt(row["availabeNums"]) <= lowestNums)
                {
                    // Rows outside the limits are shaded light red, and that shading covers every
                    // cell of the row.
                    dr.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    if (DataConvert.ToInt(row["availabeNums"]) >= highestNums)
                    {
                        dr.Cells["state"].Value = "高于上限值";
                    }
                    else if (DataConvert.ToInt(row["availabeNums"]) <= lowestNums)
                    {
                        dr.Cells["state"].Value = "低于下限值";

                    }
                }
                else
                {
                    dr.Cells["state"].Value = "正常";
                }
                // The purchase builders read itemskuId and itemid from this DataRow, and neither
                // appears as a grid column.
                dr.Tag = row;
            }
            dgvList.ResumeLayout();
            // After refilling, the selection is cleared and the button state recomputed, so the
            // purchase buttons stay disabled until the user selects a row.
            dgvList.SortRowHeaderIndex();
            dgvList.ClearSelection();
            SetControlEnable();  
        }
        #endregion

        /// <summary>
        /// Both purchase buttons follow the highlighted selection, not the check boxes; this only
        /// changes Enabled, while Visible is set in the designer.
        /// </summary>
        private void SetControlEnable()
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                tsbPurchase.Enabled = true;
                tsbPurchaseIn.Enabled = true;
            }
            else
            {
                tsbPurchase.Enabled = false;
                tsbPurchaseIn.Enabled = false;
            }
        }
        #region 生成采购单
        /// <summary>
        /// 生成采购单
        /// </summary>
        private void tsbPurchase_Click(object sender, EventArgs e)
        {
            // Builds the purchase line table and an item-to-SKU map from the highlighted rows,
            // then hands both to the purchase form.
            DataTable purchaseItemDT = new DataTable();
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();

            #region 拼凑采购表
            // Columns are added without a type, so every column holds strings.
            purchaseItemDT.Columns.Add("itemid");
            purchaseItemDT.Columns.Add("id");
            purchaseItemDT.Columns.Add("code");
            purchaseItemDT.Columns.Add("name");
            purchaseItemDT.Columns.Add("shortName");
            purchaseItemDT.Columns.Add("detailInfo");
            purchaseItemDT.Columns.Add("unitName");
            purchaseItemDT.Columns.Add("remark");
            purchaseItemDT.Columns.Add("nums");
            purchaseItemDT.Columns.Add("amount");
            purchaseItemDT.Columns.Add("price");
            
            // Uses the highlighted rows, not the ticked ones.
            foreach (DataGridViewRow row in dgvList.SelectedRows)
            {
                if (row.Tag != null)
                {
                    DataRow dr = row.Tag as DataRow;
                    ItemSkuDTO skuDto = new ItemSkuDTO();
                    skuDto.Id = DataConvert.ToInt(dr["itemskuId"]);
                    skuDto.ItemId = DataConvert.ToInt(dr["itemid"]);
                    skuDto.SkuName = DataConvert.ToString(dr["skuInfoName"]);
                    skuDto.Nums = 0;
                    skuDto.StandardPurchasePrice = DataConvert.ToDecimal(dr["standardPurchasePrice"]);

                    // Rows are grouped by item id; selecting two SKUs of item 7 and one of item 9
                    // gives the map {7: [two SKUs], 9: [one SKU]} and later two table rows. The
                    // same SKU selected in two warehouses is added twice.
                    if (itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(dr["itemid"])))
                    {
                        itemIdAndItemSkuEnt[DataConvert.ToInt(dr["itemid"])].Add(skuDto);
                    }
                    else
                    {
                        IList<ItemSkuDTO> skuEnt = new List<ItemSkuDTO>();
                        skuEnt.Add(skuDto);
                        itemIdAndItemSkuEnt.Add(DataConvert.ToInt(dr["itemid"]), skuEnt);
                    }
                }
            }


            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {

                IList<ItemSkuDTO> skuEnt = itemIdAndItemSkuEnt[itemId];

                // Loads the item's name, code, short name, remark and unit from kc_item2 by its
                // id.
                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortname", "remark", "unitName");
                DataRow dr = null;
                dr = purchaseItemDT.Rows.Add();
                dr["itemid"] = itemId;
                dr["id"] = 0;
                dr["code"] = itemEnt.GetString("code");
                dr["name"] = itemEnt.GetString("name");
                dr["shortName"] = itemEnt.GetString("shortname");
                dr["unitName"] = itemEnt.GetString("unitName");
                dr["remark"] = itemEnt.GetString("remark");
                int nums = 0;
                string detail = string.Empty;
                decimal amount = 0;
                // Each SKU is listed with quantity 0, so SKUs Red and Blue give "Red(0)|Blue(0)|"
                // and, after the trim below, "Red(0)|Blue(0)"; nums and amount both end at 0.
                foreach (ItemSkuDTO skuDto in skuEnt)
                {
                    nums += 0;
                    detail += skuDto.SkuName + "(" + 0 + ")|";
                    amount += skuDto.StandardPurchasePrice * 0;
                }
                dr["detailInfo"] = detail.TrimEnd('|');
                dr["nums"] = nums;
                dr["amount"] = amount;
            }
            #endregion

            // The form receives the table and the map and is shown modally; closing it does not
            // change this grid.
            AddOrEditPurchaseForm frmAddOrEdit = new AddOrEditPurchaseForm(false,0);
            frmAddOrEdit.IsSave = true;
            frmAddOrEdit.dtPurchaseItem = purchaseItemDT;
            frmAddOrEdit.itemIdAndItemSkuEnt = itemIdAndItemSkuEnt;
            frmAddOrEdit.ShowDialog();     
        }
        #endregion

        #region 生成采购退货单
        /// <summary>
        /// 生成采购退货单
        /// </summary>
        private void tsbPurchaseIn_Click(object sender, EventArgs e)
        {
            // Builds the same table and map from the highlighted rows as tsbPurchase_Click, but
            // hands them to the purchase return form instead.
            DataTable purchaseItemDT = new DataTable();
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();

            #region 拼凑采购表
            purchaseItemDT.Columns.Add("itemid");
            purchaseItemDT.Columns.Add("id");
            purchaseItemDT.Columns.Add("code");
            purchaseItemDT.Columns.Add("name");
            purchaseItemDT.Columns.Add("shortName");
            purchaseItemDT.Columns.Add("detailInfo");
            purchaseItemDT.Columns.Add("unitName");
            purchaseItemDT.Columns.Add("remark");
            purchaseItemDT.Columns.Add("nums");
            purchaseItemDT.Columns.Add("amount");
            purchaseItemDT.Columns.Add("price");

             foreach (DataGridViewRow row in dgvList.SelectedRows)
	          {
                  if (row.Tag != null)
                  {
                      DataRow dr = row.Tag as DataRow;
                      ItemSkuDTO skuDto = new ItemSkuDTO();
                      skuDto.Id = DataConvert.ToInt(dr["itemskuId"]);
                      skuDto.ItemId = DataConvert.ToInt(dr["itemid"]);
                      skuDto.SkuName = DataConvert.ToString(dr["skuInfoName"]);
                      skuDto.Nums = 0;
                      skuDto.StandardPurchasePrice = DataConvert.ToDecimal(dr["standardPurchasePrice"]);
                      // Groups SKU entries by item id in the same way as the purchase builder.
                      if (itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(dr["itemid"])))
                      {
                          itemIdAndItemSkuEnt[DataConvert.ToInt(dr["itemid"])].Add(skuDto);
                      }
                      else
                      {
                          IList<ItemSkuDTO> skuEnt = new List<ItemSkuDTO>();
                          skuEnt.Add(skuDto);
                          itemIdAndItemSkuEnt.Add(DataConvert.ToInt(dr["itemid"]), skuEnt);
                      }
                  }
	            }
           

            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {

                IList<ItemSkuDTO> skuEnt = itemIdAndItemSkuEnt[itemId];

                // Item fields are loaded by id from kc_item2 for each grouped item.
                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortname", "remark", "unitName");
                DataRow dr = null;
                dr = purchaseItemDT.Rows.Add();
                dr["itemid"] = itemId;
                dr["id"] = 0;
                dr["code"] = itemEnt.GetString("code");
                dr["name"] = itemEnt.GetString("name");
                dr["shortName"] = itemEnt.GetString("shortname");
                dr["unitName"] = itemEnt.GetString("unitName");
                dr["remark"] = itemEnt.GetString("remark");
                int nums = 0;
                string detail = string.Empty;
                decimal amount = 0;
                foreach (ItemSkuDTO skuDto in skuEnt)
                {
                    nums += 0;
                    // Every SKU is listed with quantity 0 here too, joined by | with the trailing
                    // separator trimmed.
                    detail += skuDto.SkuName + "(" + 0 + ")|";
                    amount += skuDto.StandardPurchasePrice * 0;
                }
                dr["detailInfo"] = detail.TrimEnd('|');
                dr["nums"] = nums;
                dr["amount"] = amount;
            }
            #endregion

            // The return form gets the same fields as the purchase form and is shown modally.
            AddOrEditPurchaseReturnForm frmAddOrEdit = new AddOrEditPurchaseReturnForm(0, null);
            frmAddOrEdit.IsSave = true;
            frmAddOrEdit.dtPurchaseItem = purchaseItemDT;
            frmAddOrEdit.itemIdAndItemSkuEnt = itemIdAndItemSkuEnt;
            frmAddOrEdit.ShowDialog();
        }


        #endregion

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            bool checkflag = false;
            List<DataGridViewRow> drows = new List<DataGridViewRow>();
            // Only ticked rows are exported; a null check cell converts to false, so rows never
            // ticked are skipped.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvList.Rows[i].Cells["checkBox"].Value))
                {
                    checkflag = true;
                    DataGridViewRow row = dgvList.Rows[i];
                    drows.Add(row);
                }
            }
            // With nothing ticked a message asks the user to tick rows, and no export happens.
            if (!checkflag)
            {
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Columns are named by their Chinese captions, which become the export headers; the
            // hidden 库存数 column and the 状态 column are not exported, while the hidden 库位信息 column
            // is.
            DataTable exportDt = new DataTable();
            exportDt.Columns.Add("仓库");
            exportDt.Columns.Add("类别");
            exportDt.Columns.Add("货品编码");
            exportDt.Columns.Add("货品名称");
            exportDt.Columns.Add("简称");
            exportDt.Columns.Add("规格编码");
            exportDt.Columns.Add("规格");    
            exportDt.Columns.Add("品牌");
            exportDt.Columns.Add("可用库存");
            exportDt.Columns.Add("标准进价");
            exportDt.Columns.Add("标准售价");
            exportDt.Columns.Add("成本均价");
            exportDt.Columns.Add("供应商货号");
            exportDt.Columns.Add("盘点日期"); 
            exportDt.Columns.Add("库位信息");
            exportDt.Columns.Add("供应商编码");
          

            DataRow localdr = null;
            foreach (DataGridViewRow grow in drows)
            {
                // Values are copied from the grid cells, not from the source DataRow, so the
                // export matches what the grid shows.
                localdr = exportDt.Rows.Add();
                localdr["仓库"] = DataConvert.ToString(grow.Cells["wareHouse"].Value);//仓库名称                  
                localdr["类别"] = DataConvert.ToString(grow.Cells["type"].Value);//类型  
                localdr["货品编码"] = DataConvert.ToString(grow.Cells["itemCode"].Value);//货品编码
                localdr["货品名称"] = DataConvert.ToString(grow.Cells["itemName"].Value);//货品名称
                localdr["简称"] = DataConvert.ToString(grow.Cells["shortName"].Value);//货品简称
                localdr["规格编码"] = DataConvert.ToString(grow.Cells["skuCode"].Value);//规格编码
                localdr["规格"] = DataConvert.ToString(grow.Cells["skuInfo"].Value);//规格
                localdr["品牌"] = DataConvert.ToString(grow.Cells["brandName"].Value);//品牌
                localdr["可用库存"] = DataConvert.ToInt(grow.Cells["availabeNums"].Value);//可用库存数
                localdr["标准进价"] = DataConvert.ToDecimal(grow.Cells["standardPurchasePrice"].Value);//标准进价 
                localdr["标准售价"] = DataConvert.ToDecimal(grow.Cells["standardSalePrice"].Value);//标准售价
                localdr["成本均价"] = DataConvert.ToDecimal(grow.Cells["costPrice"].Value);//成本均价
                localdr["供应商编码"] = DataConvert.ToString(grow.Cells["barCode"].Value);//供应商货号
                localdr["盘点日期"] = DataConvert.ToString(grow.Cells["takeDate"].Value);//盘点日期
                localdr["库位信息"] = DataConvert.ToString(grow.Cells["location"].Value);//库位信息
            }

            // The table and the caption 库存统计 go to ExportExcelForm, and the success message
            // appears only when the dialog returns OK.
            ExportExcelForm eef = new ExportExcelForm(exportDt,"库存统计");
            if (eef.ShowDialog() == DialogResult.OK)
            {
                eef.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 货品搜索鼠标点击时
        /// </summary>
        private void txtSearchText_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the search box only sets the tooltip's icon to Info.
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        #region 窗体初始化
        private void ReportStockCountUCL_Load(object sender, EventArgs e)
        {
            // Loading the control runs the first query with the filters set in the constructor.
            BindingGrid();
        } 
        #region 选择改变
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            //表格内容改变，禁止选择改变事件
            if (dgvList.NotCauseSelectionChanged)
            {
                return;
            }
            SetControlEnable();


        }
        #endregion

        #endregion
    
   
        #region 回车绑定数据
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the 查询 button; other keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                BindingGrid();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindingGrid();
        }
        #endregion
        #endregion
    }
}
