/*
 * Shows the SKUs of the selected stock items, the shop items linked to the chosen SKU and its
 * stock change history, then starts a stock sync to one shop or to all shops. The constructor
 * binds the shop list before it fills the SKU grid, because selecting the first SKU row runs
 * dgvItemSku_SelectionChanged, which reads the shop combo. Quantities the user types into the
 * linked-item grid are kept in _relateItem2newNums. They survive reloads of the grids and are
 * passed to every SynchStockToShopItem call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NetShop.Stock.Client
{
    using NetShop.Common;
    using NetShop.Controls;
    using NetShop.OperateUtil;
    using NetShop.Stock.Common;
    using NetShop.Stock.Controller;

    public partial class StockSynchForm : Form
    {
        /// <summary>
        /// Maps item id to item name. Set once by the constructor; it drives both the SKU list and
        /// the sync loop.
        /// </summary>
        private Dictionary<int, string> _selectedKcItemId2Name;
        //修正属性的数量：格式：itemId_itemskuId，值：调整后商品数量
        private Dictionary<string, int> _relateItem2newNums = new Dictionary<string, int>();
        /// <summary>
        /// One controller serves every data query, config read and write, and sync call in this
        /// form.
        /// </summary>
        private ItemController _itemController = new ItemController();

        /// <summary>
        /// InitializeComponent must run first, since every later line uses the controls it creates.
        /// </summary>
        public StockSynchForm(Dictionary<int, string> selectedKcItemId2Name,bool onlySynchChangedItemSku)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this._selectedKcItemId2Name = selectedKcItemId2Name;
            // If this value differs from the designer's default (checked), CheckedChanged fires
            // and loads the grid once before the explicit call below. This is why
            // _selectedKcItemId2Name is assigned first.
            this.chkOnlySynchChangedItemSku.Checked = onlySynchChangedItemSku;
            this.BindShop();
            this.ShowSynchItemSkus();
            // The config value defaults to "true" when none is stored. If the loaded value checks
            // the box, CheckedChanged fires and writes the same value straight back through
            // SetUserConfig.
            this.ckUpdateStock.Checked = CommonUtil.DataConvert.ToBoolean(this._itemController.GetUserConfig("NetShopStock", "Basic", "ckUpdateStock", "true"));
        }

        /// <summary>
        /// 绑定网店
        /// </summary>
        private void BindShop()
        {
            DataTable allShopInfo = this._itemController.GetAllShopInfo();
            // Adds a pseudo-shop at the top with id 0. The rest of the form treats shop id 0 as
            // all shops.
            DataRow row = allShopInfo.NewRow();
            row["name"] = "全部";
            row["id"] = "0";
            allShopInfo.Rows.InsertAt(row, 0);
            // Setting DataSource can raise SelectedIndexChanged. This is harmless here, because
            // the SKU grid is still empty and the selection handler returns early.
            cmbShops.DataSource = allShopInfo;
            cmbShops.DisplayMember = "name";
            cmbShops.ValueMember = "id";
        }

        /// <summary>
        /// 显示要同步库存的skus
        /// </summary>
        private void ShowSynchItemSkus()
        {
            // Clears the whole list, so toggling the checkbox rebuilds it without duplicating
            // rows. Edited quantities in _relateItem2newNums are not cleared.
            this.dgvItemSku.Rows.Clear();
            foreach (KeyValuePair<int, string> item in this._selectedKcItemId2Name)
            {
                DataTable dtItemSkus = this._itemController.GetStockChangedItemSkuByItemId(item.Key, chkOnlySynchChangedItemSku.Checked);
                // Items for which the controller returns no table add no rows.
                if (dtItemSkus != null)
                {
                    foreach (DataRow dr in dtItemSkus.Rows)
                    {
                        int index = this.dgvItemSku.Rows.Add();
                        DataGridViewRow row = this.dgvItemSku.Rows[index];
                        row.Cells["itemSkuId"].Value = dr["id"];
                        row.Cells["itemName"].Value = item.Value;
                        row.Cells["itemSkuCode"].Value = dr["code"];
                        row.Cells["skuInfoName"].Value = dr["skuInfoName"];
                        // The source column name is read exactly as the query returns it.
                        row.Cells["availableNums"].Value = dr["availabeNums"];
                        row.Cells["memo"].Value = dr["remark"];
                    }
                }
            }
            if( this.dgvItemSku.Rows.Count > 0 )
            {
                this.dgvItemSku.ClearSelection();
                // Selecting the first row fires SelectionChanged, which fills the two detail grids
                // for that SKU.
                this.dgvItemSku.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// 哪个sku被选中，则显示该Sku的基本资料以及相关商品资料
        /// </summary>
        private void dgvItemSku_SelectionChanged(object sender, EventArgs e)
        {
            // Also called with null arguments from cmbShops_SelectedIndexChanged, so it relies
            // only on the grid state, never on sender or e.
            if (this.dgvItemSku.SelectedRows == null || this.dgvItemSku.SelectedRows.Count == 0)
            {
                return;
            }
            //clear ，display sku detail
            this.dgvRelateShopItem.Rows.Clear();
            DataGridViewRow skuRow = this.dgvItemSku.SelectedRows[0];
            int skuId = CommonUtil.DataConvert.ToInt(skuRow.Cells["itemSkuId"].Value);
            if (skuId == 0)
            {
                return;
            }
            // A shop id of 0 (the "全部" row) is passed as is, so the controller decides which shops
            // to return.
            int shopId = CommonUtil.DataConvert.ToInt(cmbShops.SelectedValue);
            //show sync list
            DataTable dtShopItems = this._itemController.GetRelateShopItemsBy(skuId, shopId);
            if (dtShopItems != null && dtShopItems.Rows.Count > 0)
            {
                foreach (DataRow drItem in dtShopItems.Rows)
                {
                    int index = this.dgvRelateShopItem.Rows.Add();
                    DataGridViewRow rowItem = this.dgvRelateShopItem.Rows[index];
                    rowItem.Cells["shopName"].Value = drItem["shopName"];
                    rowItem.Cells["shopItemId"].Value = drItem["shopItemId"];
                    rowItem.Cells["shopItemSkuId"].Value = drItem["shopItemSkuId"];
                    rowItem.Cells["shopItemName"].Value = drItem["shopItemName"];
                    rowItem.Cells["shopItemCode"].Value = drItem["shopItemCode"];
                    rowItem.Cells["shopItemSkuName"].Value = drItem["shopItemSkuName"];
                    rowItem.Cells["shopNums"].Value = drItem["shopNums"];
                    int sysNums = CommonUtil.DataConvert.ToInt(drItem["sysAvailableNums"]);
                    // Key format is shopItemId_shopItemSkuId. For example, shop item 1001 with SKU
                    // 5 gives "1001_5", matching the key written by dgvRelateShopItem_CellEndEdit.
                    string intextValue = string.Concat(CommonUtil.DataConvert.ToInt(drItem["shopItemId"]), "_", CommonUtil.DataConvert.ToInt(drItem["shopItemSkuId"]));
                    // An edited quantity replaces the system's available count. This keeps the
                    // user's edits when they switch SKU or shop and come back.
                    if (this._relateItem2newNums.ContainsKey(intextValue))
                    {
                        sysNums = this._relateItem2newNums[intextValue];
                    }
                    rowItem.Cells["synchNums"].Value = sysNums;
                    rowItem.Cells["shopPrice"].Value = drItem["shopPrice"];
                }
            }
            this.dgvRelateShopItem.ClearSelection();
            //显示nums change info
            DataTable changeDT = this._itemController.GetItemSkuStockChangesByItemSkuId(skuId);
            this.dgvList.Rows.Clear();
            for (int i = 0; i < changeDT.Rows.Count; i++)
            {
                DataRow dR = changeDT.Rows[i];
                int iRow = this.dgvList.Rows.Add();
                var row = this.dgvList.Rows[iRow];
                row.Cells["id"].Value = CommonUtil.DataConvert.ToString(dR["id"]);
                row.Cells["operateType"].Value = CommonUtil.DataConvert.ToString(dR["functionName"]);
                row.Cells["operate"].Value = CommonUtil.DataConvert.ToString(dR["operateName"]);
                row.Cells["sourceCode"].Value = CommonUtil.DataConvert.ToString(dR["sourceCode"]);
                row.Cells["manipulater"].Value = CommonUtil.DataConvert.ToString(dR["manipulater"]);
                row.Cells["manipulateTime"].Value = CommonUtil.DataConvert.ToString(dR["modifyTime"]);
                row.Cells["warehouse"].Value = CommonUtil.DataConvert.ToString(dR["warehouseName"]);
                row.Cells["beforeNums"].Value = CommonUtil.DataConvert.ToInt(dR["beforeNums"]);
                row.Cells["alterNums"].Value = CommonUtil.DataConvert.ToInt(dR["alterNums"]);
                row.Cells["afterNums"].Value = CommonUtil.DataConvert.ToInt(dR["afterNums"]);
                row.Cells["beforeAvailableNums"].Value = CommonUtil.DataConvert.ToInt(dR["beforeAvailableNums"]);
                row.Cells["alterAvailableNums"].Value = CommonUtil.DataConvert.ToInt(dR["alterAvailableNums"]);
                row.Cells["afterAvailableNums"].Value = CommonUtil.DataConvert.ToInt(dR["afterAvailableNums"]);
            }
            dgvList.SortRowHeaderIndex();
            this.dgvList.ClearSelection();
            
        }

        /// <summary>
        /// 进行同步库存
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reads the shop before the loop, so every selected item is synced to the same shop,
            // or to all shops when it is 0.
            int shopId = CommonUtil.DataConvert.ToInt(cmbShops.SelectedValue);
            foreach (KeyValuePair<int, string> item in this._selectedKcItemId2Name)
            {
                // The full map of edited quantities is passed for each item.
                this._itemController.SynchStockToShopItem(item.Key,shopId, this._relateItem2newNums);
                LogOperation.SaveLog(ItemInfoOptEnum.StockSynch, item.Value);
            }

            NetShop.Common.OperateRecordOpt.AddOperateRecord(shopId, NetShop.Common.OperateRecordOpt.UserOperateEnum.库存同步, string.Empty);

            MessageBox.Show("已经创建库存同步任务，可在网店的上传任务列表中查看上传结果");
            // 选中全部网店时只同步一次
            if (shopId == 0)
            {
                cmbShops.Enabled = false;
                btnSynch.Enabled = false;
            }
            else
            {
                DataRowView selectedRow = cmbShops.SelectedItem as DataRowView;
                DataTable dtShops = cmbShops.DataSource as DataTable;
                if (selectedRow != null && dtShops != null)
                {
                    // The binding is removed before the row is deleted and the items are cleared.
                    // Items cannot be changed while a DataSource is set.
                    cmbShops.DataSource = null;
                    cmbShops.Items.Clear();

                    // Takes the shop just synced out of the list. For example, [全部, A, B] becomes
                    // [全部, B] after syncing A, so the same shop cannot be picked twice.
                    dtShops.Rows.Remove(selectedRow.Row);

                    // Rebinding resets the selection and raises SelectedIndexChanged, which
                    // reloads the linked-item grid for the new shop.
                    cmbShops.DataSource = dtShops;
                    cmbShops.DisplayMember = "name";
                    cmbShops.ValueMember = "id";
                }
            }
        }

        //取消按钮
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRelateShopItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header cells, which have a negative row or column index.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 )
            {
                return;
            }
            // Only synchNums can be edited, since every other column is read-only or hidden. So
            // the value saved here is always the new sync quantity.
            string intextValue = string.Concat(CommonUtil.DataConvert.ToInt(this.dgvRelateShopItem.Rows[e.RowIndex].Cells["shopItemId"].Value),"_",CommonUtil.DataConvert.ToInt(this.dgvRelateShopItem.Rows[e.RowIndex].Cells["shopItemSkuId"].Value));
            // Adds a new key or overwrites the old one, so only the latest edit for a shop item
            // SKU is kept.
            if (this._relateItem2newNums.ContainsKey(intextValue))
            {
                this._relateItem2newNums[intextValue] = CommonUtil.DataConvert.ToInt(this.dgvRelateShopItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            else
            {
                this._relateItem2newNums.Add(intextValue, CommonUtil.DataConvert.ToInt(this.dgvRelateShopItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }
                
        private void chkOnlySynchChangedItemSku_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the SKU list with the new filter.
            this.ShowSynchItemSkus();
        }

        private void cmbShops_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the linked-item grid so it shows only the newly selected shop.
            this.dgvItemSku_SelectionChanged(null,null);
        }

        private void ckUpdateStock_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the setting at once on every toggle, as "True" or "False", which the
            // constructor reads back on the next open.
            this._itemController.SetUserConfig("NetShopStock", "Basic", "ckUpdateStock", this.ckUpdateStock.Checked.ToString());
        }

    }
}
