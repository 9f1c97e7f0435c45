/*
 * Shows one item's SKU list and its stock-change history in two tabs, and loads each tab only when
 * it is first selected. InitalItemInfo stores the item id, clears the per-tab flags and calls
 * FillItemInfo, which fills only the tab that is selected at that moment. The tab control's
 * SelectedIndexChanged handler calls FillItemInfo again, so the other tab is filled the first time
 * the user opens it. The flags stop a revisited tab from querying ItemController again until
 * InitalItemInfo is called once more.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataUtil;
using CommonUtil;
using NetShop.Client.EntityEx;
using NetShop.Stock.Controller;
namespace NetShop.Stock.Client
{
    public partial class StockChangedItemDetailUCL : UserControl
    {
        private ItemController _itemController;
        private int _itemId;
        private bool basicInitialed = false;
        /// <summary>
        /// These two flags become true once their tab's grid has been filled for the current
        /// _itemId; FillItemInfo reads them on every tab switch.
        /// </summary>
        private bool itemSkuIntialed = false;
        private bool stockChangedInitailed = false;
        public StockChangedItemDetailUCL()
        {
            InitializeComponent();
            _itemController = new ItemController();
        }
        /// <summary>
        /// Call this whenever the shown item changes. Both tabs are marked stale, but only the
        /// selected one is loaded now.
        /// </summary>
        public void InitalItemInfo(int itemId)
        {
            _itemId = itemId;
            basicInitialed = false;
            itemSkuIntialed = false;
            stockChangedInitailed = false;
            FillItemInfo();
        }
        private void IntiailItemSku(int itemId)
        {
            // The grid is cleared before the fetch, so if GetItemSkus returns null the grid stays
            // empty instead of showing the previous item's SKUs.
            dgvItemSku.Rows.Clear();
            IList<Entity> itemSkus = _itemController.GetItemSkus(itemId);
            if (itemSkus == null) return;
            // Holds the ids from the "id" column of GetStockChangedItemSkuByItemId's table. Each
            // SKU row below checks its own id against this list with Contains.
            List<int> skuItemIds = new List<int>();
            DataTable skuItemDT = _itemController.GetStockChangedItemSkuByItemId(itemId,true);
            if(skuItemDT != null)
           {
               foreach (DataRow skuRow in skuItemDT.Rows)
               {
                   skuItemIds.Add(DataConvert.ToInt(skuRow["id"]));
               }
           }
            foreach (Entity skuItem in itemSkus)
            {
                int index = dgvItemSku.Rows.Add();
                DataGridViewRow row = dgvItemSku.Rows[index];
                // Every row starts as "无变动" and is overwritten only on a match. For example, a SKU
                // with id 7 that appears in skuItemIds gets a yellow-green row and "有变动".
                row.Cells["stockState"].Value = "无变动";
                int skuItemId = DataConvert.ToInt(skuItem["id"]);
                if(skuItemIds.Contains(skuItemId))
                {
                    row.DefaultCellStyle.BackColor = Color.YellowGreen;
                    row.Cells["stockState"].Value = "有变动";
                }
                row.Cells["id"].Value = skuItemId;
                row.Cells["code"].Value = skuItem["code"];
                row.Cells["skuInfoName"].Value = skuItem["skuInfoName"];
                row.Cells["nums"].Value = skuItem.GetDouble("nums");
                row.Cells["availableNums"].Value = skuItem.GetDouble("availabeNums");
                row.Cells["standardSalePrice"].Value = skuItem.GetDouble("standardSalePrice");
                row.Cells["standardPurchasePrice"].Value = skuItem.GetDouble("standardPurchasePrice");
                row.Cells["staffPrice"].Value = skuItem.GetDouble("staffPrice");
                row.Cells["lastPurchase"].Value = skuItem.GetDouble("lastPurchasePrice");
                row.Cells["highestNums"].Value = skuItem.GetDouble("highestNums");
                row.Cells["lowestNums"].Value = skuItem.GetDouble("lowestNums");
                row.Cells["barCode"].Value = skuItem["barCode"];
                row.Cells["costPrice"].Value = skuItem.GetDouble("costPrice");
                row.Cells["memo"].Value = skuItem["remark"];
            }
        }

        private void IntiailStockChanges(int itemId)
        {
            DataTable stockChangeDT = _itemController.GetItemSkuStockChangesByItemId(itemId);
            dgvList.Rows.Clear();
            for (int i = 0; i < stockChangeDT.Rows.Count; i++)
            {
                DataRow dr = stockChangeDT.Rows[i];
                //移除销售单审核生成的记录
                if (DataConvert.ToString(dr["functionName"]) == "销售出库单" && DataConvert.ToString(dr["operateName"]) == "审核") continue;
                int index = dgvList.Rows.Add();
                DataGridViewRow row = dgvList.Rows[index];
                row.Cells["operateType"].Value = DataConvert.ToString(dr["functionName"]);
                row.Cells["operate"].Value = DataConvert.ToString(dr["operateName"]);
                row.Cells["sourceCode"].Value = DataConvert.ToString(dr["sourceCode"]);
                row.Cells["manipulater"].Value = DataConvert.ToString(dr["manipulater"]);
                row.Cells["manipulateTime"].Value = DataConvert.ToString(dr["modifyTime"]);
                row.Cells["warehouse"].Value = DataConvert.ToString(dr["warehouseName"]);
                row.Cells["skuInfo"].Value = DataConvert.ToString(dr["skuInfo"]);
                row.Cells["itemSkuCode"].Value = DataConvert.ToString(dr["itemSkuCode"]);
                // Quantities are shown as whole numbers via DataConvert.ToInt. The three
                // total-stock columns are hidden by the designer, so only the available-stock
                // before, change and after columns are visible.
                row.Cells["beforeNums"].Value = DataConvert.ToInt(dr["beforeNums"]);
                row.Cells["alterNums"].Value = DataConvert.ToInt(dr["alterNums"]);
                row.Cells["afterNums"].Value = DataConvert.ToInt(dr["afterNums"]);
                row.Cells["beforeAvailableNums"].Value = DataConvert.ToInt(dr["beforeAvailableNums"]);
                row.Cells["alterAvailableNums"].Value = DataConvert.ToInt(dr["alterAvailableNums"]);
                row.Cells["afterAvailableNums"].Value = DataConvert.ToInt(dr["afterAvailableNums"]);

            }
            // Runs once after the loop, so the grid's row-header step sees only the kept rows,
            // with the skipped sales-audit records left out, and no row starts out selected.
            dgvList.SortRowHeaderIndex();
            dgvList.ClearSelection();
        }
        private void tpItemBasic_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillItemInfo();
        }
        private void FillItemInfo()
        {
            // Because of the else-if, one call fills at most the selected tab. The SKU flag is set
            // after loading, so if the load throws, the next tab switch tries again. The
            // stock-change flag is set before loading, so a failed load is not retried.
            if (!itemSkuIntialed && tpItemBasic.SelectedTab == tbItemSku)
            {
                IntiailItemSku(_itemId);
                itemSkuIntialed = true;
            }
            else if (!stockChangedInitailed && tpItemBasic.SelectedTab == tbStockChanges)
            {
                stockChangedInitailed = true;
                IntiailStockChanges(_itemId);
            }
        }
    }
}
