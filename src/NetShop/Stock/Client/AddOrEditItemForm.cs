/*
 * Creates, edits or copies a stock item and its SKU rows in a Windows Forms dialog, then saves
 * both through one ItemController.SaveItem call. Each constructor first fills the lookup combos
 * with BindLists; for an existing item, BandItem loads the item fields and BandItemSku loads its
 * SKUs. Every grid row keeps its kc_itemSku entity in Tag, and SaveRowToEntity copies grid edits
 * back into it before a spec change or a save. Picking a spec rebuilds the rows from every
 * combination of property values, reusing entities whose name matches and queuing stored ids that
 * drop out into needDeleteItemSkuIds. On OK, IsCheck validates, the form fields are written to
 * itemEntity, and after the save the item is reread so ItemEntity exposes the stored row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 货品编辑 (kc_item2 with its SKUs in kc_itemSku)
    /// </summary>
    public partial class AddOrEditItemForm : Form
    {
        /// <summary>
        /// Both controllers are created in each constructor before BindLists, which reads units,
        /// brands, warehouses and user config through itemController and providers through
        /// purchaseController.
        /// </summary>
        private ItemController itemController;
        private PurchaseController purchaseController;
        /// <summary>
        /// The kc_item2 entity being edited; a new or copied item has no id until it is saved.
        /// </summary>
        private Entity itemEntity;
        /// <summary>
        /// Ids of stored SKUs removed from the grid; the save marks them deleted.
        /// </summary>
        private List<int> needDeleteItemSkuIds = new List<int>();
        /// <summary>
        /// 选择的规格 (kc_sku id); 0 means the item keeps its default SKU only.
        /// </summary>
        private int skuId;
        /// <summary>
        /// Path of a newly chosen picture; empty leaves the stored picture as it is.
        /// </summary>
        private string picFile = string.Empty;

        /// <summary>
        /// The saved kc_item2 entity, read by the caller after OK to refresh its grid row.
        /// </summary>
        public Entity ItemEntity
        {
            get { return itemEntity; }
        }

        /// <summary>
        /// 新增货品
        /// </summary>
        public AddOrEditItemForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            itemController = new ItemController();
            purchaseController = new PurchaseController();
            // BindLists must run before any field is set, because the combos need their data
            // sources before SelectedValue or Text can match a row.
            BindLists();
            this.Text = "新增货品";
            itemEntity = new Entity("kc_item2");
            // The code comes from the item code rule, but IsCheck still checks it against stored
            // items at save time.
            txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Item);
            // New items start with stock limits 10000 and 1, and NewItemSku copies these text
            // boxes into each new SKU row.
            txtHighestNums.Text = "10000";
            txtLowestNums.Text = "1";
            chkValid.Checked = true;
        }

        /// <summary>
        /// copy false edits the item; copy true opens it as the source of a new item, with a new
        /// code and new SKU rows.
        /// </summary>
        public AddOrEditItemForm(int itemId, bool copy)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            itemController = new ItemController();
            purchaseController = new PurchaseController();
            BindLists();
            Entity sourceEntity = itemController.GetItemEntity(itemId);
            // A missing source item falls back to a blank new-item form, like the parameterless
            // constructor except that the stock limits stay empty.
            if (sourceEntity == null)
            {
                this.Text = "新增货品";
                itemEntity = new Entity("kc_item2");
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Item);
                chkValid.Checked = true;
                return;
            }
            if (copy)
            {
                this.Text = "新增货品";
                // For a copy, itemEntity is a fresh kc_item2 with no id, and the source entity
                // only supplies field values through BandItem.
                itemEntity = new Entity("kc_item2");
            }
            else
            {
                this.Text = "编辑货品";
                itemEntity = sourceEntity;
                // 编辑时不再选择初始仓库
                cmbWarehouse.Enabled = false;
            }
            // BandItem also copies the source code; for a copy that code is replaced right after.
            BandItem(sourceEntity);
            if (copy)
            {
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Item);
            }
            // This call must follow the code replacement, because RenumberSkuCodes builds the
            // copied SKU codes from txtCode.
            BandItemSku(itemId, copy);
        }

        #region 绑定
        private void BindLists()
        {
            DataTable dtUnit = itemController.GetUnits();
            if (dtUnit != null)
            {
                cmbUnit.DataSource = dtUnit;
                cmbUnit.DisplayMember = "name";
                cmbUnit.ValueMember = "id";
                // SelectedIndex -1 leaves the unit blank until BandItem sets its Text.
                cmbUnit.SelectedIndex = -1;
            }
            DataTable dtBrand = itemController.GetBrands();
            if (dtBrand != null)
            {
                // A blank row with id 0 goes first so that no brand can be chosen; btnOk then
                // stores an empty brandName.
                DataRow dr = dtBrand.NewRow();
                dr["id"] = 0;
                dr["name"] = string.Empty;
                dtBrand.Rows.InsertAt(dr, 0);
                cmbBrand.DataSource = dtBrand;
                cmbBrand.DisplayMember = "name";
                cmbBrand.ValueMember = "id";
            }
            DataTable dtProvider = purchaseController.GetAllProvider();
            if (dtProvider != null)
            {
                // Same blank first row as for brands, so that no provider can be chosen.
                DataRow dr = dtProvider.NewRow();
                dr["id"] = 0;
                dr["name"] = string.Empty;
                dtProvider.Rows.InsertAt(dr, 0);
                cmbProvider.DataSource = dtProvider;
                cmbProvider.DisplayMember = "name";
                cmbProvider.ValueMember = "id";
            }
            DataTable dtWarehouse = itemController.GetAllWarehouse();
            if (dtWarehouse != null)
            {
                cmbWarehouse.DataSource = dtWarehouse;
                cmbWarehouse.DisplayMember = "name";
                cmbWarehouse.ValueMember = "id";
                // The default warehouse is read from user config
                // NetShopStock/Basic/defaultWareHouse with fallback "0"; a value of 0 or less
                // leaves the combo on whatever row binding selected.
                int defaultWarehouse = DataConvert.ToInt(itemController.GetUserConfig("NetShopStock", "Basic", "defaultWareHouse", "0"));
                if (defaultWarehouse > 0)
                {
                    cmbWarehouse.SelectedValue = defaultWarehouse;
                }
            }
        }

        /// <summary>
        /// 绑定货品信息
        /// </summary>
        private void BandItem(Entity item)
        {
            txtCode.Text = item.GetString("code");
            txtName.Text = item.GetString("name");
            txtShortName.Text = item.GetString("shortName");
            txtBarCode.Text = item.GetString("barCode");
            txtSort.Text = item.GetString("sortName");
            // The sort id is kept in txtSort.Tag, and btnOk reads it back as sortId.
            txtSort.Tag = item.GetInt("sortId");
            // The unit is matched by its name text rather than by id, and btnOk saves cmbUnit.Text
            // back as unitName.
            cmbUnit.Text = item.GetString("unitName");
            // Brand and provider are selected by id, so an id of 0 lands on the blank row that
            // BindLists inserted.
            cmbBrand.SelectedValue = item.GetInt("brandId");
            cmbProvider.SelectedValue = item.GetInt("providerId");
            txtWeight.Text = item.GetDouble("weight").ToString();
            txtHighestNums.Text = item.GetDouble("highestNums").ToString();
            txtLowestNums.Text = item.GetDouble("lowestNums").ToString();
            chkValid.Checked = item.GetBoolean("valid");
            // Prices are shown with two decimals, e.g. 12.5 becomes 12.50.
            txtStandardPurchasePrice.Text = DataConvert.ToDecimal(item["standardPurchasePrice"]).ToString("f2");
            txtStandardSalePrice.Text = DataConvert.ToDecimal(item["standardSalePrice"]).ToString("f2");
            txtStaffPrice.Text = DataConvert.ToDecimal(item["staffPrice"]).ToString("f2");
            txtCostPrice.Text = DataConvert.ToDecimal(item["costPrice"]).ToString("f2");
            txtLastPurchasePrice.Text = DataConvert.ToDecimal(item["lastPurchasePrice"]).ToString("f2");
            txtRemark.Text = item.GetString("remark");
            txtRemark2.Text = item.GetString("remark2");
            txtRemark3.Text = item.GetString("remark3");
            txtPic.Text = item.GetString("pic");
            // The spec name is looked up in kc_sku only for a positive skuId; with 0 the spec box
            // stays empty.
            skuId = item.GetInt("skuId");
            if (skuId > 0)
            {
                Entity skuEnt = new Entity("kc_sku").FindByKey(skuId);
                if (skuEnt != null)
                {
                    txtSku.Text = skuEnt.GetString("name");
                }
            }
        }

        /// <summary>
        /// Lists the item's SKUs. The default SKU (skuId 0, "默认规格") mirrors the item itself and
        /// is not listed. A copy gets new SKU entities with codes made from the new item code.
        /// </summary>
        private void BandItemSku(int itemId, bool copy)
        {
            IList<Entity> itemSkus = itemController.GetItemSkus(itemId);
            // A null list leaves the grid empty.
            if (itemSkus == null) return;
            foreach (Entity itemSku in itemSkus)
            {
                // A row is skipped only when both tests hold, so a skuId 0 row with any other name
                // is still listed.
                if (itemSku.GetInt("skuId") == 0 && itemSku.GetString("skuInfoName") == "默认规格")
                {
                    continue;
                }
                // When editing, the stored entity itself becomes the row's Tag, so its id is kept
                // and the save can update that row.
                Entity ent = itemSku;
                if (copy)
                {
                    // NewItemSku first takes prices and limits from the text boxes BandItem just
                    // filled, then the source SKU's values overwrite them; stock counts stay 0 and
                    // the barcode is cleared.
                    ent = NewItemSku(itemSku.GetString("skuInfoName"));
                    ent["barCode"] = string.Empty;
                    ent["standardPurchasePrice"] = itemSku["standardPurchasePrice"];
                    ent["standardSalePrice"] = itemSku["standardSalePrice"];
                    ent["staffPrice"] = itemSku["staffPrice"];
                    ent["highestNums"] = itemSku["highestNums"];
                    ent["lowestNums"] = itemSku["lowestNums"];
                    ent["remark"] = itemSku["remark"];
                    // All four property name/value pairs are copied, matching the four property
                    // column pairs.
                    for (int i = 1; i <= 4; i++)
                    {
                        ent["skuPropertyName" + i] = itemSku["skuPropertyName" + i];
                        ent["skuPropertyValue" + i] = itemSku["skuPropertyValue" + i];
                    }
                }
                AddSkuRow(ent);
            }
            if (copy)
            {
                // The copied entities have empty codes and no id, so renumbering gives each one
                // the new item code plus a two-digit index.
                RenumberSkuCodes();
            }
        }

        private void AddSkuRow(Entity ent)
        {
            // Rows.Add() returns the index of the new row, which is used to fetch that row.
            DataGridViewRow row = dgvItemSku.Rows[dgvItemSku.Rows.Add()];
            row.Cells["skuCode"].Value = ent.GetString("code");
            row.Cells["skuInfoName"].Value = ent.GetString("skuInfoName");
            row.Cells["skuBarCode"].Value = ent.GetString("barCode");
            row.Cells["skuStandardPurchasePrice"].Value = DataConvert.ToDecimal(ent["standardPurchasePrice"]);
            row.Cells["skuStandardSalePrice"].Value = DataConvert.ToDecimal(ent["standardSalePrice"]);
            row.Cells["skuStaffPrice"].Value = DataConvert.ToDecimal(ent["staffPrice"]);
            row.Cells["skuHighestNums"].Value = DataConvert.ToInt(ent["highestNums"]);
            row.Cells["skuLowestNums"].Value = DataConvert.ToInt(ent["lowestNums"]);
            // The stock count is display only, because SaveRowToEntity never reads it back.
            row.Cells["skuNums"].Value = DataConvert.ToInt(ent["nums"]);
            row.Cells["skuRemark"].Value = ent.GetString("remark");
            row.Cells["skuDel"].Value = "删除";
            // The entity in Tag is what spec changes, deletion and saving later read and update.
            row.Tag = ent;
        }

        /// <summary>
        /// A new kc_itemSku entity with the item's current prices and stock limits.
        /// </summary>
        private Entity NewItemSku(string skuInfoName)
        {
            Entity ent = new Entity("kc_itemSku");
            ent["code"] = string.Empty;
            ent["skuInfoName"] = skuInfoName;
            ent["barCode"] = string.Empty;
            ent["nums"] = 0;
            // Stock counts start at 0 for a SKU that has no stock movements yet.
            ent["availabeNums"] = 0;
            ent["highestNums"] = DataConvert.ToInt(txtHighestNums.Text);
            ent["lowestNums"] = DataConvert.ToInt(txtLowestNums.Text);
            ent["standardPurchasePrice"] = DataConvert.ToDecimal(txtStandardPurchasePrice.Text);
            ent["standardSalePrice"] = DataConvert.ToDecimal(txtStandardSalePrice.Text);
            ent["staffPrice"] = DataConvert.ToDecimal(txtStaffPrice.Text);
            ent["costPrice"] = DataConvert.ToDecimal(txtCostPrice.Text);
            // lastPurchasePrice starts at 0 and del at 0, so the row is live when saved.
            ent["lastPurchasePrice"] = 0;
            ent["remark"] = string.Empty;
            ent["del"] = 0;
            return ent;
        }

        /// <summary>
        /// New SKU rows get codes from the item code, e.g. A001-01, A001-02; stored SKUs keep theirs.
        /// </summary>
        private void RenumberSkuCodes()
        {
            // index counts every row, stored or new, so numbers follow grid position: with rows
            // stored, new, new, the new ones get -02 and -03.
            int index = 0;
            foreach (DataGridViewRow row in dgvItemSku.Rows)
            {
                index++;
                Entity ent = row.Tag as Entity;
                // Rows with a positive id keep their stored codes; only unsaved rows are renamed.
                if (ent != null && ent.GetInt("id") <= 0)
                {
                    // Format "00" pads to two digits, e.g. 7 becomes 07, while 100 stays three
                    // digits.
                    row.Cells["skuCode"].Value = txtCode.Text.Trim() + "-" + index.ToString("00");
                }
            }
        }
        #endregion

        #region 选择
        /// <summary>
        /// 选择分类
        /// </summary>
        private void btnSelectSort_Click(object sender, EventArgs e)
        {
            SelectItemSortForm frm = new SelectItemSortForm();
            // Cancel or a null DTO leaves the current sort unchanged.
            if (frm.ShowDialog() == DialogResult.OK && frm.ItemSortDto != null)
            {
                txtSort.Text = frm.ItemSortDto.Name;
                txtSort.Tag = frm.ItemSortDto.Id;
            }
        }

        /// <summary>
        /// 选择图片
        /// </summary>
        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "图片文件(*.jpg;*.jpeg;*.gif;*.bmp;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the path is recorded here; the file itself is handed to SaveItem on OK.
                picFile = dlg.FileName;
                txtPic.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// 选择规格: every combination of the spec's property values becomes a SKU row, e.g. a
        /// spec with 颜色 (红,蓝) and 尺码 (S,M) gives 红,S / 红,M / 蓝,S / 蓝,M. Rows whose name is
        /// already listed are kept; rows not in the new spec are removed.
        /// </summary>
        private void btnSelectSku_Click(object sender, EventArgs e)
        {
            SelectSkuForm frm = new SelectSkuForm();
            if (frm.ShowDialog() != DialogResult.OK || frm.SkuDTO == null) return;
            SkuDTO skuDto = frm.SkuDTO;
            // 商品规格表只有4组属性列
            List<SkuPropertyDTO> propertys = new List<SkuPropertyDTO>();
            foreach (SkuPropertyDTO property in skuDto.SkuPropertys)
            {
                // Properties without values are skipped, so they cannot make the product of
                // combinations zero; properties with values after the fourth are dropped.
                if (property.SkuPropertyValues != null && property.SkuPropertyValues.Count > 0 && propertys.Count < 4)
                {
                    propertys.Add(property);
                }
            }
            if (propertys.Count == 0)
            {
                // A spec with no usable property leaves the grid and the chosen spec unchanged.
                MessageBox.Show("该规格没有属性值", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Builds the cartesian product: it starts from one empty combination and appends each
            // value of each property to every combination so far; with 2 then 3 values the count
            // goes 1, 2, 6.
            List<List<SkuPropertyValueDTO>> combinations = new List<List<SkuPropertyValueDTO>>();
            combinations.Add(new List<SkuPropertyValueDTO>());
            foreach (SkuPropertyDTO property in propertys)
            {
                List<List<SkuPropertyValueDTO>> next = new List<List<SkuPropertyValueDTO>>();
                foreach (List<SkuPropertyValueDTO> combination in combinations)
                {
                    foreach (SkuPropertyValueDTO value in property.SkuPropertyValues)
                    {
                        // Each combination is copied before the append, so combinations that share
                        // a prefix do not share one list.
                        List<SkuPropertyValueDTO> newCombination = new List<SkuPropertyValueDTO>(combination);
                        newCombination.Add(value);
                        next.Add(newCombination);
                    }
                }
                combinations = next;
            }

            // Before the grid is cleared, each row entity is indexed by name; a later row whose
            // name was already seen is dropped and, if stored, queued for deletion.
            Dictionary<string, Entity> oldSkus = new Dictionary<string, Entity>();
            foreach (DataGridViewRow row in dgvItemSku.Rows)
            {
                Entity ent = row.Tag as Entity;
                if (ent == null) continue;
                // This keeps prices, codes and remarks typed into the grid, which would otherwise
                // be lost when the rows are rebuilt.
                SaveRowToEntity(row, ent);
                string name = ent.GetString("skuInfoName");
                if (!oldSkus.ContainsKey(name))
                {
                    oldSkus.Add(name, ent);
                }
                else if (ent.GetInt("id") > 0)
                {
                    needDeleteItemSkuIds.Add(ent.GetInt("id"));
                }
            }
            dgvItemSku.Rows.Clear();
            foreach (List<SkuPropertyValueDTO> combination in combinations)
            {
                StringBuilder sb = new StringBuilder();
                foreach (SkuPropertyValueDTO value in combination)
                {
                    if (sb.Length > 0) sb.Append(",");
                    // Value names are joined with commas in property order, e.g. 红,S, and an old
                    // row is reused only if its name matches this exactly.
                    sb.Append(value.Name);
                }
                string skuInfoName = sb.ToString();
                Entity ent;
                // A matched entity is taken out of oldSkus, so whatever remains afterwards is no
                // longer part of the spec.
                if (oldSkus.ContainsKey(skuInfoName))
                {
                    ent = oldSkus[skuInfoName];
                    oldSkus.Remove(skuInfoName);
                }
                else
                {
                    ent = NewItemSku(skuInfoName);
                }
                for (int i = 1; i <= 4; i++)
                {
                    // Slots past the property count are blanked, so a reused entity does not keep
                    // a property from an earlier spec.
                    ent["skuPropertyName" + i] = i <= propertys.Count ? propertys[i - 1].Name : string.Empty;
                    ent["skuPropertyValue" + i] = i <= combination.Count ? combination[i - 1].Name : string.Empty;
                }
                AddSkuRow(ent);
            }
            // Leftover stored entities are queued for deletion, while leftover unsaved ones simply
            // disappear.
            foreach (Entity ent in oldSkus.Values)
            {
                if (ent.GetInt("id") > 0)
                {
                    needDeleteItemSkuIds.Add(ent.GetInt("id"));
                }
            }
            // Renumbering runs after the rebuild, so unsaved rows, whether reused or new, get
            // codes by their new position.
            RenumberSkuCodes();
            // The spec id is kept for btnOk, which stores it only while the grid has rows.
            skuId = skuDto.Id;
            txtSku.Text = skuDto.Name;
        }

        /// <summary>
        /// 删除规格行
        /// </summary>
        private void dgvItemSku_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells come with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (dgvItemSku.Columns[e.ColumnIndex].Name != "skuDel") return;
            Entity ent = dgvItemSku.Rows[e.RowIndex].Tag as Entity;
            // Only stored rows need queuing; an unsaved row is just dropped from the grid.
            if (ent != null && ent.GetInt("id") > 0)
            {
                needDeleteItemSkuIds.Add(ent.GetInt("id"));
            }
            dgvItemSku.Rows.RemoveAt(e.RowIndex);
            // With no SKU rows left the item falls back to its default SKU.
            if (dgvItemSku.Rows.Count == 0)
            {
                skuId = 0;
                txtSku.Text = string.Empty;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Copies the editable cells back into the row entity, leaving stock counts and property
        /// pairs as they were.
        /// </summary>
        private void SaveRowToEntity(DataGridViewRow row, Entity ent)
        {
            // Text cells are trimmed, and numeric cells go through DataConvert.
            ent["code"] = DataConvert.ToString(row.Cells["skuCode"].Value).Trim();
            ent["skuInfoName"] = DataConvert.ToString(row.Cells["skuInfoName"].Value).Trim();
            ent["barCode"] = DataConvert.ToString(row.Cells["skuBarCode"].Value).Trim();
            ent["standardPurchasePrice"] = DataConvert.ToDecimal(row.Cells["skuStandardPurchasePrice"].Value);
            ent["standardSalePrice"] = DataConvert.ToDecimal(row.Cells["skuStandardSalePrice"].Value);
            ent["staffPrice"] = DataConvert.ToDecimal(row.Cells["skuStaffPrice"].Value);
            ent["highestNums"] = DataConvert.ToInt(row.Cells["skuHighestNums"].Value);
            ent["lowestNums"] = DataConvert.ToInt(row.Cells["skuLowestNums"].Value);
            ent["remark"] = DataConvert.ToString(row.Cells["skuRemark"].Value);
        }

        /// <summary>
        /// 验证: code and name are required, the item code must be unique among the user's items
        /// and every SKU code unique among all SKUs, as the save requires.
        /// </summary>
        private string IsCheck()
        {
            // Every problem is collected, each on its own line, instead of stopping at the first;
            // an empty result means all checks passed.
            string message = string.Empty;
            string code = txtCode.Text.Trim();
            // The code query skips deleted rows and this item's own id and is limited to the
            // logged-in user, so saving an edit with an unchanged code does not clash with itself.
            if (string.IsNullOrEmpty(code))
            {
                message = message + "请输入货品编码;" + Environment.NewLine;
            }
            else if (new Entity("kc_item2").GetCountByWhere("del=0 and id<>{0} and code={1} and sszgUserName={2}", itemEntity.GetInt("id"), code, LoginOnLine.CurLoginUser.UserName) > 0)
            {
                message = message + "货品编码" + code + "已存在，编码必须唯一;" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                message = message + "请输入货品名称;" + Environment.NewLine;
            }
            // skuCodes catches duplicates within the grid before the database query runs; that
            // query compares against stored SKUs of all users, excluding this row's own id.
            List<string> skuCodes = new List<string>();
            foreach (DataGridViewRow row in dgvItemSku.Rows)
            {
                Entity ent = row.Tag as Entity;
                string skuCode = DataConvert.ToString(row.Cells["skuCode"].Value).Trim();
                if (string.IsNullOrEmpty(skuCode))
                {
                    message = message + "请输入规格编码;" + Environment.NewLine;
                }
                else if (skuCodes.Contains(skuCode) || new Entity("kc_itemSku").GetCountByWhere("del=0 and id<>{0} and code={1}", ent == null ? 0 : ent.GetInt("id"), skuCode) > 0)
                {
                    message = message + "货品规格编码" + skuCode + "已存在，编码必须唯一;" + Environment.NewLine;
                }
                // Each code is recorded after its check, so with A, A, A both the second and the
                // third are reported.
                skuCodes.Add(skuCode);
            }
            return message;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any cell edit, so the typed value is in its cell
            // before IsCheck and SaveRowToEntity read it.
            this.txtCode.Focus();
            string message = IsCheck();
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // isNew is taken before the save, because the log choice below must reflect the state
            // before the item got an id.
            bool isNew = itemEntity.GetInt("id") <= 0;
            itemEntity["code"] = txtCode.Text.Trim();
            itemEntity["name"] = txtName.Text.Trim();
            itemEntity["pyszm"] = Hz2Py.GetShouZhiMu(txtName.Text.Trim());
            itemEntity["shortName"] = txtShortName.Text.Trim();
            itemEntity["barCode"] = txtBarCode.Text.Trim();
            itemEntity["sortId"] = DataConvert.ToInt(txtSort.Tag);
            itemEntity["sortName"] = txtSort.Text;
            itemEntity["unitName"] = cmbUnit.Text;
            itemEntity["brandId"] = DataConvert.ToInt(cmbBrand.SelectedValue);
            // Brand and provider names are stored only for a real row with id > 0, so the blank
            // row saves an empty name.
            itemEntity["brandName"] = DataConvert.ToInt(cmbBrand.SelectedValue) > 0 ? cmbBrand.Text : string.Empty;
            itemEntity["providerId"] = DataConvert.ToInt(cmbProvider.SelectedValue);
            itemEntity["providerName"] = DataConvert.ToInt(cmbProvider.SelectedValue) > 0 ? cmbProvider.Text : string.Empty;
            // With no SKU rows the item stores skuId 0, whatever spec was picked last.
            itemEntity["skuId"] = dgvItemSku.Rows.Count > 0 ? skuId : 0;
            itemEntity["weight"] = DataConvert.ToDecimal(txtWeight.Text);
            itemEntity["highestNums"] = DataConvert.ToInt(txtHighestNums.Text);
            itemEntity["lowestNums"] = DataConvert.ToInt(txtLowestNums.Text);
            itemEntity["standardPurchasePrice"] = DataConvert.ToDecimal(txtStandardPurchasePrice.Text);
            itemEntity["standardSalePrice"] = DataConvert.ToDecimal(txtStandardSalePrice.Text);
            itemEntity["staffPrice"] = DataConvert.ToDecimal(txtStaffPrice.Text);
            itemEntity["costPrice"] = DataConvert.ToDecimal(txtCostPrice.Text);
            itemEntity["valid"] = chkValid.Checked ? 1 : 0;
            itemEntity["remark"] = txtRemark.Text.Trim();
            itemEntity["remark2"] = txtRemark2.Text.Trim();
            itemEntity["remark3"] = txtRemark3.Text.Trim();
            // Stock counts, last purchase price and del are set only for new items, so an edit
            // never resets stock.
            if (isNew)
            {
                itemEntity["nums"] = 0;
                itemEntity["availabeNums"] = 0;
                itemEntity["lastPurchasePrice"] = 0;
                itemEntity["del"] = 0;
            }

            IList<Entity> itemSkuEntities = new List<Entity>();
            foreach (DataGridViewRow row in dgvItemSku.Rows)
            {
                Entity ent = row.Tag as Entity;
                if (ent == null) continue;
                SaveRowToEntity(row, ent);
                // Each listed entity is marked live; removed stored rows travel separately through
                // needDeleteItemSkuIds.
                ent["del"] = 0;
                itemSkuEntities.Add(ent);
            }

            // Item, live SKUs, deleted SKU ids, warehouse and picture go in one call, and a
            // non-empty return is an error message.
            string msg = itemController.SaveItem(itemEntity, itemSkuEntities, needDeleteItemSkuIds, DataConvert.ToInt(cmbWarehouse.SelectedValue), picFile);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After an error the form stays open only while the item still has no id; an item
                // that got one goes on to log and close as OK.
                if (itemEntity.GetInt("id") <= 0) return;
            }
            // The log entry is keyed by the item code, as add or edit depending on isNew.
            string strUserOperatLog = LogOperation.SaveLog(isNew ? ItemInfoOptEnum.ItemInfoAdd : ItemInfoOptEnum.ItemInfoEdit, itemEntity.GetString("code"));
            if (!string.IsNullOrEmpty(strUserOperatLog))
            {
                Log.WriteLog(strUserOperatLog);
            }
            // Read back so the caller gets the stored row, including its id.
            itemEntity = itemController.GetItemEntity(itemEntity.GetInt("id"));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved, and ItemEntity keeps whatever it held when the form opened.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
