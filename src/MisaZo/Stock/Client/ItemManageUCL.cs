/*
 * Drives a tabbed goods-management panel with five pages: goods records, the goods category tree,
 * brands, specifications, and shop-item links. Each page follows the same pattern. A controller
 * returns a DataTable, and the rows are copied into a grid or tree by hand. Add and edit actions
 * open a modal form and write the returned entity or DTO back into the matching row. Selection
 * handlers decide which toolbar buttons are enabled. Pages other than goods load lazily on first
 * selection, tracked by the _hasLoad flags. The public RefreshTab reloads only the page currently
 * shown.
 */
using CommonUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 货品管理
    /// </summary>
    public partial class ItemManageUCL : UserControl, NetShop.Common.ITabUCL
    {
        /// <summary>
        /// 货品信息管理
        /// </summary>
        private ItemController _itemController;

        /// <summary>
        /// 供应商供应信息管理
        /// </summary>
        private ProviderControler _providerController;

        /// <summary>
        /// 货品分类管理
        /// </summary>
        private ItemSortController _itemSortController;

        /// <summary>
        /// 品牌管理
        /// </summary>
        private BrandController _brandController;

        /// <summary>
        /// 规格管理
        /// </summary>
        private SkuController _skuController;

        /// <summary>
        /// 网店商品映射管理
        /// </summary>
        private RelateShopItemController _relateShopItemController;

        /// <summary>
        /// 是否已经加载了品牌
        /// </summary>
        private bool _hasLoadBrand = false;

        /// <summary>
        /// 是否已经加载了规格
        /// </summary>
        private bool _hasLoadSku = false;

        /// <summary>
        /// 是否已经加载了分类
        /// </summary>
        private bool _hasLoadSort = false;

        /// <summary>
        /// 是否已经加载了网店商品
        /// </summary>
        private bool _hasLoadShopItem = false;

        /// <summary>
        /// 当前选择的分类
        /// </summary>
        private int _selectedSortId = 0;

        /// <summary>
        /// 货品管理
        /// </summary>
        public ItemManageUCL()
        {
            // Must run first: every control referenced below, including the grids, combos and
            // trees, is created inside InitializeComponent.
            InitializeComponent();

            // The shop-item page is taken out of the tab control during construction, so the user
            // never sees its tab. The page and its child controls still exist as fields.
            if (this.tcItemManage.TabPages.Contains(this.tpShopItem))
            {
                this.tcItemManage.TabPages.Remove(this.tpShopItem);
            }

            // The specification page is removed the same way, so only the goods, category and
            // brand tabs remain visible.
            if (this.tcItemManage.TabPages.Contains(this.tpSku))
            {
                this.tcItemManage.TabPages.Remove(this.tpSku);
            }

            // One instance of each controller is created here and reused for the life of the
            // control. The two search handlers reassign properties on the shared goods and
            // shop-link controllers before every run.
            _itemController = new ItemController();
            _itemSortController = new ItemSortController();
            _brandController = new BrandController();
            _skuController = new SkuController();
            _providerController = new ProviderControler();
            _relateShopItemController = new RelateShopItemController();

            // Sets up the goods grid before any rows exist. Every later fill, add or delete calls
            // SortRowHeaderIndex again once the rows have changed.
            this.dgvItem.AddCheckBoxColumn();
            this.dgvItem.SortRowHeaderIndex();

            // Must precede any goods search. btnItemRefresh_Click casts cmbState.SelectedItem to
            // Bean, and that cast only works once this list is bound.
            InitialItemState();

            // Binds the provider filter combo. btnItemRefresh_Click calls ToString on its
            // SelectedValue, so the combo has to be bound before the first search.
            InitialProvider();
            // Builds the category filter tree on the goods page now. The category page's own tree
            // stays lazy, but the goods page needs its filter immediately.
            IntialItemSort();
        }

        /// <summary>
        /// Hooked to Load in the designer. All setup already happens in the constructor, so nothing
        /// runs here.
        /// </summary>
        private void ItemManageUCL_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads each lazy page the first time it is selected. The flag is set only after the load,
        /// and it is never reset. After that, only the page's refresh button or RefreshTab reloads
        /// its data. The goods page is not listed because its grid is filled by searches, tree
        /// clicks and RefreshTab.
        /// </summary>
        private void tcItemManage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tcItemManage.SelectedTab == this.tpBrand && !_hasLoadBrand)
            {
                // Fills the brand grid once. Later reloads come from tsbBrandRefresh_Click or
                // RefreshData.
                LoadBrand();
                _hasLoadBrand = true;
            }

            if (this.tcItemManage.SelectedTab == this.tpItemSort && !_hasLoadSort)
            {
                // Builds tvSort and selects its first root node. That selection raises
                // tvSort_AfterSelect, which sets the category toolbar buttons.
                this.LoadItemSort();
                _hasLoadSort = true;
            }

            if (this.tcItemManage.SelectedTab == this.tpSku && !_hasLoadSku)
            {
                // Fills the specification grid the first time its page is shown.
                this.LoadSku();
                _hasLoadSku = true;
            }

            if (this.tcItemManage.SelectedTab == this.tpShopItem && !_hasLoadShopItem)
            {
                // Reuses the shop-item search handler with null arguments. The handler never reads
                // sender or e, so the first load runs the same query as clicking the query button.
                this.btnShopItemRefresh_Click(null, null);
                _hasLoadShopItem = true;
            }
        }

        #region 货品资料

        /// <summary>
        /// 初始化货品状态
        /// </summary>
        private void InitialItemState()
        {
            // Builds the three state filter choices. btnItemRefresh_Click maps their values "all",
            // "normal" and "stop" to a null, true or false valid-state argument.
            IList<Bean> states = new List<Bean>();


            // The "all" entry turns into a null state, which btnItemRefresh_Click passes through
            // unchanged.
            states.Add(new Bean("全部","all"));
            Bean stateNormal = new Bean("正常", "normal");
            states.Add(stateNormal);
            states.Add(new Bean("停用", "stop"));

            // DisplayMember and ValueMember are set after DataSource. The combo shows each Bean's
            // name and exposes its value.
            this.cmbState.DataSource = states;
            this.cmbState.DisplayMember = "name";
            this.cmbState.ValueMember = "value";

            // Preselects the "normal" entry, so the first search shows enabled goods only unless
            // the user changes the filter.
            this.cmbState.SelectedItem = stateNormal;
        }


        /// <summary>
        /// 初始化供应商
        /// </summary>
        private void InitialProvider()
        {
            // Loads every provider as a table with id and name columns. The combo displays name
            // and yields id.
            DataTable providers = _providerController.GetAllProviders();
            // The first row's display name is overwritten with "全部" so it acts as the
            // all-providers choice. Whatever id that row holds is what btnItemRefresh_Click sends
            // as providerId when it is selected. With no rows, nothing is renamed and the combo is
            // empty.
            if (providers.Rows.Count > 0)
            {
                providers.Rows[0]["name"] = "全部";
            }
            // Binds directly to the table the controller returned. The renamed first row lives
            // only in this in-memory table.
            this.cmbProvider.DataSource = providers;
            this.cmbProvider.DisplayMember = "name";
            this.cmbProvider.ValueMember = "id";
        }

        /// <summary>
        /// 初始化货品分类树
        /// </summary>
        private void IntialItemSort()
        {
            // Rebuilds the goods-page filter tree from scratch. Every category change on the
            // category page calls this, so the filter never shows stale categories.
            this.tvItemSort.Nodes.Clear();

            DataTable allSorts = _itemSortController.GetAllSorts();
            // Starts the recursive build at parentId 0, so only rows whose parentId is 0 become
            // root nodes.
            this.AddTreeNodes(this.tvItemSort, null, 0, allSorts);

            // Expands every level so all categories are visible as filter choices without extra
            // clicks.
            this.tvItemSort.ExpandAll();
        }

        /// <summary>
        /// 选择的货品节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvItemSort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // SelectedNode can be null when the tree is cleared or rebuilt while a node is
            // selected. The handler returns without searching in that case.
            if (this.tvItemSort.SelectedNode == null)
            {
                return;
            }

            // AddTreeNodes stores an ItemSortDTO in every node's Tag, so the cast is expected to
            // succeed for any node this control built.
            ItemSortDTO sortDto = this.tvItemSort.SelectedNode.Tag as ItemSortDTO;

            // The node named "货品分类树" is treated as the top of the tree and mapped to 0. In this
            // control, 0 means no category filter, and tsbAssignItemSort_Click checks
            // _selectedSortId > 0 to decide whether rows leave the grid.
            if (sortDto.Name == "货品分类树")
            {
                this._selectedSortId = 0;
            }
            else
            {
                // Any other node filters by its own id. The search is called with this id, and the
                // code here passes no child ids.
                this._selectedSortId = sortDto.Id;
            }

            // Runs the goods search at once with the new category, together with the current text,
            // state and provider filters.
            this.btnItemRefresh_Click(null, null);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemRefresh_Click(object sender, EventArgs e)
        {
            // The free-text filter is trimmed. An empty string is still passed on as the first
            // query parameter.
            string text = this.txtItemCompositionText.Text.Trim();
            // A null state means no valid-state filter. It stays null when the "all" entry is
            // selected.
            bool? state=null;
            // Converts the provider combo's value through its string form. Example: a selected row
            // with id 7 yields "7", then 7.
            int providerId = CommonUtil.DataConvert.ToInt(this.cmbProvider.SelectedValue.ToString());
            Bean stateBean = (Bean)this.cmbState.SelectedItem;
            // Maps the filter value to the nullable flag: "normal" gives true, "stop" gives false,
            // and "all" leaves null.
            if (stateBean.Value == "normal")
            {
                state = true;
            }
            else if (stateBean.Value == "stop")
            {
                state = false;
            }
            // These settings are placed on the shared controller before it is handed to the wait
            // form below. They are reassigned on every search, because the shop-link search
            // configures its own controller the same way.
            _itemController.ExcCode = "Get";
            _itemController.ExcText = "获取货品列表";
            _itemController.ExcName = "获取货品列表";
            _itemController.CurOpereateInfo = "正在获取货品列表，请稍候";
            _itemController.MaxProgress = 100;
            _itemController.AutoChangeProgerss = true;
            _itemController.TimerInterval = 100;

            // BeginExc runs the controller with the parameter array. The order matters: text,
            // category id, nullable state, provider id. The controller receives them by position,
            // so changing the order changes the query.
            OperateUtil.WaitExcFinishForm waitForm = new OperateUtil.WaitExcFinishForm();
            object[] param = new object[] { text, this._selectedSortId, state, providerId };
            waitForm.BeginExc(_itemController, param);

            // The outcome is read back from the wait form's Tag as an ExcResult. A null result, or
            // an empty result list, returns early before the grid is cleared, so the previous rows
            // stay on screen.
            OperateUtil.ExcResult result = waitForm.Tag as OperateUtil.ExcResult;
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }

            // The first result entry is expected to be a DataTable. Anything else becomes null
            // through the as-cast.
            DataTable dt = result.ResultList[0] as DataTable;

            // Cleared only once a result list has arrived. If the first entry is not a table, the
            // grid ends up empty instead of keeping the old rows.
            this.dgvItem.Rows.Clear();
            if (dt == null)
            {
                return;
            }

            // Copies each record into a new grid row by column name. Each value goes through
            // DataConvert, so the grid holds typed ints, decimals, doubles and strings that match
            // the designer's C2 and N2 formats.
            foreach (DataRow drRecord in dt.Rows)
            {
                int rowIndex = this.dgvItem.Rows.Add();
                DataGridViewRow dgvr = this.dgvItem.Rows[rowIndex];

                dgvr.Cells["itemId"].Value = DataConvert.ToInt(drRecord["id"]);
                dgvr.Cells["itemCode"].Value = DataConvert.ToString(drRecord["code"]);
                dgvr.Cells["itemName"].Value = DataConvert.ToString(drRecord["name"]);
                dgvr.Cells["itemShortName"].Value = DataConvert.ToString(drRecord["shortName"]);
                dgvr.Cells["itemUnit"].Value = DataConvert.ToString(drRecord["unitName"]);
                dgvr.Cells["itemStandardSalePrice"].Value = DataConvert.ToDecimal(drRecord["standardSalePrice"]);
                dgvr.Cells["itemStandardPurchasePrice"].Value = DataConvert.ToDecimal(drRecord["standardPurchasePrice"]);
                dgvr.Cells["itemLastPurchasePrice"].Value = DataConvert.ToDecimal(drRecord["lastPurchasePrice"]);
                dgvr.Cells["itemCostPrice"].Value = DataConvert.ToDecimal(drRecord["costPrice"]);
                dgvr.Cells["itemHighestNums"].Value = DataConvert.ToDouble(drRecord["highestNums"]);
                dgvr.Cells["itemLowestNums"].Value = DataConvert.ToDouble(drRecord["lowestNums"]);
                dgvr.Cells["provider"].Value = DataConvert.ToString(drRecord["providerName"]);
                dgvr.Cells["itemBarCode"].Value = DataConvert.ToString(drRecord["barCode"]);
                dgvr.Cells["itemSortName"].Value = DataConvert.ToString(drRecord["SortName"]);
                dgvr.Cells["itemBrandName"].Value = DataConvert.ToString(drRecord["brandName"]);
                dgvr.Cells["itemWeight"].Value = DataConvert.ToDouble(drRecord["weight"]);
                dgvr.Cells["itemStaffPrice"].Value = DataConvert.ToDecimal(drRecord["staffPrice"]);
                // The valid flag is stored as the text "true" or "false". Every later reader
                // parses it back with DataConvert.ToBoolean.
                dgvr.Cells["itemValid"].Value = DataConvert.ToBoolean(drRecord["valid"]) ? "true" : "false";
                // The visible column shows "是" or "否" and is kept in step with the hidden
                // itemValid column by every handler that flips state.
                dgvr.Cells["itemValidName"].Value = DataConvert.ToBoolean(drRecord["valid"]) ? "是" : "否";
                // Joins the three remark fields with commas, keeping empty parts. Example: remark
                // "a", remark2 empty and remark3 "c" give "a,,c".
                dgvr.Cells["itemMeno"].Value = DataConvert.ToString(drRecord["remark"]) + "," +
                    DataConvert.ToString(drRecord["remark2"]) + "," +
                    DataConvert.ToString(drRecord["remark3"]);
            }

            // Renumbers the row headers and clears any selection. With nothing selected, the
            // selection-dependent buttons are switched off explicitly.
            this.dgvItem.SortRowHeaderIndex();
            this.dgvItem.ClearSelection();
            ChangeItemTookBoxState(false);
        }

        /// <summary>
        /// 新增货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemAdd_Click(object sender, EventArgs e)
        {
            // A new row is added only when the dialog returns OK. Cancelling leaves the grid
            // untouched.
            AddOrEditItemForm frm = new AddOrEditItemForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int rowIndex = this.dgvItem.Rows.Add();
                DataGridViewRow dgvr = this.dgvItem.Rows[rowIndex];

                // The row is filled from the entity the form exposes, through the same mapping the
                // edit handlers use.
                UpdateGridRow(frm.ItemEntity, dgvr);
                this.dgvItem.SortRowHeaderIndex();
            }
        }

        /// <summary>
        /// 复制运行新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemCopyAndAdd_Click(object sender, EventArgs e)
        {
            // Copy-and-add first asks for a source item. The false argument is passed to
            // SelectItemForm as given.
            SelectItemForm selectItemFrm = new SelectItemForm(false);
            if (selectItemFrm.ShowDialog() == DialogResult.OK)
            {
                // Opens the item form on the chosen id with true as its second argument, where the
                // edit handlers pass false. The result is appended as a new row, not written over
                // the source row.
                AddOrEditItemForm frm = new AddOrEditItemForm(selectItemFrm.SelectedItemId, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int rowIndex = this.dgvItem.Rows.Add();
                    DataGridViewRow dgvr = this.dgvItem.Rows[rowIndex];

                    UpdateGridRow(frm.ItemEntity, dgvr);
                    this.dgvItem.SortRowHeaderIndex();
                }
            }
        }

        /// <summary>
        /// 编辑货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemEdit_Click(object sender, EventArgs e)
        {
            // Only the first selected row is edited, even when several rows are selected.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow dgvr = this.dgvItem.SelectedRows[0];
            // The hidden itemId column supplies the id the edit form loads.
            int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);

            AddOrEditItemForm frm = new AddOrEditItemForm(itemId, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdateGridRow(frm.ItemEntity, dgvr);
                // Reloads the detail panel below the grid so it reflects the saved changes for
                // this item.
                this.itemDetailUCL1.InitalItemInfo(itemId);
            }
        }

        /// <summary>
        /// 编辑货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItem_DoubleClick(object sender, EventArgs e)
        {
            // Same flow as the edit button: double-clicking opens the first selected row in the
            // item form.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow dgvr = this.dgvItem.SelectedRows[0];
            int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);

            AddOrEditItemForm frm = new AddOrEditItemForm(itemId, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UpdateGridRow(frm.ItemEntity, dgvr);
                // Keeps the detail panel in step with the edited row, as tsbItemEdit_Click does.
                this.itemDetailUCL1.InitalItemInfo(itemId);
            }
        }

        /// <summary>
        /// 更新DataGridViewRow的值
        /// </summary>
        /// <param name="itemEnt"></param>
        /// <param name="dgvRow"></param>
        private void UpdateGridRow(DataUtil.Entity itemEnt, DataGridViewRow dgvRow)
        {
            // Writes nothing unless both arguments exist and the entity's table name, upper-cased,
            // equals "KC_ITEM2". The comparison therefore ignores the case of the name.
            if (itemEnt == null || dgvRow == null || itemEnt.TableName.ToUpper() != "KC_ITEM2")
            {
                return;
            }
            // Mirrors the column mapping in btnItemRefresh_Click, except that the provider column
            // is not written here. An edited row keeps its old provider text, and a newly added
            // row shows none until the next search.
            dgvRow.Cells["itemId"].Value =DataConvert.ToInt( itemEnt["id"]);
            dgvRow.Cells["itemCode"].Value =DataConvert.ToString(  itemEnt["code"]);
            dgvRow.Cells["itemName"].Value =DataConvert.ToString(  itemEnt["name"]);
            dgvRow.Cells["itemShortName"].Value =DataConvert.ToString(  itemEnt["shortName"]);
            dgvRow.Cells["itemUnit"].Value =DataConvert.ToString(  itemEnt["unitName"]);
            dgvRow.Cells["itemStandardSalePrice"].Value =DataConvert.ToDecimal(  itemEnt["standardSalePrice"]);
            dgvRow.Cells["itemStandardPurchasePrice"].Value =DataConvert.ToDecimal(  itemEnt["standardPurchasePrice"]);
            dgvRow.Cells["itemLastPurchasePrice"].Value =DataConvert.ToDecimal(  itemEnt["lastPurchasePrice"]);
            dgvRow.Cells["itemCostPrice"].Value =DataConvert.ToDecimal(  itemEnt["costPrice"]);
            dgvRow.Cells["itemHighestNums"].Value =DataConvert.ToDouble(  itemEnt["highestNums"]);
            dgvRow.Cells["itemLowestNums"].Value =DataConvert.ToDouble(  itemEnt["lowestNums"]);

            dgvRow.Cells["itemBarCode"].Value =DataConvert.ToString(  itemEnt["barCode"]);
            dgvRow.Cells["itemSortName"].Value =DataConvert.ToString(  itemEnt["SortName"]);
            dgvRow.Cells["itemBrandName"].Value =DataConvert.ToString(  itemEnt["brandName"]);
            dgvRow.Cells["itemWeight"].Value =DataConvert.ToDouble(  itemEnt["weight"]);
            dgvRow.Cells["itemStaffPrice"].Value =DataConvert.ToDecimal(  itemEnt["staffPrice"]);
            // Keeps the same "true"/"false" text encoding used by the search, so later ToBoolean
            // reads give the same result.
            dgvRow.Cells["itemValid"].Value = DataConvert.ToBoolean(  itemEnt["valid"]) ? "true" : "false";
            dgvRow.Cells["itemValidName"].Value = DataConvert.ToBoolean(itemEnt["valid"]) ? "是" : "否";
            dgvRow.Cells["itemMeno"].Value = DataConvert.ToString(  itemEnt["remark"]) + "," +
                   DataConvert.ToString( itemEnt["remark2"]) + "," +
                    DataConvert.ToString( itemEnt["remark3"]);
        }
         
        /// <summary>
        /// 启用货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemValid_Click(object sender, EventArgs e)
        {
            // Enables each selected item that is currently disabled. Items already enabled are
            // skipped, so they generate no update call and no log entry.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            foreach (DataGridViewRow dgvr in this.dgvItem.SelectedRows)
            {
                int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
                // The current state is read from the hidden text column, not from the store.
                bool itemValid = DataConvert.ToBoolean(dgvr.Cells["itemValid"].Value);
                if (itemValid)
                {
                    continue;
                }
                string itemCode = DataConvert.ToString(dgvr.Cells["itemCode"].Value);
                string itemName = DataConvert.ToString(dgvr.Cells["itemName"].Value);

                // itemValid is always false at this point, so the call always passes true.
                _itemController.UpdateItemValidState(itemId, !itemValid);
                // One log entry per changed item, recording its code and name joined by a comma.
                LogOperation.SaveLog(ItemInfoOptEnum.ItemInfoValid, itemCode + "," + itemName);

                dgvr.Cells["itemValid"].Value = "true";
                dgvr.Cells["itemValidName"].Value = "是";
            }

            // After the loop every selected row is enabled, so enabling is switched off and
            // disabling is switched on.
            this.tsbItemValid.Enabled = false;
            this.tsbItemInvalid.Enabled = true;
        }

        /// <summary>
        /// 停用货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemInvalid_Click(object sender, EventArgs e)
        {
            // Disables each selected item that is currently enabled. Rows already disabled are
            // skipped.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            foreach (DataGridViewRow dgvr in this.dgvItem.SelectedRows)
            {
                int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
                bool itemValid = DataConvert.ToBoolean(dgvr.Cells["itemValid"].Value);
                if (!itemValid)
                {
                    continue;
                }

                string itemCode = DataConvert.ToString(dgvr.Cells["itemCode"].Value);
                string itemName = DataConvert.ToString(dgvr.Cells["itemName"].Value);

                // itemValid is always true here, so the call always passes false.
                _itemController.UpdateItemValidState(itemId, !itemValid);
                LogOperation.SaveLog(ItemInfoOptEnum.ItemInfoInvalid, itemCode + "," + itemName);

                dgvr.Cells["itemValid"].Value = "false";
                dgvr.Cells["itemValidName"].Value = "否";
            }

            // Every selected row is now disabled, so the button states are flipped the other way.
            this.tsbItemValid.Enabled = true;
            this.tsbItemInvalid.Enabled = false;

        }

        /// <summary>
        /// 删除货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbItemDel_Click(object sender, EventArgs e)
        {
            // Asks for confirmation once for the whole selection. Rows are then deleted one by one
            // through the controller.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            DialogResult result = MessageBox.Show("你确定要删除吗?",
                       "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            foreach (DataGridViewRow dgvr in this.dgvItem.SelectedRows)
            {
                // The variable holds the goods item id read from the hidden itemId column.
                int skuId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
                string code = DataConvert.ToString(dgvr.Cells["itemCode"].Value);
                string name = DataConvert.ToString(dgvr.Cells["itemName"].Value);

                // A null or empty message means the delete succeeded. Any text is shown to the
                // user and ends the loop. Rows handled before the failure stay deleted and logged.
                string errMsg = this._itemController.DeleteItem(skuId);
                if (string.IsNullOrEmpty(errMsg))
                {
                    // Removes the row from the grid and moves the selection to a neighbouring row.
                    ChangeItemToolBoxStateByDeleteRow(dgvr);
                }
                else
                {
                    MessageBox.Show(errMsg, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Logged only after a successful delete, because the failure branch returns first.
                LogOperation.SaveLog(ItemInfoOptEnum.ItemInfoDel, code + "," + name);
            }
        }

        /// <summary>
        /// 更具删除结果改变工具按钮状态
        /// </summary>
        private void ChangeItemToolBoxStateByDeleteRow(DataGridViewRow deleteRow)
        {
            // Both neighbours are looked up before Remove, since removing shifts the indexes.
            // Example with five rows: deleting index 2 picks row 1; deleting index 0 picks row 1,
            // which becomes row 0; deleting the only row picks nothing.
            int rowCount = this.dgvItem.Rows.Count;
            int curDeleteRowsIndex = this.dgvItem.Rows.IndexOf(deleteRow);
            DataGridViewRow selectedRowWhenRemove = null, selectedRowNowhenRemove = null;
            if (curDeleteRowsIndex > 0)
            {
                selectedRowWhenRemove = this.dgvItem.Rows[curDeleteRowsIndex - 1];
            }
            else if (curDeleteRowsIndex < rowCount - 1)
            {
                selectedRowNowhenRemove = this.dgvItem.Rows[curDeleteRowsIndex + 1];
            }

            // Removal happens after the neighbour has been captured by reference, so the captured
            // row stays valid after the shift.
            this.dgvItem.Rows.Remove(deleteRow);

            // Selecting the neighbour raises SelectionChanged on the grid.
            // dgvItem_SelectionChanged then recomputes the toolbar from that row.
            if (selectedRowWhenRemove != null)
            {
                selectedRowWhenRemove.Selected = true;
            }
            else if (selectedRowNowhenRemove != null)
            {
                selectedRowNowhenRemove.Selected = true;
            }
            else
            {
                // No neighbour is left to select, so every selection-dependent button is switched
                // off directly.
                ChangeItemTookBoxState(false);
            }
            // Renumbers the row headers after the removal.
            this.dgvItem.SortRowHeaderIndex();
        }
        /// <summary>
        /// 改变Item工具状态
        /// </summary>
        /// <param name="state"></param>
        private void ChangeItemTookBoxState(bool state)
        {
            // Toggles only the buttons that need a selected row. The add, copy-and-add and
            // shop-import buttons are left as they are.
            this.tsbItemEdit.Enabled = state;
            this.tsbItemValid.Enabled = state;
            this.tsbItemInvalid.Enabled = state;
            this.tsbItemDel.Enabled = state;
            this.tsbAssignItemSort.Enabled = state;
            this.btnMoveToProvider.Enabled = state;
        }

        /// <summary>
        /// 显示选择项详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, and header clicks are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow dgvr = this.dgvItem.Rows[e.RowIndex];
            int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
            // A row whose hidden id converts to 0 does not load item details.
            if (itemId == 0)
            {
                return;
            }
            // Loads the clicked item's details into the embedded detail control below the grid.
            this.itemDetailUCL1.InitalItemInfo(itemId);
        }

        /// <summary>
        /// 货品项改变选择时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            // All six buttons are switched off first, then only the applicable ones are switched
            // on again. An empty selection therefore leaves everything disabled.
            ChangeItemTookBoxState(false);
            if (this.dgvItem.SelectedRows.Count <= 0)
            {
                return;
            }
            DataGridViewRow dgvr = this.dgvItem.SelectedRows[0];
            int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
            // Only the first selected row's id is checked. A zero id leaves every button off.
            if (itemId == 0)
            {
                return;
            }
            this.tsbItemEdit.Enabled = true;
            this.tsbItemDel.Enabled = true;
            this.tsbAssignItemSort.Enabled = true;
            this.btnMoveToProvider.Enabled = true;

            // The enable and disable buttons follow the mix of states in the selection. One
            // enabled item plus one disabled item turns both buttons on; all enabled turns on only
            // the disable button.
            bool hasInvalidItem = false, hasValidItem = false;
            bool itemValid;
            foreach (DataGridViewRow drItem in this.dgvItem.SelectedRows)
            {
                itemValid = DataConvert.ToBoolean(drItem.Cells["itemValid"].Value);
                if (itemValid)
                {
                    hasValidItem = true;
                }
                else
                {
                    hasInvalidItem = true;
                }
            }
            this.tsbItemInvalid.Enabled = hasValidItem;
            this.tsbItemValid.Enabled = hasInvalidItem;
        }

        /// <summary>
        /// 指定分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAssignItemSort_Click(object sender, EventArgs e)
        {
            // Asks for a target category, then assigns it to every selected row one by one through
            // the controller.
            SelectItemSortForm frm = new SelectItemSortForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ItemSortDTO itemSortDto = frm.ItemSortDto;

                foreach (DataGridViewRow dgvr in this.dgvItem.SelectedRows)
                {
                    int itemId = DataConvert.ToInt(dgvr.Cells["itemId"].Value);
                    // The call receives both the id and the name of the chosen category. A false
                    // result leaves that row unchanged.
                    bool res = _itemController.AssignSort(itemId, itemSortDto.Id, itemSortDto.Name);
                    if (res)
                    {
                        // While the grid is filtered to a category (id > 0), a moved item no
                        // longer belongs in the list and its row is removed. Without a filter,
                        // only the category name cell is updated.
                        if (this._selectedSortId > 0)
                        {
                            this.dgvItem.Rows.Remove(dgvr);
                        }
                        else
                        {
                            dgvr.Cells["itemSortName"].Value = itemSortDto.Name;
                        }
                    }
                }
            }
        }
        #endregion
        #region 货品分类

        /// <summary>
        /// 加载货品类型
        /// </summary>
        private void LoadItemSort()
        {
            // Rebuilds the category page's tree from the store, replacing all existing nodes.
            this.tvSort.Nodes.Clear();

            DataTable allSorts = _itemSortController.GetAllSorts();

            // Same recursive build as the goods filter tree, starting from parentId 0.
            this.AddTreeNodes(this.tvSort, null, 0, allSorts);
            this.tvSort.ExpandAll();
            // Selecting the first root raises tvSort_AfterSelect, which sets the category toolbar
            // buttons. An empty tree selects nothing and leaves the buttons as they were.
            if (this.tvSort.Nodes != null && this.tvSort.Nodes.Count > 0)
            {
                this.tvSort.SelectedNode = this.tvSort.Nodes[0];
            }
        }

        /// <summary>
        /// 增加树节点
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="parentNode"></param>
        /// <param name="parentId"></param>
        /// <param name="allSorts"></param>
        private void AddTreeNodes(TreeView treeView, TreeNode parentNode, int parentId, DataTable allSorts)
        {
            // Builds the tree recursively: each call selects the rows whose parentId equals the
            // given id, adds them, then descends into each one. Example: rows (1, parent 0), (2,
            // parent 1), (3, parent 0) give roots 1 and 3, with node 2 under node 1. Rows whose
            // parent chain never reaches 0 are never shown, and the table must contain no parent
            // cycle.
            DataRow[] children = allSorts.Select("parentId='" + parentId + "'");
            // A leaf simply has no matching rows, which ends that branch of the recursion.
            if (children != null && children.Length > 0)
            {
                foreach (DataRow row in children)
                {
                    // A DTO is built from the row and stored in the node's Tag. The edit, delete
                    // and reorder handlers read it back from there.
                    ItemSortDTO sortDto = new ItemSortDTO()
                    {
                        Id = DataConvert.ToInt(row["id"]),
                        Name = DataConvert.ToString(row["name"]),
                        Order = DataConvert.ToInt(row["order"]),
                        ParentId = DataConvert.ToInt(row["parentId"]),
                        ParentSortName = DataConvert.ToString(row["parentSortName"]),
                        Pyszm = DataConvert.ToString(row["pyszm"]),
                        Remark = DataConvert.ToString(row["remark"])
                    };

                    // The node text is the category name. tvSort_AfterSelect compares this text
                    // with "货品分类树" to protect that node.
                    TreeNode childNode = new TreeNode()
                    {
                        Text = DataConvert.ToString(row["name"]),
                        Tag = sortDto
                    };
                    // A null parentNode means the call is at the top level, so the node goes
                    // straight into the tree's root collection.
                    if (parentNode == null)
                    {
                        treeView.Nodes.Add(childNode);
                    }
                    else
                    {
                        parentNode.Nodes.Add(childNode);
                    }
                    // Recurses with this row's id, so its children are attached under the node
                    // just created.
                    this.AddTreeNodes(treeView, childNode, DataConvert.ToInt(row["id"]), allSorts);
                }
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the category tree from the store and reselects the first root.
            LoadItemSort();
        }

        /// <summary>
        /// 新增分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortAdd_Click(object sender, EventArgs e)
        {
            // Adds a category under the selected node, or at the root with parentId 0 when nothing
            // is selected.
            TreeNode selectedNode = this.tvSort.SelectedNode;
            AddOrEditItemSortForm frm = null;
            if (selectedNode != null)
            {
                ItemSortDTO parentDto = selectedNode.Tag as ItemSortDTO;
                if (parentDto == null)
                {
                    // A Tag that is not an ItemSortDTO is written to the log. Execution then
                    // continues to read parentDto.Id.
                    Log.WriteLog("选择货品分类结点数据错误");
                }
                int parentId = parentDto.Id;
                string parentName = parentDto.Name;

                // The form is given the parent's id and name so the new category is created under
                // that parent.
                frm = new AddOrEditItemSortForm(parentId, parentName);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TreeNode childNode = new TreeNode()
                    {
                        Text = frm.SortDto.Name,
                        Tag = frm.SortDto
                    };
                    // The new node is added locally under the parent, and tvSort is not reloaded
                    // from the store. The goods-page filter tree is rebuilt on the next line.
                    selectedNode.Nodes.Add(childNode);
                    this.IntialItemSort();
                }
            }
            else
            {
                // With no selection, the parent id is 0 and the parent name is empty, so the form
                // creates a root category.
                frm = new AddOrEditItemSortForm(0, string.Empty);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TreeNode childNode = new TreeNode()
                    {
                        Text = frm.SortDto.Name,
                        Tag = frm.SortDto
                    };
                    // Appended as the last root node of tvSort, with the filter tree rebuilt after
                    // it.
                    this.tvSort.Nodes.Add(childNode);
                    this.IntialItemSort();
                }
            }
        }

        /// <summary>
        /// 编辑分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortEdit_Click(object sender, EventArgs e)
        {
            // Edits the selected category, then updates the node's text and Tag from the DTO the
            // form returns.
            TreeNode selectedNode = this.tvSort.SelectedNode;

            if (selectedNode != null)
            {
                ItemSortDTO sortDto = selectedNode.Tag as ItemSortDTO;
                if (sortDto == null)
                {
                    Log.WriteLog("选择货品分类结点数据错误");
                }

                // This constructor takes only the category id. The form loads the rest of the
                // record itself.
                AddOrEditItemSortForm frm = new AddOrEditItemSortForm(sortDto.Id);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    selectedNode.Text = frm.SortDto.Name;
                    selectedNode.Tag = frm.SortDto;
                    // Rebuilds the goods-page filter tree so the renamed category shows there too.
                    this.IntialItemSort();
                }
            }
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortDel_Click(object sender, EventArgs e)
        {
            // Deletes only leaf categories. A node with children is rejected before the
            // confirmation dialog appears.
            TreeNode selectedNode = this.tvSort.SelectedNode;
            if (selectedNode == null)
            {
                return;
            }
            if (selectedNode.Nodes != null && selectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("只能删除叶子分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = MessageBox.Show("您确定要删除吗？", "删除确定",
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            ItemSortDTO sortDto = selectedNode.Tag as ItemSortDTO;
            // A null or empty return means the delete succeeded. Any text is shown to the user,
            // and nothing is logged.
            string errMsg = this._itemSortController.DeleteSort(sortDto.Id);
            if (string.IsNullOrEmpty(errMsg))
            {
                // Neighbours are captured before removal. The selection then falls back to the
                // previous sibling, then the parent, then the next sibling. With none of them
                // left, the selection-dependent buttons are switched off.
                TreeNode prevNode = selectedNode.PrevNode;
                TreeNode parentNode = selectedNode.Parent;
                TreeNode nextNode = selectedNode.NextNode;
                this.tvSort.Nodes.Remove(selectedNode);

                if (prevNode != null)
                {
                    // Assigning SelectedNode raises tvSort_AfterSelect, which recomputes the
                    // buttons for the new node.
                    this.tvSort.SelectedNode = prevNode;
                }
                else if (parentNode != null)
                {
                    this.tvSort.SelectedNode = parentNode;
                }
                else if (nextNode != null)
                {
                    this.tvSort.SelectedNode = nextNode;
                }
                else
                {
                    this.tsbSortEdit.Enabled = false;
                    this.tsbSortDel.Enabled = false;
                    this.tsbSortUp.Enabled = false;
                    this.tsbSortDown.Enabled = false;
                }
                // Keeps the goods-page filter tree in step with the deletion.
                this.IntialItemSort();
            }
            else
            {
                MessageBox.Show(errMsg);
                return;
            }
            // Reached only on success, because the error branch returns first.
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortDel, sortDto.Name);
        }

        /// <summary>
        /// 从网店导入分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortInport_Click(object sender, EventArgs e)
        {
            // Picks the import parent the same way the add handler does: the selected node, or
            // root 0 when nothing is selected.
            ImportSortFromShopForm frm = null;
            TreeNode selectedNode = this.tvSort.SelectedNode;
            if (selectedNode != null)
            {
                ItemSortDTO parentDto = selectedNode.Tag as ItemSortDTO;
                if (parentDto == null)
                {
                    Log.WriteLog("选择货品分类结点数据错误");
                }
                int parentId = parentDto.Id;
                string parentName = parentDto.Name;

                frm = new ImportSortFromShopForm(parentId, parentName);
            }
            else
            {
                frm = new ImportSortFromShopForm(0, string.Empty);
            }
            // An import can add any number of categories, so both trees are reloaded from the
            // store instead of being patched locally.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadItemSort();
                this.IntialItemSort();
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortUp_Click(object sender, EventArgs e)
        {
            // Moves the selected category above its previous sibling. It swaps the two Order
            // values, moves the node, saves both categories, logs both, and finally rebuilds the
            // goods-page filter tree.
            TreeNode selectedNode = this.tvSort.SelectedNode;
            if (selectedNode == null)
            {
                return;
            }

            // ParentSortName is taken from the parent node's text, or is empty for root nodes. It
            // is written into both DTOs before they are saved.
            string prentName = string.Empty;
            TreeNode parentNode = selectedNode.Parent;
            if (parentNode != null)
            {
                prentName = parentNode.Text;
            }

            ItemSortDTO selectedDto = selectedNode.Tag as ItemSortDTO;
            selectedDto.ParentSortName = prentName;

            // PrevNode is expected to exist: tvSort_AfterSelect enables the up button only when
            // the node has a previous sibling.
            TreeNode prevNode = selectedNode.PrevNode;
            ItemSortDTO prevDto = prevNode.Tag as ItemSortDTO;
            prevDto.ParentSortName = prentName;

            //更换顺序
            int tmp = prevDto.Order;
            // Swaps the sort numbers. Example: selected Order 5 and previous Order 3 become 3 and
            // 5.
            prevDto.Order = selectedDto.Order;
            selectedDto.Order = tmp;
            // The previous sibling's index is read before removal. Removing a node that comes
            // after it does not shift that index, so the insert puts the selected node into its
            // slot and pushes the sibling down one place.
            int index = prevNode.Index;
            TreeNodeCollection siblings = parentNode != null ? parentNode.Nodes : this.tvSort.Nodes;
            siblings.Remove(selectedNode);
            siblings.Insert(index, selectedNode);
            // Reselecting raises tvSort_AfterSelect, which refreshes the up and down buttons for
            // the new position.
            this.tvSort.SelectedNode = selectedNode;

            //保存
            this._itemSortController.SaveSort(selectedDto);
            // Both categories are saved with the swapped Order values. The selected one is saved
            // on the preceding line.
            this._itemSortController.SaveSort(prevDto);
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdjustOrder, selectedDto.Name);
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdjustOrder, prevDto.Name);

            // Rebuilds the goods-page filter tree so it shows the new order.
            IntialItemSort();
        }

        /// <summary>
        /// 下移分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSortDown_Click(object sender, EventArgs e)
        {
            // Mirror of tsbSortUp_Click: swaps Order with the next sibling and moves the node
            // below it.
            TreeNode selectedNode = this.tvSort.SelectedNode;
            if (selectedNode == null)
            {
                return;
            }
            string prentName = string.Empty;
            TreeNode parentNode = selectedNode.Parent;
            if (parentNode != null)
            {
                prentName = parentNode.Text;
            }

            ItemSortDTO selectedDto = selectedNode.Tag as ItemSortDTO;
            selectedDto.ParentSortName = prentName;

            // NextNode is expected to exist: the down button is enabled only when the node has a
            // next sibling.
            TreeNode nextNode = selectedNode.NextNode;
            ItemSortDTO nexDto = nextNode.Tag as ItemSortDTO;
            nexDto.ParentSortName = prentName;

            //更换顺序
            int tmp = nexDto.Order;
            nexDto.Order = selectedDto.Order;
            selectedDto.Order = tmp;
            // The next sibling's index is read before removal. Example: selected at 2 and next at
            // 3. Removing the selected node moves the next one to 2, and inserting at 3 puts the
            // selected node after it.
            int index = nextNode.Index;
            TreeNodeCollection siblings = parentNode != null ? parentNode.Nodes : this.tvSort.Nodes;
            siblings.Remove(selectedNode);
            siblings.Insert(index, selectedNode);
            this.tvSort.SelectedNode = selectedNode;

            //保存
            this._itemSortController.SaveSort(selectedDto);
            // Persists the swapped Order of the next sibling. The selected category is saved just
            // before this call.
            this._itemSortController.SaveSort(nexDto);
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdjustOrder, selectedDto.Name);
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdjustOrder, nexDto.Name);

            // Keeps the goods-page filter tree in step with the new order.
            IntialItemSort();
        }

        /// <summary>
        /// 选择分类时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvSort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Turns every category button off first, then turns each on according to the newly
            // selected node.
            this.tsbSortAdd.Enabled = false;
            this.tsbSortEdit.Enabled = false;
            this.tsbSortInport.Enabled = false;

            this.tsbSortDel.Enabled = false;
            this.tsbSortUp.Enabled = false;
            this.tsbSortDown.Enabled = false;

            TreeNode selectedNode = this.tvSort.SelectedNode;
            if (selectedNode != null)
            {
                // Add and import work with any selected node as the parent, including "货品分类树".
                this.tsbSortAdd.Enabled = true;
                this.tsbSortInport.Enabled = true;
                // The node whose text is "货品分类树" cannot be edited or deleted. The check uses the
                // display text, not the id.
                if (selectedNode.Text != "货品分类树")
                {
                    this.tsbSortEdit.Enabled = true;
                    this.tsbSortDel.Enabled = true;
                }

                // Up and down depend only on siblings under the same parent, so a first or last
                // child cannot move across parents.
                TreeNode prevNode = selectedNode.PrevNode;
                if (prevNode != null)
                {
                    this.tsbSortUp.Enabled = true;
                }

                TreeNode nextNode = selectedNode.NextNode;
                if (nextNode != null)
                {
                    this.tsbSortDown.Enabled = true;
                }
            }
        }
        #endregion

        #region 品牌管理

        /// <summary>
        /// 加载品牌
        /// </summary>
        private void LoadBrand()
        {
            // Reloads every brand, replacing the grid rows. The local name allSorts holds the
            // brand table.
            this.dgvBrand.Rows.Clear();

            DataTable allSorts = _brandController.GetAllBrands();
            DataGridViewRow dgvr;
            int rowIndex;
            foreach (DataRow row in allSorts.Rows)
            {
                rowIndex = this.dgvBrand.Rows.Add();
                dgvr = this.dgvBrand.Rows[rowIndex];
                // The raw id object is stored. Readers convert it with DataConvert.ToInt.
                dgvr.Cells["brandId"].Value = row["id"];
                dgvr.Cells["brandCode"].Value = DataConvert.ToString(row["code"]);
                dgvr.Cells["brandName"].Value = DataConvert.ToString(row["name"]);
                dgvr.Cells["brandRemark"].Value = DataConvert.ToString(row["remark"]);
            }

            // After a reload nothing is selected, so the brand buttons that need a row are
            // switched off.
            this.dgvBrand.SortRowHeaderIndex();
            this.dgvBrand.ClearSelection();
            this.ChangeBrandToolBoxState(false);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandRefresh_Click(object sender, EventArgs e)
        {
            LoadBrand();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandAdd_Click(object sender, EventArgs e)
        {
            // A new brand row is appended at the bottom of the grid, whatever its Order value. A
            // refresh puts it in the order the store returns.
            AddOrEditBrandForm frm = new AddOrEditBrandForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int rowIndex = this.dgvBrand.Rows.Add();
                DataGridViewRow dgvr = this.dgvBrand.Rows[rowIndex];
                dgvr.Cells["brandId"].Value = frm.BrandDto.Id;
                dgvr.Cells["brandCode"].Value = frm.BrandDto.Code;
                dgvr.Cells["brandName"].Value = frm.BrandDto.Name;
                dgvr.Cells["brandRemark"].Value = frm.BrandDto.Remark;
            }

            // Renumbers the row headers on OK and on cancel alike.
            this.dgvBrand.SortRowHeaderIndex();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandEdit_Click(object sender, EventArgs e)
        {
            // Shares EditBrand with the double-click handler.
            EditBrand();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void EditBrand()
        {
            // Edits the first selected brand. With no selection, nothing happens.
            if (this.dgvBrand.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow currentRow = this.dgvBrand.SelectedRows[0];
            int brandId = DataConvert.ToInt(currentRow.Cells["brandId"].Value);

            // The form loads the brand by id. On OK, all four visible cells are overwritten from
            // the DTO it returns.
            AddOrEditBrandForm frm = new AddOrEditBrandForm(brandId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                currentRow.Cells["brandId"].Value = frm.BrandDto.Id;
                currentRow.Cells["brandCode"].Value = frm.BrandDto.Code;
                currentRow.Cells["brandName"].Value = frm.BrandDto.Name;
                currentRow.Cells["brandRemark"].Value = frm.BrandDto.Remark;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandDel_Click(object sender, EventArgs e)
        {
            // Reads SelectedRows[0] without a count check. The delete button is enabled only while
            // dgvBrand_RowStateChanged sees a selected row.
            DataGridViewRow currentRow = this.dgvBrand.SelectedRows[0];
            int brandId =DataConvert.ToInt( currentRow.Cells["brandId"].Value);


            DialogResult result = MessageBox.Show("您确定要删除吗？", "删除确定",
               MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            string code = DataConvert.ToString(currentRow.Cells["brandCode"].Value);
            string name = DataConvert.ToString( currentRow.Cells["brandName"].Value);
            // A null or empty return means success. Any text is shown in a message box, and no log
            // entry is written.
            string errMsg = this._brandController.DeleteBrand(brandId);
            if (string.IsNullOrEmpty(errMsg))
            {
                // Uses the same neighbour selection as the goods grid: the row above, else the row
                // below, else the buttons are switched off.
                int rowCount = this.dgvBrand.Rows.Count;
                int curDeleteRowsIndex = this.dgvBrand.Rows.IndexOf(currentRow);
                DataGridViewRow selectedRowWhenRemove = null, selectedRowNowhenRemove = null;
                if (curDeleteRowsIndex > 0)
                {
                    selectedRowWhenRemove = this.dgvBrand.Rows[curDeleteRowsIndex - 1];
                }
                else if (curDeleteRowsIndex < rowCount - 1)
                {
                    selectedRowNowhenRemove = this.dgvBrand.Rows[curDeleteRowsIndex + 1];
                }

                this.dgvBrand.Rows.Remove(currentRow);

                if (selectedRowWhenRemove != null)
                {
                    // Selecting the neighbour raises RowStateChanged, which re-enables the brand
                    // buttons for that row.
                    selectedRowWhenRemove.Selected = true;
                }
                else if (selectedRowNowhenRemove != null)
                {
                    selectedRowNowhenRemove.Selected = true;
                }
                else
                {
                    ChangeBrandToolBoxState(false);
                }
                this.dgvBrand.SortRowHeaderIndex();
            }
            else
            {
                MessageBox.Show(errMsg);
                return;
            }

            // Logs the code and name only after a successful delete.
            LogOperation.SaveLog(BrandOptEnum.BrandDel, code + "," + name);
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandUp_Click(object sender, EventArgs e)
        {
            // Moves the selected brand up one row. The grid holds no Order column, so both DTOs
            // are fetched by id, their Order values swapped, and both saved before the rows are
            // moved.
            DataGridViewRow selectedRow = this.dgvBrand.SelectedRows[0];
            int selectedIndex = this.dgvBrand.Rows.IndexOf(selectedRow);
            if (selectedIndex > 0)
            {
                DataGridViewRow upRow = this.dgvBrand.Rows[selectedIndex - 1];

                int selectedBrandId = DataConvert.ToInt(selectedRow.Cells["brandId"].Value);
                int upBrandId = DataConvert.ToInt(upRow.Cells["brandId"].Value);
                BrandDTO selectedDto = this._brandController.GetBrandDto(selectedBrandId);
                BrandDTO upDto = this._brandController.GetBrandDto(upBrandId);

                //更换排序号
                int tmp = selectedDto.Order;
                selectedDto.Order = upDto.Order;
                upDto.Order = tmp;

                this._brandController.SaveBrand(selectedDto);
                this._brandController.SaveBrand(upDto);

                // The upper row's index is selectedIndex - 1. Removing the selected row, which
                // comes after it, leaves that index unchanged, so the insert puts the selected row
                // directly above.
                int insertIndex = this.dgvBrand.Rows.IndexOf(upRow);

                this.dgvBrand.Rows.Remove(selectedRow);
                this.dgvBrand.Rows.Insert(insertIndex, selectedRow);
                // Selecting the moved row raises RowStateChanged, which updates the up and down
                // buttons for its new position.
                selectedRow.Selected = true;
                this.dgvBrand.SortRowHeaderIndex();

                LogOperation.SaveLog(BrandOptEnum.BrandAdjustOrder, selectedDto.Code + "," + selectedDto.Name);
                LogOperation.SaveLog(BrandOptEnum.BrandAdjustOrder, upDto.Code + "," + upDto.Name);
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbBrandDown_Click(object sender, EventArgs e)
        {
            // Moves the selected brand down one row. The variables named up hold the next row's
            // data.
            int rowCount = this.dgvBrand.Rows.Count;
            DataGridViewRow selectedRow = this.dgvBrand.SelectedRows[0];
            int selectedIndex = this.dgvBrand.Rows.IndexOf(selectedRow);
            // The last row cannot move down. Nothing happens in that case.
            if (selectedIndex < rowCount - 1)
            {
                DataGridViewRow nextRow = this.dgvBrand.Rows[selectedIndex + 1];

                int selectedBrandId = DataConvert.ToInt(selectedRow.Cells["brandId"].Value);
                int upBrandId = DataConvert.ToInt(nextRow.Cells["brandId"].Value);
                BrandDTO selectedDto = this._brandController.GetBrandDto(selectedBrandId);
                BrandDTO upDto = this._brandController.GetBrandDto(upBrandId);

                //更换排序号
                int tmp = selectedDto.Order;
                selectedDto.Order = upDto.Order;
                upDto.Order = tmp;

                this._brandController.SaveBrand(selectedDto);
                this._brandController.SaveBrand(upDto);

                // The next row's index is computed before removal. Example: selected at 2 and next
                // at 3. After removal the next row sits at 2, and inserting at 3 places the
                // selected row below it.
                int insertIndex = this.dgvBrand.Rows.IndexOf(nextRow);

                this.dgvBrand.Rows.Remove(selectedRow);
                this.dgvBrand.Rows.Insert(insertIndex, selectedRow);
                this.dgvBrand.SortRowHeaderIndex();
                selectedRow.Selected = true;

                LogOperation.SaveLog(BrandOptEnum.BrandAdjustOrder, selectedDto.Code + "," + selectedDto.Name);
                LogOperation.SaveLog(BrandOptEnum.BrandAdjustOrder, upDto.Code + "," + upDto.Name);
            }
        }

        /// <summary>
        /// 改变品牌目录工具栏
        /// </summary>
        /// <param name="state"></param>
        private void ChangeBrandToolBoxState(bool state)
        {
            // Switches off or on the four buttons that need a selected brand. The add button is
            // left alone.
            this.tsbBrandDel.Enabled = state;
            this.tsbBrandEdit.Enabled = state;
            this.tsbBrandUp.Enabled = state;
            this.tsbBrandDown.Enabled = state;
        }

        /// <summary>
        /// 选择品牌行改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBrand_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // RowStateChanged fires for many kinds of state change. Only changes to the Selected
            // state are handled here.
            if (e.Row == null)
            {
                return;
            }

            if (e.StateChanged != DataGridViewElementStates.Selected)
            {
                return;
            }
            // Every Selected change switches the buttons off first. A row that has just been
            // deselected therefore leaves them off.
            ChangeBrandToolBoxState(false);
            if (!e.Row.Selected)
            {
                return;
            }
            this.tsbBrandDel.Enabled = true;
            this.tsbBrandEdit.Enabled = true;
            // Up is enabled unless the row is first, and down unless it is last. Example with four
            // rows: row 0 allows only down, row 3 only up.
            int curRowIndex = this.dgvBrand.Rows.IndexOf(e.Row);
            if (curRowIndex > 0)
            {
                this.tsbBrandUp.Enabled = true;
            }

            int rowCount = this.dgvBrand.Rows.Count;
            if (curRowIndex < rowCount - 1)
            {
                this.tsbBrandDown.Enabled = true;
            }
        }

        /// <summary>
        /// 编辑品牌
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBrand_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking runs the same edit flow as the edit button.
            EditBrand();
        }
        #endregion

        #region 规格

        /// <summary>
        /// 加载型号规格
        /// </summary>
        private void LoadSku()
        {
            // Reloads every specification into the grid. The grid keeps id, name and the combined
            // info text.
            this.dgvSku.Rows.Clear();

            DataTable allSkus = _skuController.GetAllSkus();
            DataGridViewRow dgvr;
            int rowIndex;
            foreach (DataRow row in allSkus.Rows)
            {
                rowIndex = this.dgvSku.Rows.Add();
                dgvr = this.dgvSku.Rows[rowIndex];
                dgvr.Cells["skuId"].Value = DataConvert.ToInt(row["id"]);
                dgvr.Cells["skuName"].Value = DataConvert.ToString(row["name"]);
                dgvr.Cells["skuInfo"].Value = DataConvert.ToString(row["info"]);
            }

            this.dgvSku.SortRowHeaderIndex();
            this.dgvSku.ClearSelection();
            // After a reload nothing is selected, so edit and delete are switched off.
            this.ChangeSkuToolBoxState(false);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSkuRefresh_Click(object sender, EventArgs e)
        {
            LoadSku();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSkuAdd_Click(object sender, EventArgs e)
        {
            // Appends the new specification at the bottom on OK. Row headers are renumbered in
            // either case.
            AddOrEditSkuForm frm = new AddOrEditSkuForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int rowIndex = this.dgvSku.Rows.Add();
                DataGridViewRow dgvr = this.dgvSku.Rows[rowIndex];
                dgvr.Cells["skuId"].Value = frm.SkuDto.Id;
                dgvr.Cells["skuName"].Value = frm.SkuDto.Name;
                dgvr.Cells["skuInfo"].Value = frm.SkuDto.Info;
            }

            this.dgvSku.SortRowHeaderIndex();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSkuEdit_Click(object sender, EventArgs e)
        {
            // Shares EditSku with the double-click handler.
            EditSku();
        }

        /// <summary>
        /// 编辑规格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSku_DoubleClick(object sender, EventArgs e)
        {
            EditSku();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void EditSku()
        {
            // Edits the first selected specification. After OK it rewrites the row and reloads the
            // detail grid for the returned id.
            if (this.dgvSku.SelectedRows.Count > 0)
            {
                DataGridViewRow currentRow = this.dgvSku.SelectedRows[0];
                int skuId =DataConvert.ToInt(currentRow.Cells["skuId"].Value);
                AddOrEditSkuForm frm = new AddOrEditSkuForm(skuId);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    currentRow.Cells["skuId"].Value = frm.SkuDto.Id;
                    currentRow.Cells["skuName"].Value = frm.SkuDto.Name;
                    currentRow.Cells["skuInfo"].Value = frm.SkuDto.Info;
                    this.ShowSkuDetail(frm.SkuDto.Id);
                }
            }
        }

        /// <summary>
        /// 从网店商品导入规格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSkuImport_Click(object sender, EventArgs e)
        {
            // An import that returns OK adds exactly one row, built from the single SkuDto the
            // form exposes.
            ImportSkuFromShopItemForm frm = new ImportSkuFromShopItemForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int rowIndex = this.dgvSku.Rows.Add();
                DataGridViewRow dgvr = this.dgvSku.Rows[rowIndex];
                dgvr.Cells["skuId"].Value = frm.SkuDto.Id;
                dgvr.Cells["skuName"].Value = frm.SkuDto.Name;
                dgvr.Cells["skuInfo"].Value = frm.SkuDto.Info;
            }

            this.dgvSku.SortRowHeaderIndex();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSkuDel_Click(object sender, EventArgs e)
        {
            // Reads SelectedRows[0] without a count check. The delete button is enabled from
            // dgvSku_CellClick only after a data row has been clicked.
            DataGridViewRow currentRow = this.dgvSku.SelectedRows[0];
            int skuId = DataConvert.ToInt(currentRow.Cells["skuId"].Value);
            string skuName = DataConvert.ToString(currentRow.Cells["skuName"].Value);

            DialogResult result = MessageBox.Show("您确定要删除吗？", "删除确定",
              MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // A null or empty return means success. Any text is shown, and the specification is
            // not logged.
            string errMsg = this._skuController.DeleteSku(skuId);
            if (string.IsNullOrEmpty(errMsg))
            {
                int rowCount = this.dgvSku.Rows.Count;
                int curDeleteRowsIndex = this.dgvSku.Rows.IndexOf(currentRow);
                DataGridViewRow selectedRowWhenRemove = null, selectedRowNowhenRemove = null;
                if (curDeleteRowsIndex > 0)
                {
                    selectedRowWhenRemove = this.dgvSku.Rows[curDeleteRowsIndex - 1];
                }
                else if (curDeleteRowsIndex < rowCount - 1)
                {
                    selectedRowNowhenRemove = this.dgvSku.Rows[curDeleteRowsIndex + 1];
                }

                this.dgvSku.Rows.Remove(currentRow);

                if (selectedRowWhenRemove != null)
                {
                    selectedRowWhenRemove.Selected = true;
                }
                else if (selectedRowNowhenRemove != null)
                {
                    selectedRowNowhenRemove.Selected = true;
                }
                else
                {
                    // The grid is now empty, so the buttons are switched off and the detail grid
                    // is cleared as well.
                    ChangeSkuToolBoxState(false);
                    this.dgvSkuDeail.Rows.Clear();
                }
                this.dgvSku.SortRowHeaderIndex();
            }
            else
            {
                MessageBox.Show(errMsg);
                return;
            }

            // Logs the deleted specification's name after it has been removed.
            LogOperation.SaveLog(SkuOptEnum.SkuDel, skuName);
        }

        /// <summary>
        /// 改变SKU工具栏状态
        /// </summary>
        /// <param name="state"></param>
        private void ChangeSkuToolBoxState(bool state)
        {
            // Only edit and delete depend on a selection. Refresh, add and import stay enabled.
            this.tsbSkuDel.Enabled = state;
            this.tsbSkuEdit.Enabled = state;
        }

        /// <summary>
        /// 选择规格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSku_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Buttons go off first and come back only for a data row. A header click (RowIndex -1)
            // leaves them off.
            this.ChangeSkuToolBoxState(false);
            if (e.RowIndex < 0)
            {
                return;
            }
            this.tsbSkuDel.Enabled = true;
            this.tsbSkuEdit.Enabled = true;

            int skuId = DataConvert.ToInt(this.dgvSku.Rows[e.RowIndex].Cells["skuId"].Value);
            // Shows the clicked specification's properties in the detail grid below.
            this.ShowSkuDetail(skuId);
        }

        /// <summary>
        /// 显示规格详情
        /// </summary>
        /// <param name="skuId"></param>
        private void ShowSkuDetail(int skuId)
        {
            // An id of 0 returns before clearing, so the detail grid keeps whatever it showed
            // before.
            if (skuId == 0)
            {
                return;
            }
            this.dgvSkuDeail.Rows.Clear();
            // The first argument is passed as 0 and the second is the specification id.
            SkuDTO sku = _skuController.GetSkuDto(0, skuId);
            // One detail row per property, with that property's value names joined by commas.
            foreach (SkuPropertyDTO sp in sku.SkuPropertys)
            {
                StringBuilder sb = new StringBuilder();
                foreach (SkuPropertyValueDTO spv in sp.SkuPropertyValues)
                {
                    sb.Append(spv.Name);
                    sb.Append(",");
                }

                int rowIndex = this.dgvSkuDeail.Rows.Add();
                DataGridViewRow dgvr = this.dgvSkuDeail.Rows[rowIndex];
                dgvr.Cells["skuPropertyName"].Value = sp.Name;
                // Drops the trailing comma left by the loop. Example: values A and B build "A,B,"
                // and display as "A,B". No values display an empty string.
                dgvr.Cells["skuPropertyValues"].Value = sb.Length > 0 ? sb.Remove(sb.Length - 1, 1).ToString() : string.Empty;
            }

            // Renumbers the detail grid's row headers after the fill.
            this.dgvSkuDeail.SortRowHeaderIndex();
        }
        #endregion

        #region 网店商品

        /// <summary>
        /// 初始化网店
        /// </summary>
        private void InitialShopItemShop()
        {
            // Fills the shop filter combo with Beans built from each shop's name and id. A null
            // table leaves the combo as it was.
            DataTable shops = _relateShopItemController.GetAllShopInfo();
            if (shops == null)
            {
                return;
            }

            IList<Bean> shopInfo = new List<Bean>();
            ImageList shopImages = new ImageList();
            int sysId;
            Bean bean;
            foreach (DataRow dr in shops.Rows)
            {
                // An icon is added only for the two platform ids checked here. A shop with any
                // other sysId gets a combo entry but no image.
                sysId = DataConvert.ToInt(dr["sysId"].ToString());
                if (sysId == (int)ShopIdEnum.TaoBao)
                {
                    shopImages.Images.Add(Properties.Resources.taobao);
                }
                else if (sysId == (int)ShopIdEnum.PaiPai)
                {
                    shopImages.Images.Add(Properties.Resources.paipai);
                }
                // The display name comes from "name" and the value from "id".
                // btnShopItemRefresh_Click converts that value to an int shop id.
                bean = new Bean(dr["name"].ToString(), dr["id"].ToString());
                shopInfo.Add(bean);
            }
            this.cmbShopItemShop.DataSource = shopInfo;
            this.cmbShopItemShop.DisplayMember = "Name";
            this.cmbShopItemShop.ValueMember = "Value";
            this.cmbShopItemShop.ImageList = shopImages;
            // Selects the first shop, so a search never starts without a shop chosen.
            this.cmbShopItemShop.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShopItemRefresh_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the query, unlike the goods search. A failed or empty
            // result therefore leaves this grid empty.
            this.dgvShopItem.Rows.Clear();

            // The selected shop id becomes the first query parameter.
            int shopId = CommonUtil.DataConvert.ToInt(this.cmbShopItemShop.SelectedValue);
            string shopItemName = this.txtShopItemName.Text.Trim();
            string shopItemCode = this.txtShopItemCode.Text.Trim();

            // The shared link controller is configured before it is handed to the wait form. These
            // values are reassigned on every search.
            _relateShopItemController.ExcCode = "Get";
            _relateShopItemController.ExcText = "获取商品货品关系列表";
            _relateShopItemController.ExcName = "获取货品列表";
            _relateShopItemController.CurOpereateInfo = "正在获取商品货品关系列表，请稍候";
            _relateShopItemController.MaxProgress = 100;
            _relateShopItemController.AutoChangeProgerss = true;
            _relateShopItemController.TimerInterval = 100;

            OperateUtil.WaitExcFinishForm waitForm = new OperateUtil.WaitExcFinishForm();
            // Parameter order is shop id, item name, then item code. The controller receives them
            // by position.
            object[] param = new object[] { shopId, shopItemName, shopItemCode };
            waitForm.BeginExc(_relateShopItemController, param);

            // Same result protocol as the goods search: the ExcResult comes from the form's Tag,
            // and its first entry must be a DataTable.
            OperateUtil.ExcResult result = waitForm.Tag as OperateUtil.ExcResult;
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = result.ResultList[0] as DataTable;
            if (dt == null)
            {
                return;
            }
            foreach (DataRow drShopItem in dt.Rows)
            {
                int rowIndex = this.dgvShopItem.Rows.Add();
                DataGridViewRow dgvr = this.dgvShopItem.Rows[rowIndex];

                // Values are copied as raw objects without conversion, except the quantity and
                // state columns below.
                dgvr.Cells["relateType"].Value = drShopItem["relateType"];
                dgvr.Cells["shopItemSysId"].Value = drShopItem["shopItemSysId"];
                dgvr.Cells["shopItemShopId"].Value = drShopItem["shopItemShopId"];
                dgvr.Cells["shopName"].Value = drShopItem["shopName"];
                dgvr.Cells["shopItemId"].Value = drShopItem["shopItemId"];
                dgvr.Cells["shopItemCode"].Value = drShopItem["shopItemCode"];
                dgvr.Cells["shopItemOnlineKey"].Value = drShopItem["shopItemOnlineKey"];
                dgvr.Cells["shopItemName"].Value = drShopItem["shopItemName"];
                dgvr.Cells["itemShopSort"].Value = drShopItem["itemShopSort"];
                dgvr.Cells["shopItemSellPropertyId"].Value = drShopItem["shopItemSellPropertyId"];
                dgvr.Cells["shopItemSkuCode"].Value = drShopItem["shopItemSkuCode"];
                dgvr.Cells["shopItemSkuOnlineKey"].Value = drShopItem["shopItemSkuOnlineKey"];
                dgvr.Cells["shopItemSkuName"].Value = drShopItem["shopItemSkuName"];
                dgvr.Cells["sysItemId"].Value = drShopItem["sysItemId"];
                dgvr.Cells["sysItemCode"].Value = drShopItem["sysItemCode"];
                dgvr.Cells["sysItemName"].Value = drShopItem["sysItemName"];
                dgvr.Cells["sysItemSkuCode"].Value = drShopItem["sysItemSkuCode"];
                dgvr.Cells["sysItemSkuId"].Value = drShopItem["sysItemSkuId"];
                dgvr.Cells["sysItemSkuInfo"].Value = drShopItem["sysItemSkuInfo"];
                dgvr.Cells["sysItemSort"].Value = drShopItem["sysItemSort"];
                // Shows the SKU quantity when it is non-zero, otherwise the item quantity.
                // Example: SKU quantity 0 and item quantity 12 shows 12; SKU quantity 5 shows 5.
                dgvr.Cells["shopItemNums"].Value = CommonUtil.DataConvert.ToInt(drShopItem["shopItemSkuNums"]) == 0 ? drShopItem["shopItemNums"] : drShopItem["shopItemSkuNums"];
                // A true state shows "出售中" and false shows "库存中".
                dgvr.Cells["shopItemState"].Value = CommonUtil.DataConvert.ToBoolean(drShopItem["shopItemState"]) ? "出售中" : "库存中";

                // Colours each row according to its relateType as it is added.
                this.CheckShopItemRelateRowColor(dgvr);
            }
            this.dgvShopItem.SortRowHeaderIndex();
            this.dgvShopItem.ClearSelection();
            // Nothing is selected after the reload, so the edit button is switched off until a row
            // is clicked.
            this.tspShopItemEdit.Enabled = false;
        }

        /// <summary>
        /// 检测网店关系行颜色
        /// </summary>
        /// <param name="selectedRow"></param>
        private void CheckShopItemRelateRowColor(DataGridViewRow selectedRow)
        {
            // Rows with relateType 0 get a pink background. Any other value sets Color.Empty,
            // which clears the override so the row falls back to the grid's normal and alternating
            // styles.
            int relateType = CommonUtil.DataConvert.ToInt(selectedRow.Cells["relateType"].Value);
            if (relateType == 0)
            {
                selectedRow.DefaultCellStyle.BackColor = Color.Pink;
            }
            else
            {
                selectedRow.DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        /// <summary>
        /// 重新关联网店商品到货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspShopItemEdit_Click(object sender, EventArgs e)
        {
            EidtShopItemRelate();
        }

        /// <summary>
        /// 重新关联网店商品到货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvShopItem_DoubleClick(object sender, EventArgs e)
        {
            EidtShopItemRelate();
        }

        /// <summary>
        /// 修改关联关系
        /// </summary>
        private void EidtShopItemRelate()
        {
            // Collects the first selected row's link data into a DTO, lets the user re-link it in
            // a dialog, then writes the new system-item fields back into that row.
            if (this.dgvShopItem.SelectedRows.Count > 0)
            {
                DataGridViewRow selectedRow = this.dgvShopItem.SelectedRows[0];

                int relateType = CommonUtil.DataConvert.ToInt(selectedRow.Cells["relateType"].Value);
                int shopItemSysId = CommonUtil.DataConvert.ToInt(selectedRow.Cells["shopItemSysId"].Value);
                int shopItemId = CommonUtil.DataConvert.ToInt(selectedRow.Cells["shopItemId"].Value);
                string shopItemOnlineKey = CommonUtil.DataConvert.ToString(selectedRow.Cells["shopItemOnlineKey"].Value);
                string shopItemName = CommonUtil.DataConvert.ToString(selectedRow.Cells["shopItemName"].Value);
                // The shop SKU id comes from the hidden shopItemSellPropertyId column. Later it
                // decides which code cells are written.
                int shopItemSkuId = CommonUtil.DataConvert.ToInt(selectedRow.Cells["shopItemSellPropertyId"].Value);
                string shopItemSkuOnlineKey = CommonUtil.DataConvert.ToString(selectedRow.Cells["shopItemSkuOnlineKey"].Value);
                string shopItemSkuName = CommonUtil.DataConvert.ToString(selectedRow.Cells["shopItemSkuName"].Value);
                string shopName = CommonUtil.DataConvert.ToString(selectedRow.Cells["shopName"].Value);

                string sysItemCode = CommonUtil.DataConvert.ToString(selectedRow.Cells["sysItemCode"].Value);
                int sysItemId = CommonUtil.DataConvert.ToInt(selectedRow.Cells["sysItemId"].Value);
                string sysItemName = CommonUtil.DataConvert.ToString(selectedRow.Cells["sysItemName"].Value);
                string sysItemSkuCode = CommonUtil.DataConvert.ToString(selectedRow.Cells["sysItemSkuCode"].Value);
                int sysItemSkuId = CommonUtil.DataConvert.ToInt(selectedRow.Cells["sysItemSkuId"].Value);
                string sysItemSkuInfo = CommonUtil.DataConvert.ToString(selectedRow.Cells["sysItemSkuInfo"].Value);
                RelateShopItemDTO rsi = new RelateShopItemDTO()
                {
                    RelateType = relateType,
                    SysId = shopItemSysId,
                    ShopItemId = shopItemId,
                    ShopItemOnlieKey = shopItemOnlineKey,
                    ShopItemName = shopItemName,
                    ShopItemSkuId = shopItemSkuId,
                    ShopItemSkuOnlineKey = shopItemSkuOnlineKey,
                    ShopItemSkuName = shopItemSkuName,
                    ShopName = shopName,

                    SysItemCode = sysItemCode,
                    SysItemId = sysItemId,
                    SysItemName = sysItemName,
                    SysItemSkuCode = sysItemSkuCode,
                    SysItemSkuId = sysItemSkuId,
                    SysItemSkuInfo = sysItemSkuInfo
                };

                ChangeShopItemRelateItemForm frm = new ChangeShopItemRelateItemForm(rsi);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    rsi = frm.RelateShopItemDTO;

                    // relateType is updated first so the row can be recoloured at the end of this
                    // branch.
                    selectedRow.Cells["relateType"].Value = rsi.RelateType;

                    // Both code cells are cleared, then refilled in one of four ways. Shop SKU
                    // with system SKU: item code and SKU code. Shop SKU with no system SKU: the
                    // item code goes into the SKU-code cell. No shop SKU with system SKU: the SKU
                    // code goes into the item-code cell. Neither: the item code only.
                    selectedRow.Cells["shopItemCode"].Value = string.Empty;
                    selectedRow.Cells["shopItemSkuCode"].Value = string.Empty;
                    if (rsi.ShopItemSkuId > 0)
                    {
                        if (rsi.NewSysItemSkuId > 0)
                        {
                            selectedRow.Cells["shopItemCode"].Value = rsi.NewSysItemCode;
                            selectedRow.Cells["shopItemSkuCode"].Value = rsi.NewSysItemSkuCode;
                        }
                        else
                        {
                            selectedRow.Cells["shopItemSkuCode"].Value = rsi.NewSysItemCode;
                        }
                    }
                    else
                    {
                        if (rsi.NewSysItemSkuId > 0)
                        {
                            selectedRow.Cells["shopItemCode"].Value = rsi.NewSysItemSkuCode;
                        }
                        else
                        {
                            selectedRow.Cells["shopItemCode"].Value = rsi.NewSysItemCode;
                        }
                    }

                    // Copies every New* field of the returned DTO into the system-item columns, so
                    // the row matches the new link without a reload.
                    selectedRow.Cells["sysItemId"].Value = rsi.NewSysItemId;
                    selectedRow.Cells["sysItemCode"].Value = rsi.NewSysItemCode;
                    selectedRow.Cells["sysItemName"].Value = rsi.NewSysItemName;
                    selectedRow.Cells["sysItemSkuCode"].Value = rsi.NewSysItemSkuCode;
                    selectedRow.Cells["sysItemSkuId"].Value = rsi.NewSysItemSkuId;
                    selectedRow.Cells["sysItemSkuInfo"].Value = rsi.NewSysItemSkuInfo;
                    selectedRow.Cells["sysItemSort"].Value = rsi.NewSysItemSort;
                    // Recolours the row, because the new relateType may switch it into or out of
                    // pink.
                    this.CheckShopItemRelateRowColor(selectedRow);
                }
            }
        }

        /// <summary>
        /// 选择网店商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvShopItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit button goes off first and comes back only for a data row. A header click
            // leaves it disabled.
            this.tspShopItemEdit.Enabled = false;
            if (e.RowIndex < 0)
            {
                return;
            }
            this.tspShopItemEdit.Enabled = true;
        }
        #endregion

        /// <summary>
        /// 货品资料搜素文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemCompositionText_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the goods query with the current filters.
            if (e.KeyCode == Keys.Return)
            {
                btnItemRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// 网店商品搜素文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtShopItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box runs the shop-item query with all three current filters.
            if (e.KeyCode == Keys.Return)
            {
                btnShopItemRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// 网店商品搜素文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtShopItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box triggers the same shop-item query.
            if (e.KeyCode == Keys.Return)
            {
                btnShopItemRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// Always rebuilds the goods-page filter tree, then reloads only the page currently shown.
        /// Lazily loaded pages that are not visible keep their old rows, because their _hasLoad
        /// flags stay true.
        /// </summary>
        private void RefreshData()
        {
            this.IntialItemSort();

            if (this.tcItemManage.SelectedTab == this.tpBrand)
            {
                this.LoadBrand();
            }
            if (this.tcItemManage.SelectedTab == this.tpItemSort)
            {
                this.LoadItemSort();
            }
            if (this.tcItemManage.SelectedTab == this.tpSku)
            {
                this.LoadSku();
            }
            if (this.tcItemManage.SelectedTab == this.tpShopItem)
            {
                this.btnShopItemRefresh_Click(null, null);
            }
            if (this.tcItemManage.SelectedTab == this.tpItem)
            {
                // On the goods page the current filters are re-applied by running the search
                // again.
                this.btnItemRefresh_Click(null, null);
            }
        }
        /// <summary>
        /// Public entry point for a refresh from outside this control. It delegates to RefreshData.
        /// </summary>
        public void RefreshTab()
        {
            this.RefreshData();
        }

        /// <summary>
        /// 从网店商品导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbImportByShop_Click(object sender, EventArgs e)
        {
            // After an import from shop items, the category page's tree is reloaded and the goods
            // search is re-run. The goods-page filter tree is not rebuilt here.
            ImportItemFromShopItemForm frm = new ImportItemFromShopItemForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadItemSort();
                this.btnItemRefresh_Click(null, null);
            }
        }

        private void btn_MoveToProvider_Click(object sender, EventArgs e)
        {
            // Assigns one provider to every selected goods row, one update call per item.
            SelectProviderForm frm = new SelectProviderForm();
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                ProviderDTO dto = frm.ProviderDto;
                // A provider with ID 0 skips the updates. The grid is still refreshed afterwards.
                if (dto.ID != 0)
                {
                    foreach (DataGridViewRow dgvr in this.dgvItem.SelectedRows)
                    {
                        var itemId = CommonUtil.DataConvert.ToInt(dgvr.Cells["itemId"].Value);
                        // UpdateGridRow never writes the provider cell, so the grid rows are not
                        // patched here. The search that follows shows the new provider names.
                        this._providerController.UpdateProvider(itemId, dto);
                    }
                }
                // Re-runs the goods search on OK so the provider column reflects the change. The
                // current filters stay in effect, so rows may drop out if the provider filter no
                // longer matches.
                this.btnItemRefresh_Click(null, null);
            }
        }
    }
}
