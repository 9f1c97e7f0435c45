/*
 * Lets the user re-link a shop item, and its shop SKU, to a different stock item and stock SKU.
 * The constructor copies the current Sys* values into the DTO's New* fields and fills the
 * read-only boxes and the SKU combo from them. Picking an item replaces the New* item fields and
 * reloads the SKUs, and choosing a SKU writes the New* SKU fields. OK validates the choice,
 * derives RelateType, calls UpdateShopItemCode, logs, calls SaveTask and closes. The edited DTO is
 * exposed through RelateShopItemDTO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CommonUtil;
using DataUtil;

using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    public partial class ChangeShopItemRelateItemForm : Form
    {
        private RelateShopItemController _relateShopItemController;
        private RelateShopItemDTO _relateShopItemDto;
        private ItemController _itemController;
        /// <summary>
        /// Is false while the SKU combo is being rebuilt, so SelectedIndexChanged events from
        /// rebinding are ignored.
        /// </summary>
        private bool _isInitailed = false;
        /// <summary>
        /// Holds the SKUs of the currently chosen item, keyed by id. A non-zero Count tells
        /// btnOk_Click that a SKU must be chosen.
        /// </summary>
        private Dictionary<int, Entity> _itemSkuId2Entity = new Dictionary<int, Entity>();

        #region 构造方法

        /// <param name="relateShopItemDto"></param>
        public ChangeShopItemRelateItemForm(RelateShopItemDTO relateShopItemDto)
        {
            InitializeComponent();
            //设置窗体图标
            this.Icon = OperateUtil.LoginOnLine.GetIcon();

            _relateShopItemController = new RelateShopItemController();
            _relateShopItemDto = relateShopItemDto;
            _itemController = new ItemController();
            // The DTO passed in is edited in place. The New* fields start as copies, so pressing
            // OK without changes resubmits the current link.
            _relateShopItemDto.NewSysItemCode = _relateShopItemDto.SysItemCode;
            _relateShopItemDto.NewSysItemId = _relateShopItemDto.SysItemId;
            _relateShopItemDto.NewSysItemName = _relateShopItemDto.SysItemName;
            _relateShopItemDto.NewSysItemSkuCode = _relateShopItemDto.SysItemSkuCode;
            _relateShopItemDto.NewSysItemSkuId = _relateShopItemDto.SysItemSkuId;
            _relateShopItemDto.NewSysItemSkuInfo = _relateShopItemDto.SysItemSkuInfo;
            _relateShopItemDto.NewSysItemSort = _relateShopItemDto.SysItemSort;
            // Must run after the copies above, because Initial reads the New* fields.
            Initial(_relateShopItemDto);
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// Puts focus on the item picker button.
        /// </summary>
        private void ChangeShopItemRelateItemForm_Load(object sender, EventArgs e)
        {
            this.btnSelectItem.Select();
        }

        #endregion

        #region 属性

        public RelateShopItemDTO RelateShopItemDTO {
            get { return _relateShopItemDto; }
        }
        #endregion

        #region 初始化
        private void Initial(RelateShopItemDTO relateShopItemDto)
        {
            txtSysInfo.Text = _itemController.GetSysNameBySysId(_relateShopItemDto.SysId);
            txtShopName.Text = _relateShopItemDto.ShopName;
            txtShopItemName.Text = _relateShopItemDto.ShopItemName;
            txtShopItemSku.Text = _relateShopItemDto.ShopItemSkuName;
            txtItemName.Text = _relateShopItemDto.NewSysItemName;
            txtItemCode.Text = _relateShopItemDto.NewSysItemCode;
           
            // The SKU code box is not set here; it is filled by cmbItemSku_SelectedIndexChanged.
            InitialItemSkus(_relateShopItemDto.NewSysItemId);
        }
        #endregion

        #region 初始化货品规格
        private void InitialItemSkus(int kcItemId)
        {
            // Clears the flag before unbinding, so events raised by the reset don't write stale
            // SKU values into the DTO.
            _isInitailed = false;
            _itemSkuId2Entity.Clear();
            // The DataSource is detached before Items.Clear, because WinForms refuses to change
            // Items while a DataSource is bound.
            cmbItemSku.DataSource = null;
            cmbItemSku.Items.Clear();
            IList<Entity> skus = _itemController.GetItemSkus(kcItemId);
            if (skus == null)
            {
                // With no SKU list, the map stays empty and the flag stays false, so OK accepts
                // the item without a SKU.
                return;
            }
            //选中的item
            Bean selectedItemSkuBean = null;
            IList<Bean> itemSkus = new List<Bean>();
            int skuId;
            Bean itemSku;
            foreach (Entity itemSkuEntity in skus)
            {
                skuId = itemSkuEntity.GetInt("id");
                // Dictionary.Add throws if two SKUs share an id.
                _itemSkuId2Entity.Add(skuId, itemSkuEntity);
                // The value is the id as a string, so SelectedValue is converted back to an int in
                // the change handler.
                itemSku = new Bean(itemSkuEntity.GetString("skuInfoName"), itemSkuEntity["id"].ToString());
                itemSkus.Add(itemSku);
                // Preselects the SKU whose id matches the original SysItemSkuId, not
                // NewSysItemSkuId.
                if (skuId == _relateShopItemDto.SysItemSkuId)
                {
                    selectedItemSkuBean = itemSku;
                }
            }
            cmbItemSku.DataSource = itemSkus;
            cmbItemSku.DisplayMember = "Name";
            cmbItemSku.ValueMember = "Value";
            // Set after binding, so only the explicit selection below reaches the handler.
            _isInitailed = true;
            if (itemSkus.Count > 0)
            {
                // Setting the index to -1 first makes the next assignment a real change, so the
                // handler fires. If no SKU matched, the selection stays empty and the New* SKU
                // fields keep their prior values.
                cmbItemSku.SelectedIndex = -1;
                cmbItemSku.SelectedItem = selectedItemSkuBean;
            }
        }
        #endregion

        #region 选择物品
        private void btnSelectItem_Click(object sender, EventArgs e)
        {
            SelectItemForm selectItemForm = new SelectItemForm(false);
            if (selectItemForm.ShowDialog() == DialogResult.OK)
            {
                Entity selectedItem = _itemController.GetItemEntity(selectItemForm.SelectedItemId);
                _relateShopItemDto.NewSysItemCode = selectedItem.GetString("code");
                _relateShopItemDto.NewSysItemId = selectItemForm.SelectedItemId;
                _relateShopItemDto.NewSysItemName = selectedItem.GetString("name");
                _relateShopItemDto.NewSysItemSort = selectedItem.GetString("sortName");
                // Setting the SKU id to 0 makes OK demand a SKU for the new item if it has any.
                // The -1-then-0 sequence below then selects the first SKU and fires the handler.
                _relateShopItemDto.NewSysItemSkuId = 0;
                Initial(_relateShopItemDto);
                if (cmbItemSku.Items.Count > 0)
                {
                    cmbItemSku.SelectedIndex = -1;
                    cmbItemSku.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region 选择物品规格
        private void cmbItemSku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any value missing from the map is ignored, as is any event raised while _isInitailed
            // is false.
            int kcItemSkuId = DataConvert.ToInt(cmbItemSku.SelectedValue);
            if (_itemSkuId2Entity.ContainsKey(kcItemSkuId) && _isInitailed)
            {
                string itemSkuCode = _itemSkuId2Entity[kcItemSkuId].GetString("code");
                _relateShopItemDto.NewSysItemSkuId = kcItemSkuId;
                _relateShopItemDto.NewSysItemSkuCode = itemSkuCode;
                _relateShopItemDto.NewSysItemSkuInfo = _itemSkuId2Entity[kcItemSkuId].GetString("skuInfoName");
                txtItemSkuCode.Text = itemSkuCode;
            }
        }
        #endregion

        #region 确定
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_relateShopItemDto.NewSysItemId == 0)
            {
                MessageBox.Show("请选择货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An item that has SKUs needs one chosen; an item with no SKUs passes with SKU id 0.
            if (_itemSkuId2Entity.Count > 0 && _relateShopItemDto.NewSysItemSkuId <= 0)
            {
                MessageBox.Show("请选择货品规格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // relateCode is used only in the log entry. It is the SKU code when a stock SKU is
            // chosen, otherwise the item code.
            string relateCode = _relateShopItemDto.NewSysItemSkuCode;
            // RelateType by case: shop SKU and stock SKU gives 1; shop SKU only gives 2; neither
            // gives 3; stock SKU only gives 4. For example, ShopItemSkuId 0 with NewSysItemSkuId
            // 12 gives 4.
            if (_relateShopItemDto.ShopItemSkuId > 0)
            {
                if (_relateShopItemDto.NewSysItemSkuId > 0)
                {
                    _relateShopItemDto.RelateType = 1;
                }
                else
                {
                    _relateShopItemDto.RelateType = 2;
                    relateCode = _relateShopItemDto.NewSysItemCode;
                }
            }
            else
            {
                if (_relateShopItemDto.NewSysItemSkuId > 0)
                {
                    _relateShopItemDto.RelateType = 4;
                }
                else
                {
                    _relateShopItemDto.RelateType = 3;
                    relateCode = _relateShopItemDto.NewSysItemCode;
                }
            }

            // A non-empty return is an error message; the dialog stays open so the user can
            // correct and retry.
            string errorInfo = _relateShopItemController.UpdateShopItemCode(_relateShopItemDto);
            if (!string.IsNullOrEmpty(errorInfo))
            {
                MessageBox.Show(errorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Common.LogOperation.SaveLog(Stock.Common.ShopItemOptEnum.ShopItemUpdata, _relateShopItemDto.ShopItemName + "," + relateCode);
            // Runs only after a successful update and the log write; its result is not checked.
            _relateShopItemController.SaveTask(_relateShopItemDto);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Any New* values already changed on the DTO are not restored here.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
