/*
 * A modal dialog that links one SKU of an internal item to an online-shop item and, if it has any,
 * one of its sell properties. The constructor loads the item and its SKUs into cmbItemSku, and
 * changing that selection shows the SKU's code. btnSelectItem opens SelectShopItemForm and copies
 * the returned DTO into the read-only shop fields and into cmbShopItemSku. btnOk_Click checks the
 * required choices and rejects duplicates against the item's existing relations, which are loaded
 * lazily. It then builds a RelateShopItemDTO through the controller, fills in the internal item
 * fields, and calls UpdateShopItemCode followed by SaveTask.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;
using System.Collections;
using DataUtil;
using System.Data;
using NetShop.Controls;
using System.Windows.Forms;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 添加关联网店货品
    /// </summary>
    public class AddRelateShopItemForm : Form
    {
        #region 加载控件

        private System.ComponentModel.IContainer components;

        private MyLabel myLabel1;
        private MyTextBox txtSysInfo;
        private MyLabel myLabel2;
        private MyTextBox txtShopName;
        private MyLabel myLabel3;
        private MyTextBox txtShopItemName;
        private MyLabel myLabel4;
        private MyLabel myLabel5;
        private MyTextBox txtItemName;
        private MyLabel myLabel6;
        private MyTextBox txtItemCode;
        private MyLabel myLabel7;
        private MyLabel myLabel8;
        private MyTextBox txtItemSkuCode;
        private MyComboBox cmbShopItemSku;
        private MyButton btnSelectItem;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyComboBox cmbItemSku;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRelateShopItemForm));
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtSysInfo = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtShopName = new NetShop.Controls.MyTextBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtShopItemName = new NetShop.Controls.MyTextBox();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.txtItemName = new NetShop.Controls.MyTextBox();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.txtItemCode = new NetShop.Controls.MyTextBox();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.txtItemSkuCode = new NetShop.Controls.MyTextBox();
            this.cmbShopItemSku = new NetShop.Controls.MyComboBox();
            this.btnSelectItem = new NetShop.Controls.MyButton();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.cmbItemSku = new NetShop.Controls.MyComboBox();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(13, 147);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "所属平台";
            // 
            // txtSysInfo
            // 
            this.txtSysInfo.Location = new System.Drawing.Point(82, 148);
            this.txtSysInfo.Name = "txtSysInfo";
            this.txtSysInfo.ReadOnly = true;
            this.txtSysInfo.ShowWaterMark = false;
            this.txtSysInfo.Size = new System.Drawing.Size(405, 21);
            this.txtSysInfo.TabIndex = 1;
            this.txtSysInfo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSysInfo.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(13, 178);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "所属网店";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(82, 178);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.ReadOnly = true;
            this.txtShopName.ShowWaterMark = false;
            this.txtShopName.Size = new System.Drawing.Size(405, 21);
            this.txtShopName.TabIndex = 2;
            this.txtShopName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopName.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(12, 124);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "商品名称";
            // 
            // txtShopItemName
            // 
            this.txtShopItemName.Location = new System.Drawing.Point(81, 121);
            this.txtShopItemName.Name = "txtShopItemName";
            this.txtShopItemName.ReadOnly = true;
            this.txtShopItemName.ShowWaterMark = false;
            this.txtShopItemName.Size = new System.Drawing.Size(381, 21);
            this.txtShopItemName.TabIndex = 3;
            this.txtShopItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtShopItemName.WaterMarkText = "";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(13, 208);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "商品规格";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(13, 23);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "货品名称";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(82, 14);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ReadOnly = true;
            this.txtItemName.ShowWaterMark = false;
            this.txtItemName.Size = new System.Drawing.Size(404, 21);
            this.txtItemName.TabIndex = 5;
            this.txtItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemName.WaterMarkText = "";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(13, 50);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "货品编码";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(82, 41);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.ReadOnly = true;
            this.txtItemCode.ShowWaterMark = false;
            this.txtItemCode.Size = new System.Drawing.Size(405, 21);
            this.txtItemCode.TabIndex = 7;
            this.txtItemCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemCode.WaterMarkText = "";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(13, 76);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "货品规格";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(13, 103);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "规格编码";
            // 
            // txtItemSkuCode
            // 
            this.txtItemSkuCode.Location = new System.Drawing.Point(82, 94);
            this.txtItemSkuCode.Name = "txtItemSkuCode";
            this.txtItemSkuCode.ReadOnly = true;
            this.txtItemSkuCode.ShowWaterMark = false;
            this.txtItemSkuCode.Size = new System.Drawing.Size(405, 21);
            this.txtItemSkuCode.TabIndex = 9;
            this.txtItemSkuCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemSkuCode.WaterMarkText = "";
            // 
            // cmbShopItemSku
            // 
            this.cmbShopItemSku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShopItemSku.FormattingEnabled = true;
            this.cmbShopItemSku.Location = new System.Drawing.Point(81, 205);
            this.cmbShopItemSku.Name = "cmbShopItemSku";
            this.cmbShopItemSku.Size = new System.Drawing.Size(405, 20);
            this.cmbShopItemSku.TabIndex = 8;
            // 
            // btnSelectItem
            // 
            this.btnSelectItem.BackgroundImage = global::NetShop.Stock.Properties.Resources.选择;
            this.btnSelectItem.Location = new System.Drawing.Point(468, 122);
            this.btnSelectItem.Name = "btnSelectItem";
            this.btnSelectItem.Size = new System.Drawing.Size(19, 20);
            this.btnSelectItem.TabIndex = 6;
            this.btnSelectItem.UseVisualStyleBackColor = true;
            this.btnSelectItem.Click += new System.EventHandler(this.btnSelectItem_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(331, 243);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(412, 243);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbItemSku
            // 
            this.cmbItemSku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemSku.FormattingEnabled = true;
            this.cmbItemSku.Location = new System.Drawing.Point(81, 68);
            this.cmbItemSku.Name = "cmbItemSku";
            this.cmbItemSku.Size = new System.Drawing.Size(405, 20);
            this.cmbItemSku.TabIndex = 8;
            this.cmbItemSku.SelectedIndexChanged += new System.EventHandler(this.cmbItemSku_SelectedIndexChanged);
            // 
            // AddRelateShopItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 283);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelectItem);
            this.Controls.Add(this.cmbItemSku);
            this.Controls.Add(this.cmbShopItemSku);
            this.Controls.Add(this.txtItemSkuCode);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.txtShopItemName);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.txtSysInfo);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(507, 317);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(507, 317);
            this.Name = "AddRelateShopItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加货品关联网店商品";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Id of the item being related. It is set once in the constructor, used for the relations
        /// query and written to NewSysItemId on save.
        /// </summary>
        int _itemId;
        ItemController _itemController;
        RelateShopItemController _relateShopItemController;
        /// <summary>
        /// Stays null until the user confirms SelectShopItemForm. btnOk_Click refuses to save while
        /// it is null or its ItemId is not positive.
        /// </summary>
        SelectShopItemDTO selectShopItemDto;
        DataTable _currentItemRelateShopItems;

        /// <summary>
        /// Queries the item's existing relations on first read and then reuses the cached table, so
        /// the query runs at most once per form instance.
        /// </summary>
        DataTable CurrentItemRelateShopItems
        {
            get
            {
                if (_currentItemRelateShopItems == null)
                {
                    _currentItemRelateShopItems = _itemController.GetRelateShopItems(_itemId);
                }
                return _currentItemRelateShopItems;
            }
        }

        /// <summary>
        /// The order matters here. Controls must exist before Initial writes to them, and
        /// _itemController must be created before Initial calls GetItemSkus.
        /// </summary>
        public AddRelateShopItemForm(int itemId)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _itemId = itemId;
            _itemController = new ItemController();
            _relateShopItemController = new RelateShopItemController();
            Initial(itemId);
        }

        /// <summary>
        /// 初始化窗体显示信息
        /// </summary>
        void Initial(int itemId)
        {
            // If the item is not found, every field stays empty and the SKU combo has no rows, so
            // OK stops at the SKU check.
            Entity itemEnt = new Entity("kc_item2").FindByKey(itemId);
            if (itemEnt == null)
            {
                return;
            }

            txtItemName.Text = itemEnt.GetString("name");
            txtItemCode.Text = itemEnt.GetString("code");

            // The DataSource must be cleared first, because WinForms throws if Items is modified
            // while a DataSource is bound.
            cmbItemSku.DataSource = null;
            cmbItemSku.Items.Clear();

            IList<Entity> skuList = _itemController.GetItemSkus(itemId);
            if (skuList == null)
            {
                return;
            }
            IList<CommonUtil.Bean> list = new List<CommonUtil.Bean>(); 
            foreach (Entity sku in skuList)
            {
                // Each SKU becomes a Bean with skuInfoName as its display text and the id as a
                // string value. For example, id 15 becomes "15", which DataConvert.ToInt later
                // turns back into 15.
                CommonUtil.Bean bean = new CommonUtil.Bean(sku.GetString("skuInfoName"), sku["id"].ToString());
                list.Add(bean);
            }
            cmbItemSku.DataSource = list;
            cmbItemSku.DisplayMember = "Name";
            cmbItemSku.ValueMember = "Value";
            if (list.Count > 0)
            {
                // Going through -1 makes SelectedIndexChanged fire even when binding has already
                // selected index 0, so txtItemSkuCode is filled for the first SKU.
                cmbItemSku.SelectedIndex = -1;
                cmbItemSku.SelectedIndex = 0;
            }
        }

        private void cmbItemSku_SelectedIndexChanged(object sender, EventArgs e)
        {
            int skuId = CommonUtil.DataConvert.ToInt(cmbItemSku.SelectedValue);
            // Values that convert to zero or less, such as those seen while rebinding, leave the
            // code box unchanged.
            if (skuId <= 0)
            {
                return;
            }
            Entity sku = new Entity("kc_itemSku").FindByKey(skuId);
            if (sku == null)
            {
                return;
            }
            txtItemSkuCode.Text = sku.GetString("code");
        }


        private void btnSelectItem_Click(object sender, EventArgs e)
        {
            SelectShopItemForm form = new SelectShopItemForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                selectShopItemDto = form.SelectShopItemDTO;
                txtShopItemName.Text = selectShopItemDto.ItemName;
                txtSysInfo.Text = selectShopItemDto.SysInfoName;
                txtShopName.Text = selectShopItemDto.ShopName;
                // Unbinds the previous shop item's table before binding the newly chosen item's
                // sell-property table.
                cmbShopItemSku.DataSource = null;
                cmbShopItemSku.DataSource = selectShopItemDto.SellPropertyDt;
                cmbShopItemSku.ValueMember = "id";
                cmbShopItemSku.DisplayMember = "skuName";
                // Starts with no selection, then selects the DTO's preselected property, otherwise
                // the first row. With no rows the combo stays empty and the shop SKU id later
                // converts to 0.
                cmbShopItemSku.SelectedIndex = -1;
                if (selectShopItemDto.SelectedSellPropertyId > 0)
                {
                    cmbShopItemSku.SelectedValue = selectShopItemDto.SelectedSellPropertyId;
                }
                else if (selectShopItemDto.SellPropertyDt != null && selectShopItemDto.SellPropertyDt.Rows.Count > 0)
                {
                    cmbShopItemSku.SelectedIndex = 0;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //验证必填项
            if (cmbItemSku.SelectedIndex < 0)
            {
                MessageBox.Show("请选择需要关联的货品规格。");
                return;
            }
            if (selectShopItemDto == null || selectShopItemDto.ItemId <= 0)
            {
                MessageBox.Show("请选择需要关联的网店商品。");
                return;
            }
            // A sell-property choice is only required when the shop item actually has sell
            // properties.
            if (selectShopItemDto.SellPropertyDt != null && selectShopItemDto.SellPropertyDt.Rows.Count > 0 && cmbShopItemSku.SelectedIndex < 0)
            {
                MessageBox.Show("请选择网店商品的一条销售属性。");
                return;
            }

            //验证是否已经关联了
            string filter = string.Format("shopItemId={0}", selectShopItemDto.ItemId);
            int shopItemSkuId = CommonUtil.DataConvert.ToInt(cmbShopItemSku.SelectedValue);
            // With a shop SKU id of 0 the filter is just "shopItemId=123", so any existing
            // relation to that shop item blocks the save. With 45 it becomes "shopItemId=123 and
            // shopItemSkuId=45".
            if (shopItemSkuId > 0)
            {
                filter += string.Format(" and shopItemSkuId={0}", shopItemSkuId);
            }
            DataRow[] rows = CurrentItemRelateShopItems.Select(filter);
            if (rows != null && rows.Length > 0)
            {
                MessageBox.Show("你选择的商品或商品的销售属性已经与货品关联，无需重复添加。");
                return;
            }

            // If the controller returns null, nothing is saved, but the dialog still closes with
            // OK.
            RelateShopItemDTO dto = _relateShopItemController.GetShopItemDto(selectShopItemDto.ShopId, selectShopItemDto.ItemName, selectShopItemDto.ItemCode, selectShopItemDto.ItemId, shopItemSkuId);
            if (dto != null)
            {
                dto.NewSysItemCode = txtItemCode.Text;
                dto.NewSysItemId = _itemId;
                dto.NewSysItemName = txtItemName.Text;
                dto.NewSysItemSkuCode = txtItemSkuCode.Text;
                // The cast holds because cmbItemSku is bound only to Bean objects and its
                // SelectedIndex was checked to be non-negative.
                var bean = cmbItemSku.SelectedItem as CommonUtil.Bean;
                dto.NewSysItemSkuId = CommonUtil.DataConvert.ToInt(cmbItemSku.SelectedValue);
                dto.NewSysItemSkuInfo = bean.Name;
                // UpdateShopItemCode runs before SaveTask, and both receive the same filled DTO.
                _relateShopItemController.UpdateShopItemCode(dto);
                _relateShopItemController.SaveTask(dto);
            }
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
