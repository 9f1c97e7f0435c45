/*
 * Lets the user pick a downloaded shop item and save the spec generated from its sales properties.
 * The constructor loads the shops into cmbShop and then runs a search, so the item grid is filled
 * at once. Selecting a grid row asks the controller for a SkuDTO built from that item and shows
 * its name and property values. _shopSkuDto is the state shared between selection and OK: every
 * refresh clears it first, and btnOk_Click saves it with the edited name, copies it to _skuDto and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Properties;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 从网店商品导入规格：选择一个下载下来的网店商品，按它的销售属性生成规格并保存
    /// </summary>
    public partial class ImportSkuFromShopItemForm : Form
    {
        private SkuController _controller;

        /// <summary>
        /// 当前选中网店商品生成的规格
        /// </summary>
        private SkuDTO _shopSkuDto;

        /// <summary>
        /// 保存后的规格
        /// </summary>
        private SkuDTO _skuDto;
        /// <summary>
        /// The saved spec, with the Id assigned on save. Read by the caller after OK.
        /// </summary>
        public SkuDTO SkuDto
        {
            get { return _skuDto; }
        }

        public ImportSkuFromShopItemForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _controller = new SkuController();
            // Must run before the search, because btnSearch_Click reads cmbShop.SelectedValue for
            // the shop id.
            InitialShop();
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 加载网店，规格只能从淘宝和拍拍商品的销售属性生成
        /// </summary>
        private void InitialShop()
        {
            DataTable dt = _controller.GetAllShopInfo();
            // With no shop table the combo keeps no data source and no selection.
            if (dt == null)
            {
                return;
            }
            IList<Bean> shopList = new List<Bean>();
            ImageList imageList = new ImageList();
            int sysId = 0;
            // Only rows with sysId 1 or 2 are kept. One image is added per kept row, in the same
            // order as shopList, so each shop's index in the combo matches its icon's index in
            // imageList.
            foreach (DataRow row in dt.Select("sysId in(1,2)"))
            {
                sysId = DataConvert.ToInt(row["sysId"]);
                if (sysId == 1)
                {
                    imageList.Images.Add(Resources.taobao);
                }
                else
                {
                    imageList.Images.Add(Resources.paipai);
                }
                shopList.Add(new Bean(row["name"].ToString(), row["id"].ToString()));
            }
            cmbShop.DataSource = shopList;
            cmbShop.DisplayMember = "Name";
            cmbShop.ValueMember = "Value";
            cmbShop.ImageList = imageList;
            cmbShop.SelectedIndex = -1;
            // When no shop passes the filter, the combo stays at index -1 with nothing selected.
            if (shopList.Count > 0)
            {
                cmbShop.SelectedIndex = 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Grid and detail are cleared before querying, so a null or empty result leaves no
            // stale item or spec behind.
            dgvShopItem.Rows.Clear();
            ClearSkuDetail();
            int shopId = DataConvert.ToInt(cmbShop.SelectedValue);
            DataTable dt = _controller.GetShopItems(shopId, txtItemName.Text.Trim());
            if (dt == null)
            {
                return;
            }
            DataGridViewRow row;
            string sortName;
            foreach (DataRow drow in dt.Rows)
            {
                row = dgvShopItem.Rows[dgvShopItem.Rows.Add()];
                row.Cells["id"].Value = DataConvert.ToInt(drow["id"]);
                row.Cells["name"].Value = DataConvert.ToString(drow["name"]);
                // Category path and name, e.g. "A>>B" and "C" give "A>>B>>C".
                sortName = DataConvert.ToString(drow["sysSortPath"]);
                if (string.IsNullOrEmpty(sortName))
                {
                    sortName = DataConvert.ToString(drow["sysSortName"]);
                }
                else
                {
                    sortName = sortName + ">>" + DataConvert.ToString(drow["sysSortName"]);
                }
                row.Cells["sysSortName"].Value = sortName;
            }
            // Leaves no row selected after filling; the SelectionChanged this raises clears the
            // detail, so OK needs an explicit pick.
            this.dgvShopItem.ClearSelection();
        }

        /// <summary>
        /// 选中网店商品时生成规格并显示它的属性
        /// </summary>
        private void dgvShopItem_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing first means an empty selection or a null from the controller both leave
            // _shopSkuDto null, which btnOk_Click rejects.
            ClearSkuDetail();
            if (dgvShopItem.SelectedRows.Count == 0)
            {
                return;
            }
            int itemId = DataConvert.ToInt(dgvShopItem.SelectedRows[0].Cells["id"].Value);
            _shopSkuDto = _controller.GetSkuDtoFromShopItem(itemId);
            if (_shopSkuDto == null)
            {
                return;
            }
            txtSkuName.Text = _shopSkuDto.Name;
            DataGridViewRow row;
            foreach (SkuPropertyDTO property in _shopSkuDto.SkuPropertys)
            {
                row = dgvSkuProperty.Rows[dgvSkuProperty.Rows.Add()];
                row.Cells["propertyName"].Value = property.Name;
                // Values are joined with a trailing comma that is trimmed afterwards: "Red" and
                // "Blue" give "Red,Blue," and then "Red,Blue".
                string values = string.Empty;
                foreach (SkuPropertyValueDTO value in property.SkuPropertyValues)
                {
                    values += value.Name + ",";
                }
                row.Cells["propertyValues"].Value = values.TrimEnd(',');
            }
            this.dgvSkuProperty.ClearSelection();
        }

        private void ClearSkuDetail()
        {
            _shopSkuDto = null;
            txtSkuName.Text = string.Empty;
            dgvSkuProperty.Rows.Clear();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Null here means no row is selected or no spec could be built for the selected item.
            if (_shopSkuDto == null)
            {
                MessageBox.Show("请选择网店商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txtSkuName.Text.Trim()))
            {
                MessageBox.Show("请输入规格名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A spec needs at least one sales property; an item without any cannot be saved as a
            // spec.
            if (_shopSkuDto.SkuPropertys == null || _shopSkuDto.SkuPropertys.Count == 0)
            {
                MessageBox.Show("该网店商品没有销售属性，不能导入规格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The edited text replaces the generated name, and Pyszm is recomputed from the final
            // name so it follows the edit.
            _shopSkuDto.Name = txtSkuName.Text.Trim();
            _shopSkuDto.Pyszm = Hz2Py.GetShouZhiMu(_shopSkuDto.Name);
            // A new spec: Id 0 lets SaveSku insert it and write the new id back into the DTO.
            string result = _controller.SaveSku(_shopSkuDto, null, null);
            // A non-empty result is an error message; on error the form stays open and _skuDto
            // keeps its old value.
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result);
                return;
            }
            LogOperation.SaveLog(SkuOptEnum.SkuAdd, _shopSkuDto.Name);
            // _skuDto is set only after a successful save, so SkuDto stays null whenever the form
            // closes with Cancel.
            _skuDto = _shopSkuDto;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
