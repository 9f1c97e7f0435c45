/*
 * Edits a purchase return document, either a new one or a stored one, and saves it with or without
 * auditing. Load fills the four combo boxes first, so that later SelectedValue assignments can
 * match their rows. It then fills dicItemIdAndItemSku from one of three sources: the stored
 * document, the rows passed in by the stock screens, or the receipt chosen as the source. Picks,
 * double-click edits and removals change that dictionary, and BindingItemSku then rebuilds the
 * grid from it and calls Count to refresh the totals. Save checks the form and sends the header,
 * one line per item, and the dictionary to the controller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CommonUtil;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 采购退货单编辑 (kc_purchaseCheck, checkType 2). Quantities are stored negative, so the
    /// audit takes them out of stock.
    /// </summary>
    public partial class AddOrEditPurchaseReturnForm : Form
    {
        /// <summary>
        /// 采购退货单id
        /// </summary>
        private int purchaseReturnId;
        /// <summary>
        /// 采购退货单编码。The service finds an existing document by its code, so an edit keeps
        /// the code it was opened with.
        /// </summary>
        private string purchaseReturnCode;
        /// <summary>
        /// 是否可保存(未审核)。Set by the caller before the form is shown; it enables both save buttons.
        /// </summary>
        public bool IsSave { get; set; }
        /// <summary>
        /// Set by the stock screens with itemIdAndItemSkuEnt before the form is shown, to start a
        /// return from the selected stock rows (one row per item).
        /// </summary>
        public DataTable dtPurchaseItem { get; set; }
        /// <summary>
        /// InitByStockReport reads only Id, Nums, StandardPurchasePrice and Remark from each DTO in
        /// these lists. Load uses the stock-screen path only when both properties are non-null.
        /// </summary>
        public Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt { get; set; }

        /// <summary>
        /// 来源采购入库单
        /// </summary>
        private int sourceId;
        /// <summary>
        /// Starts empty and sourceId starts at 0, so a return with no source receipt is saved with
        /// an empty source code and source id 0.
        /// </summary>
        private string sourceCode = string.Empty;

        /// <summary>
        /// Both controllers are created in the constructor. This one serves documents, warehouses
        /// and SKU stock lookups; purchaseController serves providers, employees and carriers.
        /// </summary>
        PurchaseCheckController purchaseCheckController = null;
        PurchaseController purchaseController = null;
        /// <summary>
        /// Item id to its chosen SKUs; the grid rows are built from it and it is passed to the save.
        /// </summary>
        Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku = new Dictionary<int, List<ItemSkuDTO>>();
        /// <summary>
        /// Item id to the stored kc_purchaseCheckItem id, so that a saved item line is updated
        /// rather than inserted again.
        /// </summary>
        Dictionary<int, int> dicItemIdAndCheckItemId = new Dictionary<int, int>();
        /// <summary>
        /// 供应商折扣
        /// </summary>
        Dictionary<int, decimal> dicProviderIdAndDis = new Dictionary<int, decimal>();

        /// <summary>
        /// id 0 opens a new return; otherwise the return with this id and code is edited. Callers
        /// pass "" or null as the code of a new return.
        /// </summary>
        public AddOrEditPurchaseReturnForm(int id, object code)
        {
            // Must run first, because every later step reads or writes designer controls.
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            purchaseCheckController = new PurchaseCheckController();
            purchaseController = new PurchaseController();
            this.purchaseReturnId = id;
            // For an edit, Initialization replaces this with the code read from the stored
            // document.
            this.purchaseReturnCode = DataConvert.ToString(code);
        }

        /// <summary>
        /// Every SelectedValue assignment depends on the combo boxes being bound first, so the four
        /// Bind calls come before any branch that sets them.
        /// </summary>
        private void AddOrEditPurchaseReturnForm_Load(object sender, EventArgs e)
        {
            // IsSave is read only here and in the grid handlers, so it has to be set before the
            // form is shown.
            btnSave.Enabled = IsSave;
            btnSaveAndAudit.Enabled = IsSave;
            btnSourceCode.Enabled = IsSave;
            dgvPurchaseReturn.RowHeadersWidth = 70;
            BindProviderList();      //绑定供应商列表
            BindEmployeeList();      //绑定经办人列表
            BindWarehouseList();     //绑定仓库列表
            BindShipCompanyList();   //绑定物流公司列表
            // A positive id means a stored document. Any other id is handled as a new return.
            if (purchaseReturnId > 0)
            {
                this.Text = "编辑采购退货单";
                // The code cannot be changed, because the service locates the existing document by
                // it.
                txtCode.ReadOnly = true;
                Initialization();
            }
            else
            {
                this.Text = "新增采购退货单";
                // A proposed code. IsCheck still rejects it at save if a document already uses it.
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.PurchaseReturn);
                dtpCreateTime.Value = DateTime.Now;
                // If either property is missing, the grid is bound from the empty dictionary. That
                // gives ten blank rows and zero totals.
                if (dtPurchaseItem != null && itemIdAndItemSkuEnt != null)
                {
                    InitByStockReport(dtPurchaseItem, itemIdAndItemSkuEnt);
                }
                else
                {
                    BindingItemSku();
                }
            }
        }

        #region 绑定下拉列表
        /// <summary>
        /// If the provider table comes back null, the combo box and the discount map both stay
        /// empty.
        /// </summary>
        private void BindProviderList()
        {
            DataTable dtProviderList = purchaseController.GetAllProvider();
            if (dtProviderList == null) return;
            this.cmbProvider.DataSource = dtProviderList;
            this.cmbProvider.DisplayMember = "name";
            this.cmbProvider.ValueMember = "id";
            foreach (DataRow dr in dtProviderList.Rows)
            {
                // Dictionary.Add throws on a key that is already present. For a repeated provider
                // id, the rate of the first row is kept.
                if (!dicProviderIdAndDis.ContainsKey(DataConvert.ToInt(dr["id"])))
                {
                    dicProviderIdAndDis.Add(DataConvert.ToInt(dr["id"]), DataConvert.ToDecimal(dr["discountRate"]));
                }
            }
        }

        /// <summary>
        /// If the table is null the combo box stays empty, and IsCheck later reports that no
        /// functionary is selected.
        /// </summary>
        private void BindEmployeeList()
        {
            DataTable dtEmployeeList = purchaseController.GetAllEmployee();
            if (dtEmployeeList == null) return;
            this.cmbFunctionary.DataSource = dtEmployeeList;
            this.cmbFunctionary.DisplayMember = "name";
            this.cmbFunctionary.ValueMember = "id";
        }

        /// <summary>
        /// If the table is null the combo box stays empty, and IsCheck later reports that no
        /// warehouse is selected.
        /// </summary>
        private void BindWarehouseList()
        {
            DataTable dtWarehouseList = purchaseCheckController.GetAllWarehouse();
            if (dtWarehouseList == null) return;
            this.cmbWarehouse.DataSource = dtWarehouseList;
            this.cmbWarehouse.DisplayMember = "name";
            this.cmbWarehouse.ValueMember = "id";
        }

        /// <summary>
        /// The first entry is blank, so a return may have no carrier.
        /// </summary>
        private void BindShipCompanyList()
        {
            DataTable dtShipCompany = purchaseController.GetAllShipCompany();
            if (dtShipCompany == null) return;
            // The blank row uses id 0. GetPurchaseReturnData treats a carrier id of 0 as none and
            // saves an empty carrier name for it.
            DataRow dr = dtShipCompany.NewRow();
            dr["id"] = 0;
            dr["name"] = string.Empty;
            // The blank row is inserted at index 0, so it is the initial selection.
            dtShipCompany.Rows.InsertAt(dr, 0);
            this.cmbShipCompany.DataSource = dtShipCompany;
            this.cmbShipCompany.DisplayMember = "name";
            this.cmbShipCompany.ValueMember = "id";
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化采购退货单页面--编辑时用
        /// </summary>
        private void Initialization()
        {
            // If no document is found, the method returns before BindingItemSku. The grid is then
            // never filled, and the form keeps its defaults.
            DataUtil.Entity entPurchaseCheck = purchaseCheckController.GetEntByPurchaseCheck(purchaseReturnId);
            if (entPurchaseCheck == null) return;
            txtCode.Text = entPurchaseCheck.GetString("code");
            // The field is replaced with the stored code, since that code identifies the document
            // at save.
            purchaseReturnCode = txtCode.Text;
            // Documents with an empty creation time show the current time instead.
            if (!string.IsNullOrEmpty(entPurchaseCheck.GetString("createTime"))) dtpCreateTime.Value = entPurchaseCheck.GetDate("createTime");
            else dtpCreateTime.Value = DateTime.Now;
            txtBillNo.Text = entPurchaseCheck.GetString("billNo");
            cmbWarehouse.SelectedValue = entPurchaseCheck.GetInt("warehouseId");
            cmbProvider.SelectedValue = entPurchaseCheck.GetInt("providerId");
            cmbFunctionary.SelectedValue = entPurchaseCheck.GetInt("functionaryId");
            cmbShipCompany.SelectedValue = entPurchaseCheck.GetInt("shipCompanyId");
            txtLogisticsNo.Text = entPurchaseCheck.GetString("logisticsNo");
            txtOtherCharge.Text = DataConvert.ToDecimal(entPurchaseCheck["otherCharge"]).ToString("f2");
            txtRemark.Text = entPurchaseCheck.GetString("remark");
            // Both values are kept so that resaving the return keeps its link to the source
            // receipt.
            sourceId = entPurchaseCheck.GetInt("sourceId");
            sourceCode = entPurchaseCheck.GetString("sourceCode");
            txtSourceCode.Text = sourceCode;

            //绑定明细
            Dictionary<int, IList<DataUtil.Entity>> dicItemIdAndItemSkuEnt;
            // The returned table holds the stored item lines. The out dictionary holds the SKU
            // entities under each item id.
            DataTable dtItem = purchaseCheckController.GetPurchaseCheckItem(purchaseReturnId, out dicItemIdAndItemSkuEnt);
            // Each item id is mapped to its stored line id. If an item appears twice, the first
            // row wins.
            foreach (DataRow dr in dtItem.Rows)
            {
                int itemId = DataConvert.ToInt(dr["itemId"]);
                if (!dicItemIdAndCheckItemId.ContainsKey(itemId))
                {
                    dicItemIdAndCheckItemId.Add(itemId, DataConvert.ToInt(dr["id"]));
                }
            }
            // Each stored SKU entity becomes a DTO. The stored quantity is taken as is, and
            // current stock figures come from FillItemSku.
            foreach (int itemId in dicItemIdAndItemSkuEnt.Keys)
            {
                List<ItemSkuDTO> itemSkuList = new List<ItemSkuDTO>();
                foreach (DataUtil.Entity ent in dicItemIdAndItemSkuEnt[itemId])
                {
                    ItemSkuDTO itemSku = new ItemSkuDTO();
                    itemSku.Id = ent.GetInt("itemSkuId");
                    itemSku.ItemId = itemId;
                    // OtherId holds the stored line id. BindingItemSku writes it into the grid's
                    // id cell.
                    itemSku.OtherId = ent.GetInt("purchaseCheckItemId");
                    itemSku.NewNums = ent.GetInt("nums");
                    itemSku.NewPrice = DataConvert.ToDecimal(ent["price"]);
                    itemSku.Remark = ent.GetString("remark");
                    FillItemSku(itemSku);
                    itemSkuList.Add(itemSku);
                }
                if (!dicItemIdAndItemSku.ContainsKey(itemId))
                {
                    dicItemIdAndItemSku.Add(itemId, itemSkuList);
                }
            }
            // The rebuild ends in Count, which sets the discounted amount from the provider's
            // rate. The next lines then overwrite it with the stored value.
            BindingItemSku();
            // The stored discounted amount is kept rather than the provider's default rate.
            txtDiscountAount.Text = DataConvert.ToDecimal(entPurchaseCheck["discountAount"]).ToString("f2");
            // This guards against dividing by zero. Worked example: amount -250.00 with stored
            // discounted amount -200.00 shows a discount of 80.00. The two negative signs cancel.
            if (DataConvert.ToDecimal(txtAmount.Text) != 0)
            {
                txtDiscount.Text = (DataConvert.ToDecimal(txtDiscountAount.Text) / DataConvert.ToDecimal(txtAmount.Text) * 100).ToString("f2");
            }
        }

        /// <summary>
        /// Reads code, name, stock and standard price of the SKU from kc_itemSku.
        /// </summary>
        private void FillItemSku(ItemSkuDTO itemSku)
        {
            // If no stock record is found, the stock, price, name and code fields keep whatever
            // values the DTO already had.
            DataUtil.Entity entItemSku = purchaseCheckController.GetStockItemSkuEnt(itemSku.Id);
            if (entItemSku != null)
            {
                itemSku.Nums = entItemSku.GetDouble("nums");
                itemSku.AvailabeNums = entItemSku.GetDouble("availabeNums");
                itemSku.StandardPurchasePrice = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]);
                itemSku.SkuName = entItemSku.GetString("skuInfoName");
                itemSku.Code = entItemSku.GetString("code");
            }
        }
        #endregion

        #region 明细
        /// <summary>
        /// Rebuilds the grid from dicItemIdAndItemSku: one row per SKU, then blank rows up to ten
        /// and always at least one, which a click fills with a pick.
        /// </summary>
        private void BindingItemSku()
        {
            // Layout is suspended while rows are added one by one, and resumed once the rebuild is
            // done.
            this.dgvPurchaseReturn.SuspendLayout();
            // Every row is dropped, so the dictionary is what the grid shows after this. Cell
            // edits reach the dictionary only through CellEndEdit.
            this.dgvPurchaseReturn.Rows.Clear();
            foreach (int itemId in dicItemIdAndItemSku.Keys)
            {
                string itemName = string.Empty;
                string shortName = string.Empty;
                string unitName = string.Empty;
                // The item is looked up once and its name, short name and unit are shared by all
                // its SKU rows.
                DataUtil.Entity entItem = purchaseCheckController.GetStockItemEnt(itemId);
                if (entItem != null)
                {
                    itemName = entItem.GetString("name");
                    shortName = entItem.GetString("shortName");
                    unitName = entItem.GetString("unitName");
                }
                foreach (ItemSkuDTO entItemSku in dicItemIdAndItemSku[itemId])
                {
                    // Rows.Add() returns the index of the new row, which is used to fetch that
                    // row.
                    DataGridViewRow row = this.dgvPurchaseReturn.Rows[this.dgvPurchaseReturn.Rows.Add()];
                    row.Cells["id"].Value = entItemSku.OtherId;
                    row.Cells["itemId"].Value = itemId;
                    row.Cells["itemSkuId"].Value = entItemSku.Id;
                    row.Cells["skuCode"].Value = entItemSku.Code;
                    row.Cells["itemName"].Value = itemName;
                    row.Cells["shortName"].Value = shortName;
                    row.Cells["skuInfo"].Value = entItemSku.SkuName;
                    row.Cells["newNums"].Value = entItemSku.NewNums;
                    row.Cells["newPrice"].Value = entItemSku.NewPrice;
                    // Worked example: price 12.50 and quantity -4 give -50.00, because return
                    // quantities are negative.
                    row.Cells["newAmount"].Value = entItemSku.NewPrice * entItemSku.NewNums;
                    row.Cells["skuNums"].Value = entItemSku.Nums;
                    row.Cells["availableNums"].Value = entItemSku.AvailabeNums;
                    row.Cells["standardPrice"].Value = entItemSku.StandardPurchasePrice;
                    row.Cells["standAmount"].Value = entItemSku.StandardPurchasePrice * entItemSku.NewNums;
                    row.Cells["remark"].Value = entItemSku.Remark;
                    row.Cells["del"].Value = "移除";
                    row.Cells["unitName"].Value = unitName;
                    // When the form cannot save, the three editable cells of filled rows are
                    // read-only.
                    row.Cells["newNums"].ReadOnly = !IsSave;
                    row.Cells["newPrice"].ReadOnly = !IsSave;
                    row.Cells["remark"].ReadOnly = !IsSave;
                    // The Tag holds the dictionary's own DTO. CellEndEdit writes edits through it,
                    // and Count and IsCheck use it to tell filled rows from blank ones.
                    row.Tag = entItemSku;
                }
            }
            // Worked example: 3 SKU rows give 7 blank rows, and 12 SKU rows give 1 blank row.
            int blankRows = Math.Max(10 - this.dgvPurchaseReturn.Rows.Count, 1);
            for (int i = 0; i < blankRows; i++)
            {
                DataGridViewRow row = this.dgvPurchaseReturn.Rows[this.dgvPurchaseReturn.Rows.Add()];
                // Blank rows cannot be edited. A click on one opens the item picker instead.
                row.Cells["newNums"].ReadOnly = true;
                row.Cells["newPrice"].ReadOnly = true;
                row.Cells["remark"].ReadOnly = true;
            }
            this.dgvPurchaseReturn.ResumeLayout();
            this.dgvPurchaseReturn.ClearSelection();
            // The totals are recomputed from the rebuilt rows.
            Count();
        }

        /// <summary>
        /// Merges picked SKUs into the dictionary: a SKU already listed adds its quantity and takes
        /// the new price, an unseen SKU is appended.
        /// </summary>
        private void MergeItemSku(Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku)
        {
            // The keys are ItemDTO instances, and only their Id is used. An item whose SKU list is
            // null is skipped.
            foreach (ItemDTO entItem in dicItemAndItemSku.Keys)
            {
                if (dicItemAndItemSku[entItem] == null) continue;
                if (!dicItemIdAndItemSku.ContainsKey(entItem.Id))
                {
                    dicItemIdAndItemSku.Add(entItem.Id, new List<ItemSkuDTO>());
                }
                foreach (ItemSkuDTO itemSkuTemp in dicItemAndItemSku[entItem])
                {
                    bool isExist = false;
                    foreach (ItemSkuDTO itemSkuTemp1 in dicItemIdAndItemSku[entItem.Id])
                    {
                        if (itemSkuTemp1.Id == itemSkuTemp.Id)
                        {
                            // The two quantities are summed, for example -3 and -2 give -5. The
                            // listed SKU keeps its stored line id and its remark.
                            itemSkuTemp1.NewNums = itemSkuTemp1.NewNums + itemSkuTemp.NewNums;
                            itemSkuTemp1.NewPrice = itemSkuTemp.NewPrice;
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        // Only a newly appended SKU gets its item id and fresh stock figures. The
                        // picked DTO instance itself is what goes into the list.
                        itemSkuTemp.ItemId = entItem.Id;
                        FillItemSku(itemSkuTemp);
                        dicItemIdAndItemSku[entItem.Id].Add(itemSkuTemp);
                    }
                }
                // An item left with no SKUs is removed, so it does not count as an item or produce
                // a save line.
                if (dicItemIdAndItemSku[entItem.Id].Count == 0)
                {
                    dicItemIdAndItemSku.Remove(entItem.Id);
                }
            }
        }

        private void dgvPurchaseReturn_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left clicks on a real cell act, and only when the form can save.
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.RowIndex < 0 || !IsSave)
            {
                return;
            }
            // The comparison is exact, so only Shift alone or Control alone stops the handler
            // here. Other combinations of keys go on.
            if (ModifierKeys == Keys.Shift || ModifierKeys == Keys.Control)    //按住shift进行批量选中的时候，此事件不往下执行
            {
                return;
            }
            DataGridViewRow row = dgvPurchaseReturn.Rows[e.RowIndex];
            //如果是选择货品
            if (string.IsNullOrEmpty(DataConvert.ToString(row.Cells["skuCode"].Value)))
            {
                // The picker gets the currently selected warehouse id.
                ChoosePurchaseReturnItemForm frm = new ChoosePurchaseReturnItemForm(DataConvert.ToInt(cmbWarehouse.SelectedValue), true, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The picker returns its choice in Tag. If Tag holds anything else, nothing is
                    // merged.
                    Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku = frm.Tag as Dictionary<ItemDTO, List<ItemSkuDTO>>;
                    if (dicItemAndItemSku != null)
                    {
                        MergeItemSku(dicItemAndItemSku);
                        // The rebuild is deferred for the same reason as the removal below.
                        BeginInvoke(new MethodInvoker(BindingItemSku));
                    }
                }
            }
            else if (dgvPurchaseReturn.Columns[e.ColumnIndex].Name == "del")      //移除本行，并删除字典里对应的值
            {
                int itemId = DataConvert.ToInt(row.Cells["itemId"].Value);
                int itemSkuId = DataConvert.ToInt(row.Cells["itemSkuId"].Value);
                if (dicItemIdAndItemSku.ContainsKey(itemId))
                {
                    // The loop breaks right after the removal, because changing a list while
                    // looping over it throws on the next step.
                    foreach (ItemSkuDTO itemSkuTemp in dicItemIdAndItemSku[itemId])
                    {
                        if (itemSkuTemp.Id == itemSkuId)
                        {
                            dicItemIdAndItemSku[itemId].Remove(itemSkuTemp);
                            break;
                        }
                    }
                    // The item key is dropped once its last SKU is removed, so it no longer counts
                    // as an item.
                    if (dicItemIdAndItemSku[itemId].Count <= 0)
                    {
                        dicItemIdAndItemSku.Remove(itemId);
                    }
                }
                // Rebuilding inside the mouse-down handler would remove the row under the cursor
                // while the grid still handles it.
                BeginInvoke(new MethodInvoker(BindingItemSku));
            }
        }

        /// <summary>
        /// Double-clicking a filled row edits all SKUs of its item at once.
        /// </summary>
        private void dgvPurchaseReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !IsSave) return;
            // Blank rows have no item id, so they convert to 0 and end the handler here.
            int itemId = DataConvert.ToInt(dgvPurchaseReturn.Rows[e.RowIndex].Cells["itemId"].Value);
            if (itemId <= 0 || !dicItemIdAndItemSku.ContainsKey(itemId)) return;
            // A double click on the remove column does nothing here, because the mouse-down
            // handler already removed that row.
            if (dgvPurchaseReturn.Columns[e.ColumnIndex].Name == "del") return;
            EditPurchaseItemForm frm = new EditPurchaseItemForm(itemId, dicItemIdAndItemSku[itemId], true, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku = frm.Tag as Dictionary<ItemDTO, List<ItemSkuDTO>>;
                if (dicItemAndItemSku != null)
                {
                    // The dialog returns the item's full SKU list, which replaces the old one.
                    List<ItemSkuDTO> oldList = dicItemIdAndItemSku[itemId];
                    // The old list is taken out before merging, so the dialog's quantities replace
                    // the old ones instead of being added to them.
                    dicItemIdAndItemSku.Remove(itemId);
                    MergeItemSku(dicItemAndItemSku);
                    // The item can be missing here if the dialog returned an empty or null list
                    // for it.
                    if (dicItemIdAndItemSku.ContainsKey(itemId))
                    {
                        foreach (ItemSkuDTO newSku in dicItemIdAndItemSku[itemId])
                        {
                            foreach (ItemSkuDTO oldSku in oldList)
                            {
                                if (oldSku.Id == newSku.Id)
                                {
                                    // SKUs that were already listed, matched by SKU id, keep their
                                    // stored line id and remark.
                                    newSku.OtherId = oldSku.OtherId;
                                    newSku.Remark = oldSku.Remark;
                                }
                            }
                        }
                    }
                    BindingItemSku();
                }
            }
        }

        private void dgvPurchaseReturn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = dgvPurchaseReturn.Columns[e.ColumnIndex].Name;
            // Only the three editable columns change the DTO or the totals.
            if (columnName != "newPrice" && columnName != "newNums" && columnName != "remark") return;
            DataGridViewRow row = dgvPurchaseReturn.Rows[e.RowIndex];
            ItemSkuDTO entItemSku = row.Tag as ItemSkuDTO;
            // Blank rows have no Tag, so edits to them are ignored.
            if (entItemSku == null) return;
            int newNums = DataConvert.ToInt(row.Cells["newNums"].Value);
            // 退货数量为负
            if (newNums > 0)
            {
                // Worked example: an entry of 5 is stored as -5. A zero stays zero, and IsCheck
                // rejects it at save.
                newNums = -newNums;
            }
            row.Cells["newNums"].Value = newNums;
            decimal newPrice = DataConvert.ToDecimal(row.Cells["newPrice"].Value);
            // The parsed value is written back, so the cell holds a number and not the typed text.
            row.Cells["newPrice"].Value = newPrice;
            row.Cells["newAmount"].Value = newPrice * newNums;
            row.Cells["standAmount"].Value = entItemSku.StandardPurchasePrice * newNums;
            // The change reaches dicItemIdAndItemSku through the shared DTO reference, so the next
            // rebuild and the save both see it.
            entItemSku.NewNums = newNums;
            entItemSku.NewPrice = newPrice;
            entItemSku.Remark = DataConvert.ToString(row.Cells["remark"].Value);
            Count();
        }
        #endregion

        #region 选择来源采购入库单
        /// <summary>
        /// Fills the return from a purchase receipt: its provider and warehouse, and each SKU with
        /// the received quantity as a negative return quantity at the receipt price.
        /// </summary>
        private void btnSourceCode_Click(object sender, EventArgs e)
        {
            ChoosePurchaseCheckForm frm = new ChoosePurchaseCheckForm();
            // If the dialog is cancelled or returns no Tag, the form is left unchanged.
            if (frm.ShowDialog() != DialogResult.OK || frm.Tag == null) return;
            int purchaseCheckId = DataConvert.ToInt(frm.Tag);
            DataUtil.Entity entPurchaseCheck = purchaseCheckController.GetEntByPurchaseCheck(purchaseCheckId);
            if (entPurchaseCheck == null) return;
            // sourceId is read as a purchase order id (kc_purchaseItem.purchaseId) by the audit.
            sourceId = entPurchaseCheck.GetInt("sourceId");
            // The return records the receipt's own code as its source code.
            sourceCode = entPurchaseCheck.GetString("code");
            txtSourceCode.Text = sourceCode;
            // A bill number already typed by the user is kept.
            if (string.IsNullOrEmpty(txtBillNo.Text)) txtBillNo.Text = entPurchaseCheck.GetString("billNo");
            cmbWarehouse.SelectedValue = entPurchaseCheck.GetInt("warehouseId");
            cmbProvider.SelectedValue = entPurchaseCheck.GetInt("providerId");

            Dictionary<int, IList<DataUtil.Entity>> dicCheckItemSku;
            // Only the per-item SKU dictionary is used. The returned table is ignored.
            purchaseCheckController.GetPurchaseCheckItem(purchaseCheckId, out dicCheckItemSku);
            // All current lines are replaced by the receipt's lines. dicItemIdAndCheckItemId is
            // left as it is.
            dicItemIdAndItemSku.Clear();
            foreach (int itemId in dicCheckItemSku.Keys)
            {
                List<ItemSkuDTO> itemSkuList = new List<ItemSkuDTO>();
                foreach (DataUtil.Entity ent in dicCheckItemSku[itemId])
                {
                    // SKUs with a zero quantity on the receipt are left out.
                    if (ent.GetInt("nums") == 0) continue;
                    ItemSkuDTO itemSku = new ItemSkuDTO();
                    itemSku.Id = ent.GetInt("itemSkuId");
                    itemSku.ItemId = itemId;
                    // The quantity is always made negative, whatever its stored sign: 8 and -8
                    // both become -8.
                    itemSku.NewNums = -Math.Abs(ent.GetInt("nums"));
                    itemSku.NewPrice = DataConvert.ToDecimal(ent["price"]);
                    itemSku.Remark = ent.GetString("remark");
                    FillItemSku(itemSku);
                    itemSkuList.Add(itemSku);
                }
                // An item all of whose SKUs had zero quantity gets no entry.
                if (itemSkuList.Count > 0)
                {
                    dicItemIdAndItemSku.Add(itemId, itemSkuList);
                }
            }
            BindingItemSku();
        }

        /// <summary>
        /// 通过库存列表发起的采购退货单,赋值绑定. The stock screens pass one row per item in
        /// dtPurchaseItem and the chosen SKUs per item id; each SKU starts with its stock quantity
        /// as the return quantity (negative) at the standard purchase price.
        /// </summary>
        public void InitByStockReport(DataTable dtPurchaseItem, Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt)
        {
            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {
                List<ItemSkuDTO> itemSkuList = new List<ItemSkuDTO>();
                foreach (ItemSkuDTO entItemSkuDTO in itemIdAndItemSkuEnt[itemId])
                {
                    bool isExist = false;
                    // A SKU listed twice under the same item is taken only once.
                    foreach (ItemSkuDTO itemSkuTemp in itemSkuList)
                    {
                        if (itemSkuTemp.Id == entItemSkuDTO.Id) isExist = true;
                    }
                    if (isExist) continue;
                    ItemSkuDTO itemSku = new ItemSkuDTO();
                    itemSku.Id = entItemSkuDTO.Id;
                    itemSku.ItemId = itemId;
                    FillItemSku(itemSku);
                    // If the stock record gives a standard price of zero, or no record is found,
                    // the caller's price is used instead.
                    if (itemSku.StandardPurchasePrice == 0)
                    {
                        itemSku.StandardPurchasePrice = entItemSkuDTO.StandardPurchasePrice;
                    }
                    // Worked example: a stock quantity of 7 becomes a return quantity of -7.
                    itemSku.NewNums = -Math.Abs(DataConvert.ToInt(entItemSkuDTO.Nums));
                    itemSku.NewPrice = itemSku.StandardPurchasePrice;
                    itemSku.Remark = entItemSkuDTO.Remark;
                    itemSkuList.Add(itemSku);
                }
                // An item id that already has an entry is not overwritten.
                if (itemSkuList.Count > 0 && !dicItemIdAndItemSku.ContainsKey(itemId))
                {
                    dicItemIdAndItemSku.Add(itemId, itemSkuList);
                }
            }
            BindingItemSku();
        }
        #endregion

        #region 保存
        private void Save(bool isAudit)
        {
            // Taking focus off the grid ends any cell edit still open.
            this.txtCode.Focus();
            // An empty message means every check passed. Otherwise all problems are shown together
            // and nothing is saved.
            string message = IsCheck();
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The header totals are read from the text boxes that Count and the discount handlers
            // keep up to date.
            PurchaseCheckDTO purchaseCheckDTO = GetPurchaseReturnData();
            List<PurchaseCheckItemDTO> purchaseCheckItemList = GetPurchaseCheckItemData();
            bool isSuccess;
            // The audit path saves and audits in one controller call. The plain path only saves.
            if (isAudit)
            {
                isSuccess = purchaseCheckController.PurchaseCheckSaveAndChecked(purchaseCheckDTO, purchaseCheckItemList, dicItemIdAndItemSku);
            }
            else
            {
                isSuccess = purchaseCheckController.PurchaseCheckSave(purchaseCheckDTO, purchaseCheckItemList, dicItemIdAndItemSku);
            }
            // On failure the form stays open with its data, so the user can retry.
            if (!isSuccess)
            {
                MessageBox.Show("保存出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region 记录log
            string strUserOperatLog;
            // An id of 0 records an add, any other id records an edit. An audit also writes a
            // separate log entry.
            if (purchaseReturnId == 0)
            {
                strUserOperatLog = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutAdd, purchaseCheckDTO.Code);
            }
            else
            {
                strUserOperatLog = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutEdit, purchaseCheckDTO.Code);
            }
            if (!string.IsNullOrEmpty(strUserOperatLog))
            {
                Log.WriteLog(strUserOperatLog);
            }
            if (isAudit)
            {
                strUserOperatLog = LogOperation.SaveLog(PurchaseCheckOutOptEnum.purchaseCheckOutCheck, purchaseCheckDTO.Code);
                if (!string.IsNullOrEmpty(strUserOperatLog))
                {
                    Log.WriteLog(strUserOperatLog);
                }
            }
            #endregion

            // The form closes with OK only after a successful save.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 获取采购退货单的数据
        /// </summary>
        private PurchaseCheckDTO GetPurchaseReturnData()
        {
            // CheckType marks the document as a purchase return. Id 0 makes the controller treat
            // it as a new document.
            PurchaseCheckDTO purchaseCheckDTO = new PurchaseCheckDTO
            {
                Id = purchaseReturnId,
                CheckType = (int)PurchaseCheckTypeEnum.PurchaseOut,
                Code = txtCode.Text.Trim(),
                CreateTime = dtpCreateTime.Value,
                SourceId = sourceId,
                SourceCode = sourceCode,
                ProviderId = DataConvert.ToInt(cmbProvider.SelectedValue),
                Provider = DataConvert.ToString(cmbProvider.Text),
                WarehouseId = DataConvert.ToInt(cmbWarehouse.SelectedValue),
                WarehouseName = DataConvert.ToString(cmbWarehouse.Text),
                BillNo = txtBillNo.Text.Trim(),
                FunctionaryId = DataConvert.ToInt(cmbFunctionary.SelectedValue),
                Functionary = DataConvert.ToString(cmbFunctionary.Text),
                Manipulater = LoginOnLine.CurLoginUser.UserName,
                ItemNums = dicItemIdAndItemSku.Count,
                Nums = DataConvert.ToDouble(txtNums.Text),
                Amount = DataConvert.ToDecimal(txtAmount.Text),
                DiscountAount = DataConvert.ToDecimal(txtDiscountAount.Text),
                ShipCompanyId = DataConvert.ToInt(cmbShipCompany.SelectedValue),
                ShipCompany = DataConvert.ToInt(cmbShipCompany.SelectedValue) > 0 ? DataConvert.ToString(cmbShipCompany.Text) : string.Empty,
                LogisticsNo = txtLogisticsNo.Text.Trim(),
                OtherCharge = DataConvert.ToDecimal(txtOtherCharge.Text),
                TotalAmount = DataConvert.ToDecimal(txtTotalAmount.Text),
                Remark = txtRemark.Text.Trim()
            };
            return purchaseCheckDTO;
        }

        /// <summary>
        /// One line per item, summing its SKUs; the SKU detail travels in dicItemIdAndItemSku.
        /// </summary>
        private List<PurchaseCheckItemDTO> GetPurchaseCheckItemData()
        {
            List<PurchaseCheckItemDTO> purchaseCheckItemList = new List<PurchaseCheckItemDTO>();
            // One line is built per item id in the dictionary. Item ids with no entry there
            // produce no line.
            foreach (int itemId in dicItemIdAndItemSku.Keys)
            {
                PurchaseCheckItemDTO item = new PurchaseCheckItemDTO();
                item.ItemId = itemId;
                // A known line id makes the service update that stored line instead of inserting a
                // new one.
                if (dicItemIdAndCheckItemId.ContainsKey(itemId))
                {
                    item.Id = dicItemIdAndCheckItemId[itemId];
                }
                DataUtil.Entity entItem = purchaseCheckController.GetStockItemEnt(itemId);
                if (entItem != null)
                {
                    item.UnitName = entItem.GetString("unitName");
                }
                foreach (ItemSkuDTO itemSku in dicItemIdAndItemSku[itemId])
                {
                    // Worked example: SKUs -2 at 10.00 and -3 at 12.00 give Nums -5 and Amount
                    // -56.00, so Price is 11.20.
                    item.Nums = item.Nums + itemSku.NewNums;
                    item.Amount = item.Amount + itemSku.NewPrice * itemSku.NewNums;
                }
                // A zero total quantity gives a price of 0 instead of dividing by zero.
                item.Price = item.Nums != 0 ? Math.Round(item.Amount / (decimal)item.Nums, 2) : 0;
                purchaseCheckItemList.Add(item);
            }
            return purchaseCheckItemList;
        }

        /// <summary>
        /// 验证表单数据
        /// </summary>
        private string IsCheck()
        {
            // The checks do not stop at the first problem; every failing check adds its own line.
            string message = string.Empty;
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                message = message + "请填写采购退货单编码;" + Environment.NewLine;
            }
            // A new return must not reuse a code: the save would overwrite the document that has it.
            else if (purchaseReturnId == 0 && purchaseCheckController.GetProviderCodeCount(txtCode.Text.Trim()) > 0)
            {
                message = message + "请填写唯一编码;" + Environment.NewLine;
            }
            // A SelectedIndex below zero means nothing is selected, for example when the list
            // failed to load.
            if (cmbWarehouse.SelectedIndex < 0)
            {
                message = message + "请选择仓库;" + Environment.NewLine;
            }
            if (cmbProvider.SelectedIndex < 0)
            {
                message = message + "请选择供应商;" + Environment.NewLine;
            }
            if (cmbFunctionary.SelectedIndex < 0)
            {
                message = message + "请选择经办人;" + Environment.NewLine;
            }
            if (dicItemIdAndItemSku.Count == 0)
            {
                message = message + "请选择退货货品;" + Environment.NewLine;
            }
            // Each filled row with a zero quantity is coloured red and adds its own message line.
            foreach (DataGridViewRow row in dgvPurchaseReturn.Rows)
            {
                if (row.Tag is ItemSkuDTO && DataConvert.ToInt(row.Cells["newNums"].Value) == 0)
                {
                    row.Cells["newNums"].Style.BackColor = Color.Red;
                    message = message + "退货规格的数量不能为0;" + Environment.NewLine;
                }
            }
            return message;
        }
        #endregion

        #region 统计货品数量和金额
        /// <summary>
        /// Totals the SKU rows and applies the provider's discount rate, e.g. 250.00 at rate 0.8
        /// gives 200.00.
        /// </summary>
        private void Count()
        {
            int totalQty = 0;
            decimal totalAmount = 0;
            foreach (DataGridViewRow row in dgvPurchaseReturn.Rows)
            {
                // Only rows that carry a DTO count toward the totals. Blank rows are skipped.
                if (row.Tag is ItemSkuDTO)
                {
                    totalQty = totalQty + DataConvert.ToInt(row.Cells["newNums"].Value);
                    totalAmount = totalAmount + DataConvert.ToDecimal(row.Cells["newAmount"].Value);
                }
            }
            // The item count is the number of item ids, not the number of SKU rows.
            txtItemNums.Text = dicItemIdAndItemSku.Count.ToString();
            txtNums.Text = DataConvert.ToString(totalQty);
            txtAmount.Text = totalAmount.ToString("f2");
            int providerId = DataConvert.ToInt(cmbProvider.SelectedValue);
            // A provider with no rate, or a rate of zero, is treated as 100 percent, so no
            // discount applies.
            if (dicProviderIdAndDis.ContainsKey(providerId) && dicProviderIdAndDis[providerId] > 0)
            {
                // The stored rate is a fraction and is shown as a percentage, so 0.8 displays as
                // 80.00.
                txtDiscount.Text = (dicProviderIdAndDis[providerId] * 100).ToString("f2");
                txtDiscountAount.Text = (totalAmount * dicProviderIdAndDis[providerId]).ToString("f2");
            }
            else
            {
                txtDiscount.Text = "100.00";
                txtDiscountAount.Text = totalAmount.ToString("f2");
            }
            CountTotalAmount();
        }

        /// <summary>
        /// 金额合计 = 折后金额 + 其他费用
        /// </summary>
        private void CountTotalAmount()
        {
            // Worked example: discounted amount -200.00 plus other charges 15.00 gives -185.00.
            txtTotalAmount.Text = (DataConvert.ToDecimal(txtDiscountAount.Text) + DataConvert.ToDecimal(txtOtherCharge.Text)).ToString("f2");
        }

        private void txtDiscountAount_TextChanged(object sender, EventArgs e)
        {
            // The discount is recalculated only while the user is typing in this box. That stops
            // it from looping with txtDiscount_TextChanged.
            if (DataConvert.ToDecimal(txtAmount.Text) != 0 && txtDiscountAount.Focused)
            {
                decimal discount = DataConvert.ToDecimal(txtDiscountAount.Text) / DataConvert.ToDecimal(txtAmount.Text) * 100;
                txtDiscount.Text = discount.ToString("f2");
            }
            // The total is recomputed on every change, including the ones Count makes in code.
            CountTotalAmount();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            // Changes made in code, such as those from Count, are ignored here. Only typing by the
            // user updates the discounted amount.
            if (!txtDiscount.Focused) return;
            // Worked example: amount -250.00 at 90 gives -225.00. Setting that text runs the
            // handler above, which then refreshes only the total.
            decimal discountAount = DataConvert.ToDecimal(txtAmount.Text) * (DataConvert.ToDecimal(txtDiscount.Text) / 100);
            txtDiscountAount.Text = discountAount.ToString("f2");
        }

        private void txtOtherCharge_TextChanged(object sender, EventArgs e)
        {
            CountTotalAmount();
        }

        private void cmbProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While BindProviderList assigns DataSource, the map is still empty, so the early
            // return skips Count during binding.
            if (dicProviderIdAndDis == null || dicProviderIdAndDis.Count <= 0) return;
            // Changing the provider reapplies its rate, which replaces any discount loaded from a
            // stored document.
            Count();
        }
        #endregion

        #region 按钮操作
        private void btnSaveAndAudit_Click(object sender, EventArgs e)
        {
            // Saves the return and audits it in the same step.
            Save(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the return without auditing it.
            Save(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing with Cancel leaves the return as it was last saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
