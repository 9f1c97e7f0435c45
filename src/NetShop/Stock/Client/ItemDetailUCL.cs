/*
 * Shows one item in a read-only, four-tab view: basic info, prices, SKUs and linked shop items.
 * InitalItemInfo stores the item id, clears the three per-tab loaded flags and calls FillItemInfo.
 * FillItemInfo fills only the tab that is selected, and it runs again each time the user switches
 * tabs. As a result, each tab's data is fetched from ItemController at most once per item, when
 * that tab is first shown. When the add-link dialog returns OK, the control reinitialises itself
 * with the same id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataUtil;
using CommonUtil;
using ExpandableGridView;
using NetShop.Stock.Service;
using NetShop.Stock.Controller;
using NetShop.Presenter;
using NetShop.Controls;
using CommonUtil.UI;
namespace NetShop.Stock.Client {
    public partial class ItemDetailUCL : UserControl {
        /// <summary>
        /// Created once in the constructor and used for every fetch below.
        /// </summary>
        private ItemController _itemController;
        private int _itemId;
        /// <summary>
        /// Each flag becomes true once its tab has been filled for the current _itemId. Only
        /// InitalItemInfo clears them, which forces those tabs to be fetched again.
        /// </summary>
        private bool basicInitialed;
        private bool itemSkuIntialed;
        private bool relateShopItemInitailed;
        public ItemDetailUCL() {
            InitializeComponent();
            _itemController = new ItemController();
        }

        /// <summary>
        /// Public entry point, and it must be called before any tab shows data. The add button is
        /// switched off first, so it stays off unless InitialBasicInfo finds the item.
        /// </summary>
        public void InitalItemInfo(int itemId) {
            btnAddShopItem.Enabled = false;
            _itemId = itemId;
            basicInitialed = false;
            itemSkuIntialed = false;
            relateShopItemInitailed = false;
            FillItemInfo();
        }
        /// <summary>
        /// 初始化基本信息
        /// </summary>
        private void InitialBasicInfo() {
            // If no entity is returned, every field keeps whatever text it already had, and the
            // add button stays disabled.
            Entity item = _itemController.GetItemEntity(_itemId);
            if(item == null) {
                return;
            }
            // Enabled only after a real entity is loaded, so the add dialog is never opened for an
            // id that has no item.
            btnAddShopItem.Enabled = true;
            txtCode.Text = item.GetString("code");
            txtName.Text = item.GetString("name");
            txtShortName.Text = item.GetString("shortName");
            txtBarCode.Text = item.GetString("barCode");
            txtSort.Text = item.GetString("SortName");
            txtUnit.Text = item.GetString("unitName");
            txtBrand.Text = item.GetString("brandName");
            // Numeric values go through GetDouble and then ToString, so they follow the current
            // culture's number format. For example, a weight of 1.5 may show as "1,5" under a
            // comma-decimal culture.
            txtWeight.Text = item.GetDouble("weight").ToString();
            txtHighestNums.Text = item.GetDouble("highestNums").ToString();
            txtLowestNums.Text = item.GetDouble("lowestNums").ToString();
            chkValid.Checked = item.GetBoolean("valid");
            txtMemo1.Text = item.GetString("remark");
            txtMemo2.Text = item.GetString("remark2");
            txtMemo3.Text = item.GetString("remark3");
            txtStandardSalePrice.Text = item.GetDouble("standardSalePrice").ToString();
            txtStandarPurchasePrice.Text = item.GetDouble("standardPurchasePrice").ToString();
            txtStaffPrice.Text = item.GetDouble("staffPrice").ToString();
            txtLastPurchasePrice.Text = item.GetDouble("lastPurchasePrice").ToString();
            txtCostPrice.Text = item.GetDouble("costPrice").ToString();
            string pic = item.GetString("pic");
            // Cleared first, so an item without a usable picture never shows the previous item's.
            picItemPic.ImageLocation = null;
            if(!string.IsNullOrEmpty(pic)) {
                // A value like "a|b" uses the second part, and a single part is used as is. Any
                // other count leaves no picture. The path is relative to the startup
                // folder.
                string[] picList = pic.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if(picList.Length == 2) {
                    // Only a file that FileUtil.IsImage accepts is assigned. Otherwise the picture
                    // box stays empty from the reset above.
                    if(FileUtil.IsImage(Application.StartupPath + @"\" + picList[1])) {
                        picItemPic.ImageLocation = Application.StartupPath + @"\" + picList[1];
                    }
                }
                else if(picList.Length == 1) {
                    if(FileUtil.IsImage(Application.StartupPath + @"\" + picList[0])) {
                        picItemPic.ImageLocation = Application.StartupPath + @"\" + picList[0];
                    }
                }
            }
        }
        /// <summary>
        /// Clears the grid before filling it, so a reload replaces rows instead of appending to
        /// them. A null list leaves the grid empty. Each cell key must match a column Name set in
        /// the designer, because the grid's indexer looks cells up by those names.
        /// </summary>
        private void IntiailItemSku(int itemId) {
            dgvItemSku.Rows.Clear();
            IList<Entity> itemSkus = _itemController.GetItemSkus(itemId);
            if(itemSkus == null) {
                return;
            }
            foreach(Entity itemSku in itemSkus) {
                int newRowIndex = dgvItemSku.Rows.Add();
                DataGridViewRow row = dgvItemSku.Rows[newRowIndex];
                row.Cells["id"].Value = itemSku["id"];
                row.Cells["code"].Value = itemSku["code"];
                row.Cells["skuInfoName"].Value = itemSku["skuInfoName"];
                row.Cells["nums"].Value = itemSku.GetDouble("nums");
                row.Cells["availableNums"].Value = itemSku.GetDouble("availabeNums");
                row.Cells["standardSalePrice"].Value = itemSku.GetDouble("standardSalePrice");
                row.Cells["standardPurchasePrice"].Value = itemSku.GetDouble("standardPurchasePrice");
                row.Cells["otherPrice"].Value = itemSku.GetDouble("otherPrice");
                row.Cells["staffPrice"].Value = itemSku.GetDouble("staffPrice");
                row.Cells["lastPurchase"].Value = itemSku.GetDouble("lastPurchasePrice");
                row.Cells["highestNums"].Value = itemSku.GetDouble("highestNums");
                row.Cells["lowestNums"].Value = itemSku.GetDouble("lowestNums");
                row.Cells["barCode"].Value = itemSku["barCode"];
                row.Cells["costPrice"].Value = itemSku.GetDouble("costPrice");
                row.Cells["memo"].Value = itemSku["remark"];
            }
        }
        /// <summary>
        /// Follows the same clear-then-fill pattern as the SKU grid, but reads rows from a
        /// DataTable, whose column names must match the keys used here.
        /// </summary>
        private void InitailRelateShopItem(int itemId) {
            dgvRelateShopItem.Rows.Clear();
            DataTable relateShopItems = _itemController.GetRelateShopItems(itemId);
            if(relateShopItems == null) {
                return;
            }
            foreach(DataRow itemSku in relateShopItems.Rows) {
                int newRowIndex = dgvRelateShopItem.Rows.Add();
                DataGridViewRow row = dgvRelateShopItem.Rows[newRowIndex];
                row.Cells["shopItemId"].Value = itemSku["shopItemId"];
                row.Cells["sysItemSkuCode"].Value = itemSku["sysItemSkuCode"];
                row.Cells["sysItemSkuName"].Value = itemSku["sysItemSkuName"];
                // A value that DataConvert.ToInt turns into 0 is written as the text "0". Any
                // other value is stored as read, so the column may hold a mix of strings and raw
                // values. The same rule applies to sysAvailableNums below.
                if(DataConvert.ToInt(itemSku["sysNums"]) == 0) {
                    row.Cells["sysNums"].Value = "0";
                }
                else {
                    row.Cells["sysNums"].Value = itemSku["sysNums"];
                }
                if(DataConvert.ToInt(itemSku["sysAvailableNums"]) == 0) {
                    row.Cells["sysAvailableNums"].Value = "0";
                }
                else {
                    row.Cells["sysAvailableNums"].Value = itemSku["sysAvailableNums"];
                }
                row.Cells["shopName"].Value = itemSku["shopName"];
                row.Cells["shopItemName"].Value = itemSku["shopItemName"];
                row.Cells["shopItemCode"].Value = itemSku["shopItemCode"];
                row.Cells["shopSortName"].Value = itemSku["shopSortName"];
                row.Cells["shopItemSkuName"].Value = itemSku["shopItemSkuName"];
                row.Cells["shopItemSkuCode"].Value = itemSku["shopItemSkuCode"];
                row.Cells["shopNums"].Value = itemSku["shopNums"];
                row.Cells["shopPrice"].Value = itemSku["shopPrice"];
            }
        }

        /// <summary>
        /// Opens the dialog modally. On OK, InitalItemInfo clears all flags, which refills the
        /// current tab and makes the other tabs fetch fresh data when they are next selected.
        /// </summary>
        private void btnAddShopItem_Click(object sender,EventArgs e) {
            AddRelateShopItemForm frm = new AddRelateShopItemForm(_itemId);
            if(frm.ShowDialog() == DialogResult.OK) {
                InitalItemInfo(_itemId);
            }
        }

        private void tpItemBasic_SelectedIndexChanged(object sender,EventArgs e) {
            FillItemInfo();
        }

        /// <summary>
        /// Loads data lazily, once per tab per item. If the control is initialised while the SKU or
        /// shop-link tab is selected, the basic fields stay unfilled until the user switches to the
        /// basic or price tab.
        /// </summary>
        private void FillItemInfo() {
            if(!basicInitialed) {
                // Both tabs are filled by InitialBasicInfo, so one load serves the pair. The flag
                // is set even when the item was not found, and no retry happens until
                // InitalItemInfo is called again.
                if(tpItemBasic.SelectedTab == tbBasic || tpItemBasic.SelectedTab == tbPrice) {
                    InitialBasicInfo();
                    basicInitialed = true;
                }
            }
            if(!itemSkuIntialed && tpItemBasic.SelectedTab == tbItemSku) {
                IntiailItemSku(_itemId);
                itemSkuIntialed = true;
            }
            if(!relateShopItemInitailed && tpItemBasic.SelectedTab == tbRelateShopItem) {
                InitailRelateShopItem(_itemId);
                relateShopItemInitailed = true;
            }
        }
    }
}
