/*
 * Runs a purchase-order dialog that creates, edits or copies an order, filling its detail grid
 * from a product chooser, from an existing order, or from stock-report data set on the form before
 * it is shown. The grid is bound to a one-column DataTable of blank rows, and each sku is written
 * into the first row whose skuCode cell is null. dicItemIdAndItemSku holds the same sku DTOs keyed
 * by item id and is kept in step on every edit, add and remove. Count re-totals the filled rows
 * after each change and applies the selected provider's cached discount. Save validates the form,
 * builds a header DTO and per-item lines, and hands them with the dictionary to
 * PurchaseController.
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
    public partial class AddOrEditPurchaseForm : Form
    {
        /// <summary>
        /// Backing table for dgvPurchase, with only an "id" column; every other grid column is
        /// unbound and written cell by cell. A row whose skuCode cell is null is an empty slot that
        /// the fill loops may claim, so the code keeps adding blank DataRows here to keep spare
        /// slots available.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Stock-report input set by the caller before the form loads; Load calls InitByStockReport
        /// only when both this and itemIdAndItemSkuEnt are non-null.
        /// </summary>
        public DataTable dtPurchaseItem { get; set; }
        /// <summary>
        /// Item id mapped to the sku DTOs the stock report asks to purchase; each DTO's Nums
        /// becomes the default order quantity in InitByStockReport.
        /// </summary>
        public Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt { get; set; }

        /// <summary>
        /// 采购单id
        /// </summary>
        private int purchaseId;
        /// <summary>
        /// 是否保存和审核
        /// </summary>
        public bool IsSave { get; set; }
        /// <summary>
        /// 是否复制
        /// </summary>
        private bool IsCopy;
        /// <summary>
        /// 是否打印
        /// </summary>
        private bool IsPrint;
        /// <summary>
        /// Created in the constructor, so every Bind*, Initialization and Save call can rely on it
        /// being set.
        /// </summary>
        PurchaseController purchaseController = null;
        /// <summary>
        /// Working set of the order's lines: item id mapped to the sku DTOs currently in the grid.
        /// Count shows its key count as the number of item kinds, CellEndEdit writes edited
        /// quantity, price and remark back into the matching DTO, the remove link deletes from it,
        /// and Save passes it to PurchaseSave, so grid and dictionary must change together.
        /// </summary>
        Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku = new Dictionary<int, List<ItemSkuDTO>>();
        //存放选择货品和货品规格的字典对象
        Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
        /// <summary>
        /// Filled once by BindProviderList; the rate is a fraction, since Count multiplies it by
        /// 100 for display and multiplies the total amount by it directly (0.85 shows as 85.00).
        /// </summary>
        Dictionary<int, decimal> dicProviderIdAndDis = new Dictionary<int, decimal>();      //供应商折扣

        /// <summary>
        /// When isCopy is true and purchaseId is positive, the existing order is loaded as a
        /// template for a new one; purchaseId 0 opens a blank new order. The grid is bound here,
        /// before Load, so the blank rows from GetDt already exist when any initialisation fills
        /// them.
        /// </summary>
        public AddOrEditPurchaseForm(bool isCopy,int purchaseId)
        {
            InitializeComponent();
            // The icon comes from the logged-in session helper rather than from the designer file.
            this.Icon = LoginOnLine.GetIcon();
            purchaseController = new PurchaseController();
            this.purchaseId = purchaseId;
            IsCopy = isCopy;
            // Ten blank rows are ready before any data arrives, giving the user empty slots to
            // click for the product chooser.
            dt = GetDt();
            this.dgvPurchase.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// Order matters: the combo boxes are bound before any order is loaded so SelectedValue
        /// assignments in BandPurchase can match, and the title is set before Initialization
        /// because BandPurchase decides between copy and edit by comparing this.Text.
        /// </summary>
        private void AddOrEditPurchaseForm_Load(object sender, EventArgs e)
        {
            // Both save buttons stay disabled unless the caller sets IsSave to true before showing
            // the form.
            btnSave.Enabled = IsSave;
            btnSaveAndAdjust.Enabled = IsSave;
            dgvPurchase.RowHeadersWidth = 70;
            BindProviderList();      //绑定供应商列表
            BindEmployeeList();      //绑定经办人列表
            BindWarehouseList();     //绑定仓库列表
            // A stock-report launch fills the grid first; a later Initialization adds only item
            // ids not already in the dictionary.
            if (dtPurchaseItem != null && itemIdAndItemSkuEnt != null)
            {
                InitByStockReport(dtPurchaseItem, itemIdAndItemSkuEnt);
            }
            // A positive id means an existing order is opened, either to edit it or, with IsCopy,
            // to start a new order from it.
            if (purchaseId > 0)
            {
                if (IsCopy)
                {
                    // This exact title string is what BandPurchase checks to give the copy a fresh
                    // code, current dates and the current user instead of the stored values.
                    this.Text = "新增采购单";
                }
                else
                {
                    this.Text = "编辑采购单";
                }
                Initialization();        //初始化面板
            }
            else
            {
                this.Text = "新增采购单";
                // A new order gets the next generated purchase code, today as business and
                // delivery date, and an arrival date three days later, which passes the
                // arrival-not-before-delivery rule in IsCheck.
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Purchase);
                dtpCreateTime.Value = DateTime.Now;
                dtpDeliveryDate.Value = DateTime.Now;
                dtpArrivalDate.Value = DateTime.Now.AddDays(3);
                // The logged-in user's name is placed as text in the drop-down rather than
                // selected by value.
                cmbFunctionary.SelectedText = LoginOnLine.CurLoginUser.UserName;
            }

            // Runs on every path so the totals and discount boxes reflect whatever the grid holds
            // after loading.
            Count();        //统计货品和金额

        }

        /// <summary>
        /// Builds the initial table: one "id" column and ten rows whose id is an empty string. The
        /// caller gets dt.DefaultView.ToTable(), a separate table built from the view, not the
        /// local one.
        /// </summary>
        private DataTable GetDt()
        { 
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            DataRow dr = null;
            for (int i = 0; i < 10; i++)
            {
                dr = dt.Rows.Add();
                dr["id"] = "";
            }

            return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// 绑定供应商列表
        /// </summary>
        private void BindProviderList()
        {
            // The provider table must expose "id", "name" and "discountRate" columns; a null
            // result leaves the combo unbound and the discount cache empty.
            DataTable dtProviderList = purchaseController.GetAllProvider();
            if (dtProviderList == null) return;
            // The data source is assigned before the discount loop, so a SelectedIndexChanged
            // raised during binding finds dicProviderIdAndDis empty and its handler returns early.
            this.cmbProvider.DataSource = dtProviderList;
            this.cmbProvider.DisplayMember = "name";
            this.cmbProvider.ValueMember = "id";
            foreach (DataRow dr in dtProviderList.Rows)
            {
                // Where two rows share a provider id, the first rate read is kept and later ones
                // are ignored.
                if (!dicProviderIdAndDis.ContainsKey(DataConvert.ToInt(dr["id"])))
                {
                    dicProviderIdAndDis.Add(DataConvert.ToInt(dr["id"]), DataConvert.ToDecimal(dr["discountRate"]));
                }
            }
        }

        /// <summary>
        /// 绑定经办人列表
        /// </summary>
        private void BindEmployeeList()
        {
            // Employees are bound by id with their name shown; BandPurchase later selects one by
            // functionaryId.
            DataTable dtEmployeeList = purchaseController.GetAllEmployee();
            if (dtEmployeeList == null) return;
            this.cmbFunctionary.DataSource = dtEmployeeList;
            this.cmbFunctionary.DisplayMember = "name";
            this.cmbFunctionary.ValueMember = "id";
        }

        /// <summary>
        /// 绑定仓库列表
        /// </summary>
        private void BindWarehouseList()
        {
            // Warehouses are bound by id with their name shown; IsCheck requires a selection
            // before saving.
            DataTable dtWarehouseList = purchaseController.GetAllWarehouse();
            if (dtWarehouseList == null) return;
            this.cmbWarehouse.DataSource = dtWarehouseList;
            this.cmbWarehouse.DisplayMember = "name";
            this.cmbWarehouse.ValueMember = "id";
        }

        /// <summary>
        /// 初始化采购单页面--编辑时用
        /// </summary>
        private void Initialization()
        {
            // The header is bound first, so BandPurchase's call to Count runs while the grid is
            // still empty; the totals are recalculated after the details are bound below.
            DataUtil.Entity entPurchase = purchaseController.GetEntByPurchase(this.purchaseId);   //查询采购单实体
            BandPurchase(entPurchase);       //绑定采购单信息
            //绑定明细
            Dictionary<int, IList<DataUtil.Entity>> dicItemIdAndItemSkuEnt = new Dictionary<int, IList<DataUtil.Entity>>();    //key为货品id,value:货品规格集合
            // The out parameter replaces the dictionary created on the line above; each entity
            // carries both the purchase-line fields and the sku id.
            this.purchaseController.GetPurchaseItem(purchaseId, out dicItemIdAndItemSkuEnt);
            List<ItemSkuDTO> itemSkuList;
            ItemSkuDTO itemSku;
            DataUtil.Entity entItemSku;
            foreach (int itemId in dicItemIdAndItemSkuEnt.Keys)
            {
                itemSkuList = new List<ItemSkuDTO>();
                foreach (DataUtil.Entity ent in dicItemIdAndItemSkuEnt[itemId])
                {
                    itemSku = new ItemSkuDTO();
                    // Stock figures such as on-hand and available quantity, standard price, sku
                    // name and code come from the current sku record; if it is missing those
                    // fields keep their DTO defaults.
                    entItemSku = purchaseController.GetStockItemSkuEnt(ent.GetInt("itemSkuId"));
                    if (entItemSku != null)
                    {
                        itemSku.Nums = entItemSku.GetDouble("nums");
                        itemSku.StandardPurchasePrice = DataConvert.ToDecimal(entItemSku["StandardPurchasePrice"]);
                        itemSku.SkuName = entItemSku.GetString("skuInfoName");
                        itemSku.Code = entItemSku.GetString("code");
                        itemSku.AvailabeNums = entItemSku.GetDouble("AvailabeNums");
                    }
                    itemSku.Remark = ent.GetString("remark");
                    // OtherId keeps the stored purchase-line id, which ends up in the hidden "id"
                    // cell and lets the save recognise existing lines.
                    itemSku.OtherId = ent.GetInt("purchaseItemId");
                    itemSku.ItemId = ent.GetInt("itemId");
                    itemSku.Id = ent.GetInt("itemSkuId");
                    itemSku.NewNums = ent.GetInt("nums");
                    // The stored price is read as a string and converted to decimal.
                    itemSku.NewPrice = DataConvert.ToDecimal(ent.GetString("price"));   //实际采购单
                    itemSkuList.Add(itemSku);
                }
                // Items already placed by a stock-report launch keep their earlier sku list; this
                // order's skus for the same item are dropped.
                if(!dicItemIdAndItemSku.ContainsKey(itemId))
                {
                    dicItemIdAndItemSku.Add(itemId, itemSkuList);
                }
            }

            // Binds the whole dictionary, not only the skus loaded here.
            BindingPurchaseItemSku(dicItemIdAndItemSku);
        }

        /// <summary>
        /// 绑定采购单的明细数据
        /// </summary>
        /// <param name="newDicItemIdAndItemSku"></param>
        private void BindingPurchaseItemSku(Dictionary<int, List<ItemSkuDTO>> newDicItemIdAndItemSku)
        {
            // Called after the dictionary is filled from an existing order or a stock report; it
            // grows the grid if needed and writes each sku DTO into the next empty row.
            int newItemSkuNums=0;   //所选中的货品规格总数量
            int purchaseDGVRows = dgvPurchase.Rows.Count;  //采购单明细列表的总数
            foreach (int itemId in newDicItemIdAndItemSku.Keys)
            {
                // Total sku count across all items, e.g. two items with 3 and 4 skus give 7.
                newItemSkuNums = newItemSkuNums + newDicItemIdAndItemSku[itemId].Count;
            }

            //如果采购单的行数小于选中的货品规格数量，那么就把采购单的行数增加到该数量
            if (purchaseDGVRows <= newItemSkuNums)
            {
                // Adds enough rows to exceed the sku count by one: with 10 grid rows and 12 skus,
                // 12 - 10 + 1 = 3 rows are added, giving 13. The comparison is against all grid
                // rows, not only the empty ones.
                for (int i = 0; i < newItemSkuNums - purchaseDGVRows + 1; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            //清除数据源，解决datagridview 粘贴的问题
            this.dgvPurchase.DataSource = dt.DefaultView;
            // Layout is suspended while many cells are written and resumed after the loop.
            this.dgvPurchase.SuspendLayout();
            foreach (int itemId in newDicItemIdAndItemSku.Keys)
            {
                string itemName = string.Empty;
                string shortName = string.Empty;
                string unitName = string.Empty;
                // Name, short name and unit are per item, so they are fetched once per item id and
                // repeated on each of its sku rows.
                DataUtil.Entity entItem = purchaseController.GetStockItemEnt(itemId);
                if (entItem != null)
                {
                    itemName = entItem.GetString("name");
                    shortName = entItem.GetString("shortName");
                    unitName = entItem.GetString("unitName");
                }
                for (int i = 0; i < newDicItemIdAndItemSku[itemId].Count; i++)
                {
                    ItemSkuDTO entItemSku = newDicItemIdAndItemSku[itemId][i];
                    for (int j = 0; j < this.dgvPurchase.Rows.Count; j++)
                    {
                        DataGridViewRow row = this.dgvPurchase.Rows[j];
                        // The first row with a null skuCode is claimed; the break moves on to the
                        // next sku, so each sku fills exactly one slot.
                        if (row.Cells["skucode"].Value == null)
                        {
                            // The hidden id cell receives the purchase-line id from OtherId; for
                            // skus without one it gets whatever OtherId holds.
                            row.Cells["id"].Value = entItemSku.OtherId;
                            row.Cells["itemId"].Value = itemId;
                            row.Cells["itemSkuId"].Value = entItemSku.Id;
                            row.Cells["skuCode"].Value = entItemSku.Code;
                            row.Cells["itemName"].Value = itemName;
                            row.Cells["shortName"].Value = shortName;
                            row.Cells["skuInfo"].Value = entItemSku.SkuName;
                            row.Cells["newNums"].Value = entItemSku.NewNums;
                            row.Cells["newPrice"].Value = entItemSku.NewPrice;
                            // Subtotal is price times quantity, e.g. 12.50 × 4 = 50.00; the hidden
                            // standard amount uses the standard purchase price in the same way.
                            row.Cells["newAmount"].Value = entItemSku.NewPrice * entItemSku.NewNums;
                            row.Cells["skuNums"].Value = entItemSku.Nums;
                            row.Cells["availableNums"].Value = entItemSku.AvailabeNums;
                            row.Cells["standardPrice"].Value = entItemSku.StandardPurchasePrice;
                            row.Cells["standAmount"].Value = entItemSku.StandardPurchasePrice * entItemSku.NewNums;
                            row.Cells["remark"].Value = entItemSku.Remark;
                            row.Cells["del"].Value = "移除";
                            row.Cells["unitName"].Value = unitName;
                            // Quantity and price are editable on filled rows; CellEndEdit
                            // recomputes the subtotal only when the quantity cell is not
                            // read-only.
                            row.Cells["newNums"].ReadOnly = false;
                            row.Cells["newPrice"].ReadOnly = false;
                            // The row's Tag points at the same DTO object held in
                            // dicItemIdAndItemSku.
                            row.Tag = entItemSku;     //记录货品规格信息  
                            break;
                        }
                    }
                }
            }
            this.dgvPurchase.ResumeLayout();
            // Clearing the selection after a bulk fill leaves no row highlighted.
            this.dgvPurchase.ClearSelection();
            Count();        //统计货品和金额
        }

        /// <summary>
        /// 通过库存结余表发起的采购单,赋值绑定
        /// </summary>
        /// <param name="dtPurchaseItem"></param>
        /// <param name="itemIdAndItemSkuEnt"></param>
        public void InitByStockReport(DataTable dtPurchaseItem, Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt)
        {
            #region
            // Turns the stock-report DTOs into order-line DTOs: the passed-in quantity becomes the
            // order quantity and the passed-in standard price becomes the order price; the rest
            // comes from the current sku record.
            List<ItemSkuDTO> itemSkuList;
            foreach (int itemId in itemIdAndItemSkuEnt.Keys)
            {
                itemSkuList = new List<ItemSkuDTO>();
                DataUtil.Entity entItemSku;
                ItemSkuDTO itemSku;
                foreach (ItemSkuDTO entItemSkuDTO in itemIdAndItemSkuEnt[itemId])
                {
                    itemSku = new ItemSkuDTO();
                    itemSku.Id = entItemSkuDTO.Id;
                    itemSku.ItemId = itemId;
                    itemSku.Nums = entItemSkuDTO.Nums;

                    // A fractional stock quantity is converted to an int for the order quantity.
                    itemSku.NewNums = DataConvert.ToInt(entItemSkuDTO.Nums);    //采购数量默认为传入的数量
                    itemSku.NewPrice = entItemSkuDTO.StandardPurchasePrice;     //采购价 默认为标准采购价

                    itemSku.Remark = entItemSkuDTO.Remark;

                    //从货品规格表获取值
                    entItemSku = new DataUtil.Entity("kc_itemsku").FindByKey(entItemSkuDTO.Id);
                    if (entItemSku != null)
                    {
                        // When the record exists, its on-hand count, remark and standard price
                        // replace the passed-in ones, but NewNums and NewPrice keep the values set
                        // above.
                        itemSku.Nums = entItemSku.GetDouble("nums");
                        itemSku.Remark = entItemSku.GetString("remark");
                        itemSku.StandardPurchasePrice = DataConvert.ToDecimal(entItemSku["StandardPurchasePrice"]);
                        itemSku.SkuName = entItemSku.GetString("skuInfoName");
                        itemSku.Code = entItemSku.GetString("code");
                        itemSku.Nums = DataConvert.ToDouble(entItemSku.GetString("nums")); //库存数
                        itemSku.AvailabeNums = entItemSku.GetDouble("AvailabeNums"); //可用库存
                    }
                    itemSkuList.Add(itemSku);
                }
                // An item id that is already present keeps its existing list, so the new list is
                // discarded.
                if (!dicItemIdAndItemSku.ContainsKey(itemId))
                {
                    dicItemIdAndItemSku.Add(itemId, itemSkuList);
                }
            }
            //绑定采购单的明细数据
            BindingPurchaseItemSku(dicItemIdAndItemSku);
            #endregion
        }

        /// <summary>
        /// 非库存表发起绑定采购单
        /// </summary>
        /// <param name="entPurchase"></param>
        private void BandPurchase(DataUtil.Entity entPurchase)
        {
            // Relies on Load having set the title: a copy gets a new code, current dates, a
            // three-day arrival and the current user; an edit restores the stored code, dates and
            // functionary.
            if (this.Text == "新增采购单")
            {
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.Purchase);
                dtpCreateTime.Value = DateTime.Now;
                dtpDeliveryDate.Value = DateTime.Now;
                dtpArrivalDate.Value = DateTime.Now.AddDays(3);
                cmbFunctionary.SelectedText = LoginOnLine.CurLoginUser.UserName;
            }
            else
            {
                txtCode.Text = entPurchase.GetString("code");
                // A stored business time that reads as empty falls back to now instead of being
                // parsed.
                if (!string.IsNullOrEmpty(entPurchase.GetString("createTime"))) dtpCreateTime.Value = entPurchase.GetDate("createTime");
                else dtpCreateTime.Value = DateTime.Now;
                dtpArrivalDate.Value = entPurchase.GetDate("arrivalDate");
                dtpDeliveryDate.Value = entPurchase.GetDate("deliveryDate");
                cmbFunctionary.SelectedValue = entPurchase.GetInt("functionaryId");
            }

            // Bill number, warehouse, provider, totals and remark are copied for both edit and
            // copy.
            txtBillNo.Text = entPurchase.GetString("billNo");
            cmbWarehouse.SelectedValue = entPurchase.GetInt("warehouseId");
            cmbProvider.SelectedValue = entPurchase.GetInt("providerId");
            txtNums.Text = entPurchase.GetString("nums");
            txtAmount.Text = entPurchase.GetString("amount");
            txtDiscountAount.Text = entPurchase.GetString("discountAount");
            txtItemNums.Text = entPurchase.GetString("ItemNums");
            txtRemark.Text = entPurchase.GetString("remark");

            // Count recomputes the item, quantity and amount boxes from the grid, and sets the
            // discount boxes whenever the provider value converts to zero or more, so the stored
            // totals shown above are replaced at once.
            Count();                                        //统计货品和金额
        }

        private void dgvPurchase_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvPurchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Compares against Shift alone or Control alone; with Shift and Control held together,
            // or no modifier, the update proceeds.
            if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)    //按住shift进行批量选中的时候，此事件不往下执行
            {
                // Only the quantity, price and remark columns change stored data, so edits to
                // other columns skip the sync and recount.
                if (dgvPurchase.Columns[e.ColumnIndex].Name == "newPrice" || dgvPurchase.Columns[e.ColumnIndex].Name == "newNums" || dgvPurchase.Columns[e.ColumnIndex].Name == "remark")
                {
                    if (dgvPurchase.Rows[e.RowIndex].Cells["newNums"].ReadOnly == false)
                    {
                        int newNums = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["newNums"].Value);
                        // A negative quantity is flipped to positive, e.g. -5 becomes 5, before
                        // the subtotal is computed.
                        if (newNums < 0)
                        {
                            dgvPurchase.Rows[e.RowIndex].Cells["newNums"].Value = -newNums;
                        }
                        // Subtotal is price times the corrected quantity, e.g. 9.90 × 3 = 29.70.
                        dgvPurchase.Rows[e.RowIndex].Cells["newAmount"].Value = DataConvert.ToDecimal(dgvPurchase.Rows[e.RowIndex].Cells["newPrice"].Value) * DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["newNums"].Value);
                    }
                    
                    // The hidden item and sku id cells link the grid row back to its DTO in
                    // dicItemIdAndItemSku.
                    int itemSkuId = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["itemskuid"].Value);        //获取规格ID
                    int itemId = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["itemid"].Value);          //获取货品ID
                    if (dicItemIdAndItemSku.ContainsKey(itemId))
                    {
                        foreach (ItemSkuDTO entItemSku in dicItemIdAndItemSku[itemId])
                        {
                            if (entItemSku.Id == itemSkuId)
                            {
                                // Writing back into the DTO keeps the dictionary passed to
                                // PurchaseSave in step with what the user typed.
                                entItemSku.NewNums = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["newNums"].Value);
                                entItemSku.NewPrice = DataConvert.ToDecimal(dgvPurchase.Rows[e.RowIndex].Cells["newPrice"].Value);
                                entItemSku.Remark = DataConvert.ToString(dgvPurchase.Rows[e.RowIndex].Cells["remark"].Value);
                            }
                        }
                    }

                    // Recounts so the totals and discount boxes follow the edit.
                    Count();        //统计货品和金额
                }
            }
        }

        /// <summary>
        /// A left click is treated as one of two actions: on a row with no skuCode it opens the
        /// product chooser to fill empty slots, and on the "del" column of a filled row it removes
        /// that line. Header clicks (negative row or column) and lone Shift or Control clicks do
        /// nothing.
        /// </summary>
        private void dgvPurchase_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)    //按住shift进行批量选中的时候，此事件不往下执行
                {
                    //如果是选择货品
                    if (string.IsNullOrEmpty(DataConvert.ToString(dgvPurchase.Rows[e.RowIndex].Cells["skuCode"].Value)))
                    {
                        ChoosePurchaseItemForm frm = new ChoosePurchaseItemForm(false, false);

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The chooser returns its selection in its Tag as a map from item DTO
                            // to chosen sku DTOs; this replaces the previous selection in the
                            // field.
                            dicItemAndItemSku = frm.Tag as Dictionary<ItemDTO, List<ItemSkuDTO>>;

                            #region  赋值dicItemIdAndItemSku这个对象

                            foreach (ItemDTO entItem in dicItemAndItemSku.Keys)
                            {
                                // An item with no sku list in the selection is skipped.
                                if (dicItemAndItemSku[entItem] != null) //如果选择了货品规格
                                {
                                    if (!dicItemIdAndItemSku.ContainsKey(entItem.Id))
                                    {
                                        // A new item id takes the chooser's own list object, so
                                        // later changes to those DTOs show in both places.
                                        dicItemIdAndItemSku.Add(entItem.Id, dicItemAndItemSku[entItem]);
                                    }
                                    else
                                    {
                                        if (dicItemIdAndItemSku[entItem.Id] != null && dicItemIdAndItemSku[entItem.Id].Count > 0)
                                        {
                                            foreach (ItemSkuDTO itemSkuTemp in dicItemAndItemSku[entItem])//已选择的规格集合
                                            {
                                                bool isExist = false;
                                                foreach (ItemSkuDTO itemSkuTemp1 in dicItemIdAndItemSku[entItem.Id])
                                                {
                                                    if (itemSkuTemp1.Id == itemSkuTemp.Id)
                                                    {
                                                        // A sku already on the order has the new quantity
                                                        // added and the new price adopted, e.g. 5 existing
                                                        // plus 3 chosen gives 8.
                                                        itemSkuTemp1.NewNums = itemSkuTemp1.NewNums + itemSkuTemp.NewNums;
                                                        itemSkuTemp1.NewPrice = itemSkuTemp.NewPrice;
                                                        isExist = true;
                                                        break;
                                                    }
                                                }
                                                if (!isExist) //如果规格不存在，加进去
                                                {
                                                    dicItemIdAndItemSku[entItem.Id].Add(itemSkuTemp);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An existing entry with a null or empty list is
                                            // replaced by the chosen list.
                                            dicItemIdAndItemSku[entItem.Id] = dicItemAndItemSku[entItem];
                                        }
                                    }
                                }
                            }
                            #endregion

                            //将选择框的数据填充到界面上
                            if (dicItemAndItemSku != null)
                            {
                                List<ItemSkuDTO> newItemSkuList = new List<ItemSkuDTO>();    //存放选择的所有的货品规格的集合
                                foreach (ItemDTO entItem in dicItemAndItemSku.Keys)
                                {
                                    List<ItemSkuDTO> itemSkuList = dicItemAndItemSku[entItem];
                                    foreach (ItemSkuDTO entItemSku in itemSkuList)
                                    {
                                        bool isExit = false; //不存在
                                        // Matches chosen skus against filled rows by hidden sku
                                        // id; a match is updated in place instead of taking a new
                                        // row.
                                        for (int i = 0; i < dgvPurchase.Rows.Count; i++)
                                        {
                                            if (dgvPurchase.Rows[i].Cells["skucode"].Value != null)
                                            {
                                                if (entItemSku.Id == DataConvert.ToInt(dgvPurchase.Rows[i].Cells["itemskuid"].Value))
                                                {
                                                    // Same merge on the grid: quantity is added, price
                                                    // is taken from the chooser, and the subtotal is
                                                    // recomputed, e.g. (5 + 3) × 6.00 = 48.00.
                                                    dgvPurchase.Rows[i].Cells["newnums"].Value = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["newnums"].Value) + entItemSku.NewNums;
                                                    dgvPurchase.Rows[i].Cells["newPrice"].Value = entItemSku.NewPrice;
                                                    dgvPurchase.Rows[i].Cells["newamount"].Value = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["newnums"].Value) * entItemSku.NewPrice;
                                                    isExit = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        if (!isExit)
                                        {
                                            // Skus with no matching row are collected to be
                                            // written into empty slots below.
                                            newItemSkuList.Add(entItemSku);
                                        }
                                    }
                                }
                                if (newItemSkuList != null && newItemSkuList.Count > 0)
                                {
                                    int count1 = 0;
                                    foreach (DataGridViewRow entRow in dgvPurchase.Rows)
                                    {
                                        // Counts empty slots, treating both a null and an empty
                                        // skuCode as empty.
                                        if (entRow.Cells["skucode"].Value == null || string.IsNullOrEmpty(entRow.Cells["skucode"].Value.ToString()))
                                        {
                                            count1++;
                                        }
                                    }
                                    // Grows the grid so at least one empty row remains afterwards:
                                    // with 2 empty rows and 4 new skus, 4 - 2 + 1 = 3 rows are
                                    // added, giving 5 empty slots.
                                    if (count1 <= newItemSkuList.Count)
                                    {
                                        for (int i = 0; i < newItemSkuList.Count - count1 + 1; i++)
                                        {
                                            DataRow dr = dt.NewRow();
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                    //清除数据源，解决datagridview 粘贴的问题
                                    this.dgvPurchase.DataSource = dt.DefaultView;
                                    foreach (ItemSkuDTO entItemSku in newItemSkuList)
                                    {
                                        string itemName = string.Empty;
                                        string shortName = string.Empty;
                                        string unitName = string.Empty;
                                        // Item name, short name and unit are fetched for each sku
                                        // using the item id carried in its DTO.
                                        DataUtil.Entity entItem = purchaseController.GetStockItemEnt(entItemSku.ItemId);
                                        if (entItem != null)
                                        {
                                            itemName = entItem.GetString("name");
                                            shortName = entItem.GetString("shortName");
                                            unitName = entItem.GetString("unitName");
                                        }

                                        for (int i = 0; i < this.dgvPurchase.Rows.Count; i++)
                                        {
                                            DataGridViewRow row = this.dgvPurchase.Rows[i];
                                            // Unlike the empty-slot count above, only a null
                                            // skuCode counts as free here.
                                            if (row.Cells["skucode"].Value == null)
                                            {
                                                row.Cells["id"].Value = entItemSku.OtherId;
                                                row.Cells["itemId"].Value = entItemSku.ItemId;
                                                row.Cells["itemSkuId"].Value = entItemSku.Id;
                                                row.Cells["skuCode"].Value = entItemSku.Code;
                                                row.Cells["itemName"].Value = itemName;
                                                row.Cells["shortName"].Value = shortName;
                                                row.Cells["skuInfo"].Value = entItemSku.SkuName;
                                                row.Cells["newNums"].Value = entItemSku.NewNums;
                                                row.Cells["newPrice"].Value = entItemSku.NewPrice;
                                                row.Cells["newAmount"].Value = entItemSku.NewPrice * entItemSku.NewNums;
                                                row.Cells["skuNums"].Value = entItemSku.Nums;
                                                row.Cells["availableNums"].Value = entItemSku.AvailabeNums;
                                                row.Cells["standardPrice"].Value = entItemSku.StandardPurchasePrice;
                                                row.Cells["standAmount"].Value = entItemSku.StandardPurchasePrice * entItemSku.NewNums;
                                                row.Cells["remark"].Value = entItemSku.Remark;
                                                row.Cells["del"].Value = "移除";
                                                row.Cells["unitName"].Value = unitName;
                                                row.Cells["newNums"].ReadOnly = false;
                                                row.Cells["newPrice"].ReadOnly = false;
                                                row.Tag = entItemSku;     //记录货品规格信息  
                                                break;
                                            }
                                        }

                                    }
                                }
                            }

                        }
                    }
                    else if (dgvPurchase.Columns[e.ColumnIndex].Name == "del")      //如果是点移除按钮，移除本行，并删除字典里对应的值
                    {
                        // Reads the hidden ids before the row is removed, since the row's cells
                        // are gone afterwards.
                        int itemId = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["itemid"].Value);
                        int itemSkuId = DataConvert.ToInt(dgvPurchase.Rows[e.RowIndex].Cells["itemskuId"].Value);
                        if (dicItemIdAndItemSku.ContainsKey(itemId))
                        {
                            foreach (ItemSkuDTO itemSkuTemp in dicItemIdAndItemSku[itemId])
                            {
                                if (itemSkuTemp.Id == itemSkuId)
                                {
                                    // The loop breaks straight after Remove, so the list is not
                                    // enumerated again after it changes.
                                    dicItemIdAndItemSku[itemId].Remove(itemSkuTemp);
                                    break;
                                }
                            }
                            // An item with no skus left is dropped from the dictionary so Count's
                            // item-kind total falls by one.
                            if (dicItemIdAndItemSku[itemId] == null || dicItemIdAndItemSku[itemId].Count <= 0)
                            {
                                dicItemIdAndItemSku.Remove(itemId);
                            }
                        }
                        // The grid is bound to dt's view, so removing the grid row also takes its
                        // row out of the bound data.
                        dgvPurchase.Rows.RemoveAt(e.RowIndex);

                        if (dgvPurchase.Rows.Count < (dt.Rows.Count + 1))       //如果datagridview行数小于dt.Rows.Count+1。那就将dt.Rows.Count+1行数赋给dgvPurchase
                        {
                            // Adds dt.Rows.Count - grid rows + 1 blank rows, e.g. 1 when both hold
                            // 10, so removing lines does not reduce the supply of empty slots.
                            int addRows = dt.Rows.Count - dgvPurchase.Rows.Count + 1;
                            for (int i = 0; i < addRows; i++)
                            {
                                DataRow dr = dt.NewRow();
                                dt.Rows.Add(dr);
                            }
                        }
                        //清除数据源，解决datagridview 粘贴的问题
                        this.dgvPurchase.DataSource = dt.DefaultView;
                    }
                    // Runs after any left click in a cell without a lone modifier, not only after
                    // adding or removing lines.
                    Count();        //统计货品和金额
                }
            }
        }

        /// <summary>
        /// 保存采购单
        /// </summary>
        private void Save(bool isAudit)
        {
            // Moves focus off the grid before validation and the row reads that follow.
            this.txtCode.Focus();
            // All validation messages are gathered into one string and shown together; any message
            // stops the save and leaves the form open.
            string message = IsCheck();
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PurchaseDTO entPurchase = GetPurchaseCheckData();        //获取采购单主表数据
            if (entPurchase != null)
            {
                if (isAudit)
                {
                    // Save-and-audit marks the order audited with the functionary as checker and
                    // the current time as check date.
                    entPurchase.State = (int)PurchaseStateEnum.Audited;
                    entPurchase.CheckPersonId = entPurchase.FunctionaryId;
                    entPurchase.CheckPerson = entPurchase.Functionary;
                    entPurchase.CheckDate = DateTime.Now;

                }
                else
                {
                    entPurchase.State = (int)PurchaseStateEnum.Unaudited;
                }
                // The printed fields are likewise filled from the functionary when IsPrint is set;
                // otherwise the order is saved as not printed.
                if (IsPrint)
                {
                    entPurchase.PrintedPersonId = entPurchase.FunctionaryId;
                    entPurchase.PrintedPerson = entPurchase.Functionary;
                    entPurchase.Printed = (int)PurchasePrinted.Printed;
                    entPurchase.PrintedDate = DateTime.Now;

                }
                else
                {
                    entPurchase.Printed = (int)PurchasePrinted.NoPrint;
                }
            }
            // Lines are built per item from the grid, while the sku-level DTOs travel separately
            // in dicItemIdAndItemSku.
            List<PurchaseItemDTO> purchaseItemList = GetPurchaseItemData();          //采购单明细数据
            //保存采购单到数据库
            if (!purchaseController.PurchaseSave(entPurchase, purchaseItemList, dicItemIdAndItemSku, IsCopy))
            {
                // On failure the dialog stays open with its data, so the user can retry.
                MessageBox.Show("保存出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #region 记录log

            string strUserOperatLog = string.Empty;
            // A purchaseId of 0 is logged as a new order; any positive id, including a copy, is
            // logged as an edit.
            if (purchaseId == 0)
            {
                //新增采购单
                strUserOperatLog = LogOperation.SaveLog(PurchaseOptEnum.PurchaseAdd,
                                                        entPurchase.Code);
            }
            else
            {
                //编辑采购单
                strUserOperatLog = LogOperation.SaveLog(PurchaseOptEnum.PurchaseEdit,
                                                        entPurchase.Code);
            }
            if (!string.IsNullOrEmpty(strUserOperatLog))
            {
                Log.WriteLog(strUserOperatLog);
            }
            // An audited save also builds an audit log entry for the same code.
            if (isAudit)
            { //审核
                strUserOperatLog = LogOperation.SaveLog(PurchaseOptEnum.PurchaseCheck,
                                                        entPurchase.Code);
            }
            if (!string.IsNullOrEmpty(strUserOperatLog))
            {
                Log.WriteLog(strUserOperatLog);
            }
            #endregion

            // The OK result is set before closing so the caller can tell a saved order from a
            // cancelled one.
            DialogResult = DialogResult.OK;
            Close();
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.SaveStockPurchase, string.Empty);
        }

        #region 保存采购单时获取数据对象

        /// <summary>
        /// 获取采购单明细数据
        /// </summary>
        private List<PurchaseItemDTO> GetPurchaseItemData()
        {
            // Rolls the grid up to one line per item: quantities and subtotals of all its sku rows
            // are summed, e.g. rows 3 × 10.00 and 2 × 12.00 for one item give Nums 5 and Amount
            // 54.00.
            List<PurchaseItemDTO> purchaseItemList = new List<PurchaseItemDTO>();
            Dictionary<int, PurchaseItemDTO> dicItemIdAndPurchaseItem = new Dictionary<int, PurchaseItemDTO>();
            for (int i = 0; i < dgvPurchase.Rows.Count; i++)
            {
                // Only filled rows, those with a non-null skuCode, take part.
                if (dgvPurchase.Rows[i].Cells["skucode"].Value != null)
                {
                    int itemId = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["itemId"].Value);
                    int purchaseItemId = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["id"].Value);
                    if (dicItemIdAndPurchaseItem.ContainsKey(itemId))
                    {
                        PurchaseItemDTO item = dicItemIdAndPurchaseItem[itemId];
                        // The line takes the first positive purchase-line id found among the
                        // item's rows, so an edited item keeps its existing line id even when its
                        // first row is new.
                        if (item.Id <= 0 && purchaseItemId > 0)
                        {
                            item.Id = purchaseItemId;
                        }
                        item.Nums = item.Nums + DataConvert.ToDouble(dgvPurchase.Rows[i].Cells["newnums"].Value);                        
                        item.Amount = item.Amount + DataConvert.ToDecimal(dgvPurchase.Rows[i].Cells["newamount"].Value);
                    }
                    else
                    { 
                        PurchaseItemDTO item=new PurchaseItemDTO();
                        item.Id = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["id"].Value);
                        item.ItemId = DataConvert.ToInt(dgvPurchase.Rows[i].Cells["itemId"].Value);
                        // Unit name, like the id at creation, comes from the first row seen for
                        // the item.
                        item.UnitName= DataConvert.ToString(dgvPurchase.Rows[i].Cells["unitName"].Value);
                        item.Nums= DataConvert.ToDouble(dgvPurchase.Rows[i].Cells["newnums"].Value);
                        item.Amount= DataConvert.ToDecimal(dgvPurchase.Rows[i].Cells["newamount"].Value);
                        dicItemIdAndPurchaseItem.Add(itemId, item);
                    }
                }
            }
            if (dicItemIdAndPurchaseItem.Count > 0)
            {
                foreach (int key in dicItemIdAndPurchaseItem.Keys)
                {
                    purchaseItemList.Add(dicItemIdAndPurchaseItem[key]);
                }
            }
            return purchaseItemList;
        }

        /// <summary>
        /// 获取采购单的数据
        /// </summary>
        private PurchaseDTO GetPurchaseCheckData()
        {
            // Every value is read straight from the controls, so the totals saved are whatever
            // Count and the discount handlers last wrote into the text boxes; the item count is
            // the dictionary's key count set by Count.
            PurchaseDTO entPurchase = new PurchaseDTO
                {
                    Id = purchaseId,                                            //采购单id
                    Code = txtCode.Text.Trim(),                                 //采购单编码
                    BillNo = txtBillNo.Text.Trim(),                             //原单据号   
                    WarehouseId = DataConvert.ToInt(cmbWarehouse.SelectedValue),    //所属仓库Id
                    WarehouseName = DataConvert.ToString(cmbWarehouse.Text),        //所属仓库

                    CreateTime = dtpCreateTime.Value,                           //业务时间
                    ProviderId = DataConvert.ToInt(cmbProvider.SelectedValue),  //供应商Id
                    Provider = DataConvert.ToString(cmbProvider.Text),          //供应商名称
                    FunctionaryId = DataConvert.ToInt(cmbFunctionary.SelectedValue),    //经办人Id
                    Functionary = DataConvert.ToString(cmbFunctionary.Text),           //经办人
                    DeliveryDate = DataConvert.ToDateTime(dtpDeliveryDate.Value),      //预计发货日期
                    ArrivalDate = DataConvert.ToDateTime(dtpArrivalDate.Value),        //预计到货日期
                    Nums = DataConvert.ToDouble(txtNums.Text.Trim()),                  //合计货品数量
                    Amount = DataConvert.ToDecimal(txtAmount.Text.Trim()),             //合计原金额 
                    DiscountAount = DataConvert.ToDecimal(txtDiscountAount.Text.Trim()),   //折后金额
                    Remark = DataConvert.ToString(txtRemark.Text.Trim()),              //备注
                    ItemNums = DataConvert.ToInt(txtItemNums.Text)                     //合计种类，不去重
                };

            return entPurchase;
        }

        /// <summary>
        /// 验证表单数据
        /// </summary>
        private string IsCheck()
        {
            // Each failed rule appends its own line, so several problems are reported together; an
            // empty result means the form may be saved.
            string message = string.Empty;
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                message = message + "请填写采购单编码;" + Environment.NewLine;
            }
            // Uniqueness is checked through the controller with this order's id, which is 0 for a
            // new order.
            if (purchaseController.IsHasCode(txtCode.Text.Trim(), purchaseId))
            {
                message = message + "请填写唯一编码;" + Environment.NewLine;
            }
            // A selected index below zero means nothing is chosen in the drop-down.
            if (cmbWarehouse.SelectedIndex < 0)
            {
                message = message + "请选择仓库;" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(DataConvert.ToString(dtpCreateTime.Value)))
            {
                message = message + "请选择业务日期;" + Environment.NewLine;
            }
            if (cmbProvider.SelectedIndex < 0)
            {
                message = message + "请选择供应商;" + Environment.NewLine;
            }
            if (cmbFunctionary.SelectedIndex < 0)
            {
                message = message + "请选择经办人;" + Environment.NewLine;
            }
            // Compares full DateTime values including time of day, so an arrival date earlier than
            // the delivery date is rejected.
            if (!string.IsNullOrEmpty(dtpDeliveryDate.Value.ToString()) && dtpArrivalDate.Value < dtpDeliveryDate.Value)
            {
                message = message + "到货日期必须大于等于发货日期;" + Environment.NewLine;
            }
            for (int i = 0; i < dgvPurchase.Rows.Count; i++)
            {
                if(dgvPurchase.Rows[i].Cells["skuCode"].Value!=null)
                {
                    // A filled row with an empty or zero quantity turns its quantity cell red and
                    // adds one message per row.
                    if (string.IsNullOrEmpty(DataConvert.ToString(dgvPurchase.Rows[i].Cells["newNums"].Value)) || DataConvert.ToInt(dgvPurchase.Rows[i].Cells["newNums"].Value) == 0)
                    {
                        dgvPurchase.Rows[i].Cells["newNums"].Style.BackColor = Color.Red;
                        message = message + "采购规格的数量必须大于0;" + Environment.NewLine;
                    }
                }
                
            }

            return message;
        }

        #endregion

        #region 统计货品数量和金额
        /// <summary>
        /// The discount-amount and discount-rate boxes update each other through these two
        /// handlers: setting one box's text fires the other's handler.
        /// </summary>
        private void txtDiscountAount_TextChanged(object sender, EventArgs e)
        {
            // Returns when the total amount is zero, which keeps the division below from dividing
            // by zero.
            if (DataConvert.ToDecimal(txtAmount.Text) * 100 == 0) return;
            // Rate is discounted amount over total amount times 100, e.g. 180 / 200 × 100 = 90.00.
            decimal discount = (DataConvert.ToDecimal(txtDiscountAount.Text)) / DataConvert.ToDecimal(txtAmount.Text) * 100;
            txtDiscount.Text = discount.ToString("f2");
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            // Discounted amount is total amount times rate / 100, e.g. 200 × 85 / 100 = 170.00.
            decimal discountAount = DataConvert.ToDecimal(txtAmount.Text) * (DataConvert.ToDecimal(txtDiscount.Text) / 100);
            txtDiscountAount.Text = discountAount.ToString("f2");
        }

        /// <summary>
        /// 统计货品数量和金额
        /// </summary>
        private void Count()
        {
            // Recomputed from scratch on each call from filled rows only, so empty slots never
            // affect the totals.
            int totalQty = 0;            //货品数量总和
            decimal totalAmount = 0;     //货品金额总和
            for (int i = 0; i < dgvPurchase.Rows.Count; i++)
            {
                if (dgvPurchase.Rows[i].Cells["skucode"].Value != null)
                {
                    totalQty = totalQty + DataConvert.ToInt(dgvPurchase.Rows[i].Cells["newNums"].Value);
                    totalAmount = totalAmount + DataConvert.ToDecimal(dgvPurchase.Rows[i].Cells["newAmount"].Value);
                }
            }

            // Counts distinct item ids in the dictionary, not grid rows, e.g. two skus of one item
            // count as 1.
            txtItemNums.Text = dicItemIdAndItemSku.Count.ToString();
            txtNums.Text = DataConvert.ToString(totalQty);
            txtAmount.Text = totalAmount.ToString("f2");
            // Each call sets the discount boxes from the provider, so a discount typed by hand is
            // replaced the next time Count runs.
            if (DataConvert.ToInt(cmbProvider.SelectedValue) >= 0)
            {
                if (dicProviderIdAndDis.ContainsKey(DataConvert.ToInt(cmbProvider.SelectedValue)) && dicProviderIdAndDis[DataConvert.ToInt(cmbProvider.SelectedValue)] > 0)//供应商折扣大于0
                {
                    decimal discountRate = dicProviderIdAndDis[DataConvert.ToInt(cmbProvider.SelectedValue)] * 100;     //折扣
                    txtDiscount.Text = discountRate.ToString("f2");    //供应商默认折扣
                    // Uses the cached fraction directly, e.g. 200.00 × 0.85 = 170.00, alongside a
                    // displayed rate of 85.00.
                    txtDiscountAount.Text = (totalAmount * dicProviderIdAndDis[DataConvert.ToInt(cmbProvider.SelectedValue)]).ToString("f2");    //采购折后金额
                }
                else
                {
                    // With no positive cached rate the order is shown at full price: rate 100.00
                    // and discounted amount equal to the total.
                    txtDiscount.Text = "100.00";    //折扣
                    txtDiscountAount.Text = totalAmount.ToString("f2");    //采购折后金额
                }
            }
        }

        /// <summary>
        /// 合计种类
        /// </summary>
        private void txtItemNums_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbProvider_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        private void cmbProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns until BindProviderList has filled the cache, which covers change events
            // raised while the combo is being bound.
            if (dicProviderIdAndDis == null || dicProviderIdAndDis.Count <= 0) return;
            // Unlike Count, this requires a provider id above zero.
            if (DataConvert.ToInt(cmbProvider.SelectedValue) > 0)
            {
                if (dicProviderIdAndDis.ContainsKey(DataConvert.ToInt(cmbProvider.SelectedValue)) && dicProviderIdAndDis[DataConvert.ToInt(cmbProvider.SelectedValue)] > 0)//供应商折扣大于0
                {
                    decimal discountRate = dicProviderIdAndDis[DataConvert.ToInt(cmbProvider.SelectedValue)] * 100;     //折扣
                    // Only the rate box is set here; txtDiscount_TextChanged then derives the
                    // discounted amount from the current total.
                    txtDiscount.Text = discountRate.ToString("f2");    //供应商默认折扣
                }
                else
                {
                    txtDiscount.Text = "100.00";    //折扣
                }
            }
        }
        #endregion

        #region 按钮操作
        private void btnSaveAndAdjust_Click(object sender, EventArgs e)
        {
            // Saves and marks the order audited in one step.
            Save(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the order as unaudited.
            Save(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel result tells the caller nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
