/*
 * Shows a dialog for picking a shop listing and, optionally, one of its sale variants, and returns
 * the choice through SelectShopItemDTO. The constructor fills the shop combo and runs a first
 * search. btnSearch_Click fills the listing grid from the controller. dgvItem_CellClick loads the
 * clicked listing's variants into the lower grid. btnOk_Click copies the selected listing, its
 * shop, its system name and any chosen variant into the DTO, then closes with OK.
 * _sellPropertyItemId records which listing the variant grid is showing, so that OK can tell
 * whether a selected variant belongs to the selected listing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Properties;
using CommonUtil;

namespace NetShop.Stock.Client {
    public partial class SelectShopItemForm : Form {
        private SelectShopItemController _controller;
        private SelectShopItemDTO _selectShopItemDto;
        /// <summary>
        /// Id of the listing whose variants fill dgvSellProperty. It stays 0 until a listing row
        /// with a non-zero id is clicked.
        /// </summary>
        private int _sellPropertyItemId;

        public SelectShopItemForm() {
            _controller = new SelectShopItemController();
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();

            // InitialShop runs before the first search so that the search uses the combo's initial
            // selection, which is the first shop when any exist.
            InitialShop();

            _selectShopItemDto = new SelectShopItemDTO();
            btnSearch_Click(null,null);
        }

        /// <summary>
        /// Holds the dialog's result. It is complete only after btnOk_Click has filled it and
        /// closed the form with OK.
        /// </summary>
        public SelectShopItemDTO SelectShopItemDTO {
            get {
                return _selectShopItemDto;
            }
        }

        #region Private Function

        private void InitialShop() {
            DataTable dt = _controller.GetAllShopInfo();

            //只加淘宝和拍拍的
            if (dt == null) {
                return;
            }

            //网店列表
            IList<Bean> shopList = new List<Bean>();
            ImageList imageList = new ImageList();

            //将网店信息加载至订单网店combox
            DataRow[] taobaoRows = dt.Select("sysId in(1,2)");
            Bean bean = new Bean();
            int sysId = 0;
            foreach (DataRow row in taobaoRows) {
                sysId = DataConvert.ToInt(row["sysId"].ToString());
                if (sysId == 1) {
                    imageList.Images.Add(Resources.taobao);
                } else if (sysId == 2) {
                    imageList.Images.Add(Resources.paipai);
                }

                // The combo displays Name and uses Value, the shop id as text, as its selected
                // value.
                bean = new Bean(row["name"].ToString(),row["id"].ToString());
                shopList.Add(bean);
            }

            cmbShop.DataSource = shopList;
            cmbShop.DisplayMember = "Name";
            cmbShop.ValueMember = "Value";
            cmbShop.ImageList = imageList;

            // When the shop list is empty, the combo is left with nothing selected.
            cmbShop.SelectedIndex = -1;
            if (shopList.Count > 0) {
                cmbShop.SelectedIndex = 0;
            }
        }

        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }

            DataGridViewRow selectedRow = dgvShopItem.Rows[e.RowIndex];
            
            //各商品属性
            int itemId = DataConvert.ToInt(selectedRow.Cells["id"].Value);
            // A row whose id converts to 0 is ignored, and both the variant grid and
            // _sellPropertyItemId keep their previous contents.
            if (itemId == 0) {
                return;
            }

            dgvSellProperty.Rows.Clear();
            _sellPropertyItemId = itemId;

            DataTable dt = _controller.GetItemSellProperties(itemId);
            // The DTO's variant table is replaced before the null check. A null result still
            // overwrites the previous listing's table.
            _selectShopItemDto.SellPropertyDt = dt;
            if (dt == null) {
                return;
            }

            int index;
            DataGridViewRow row;
            foreach (DataRow drow in dt.Rows) {
                index = dgvSellProperty.Rows.Add();
                row = dgvSellProperty.Rows[index];

                row.Cells["sellPropertyId"].Value = drow["id"];
                row.Cells["sellPropertyCode"].Value = drow["code"];
                row.Cells["skuName"].Value = drow["skuName"];
                row.Cells["price"].Value = drow["price"];
                row.Cells["nums"].Value = drow["nums"];
            }
            this.dgvSellProperty.SortRowHeaderIndex();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // MultiSelect is off, so at most one listing row can be selected. After a search none
            // is selected until the user picks a row.
            if (dgvShopItem.SelectedRows.Count == 0) {
                MessageBox.Show("请选择关联商品");
                return;
            }

            DataGridViewRow row = dgvShopItem.SelectedRows[0];
            int itemId = DataConvert.ToInt(row.Cells["id"].Value);
            string itemName = DataConvert.ToString(row.Cells["name"].Value);
            string itemCode = DataConvert.ToString(row.Cells["code"].Value);
            int sysId = DataConvert.ToInt(row.Cells["sysId"].Value);

            _selectShopItemDto.ItemId = itemId;
            _selectShopItemDto.ItemName = itemName;
            _selectShopItemDto.ItemCode = itemCode;

            // The shop comes from the row's shopId cell; its name is looked up in the combo's list.
            int rowShopId = DataConvert.ToInt(row.Cells["shopId"].Value);
            _selectShopItemDto.ShopId = rowShopId;
            IList<Bean> shops = cmbShop.DataSource as IList<Bean>;
            if (shops != null) {
                foreach (Bean shopBean in shops) {
                    // If no combo entry matches the row's shopId, ShopName keeps whatever value it
                    // had before.
                    if (DataConvert.ToInt(shopBean.Value) == rowShopId) {
                        _selectShopItemDto.ShopName = shopBean.Name;
                        break;
                    }
                }
            }
            _selectShopItemDto.SysId = sysId;
            _selectShopItemDto.SysInfoName = _controller.GetSysNameBySysId(sysId);

            // The variant is optional. When the variant grid still shows another listing (the row
            // was reached without a click), this listing's variants are loaded and none is chosen.
            // With no variant row selected, the selected variant fields are left as they were.
            if (_sellPropertyItemId != itemId) {
                _selectShopItemDto.SellPropertyDt = _controller.GetItemSellProperties(itemId);
                _selectShopItemDto.SelectedSellPropertyId = 0;
                _selectShopItemDto.SelectedSellPropertyCode = null;
            }
            else if (dgvSellProperty.SelectedRows.Count > 0) {
                DataGridViewRow sellPropRow = dgvSellProperty.SelectedRows[0];
                int sellPropertyId = DataConvert.ToInt(sellPropRow.Cells["sellPropertyId"].Value);
                string sellPropertyCode = DataConvert.ToString(sellPropRow.Cells["sellPropertyCode"].Value);
                _selectShopItemDto.SelectedSellPropertyId = sellPropertyId;
                _selectShopItemDto.SelectedSellPropertyCode = sellPropertyCode;
            }
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e) {
            // Only the listing grid is cleared here. The variant grid can keep showing an earlier
            // listing, which is the case btnOk_Click detects by comparing against
            // _sellPropertyItemId.
            dgvShopItem.Rows.Clear();

            int shopId = DataConvert.ToInt(cmbShop.SelectedValue);
            DataTable dt = _controller.GetShopItems(shopId, txtItemName.Text);
            if (dt == null) {
                return;
            }

            int index;
            DataGridViewRow row;
            string sortName;
            foreach (DataRow drow in dt.Rows) {
                index = dgvShopItem.Rows.Add();
                row = dgvShopItem.Rows[index];

                row.Cells["id"].Value = DataConvert.ToInt(drow["id"]);
                row.Cells["sysId"].Value = DataConvert.ToInt(drow["sysId"]);
                row.Cells["shopId"].Value = DataConvert.ToInt(drow["shopId"]);
                row.Cells["name"].Value = DataConvert.ToString(drow["name"]);
                row.Cells["code"].Value = DataConvert.ToString(drow["code"]);
                // The category text joins the path and the name with ">>". For example, a path of
                // "A>>B" and a name of "C" give "A>>B>>C", and an empty path gives just "C".
                sortName = DataConvert.ToString(drow["sysSortPath"]);
                if(string.IsNullOrEmpty(sortName)) {
                    sortName = DataConvert.ToString(drow["sysSortName"]);
                } else {
                    sortName = sortName + ">>" + DataConvert.ToString(drow["sysSortName"]);
                }
                row.Cells["sysSortName"].Value = sortName;
            }
            this.dgvShopItem.SortRowHeaderIndex();
            // Clearing the selection means no listing is preselected, so OK shows a prompt until
            // the user selects a row.
            this.dgvShopItem.ClearSelection();
        }

        /// <summary>
        /// This handler only filters out header clicks. The variant the user picks is read from the
        /// grid's selection in btnOk_Click.
        /// </summary>
        private void dgvSellProperty_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }
        }
    }
}
