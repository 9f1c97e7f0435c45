/*
 * Drives a dialog that creates or edits a sales stock-out record. The header and an item grid are
 * filled from a stored record, from chosen shop orders or from an item picker, and are then turned
 * into DTOs that SaleCheckController either saves, or saves and checks. The grid is backed by a
 * DataTable that binds only the hidden id column. Every other cell is written by hand, and a row
 * counts as filled only when its skuCode cell is non-null. Every path that adds, merges, edits or
 * removes rows also updates dicItemIdAndItemSku, which is passed to the save calls. Count rebuilds
 * the footer totals after each change, and the discount, post fee and total boxes then update one
 * another through their TextChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;
using DataUtil;
using CommonUtil;
using NetShop.Stock.Common;
using NetShop.Controls;
using NetShop.Client.DTO;
using NetShop.OperateUtil;
using NetShop.Client;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditSaleCheckForm : Form
    {
        /// <summary>
        /// Id of the record being edited. 0 means a new record, and Load, Check and the save
        /// handlers all branch on that.
        /// </summary>
        private int saleCheckId;
        /// <summary>
        /// Code the record had when opened. Check skips the duplicate-code lookup while txtCode
        /// still equals it.
        /// </summary>
        private string saleCheckCode = string.Empty;
        /// <summary>
        /// Last result of the item picker, with SKU lists keyed by ItemDTO. It is merged into
        /// dicItemIdAndItemSku and cleared when the warehouse changes.
        /// </summary>
        private Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
        /// <summary>
        /// Chosen SKUs per item id, sent to both save calls. Its lists and DTOs are often the same
        /// objects held by the picker result, itemIdAndItemSkuDTO or row Tags, so changing a DTO
        /// through one reference changes it everywhere.
        /// </summary>
        private Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku = new Dictionary<int, List<ItemSkuDTO>>();
        /// <summary>
        /// Quantity each SKU had when an existing record was loaded, keyed by itemSkuId. If a SKU
        /// appears twice, only its first quantity is kept.
        /// </summary>
        private Dictionary<int, int> itemSkuIdAndNums = new Dictionary<int, int>();
        /// <summary>
        /// Latest quantity typed for each SKU while editing an existing record.
        /// dgvSaleCheck_CellEndEdit writes it.
        /// </summary>
        private Dictionary<int, int> itemSkuIdAndNumsChange = new Dictionary<int, int>();
        /// <summary>
        /// Per-SKU quantity differences handed to the save calls: the edited quantity minus the
        /// loaded one, or 0 when the SKU was not edited. Example: loaded 5, edited to 8, stored as
        /// 3.
        /// </summary>
        private Dictionary<int, int> itemSkuIdAndNumsNew = new Dictionary<int, int>();

        /// <summary>
        /// Shared data-access object for the record, its lines, shops, user settings and delivery
        /// uploads.
        /// </summary>
        private SaleCheckController saleCheckController;
        private SaleCheckDTO saleCheckDTO;
        private SaleCheckItemDTO saleCheckItemDTO;
        /// <summary>
        /// Item lines rebuilt from the grid by GetSaleCheckItemData just before saving, one entry
        /// per item id.
        /// </summary>
        private IList<SaleCheckItemDTO> saleCheckItemDTOList;
        private IList<ItemDTO> itemDTOList = new List<ItemDTO>();
        /// <summary>
        /// SKUs per item id returned by the last getSkuItemData call. BandingData copies them into
        /// dicItemIdAndItemSku and the grid.
        /// </summary>
        private Dictionary<int, List<ItemSkuDTO>> itemIdAndItemSkuDTO = new Dictionary<int, List<ItemSkuDTO>>();
        /// <summary>
        /// Used only for the warehouse, employee and ship company lookups that fill the combo
        /// boxes.
        /// </summary>
        private PurchaseController purchaseController;
        /// <summary>
        /// Warehouse the current lines were picked for. It stays 0 until an order import or an item
        /// pick records one. cmbWarehouseName_SelectedIndexChanged compares against it to detect a
        /// real switch.
        /// </summary>
        private int WarehouseId;
        /// <summary>
        /// Set to true by Load when saleCheckId is non-zero, and passed to both save calls.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Customer id sent with the record. It comes from the stored record or from the customer
        /// picker; an order import sets only the customer name.
        /// </summary>
        private int customerId;

        /// <summary>
        /// 失败网店订单号
        /// </summary>
        private string failOrderCode = string.Empty;
        /// <summary>
        /// 成功导入订单的网店订单号
        /// </summary>
        private string sucOrderCode = string.Empty;
        /// <summary>
        /// Comma-separated ids of the orders imported successfully. BandingData trims the commas
        /// and keeps the result in txtSourceCode.Tag, which GetSaleCheckData saves as SourceIds.
        /// </summary>
        private string sucOrderId = string.Empty;
        /// <summary>
        /// Order codes and names reported by the controller. ShowMessageForm displays them when
        /// some orders fail, or when ShowMessage is called.
        /// </summary>
        private List<string> codeAndNameList = new List<string>();

        /// <summary>
        /// Orders handed in by the caller. When set before the form loads, Load binds them through
        /// BandingData without any message dialog.
        /// </summary>
        public List<Entity> tempEntOrderList { get; set; }
        /// <summary>
        /// Success flag that goes with tempEntOrderList and is passed to BandingData at load.
        /// </summary>
        public bool isSuc { get; set; }
        /// <summary>
        /// Table behind the grid. It holds only the id column, so each DataRow is one grid row, and
        /// adding DataRows is how blank grid rows are created.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Read once at load to enable both save buttons. When it is false, neither save button can
        /// be used.
        /// </summary>
        public bool IsSave { get; set; }

        /// <summary>
        /// saleCheckCode should be the record's current code, so that Check can tell whether the
        /// user changed it.
        /// </summary>
        public AddOrEditSaleCheckForm(int saleCheckId, string saleCheckCode)
        {
            InitializeComponent();
            this.Icon = NetShop.OperateUtil.LoginOnLine.GetIcon();
            this.saleCheckId = saleCheckId;
            this.saleCheckCode = saleCheckCode;
            // Both controllers and the empty DTOs are created here, before Load uses them.
            saleCheckController = new SaleCheckController();
            purchaseController = new PurchaseController();
            saleCheckDTO = new SaleCheckDTO();
            saleCheckItemDTOList = new List<SaleCheckItemDTO>();

            // The grid starts with ten blank rows. AutoGenerateColumns is off, so the designer
            // columns stay and only id binds to the table.
            dt = GetDt();
            this.dgvSaleCheck.AutoGenerateColumns = false;
            this.dgvSaleCheck.DataSource = dt.DefaultView;
            this.dgvSaleCheck.Columns["id"].Visible = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddOrEditSaleCheckForm_Load(object sender, EventArgs e)
        {
            // IsSave must be set before the form is shown, since it is read only here.
            btnSave.Enabled = IsSave;
            btnSaveAndAdjust.Enabled = IsSave;
            // The combo boxes are filled first, so that BandingData and InitSaleCheck can select
            // values in them.
            BindEmployeeList();
            BindWarehouseList();
            BindShipCompany();
            InitShopName();
            if (tempEntOrderList != null)
            {
                // Uses the order result fields (failOrderCode, sucOrderCode, itemIdAndItemSkuDTO
                // and so on) as left by any earlier getSkuItemData call. Without such a call they
                // keep their empty initial values. Message dialogs are suppressed here.
                BandingData(isSuc, tempEntOrderList,false);
            }
            // Set before the edit branch so that InitSaleCheck can override it with the stored
            // date.
            dtpTimeStar.Value = DateTime.Now;
            this.dgvSaleCheck.RowHeadersWidth = 70;
            if (saleCheckId == 0)
            {
                this.Text = "新建销售出库单";
                // New record: the next code comes from the sales stock-out code rule.
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.SaleCheckOut);
            }
            else
            {
                this.isEdit = true;
                this.Text = "编辑销售出库单";
                // Edit: header fields come from the stored record. Passing false makes
                // InitSaleCheck also set txtCode from the stored code.
                Entity entSaleCheck = saleCheckController.GetEntBySaleCheck(saleCheckId);
                this.InitSaleCheck(entSaleCheck, false);

                Dictionary<int, IList<Entity>> dicItemIdAndSaleCheckItem = new Dictionary<int, IList<Entity>>();
                // Stored lines grouped by item id. Each line becomes an ItemSkuDTO whose OtherId
                // keeps the stored line id, so the grid's id column and the saved item lines refer
                // back to it.
                saleCheckController.GetSaleCheckItem(saleCheckId, out dicItemIdAndSaleCheckItem);

                foreach (int itemId in dicItemIdAndSaleCheckItem.Keys)
                {
                    List<ItemSkuDTO> list = new List<ItemSkuDTO>();
                    foreach (Entity ent in dicItemIdAndSaleCheckItem[itemId])
                    {
                        ItemSkuDTO itemSkuDTO = new ItemSkuDTO();
                        // Current stock data for the SKU. When it is missing, the DTO keeps
                        // default stock, price, code and name values but still gets the stored
                        // ids, quantity and price below.
                        Entity item = saleCheckController.GetStockItemSkuEnt(ent.GetInt("itemSkuId"));
                        if (item != null)
                        {
                            itemSkuDTO.Remark = item.GetString("remark");
                            itemSkuDTO.StandardPurchasePrice = item["StandardPurchasePrice"].ToDecimal();
                            itemSkuDTO.SkuName = item.GetString("skuInfoName");
                            itemSkuDTO.Code = item.GetString("code");
                            itemSkuDTO.Nums = item.GetString("nums").ToDouble();
                            itemSkuDTO.AvailabeNums = item.GetDouble("AvailabeNums");
                        }
                        itemSkuDTO.OtherId = ent.GetInt("saleCheckItemId");
                        itemSkuDTO.Id = ent.GetInt("itemSkuId");
                        itemSkuDTO.ItemId = ent.GetInt("itemId");
                        itemSkuDTO.NewNums = ent.GetInt("nums");
                        itemSkuDTO.NewPrice = ent.GetString("price").ToDecimal();
                        list.Add(itemSkuDTO);
                        // The loaded quantity is the baseline for the quantity differences built
                        // at save time.
                        if (!itemSkuIdAndNums.ContainsKey(ent.GetInt("itemSkuId")))
                        {
                            itemSkuIdAndNums.Add(ent.GetInt("itemSkuId"), ent.GetInt("nums"));
                        }
                    }
                    if (!dicItemIdAndItemSku.ContainsKey(itemId))
                    {
                        dicItemIdAndItemSku.Add(itemId, list);
                    }
                }
                // Passing true makes BindingSaleCheckItemSku count every grid row as free, not
                // only blank ones, when it decides how many rows to add.
                this.BindingSaleCheckItemSku(dicItemIdAndItemSku, true);
            }
            // Recomputes the footer from the grid, replacing the quantity, amount, discounted
            // amount and total that InitSaleCheck copied from the stored record.
            Count();
        }

        /// <summary>
        /// 绑定货品列表
        /// </summary>
        private void BindingSaleCheckItemSku(Dictionary<int, List<ItemSkuDTO>> newDicItemIdAndItemSku, bool isEdit)
        {
            // Number of SKU rows to place, summed over all items in the dictionary.
            int itemSkunNums = 0;

            int dataGridViewRows = 0;
            if (isEdit)
            {
                // In edit mode every existing row counts as available.
                dataGridViewRows = this.dgvSaleCheck.Rows.Count;
            }
            else
            {
                // Otherwise only rows whose skuCode is null or empty count as free.
                foreach (DataGridViewRow row in this.dgvSaleCheck.Rows)
                {
                    if (row.Cells["skuCode"].Value == null || string.IsNullOrEmpty(row.Cells["skuCode"].Value.ToString()))//code
                    {
                        dataGridViewRows = dataGridViewRows + 1;
                    }
                }
            }

            foreach (int itemId in newDicItemIdAndItemSku.Keys)
            {
                itemSkunNums += newDicItemIdAndItemSku[itemId].Count;
            }
            // Adds rows for every SKU plus one spare blank row. Example: 10 free rows and 12 SKUs
            // add 3 rows, leaving one blank after filling. 10 free rows and 4 SKUs add none.
            if (dataGridViewRows <= itemSkunNums)
            {
                for (int i = 0; i < (itemSkunNums - dataGridViewRows) + 1; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            this.dgvSaleCheck.DataSource = dt.DefaultView;
            this.dgvSaleCheck.SuspendLayout();
            foreach (int itemId in newDicItemIdAndItemSku.Keys)
            {
                string itemName = string.Empty;
                string itemShortName = string.Empty;
                string unitName = string.Empty;
                // Name, short name and unit are looked up once per item and shared by its SKU
                // rows. A missing item leaves them empty.
                Entity itemEnt = saleCheckController.GetStockItemEnt(itemId);
                if (itemEnt != null)
                {
                    itemName = itemEnt.GetString("name");
                    itemShortName = itemEnt.GetString("shortName");
                    unitName = itemEnt.GetString("unitName");
                }
                for (int i = 0; i < newDicItemIdAndItemSku[itemId].Count; i++)
                {
                    ItemSkuDTO itemSku = newDicItemIdAndItemSku[itemId][i];
                    // Each SKU takes the first row whose skuCode cell is still null, then the loop
                    // breaks so no second row is used.
                    for (int j = 0; j < this.dgvSaleCheck.Rows.Count; j++)
                    {
                        DataGridViewRow dgvr = this.dgvSaleCheck.Rows[j];
                        if (dgvr.Cells["skuCode"].Value == null)
                        {
                            dgvr.Cells["id"].Value = itemSku.OtherId;
                            dgvr.Cells["itemId"].Value = itemSku.ItemId;
                            dgvr.Cells["itemSkuId"].Value = itemSku.Id;
                            dgvr.Cells["skuCode"].Value = itemSku.Code;
                            dgvr.Cells["name"].Value = itemName;
                            dgvr.Cells["shortName"].Value = itemShortName;
                            dgvr.Cells["sku"].Value = itemSku.SkuName;
                            dgvr.Cells["nums"].Value = itemSku.NewNums;
                            dgvr.Cells["price"].Value = itemSku.NewPrice;
                            // The line amount is price times quantity, and the standard amount
                            // uses the standard price the same way. Example: 3 at 12.50 gives
                            // 37.50.
                            dgvr.Cells["amount"].Value = itemSku.NewPrice * itemSku.NewNums;
                            dgvr.Cells["WarehouseNums"].Value = itemSku.Nums;//库存数
                            dgvr.Cells["availabeNums"].Value = itemSku.AvailabeNums;//可用库存
                            dgvr.Cells["standardPrice"].Value = itemSku.StandardPurchasePrice;
                            dgvr.Cells["standardAmount"].Value = itemSku.StandardPurchasePrice * itemSku.NewNums;
                            dgvr.Cells["remark"].Value = itemSku.Remark;
                            dgvr.Cells["del"].Value = "移除";
                            dgvr.Cells["unitName"].Value = unitName;

                            // Only quantity and price are unlocked for editing on filled rows.
                            dgvr.Cells["nums"].ReadOnly = false;
                            dgvr.Cells["price"].ReadOnly = false;
                            // The row Tag holds the DTO itself, not a copy.
                            dgvr.Tag = itemSku;
                            break;
                        }
                    }
                }
            }
            this.dgvSaleCheck.ResumeLayout();

            this.dgvSaleCheck.ClearSelection();
            Count();
        }

        /// <summary>
        /// Builds the starting table: one id column and ten rows whose id is an empty string.
        /// ToTable returns a new table holding those rows.
        /// </summary>
        private DataTable GetDt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");//<=>DataGridView.Id
            DataRow dr = null;
            for (int i = 0; i < 10; i++)
            {
                dr = dt.Rows.Add();
                dr["id"] = "";
            }
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// 初始化出库单信息
        /// </summary>
        /// <param name="entSaleCheck"></param>
        private void InitSaleCheck(Entity entSaleCheck, bool isSourCode)
        {
            // Copies stored header values into the controls. With isSourCode true, txtCode is left
            // as it is and only the source codes are taken; Load passes false.
            txtBillNo.Text = entSaleCheck.GetString("billNo");
            if (isSourCode)
            {
                this.txtSourceCode.Text = entSaleCheck.GetString("sourceCodes");
            }
            else
            {
                this.txtCode.Text = entSaleCheck.GetString("code");
                this.txtSourceCode.Text = entSaleCheck.GetString("sourceCodes");
            }
            // Combo values are set only when the stored field is non-empty. shopId is passed as a
            // string, like the Bean values built in InitShopName; the other ids are passed as
            // ints.
            if (!string.IsNullOrEmpty(entSaleCheck.GetString("shopId")))
            {
                this.cmbShopName.SelectedValue = entSaleCheck.GetString("shopId");
            } 
            if (!string.IsNullOrEmpty(entSaleCheck.GetString("warehouseId")))
            {
                this.cmbWarehouseName.SelectedValue = entSaleCheck.GetInt("warehouseId");
            }
            // If no creation time is stored, the date falls back to now.
            if (!string.IsNullOrEmpty(entSaleCheck.GetString("createTime")))
            {
                dtpTimeStar.Value = entSaleCheck.GetDate("createTime");
            }
            else
            {
                dtpTimeStar.Value = DateTime.Now;
            }
            if (!string.IsNullOrEmpty(entSaleCheck.GetString("functionaryId")))
            {
                cmbFunctionary.SelectedValue = entSaleCheck.GetInt("functionaryId");
            } 
            txtCustomer.Text = entSaleCheck.GetString("customer");
            // The customer id is kept both in the Tag and in customerId, but GetSaleCheckData
            // reads only customerId.
            txtCustomer.Tag = entSaleCheck.GetString("customerId");
            customerId = entSaleCheck.GetInt("customerId");
            if (!string.IsNullOrEmpty(entSaleCheck.GetString("shipCompanyId")))
            {
                cmbShipCompany.SelectedValue = entSaleCheck.GetInt("shipCompanyId");
            }
            txtLogisticsNo.Text = entSaleCheck.GetString("logisticsNo");
            txtPostFee.Text = entSaleCheck.GetString("postFee");
            // Stored totals fill the footer. Because txtAmount is set before txtDiscountAount,
            // txtDiscountAount_TextChanged can derive the discount rate from the stored amount.
            txtCheckType.Text = entSaleCheck.GetString("itemNums");
            txtNums.Text = entSaleCheck.GetString("nums");
            txtAmount.Text = entSaleCheck.GetString("amount");
            this.txtDiscountAount.Text = entSaleCheck.GetString("discountAount");
            txtOtherCharge.Text = entSaleCheck.GetString("otherCharge");
            txtTotalAmount.Text = entSaleCheck.GetString("totalAmount");
            txtRemark.Text = entSaleCheck.GetString("remark");
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindWarehouseList()
        {
            // A null table leaves the combo empty. Selecting index 0 raises SelectedIndexChanged
            // while WarehouseId is still 0, so no lines are cleared.
            DataTable dt = purchaseController.GetAllWarehouse();
            if (dt == null)
            {
                return;
            }
            cmbWarehouseName.DataSource = dt;
            cmbWarehouseName.DisplayMember = "name";
            cmbWarehouseName.ValueMember = "id";
            if (dt.Rows.Count > 0)
            {
                cmbWarehouseName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 绑定经办人
        /// </summary>
        private void BindEmployeeList()
        {
            // No item is selected explicitly here. Check reports an error if cmbFunctionary still
            // has no selection.
            DataTable dt = purchaseController.GetAllEmployee();
            if (dt == null)
            {
                return;
            }
            cmbFunctionary.DataSource = dt;
            cmbFunctionary.DisplayMember = "name";
            cmbFunctionary.ValueMember = "id";
        }

        /// <summary>
        /// 绑定物流公司
        /// </summary>
        private void BindShipCompany()
        {
            DataTable dt = purchaseController.GetAllShipCompany();
            if (dt == null)
            {
                return;
            }
            cmbShipCompany.DataSource = dt;
            cmbShipCompany.DisplayMember = "name";
            cmbShipCompany.ValueMember = "id";

            // A configured default express company above 0 overrides the initial selection. The
            // fallback string "0" means no default.
            int defaultExpressCompany = saleCheckController.GetUserConfig("NetShopStock", "Basic", "defaultExpressCompany", "0").ToInt();
            if (defaultExpressCompany > 0)
            {
                cmbShipCompany.SelectedValue = defaultExpressCompany;
            }
        }

        /// <summary>
        /// 绑定网店简称
        /// </summary>
        private void InitShopName()
        {
            // Builds one Bean per shop row, with the name as text and the id as a string value. A
            // row gets an icon resource only when its sysId is one of the four handled values.
            DataTable dt = saleCheckController.GetNotQQShopInfo();

            IList<Bean> beanList = new List<Bean>();
            ImageList imageList = new ImageList();
            Bean bean = new Bean();
            foreach (DataRow dr in dt.Rows)
            {
                int sysId = DataConvert.ToInt(dr["sysId"].ToString());
                if (sysId == 1)
                {
                    imageList.Images.Add(NetShop.Stock.Properties.Resources.taobao);
                }
                else if (sysId == 2)
                {
                    imageList.Images.Add(NetShop.Stock.Properties.Resources.paipai);
                }
                else if (sysId == 5)
                {
                    imageList.Images.Add(NetShop.Stock.Properties.Resources.amazon);
                }
                else if (sysId == 8)
                {
                    imageList.Images.Add(NetShop.Stock.Properties.Resources.QQBuy);
                }
                bean = new Bean(dr["name"].ToString(), dr["id"].ToString());
                beanList.Add(bean);
            }
            // Bean exposes Name and Value, which are used as display and value members.
            cmbShopName.DataSource = beanList;
            cmbShopName.DisplayMember = "Name";
            cmbShopName.ValueMember = "Value";
            cmbShopName.ImageList = imageList;
            if (beanList.Count > 0)
            {
                cmbShopName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选择订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSourceCode_Click(object sender, EventArgs e)
        {
            // A warehouse is required because getSkuItemData passes the selected warehouse id to
            // the controller.
            if (this.cmbWarehouseName.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择仓库", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Recorded before the import, so BandingData can compare it with the warehouse the
            // orders map to.
            this.WarehouseId = this.cmbWarehouseName.SelectedValue.ToInt();
            ChooseOrderForm chooseOrderForm = new ChooseOrderForm();
            if (chooseOrderForm.ShowDialog() == DialogResult.OK)
            {
                if (chooseOrderForm.Tag != null)
                {
                    List<Entity> entOrderList = chooseOrderForm.Tag as List<Entity>;
                    // Fills the order result fields first; BandingData then binds them with
                    // messages enabled.
                    bool isSuc = getSkuItemData(entOrderList);

                    BandingData(isSuc, entOrderList,true);
                }
            }
        }
        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            ChooseCustomerForm chooseCustomerForm = new ChooseCustomerForm();
            if (chooseCustomerForm.ShowDialog() == DialogResult.OK)
            {
                if (chooseCustomerForm.Tag != null)
                {
                    // The picker returns the chosen customer row in Tag, and its name and id
                    // columns are read.
                    DataRow dr = chooseCustomerForm.Tag as DataRow;
                    txtCustomer.Text = DataConvert.ToString(dr["name"]);
                    txtCustomer.Tag = DataConvert.ToInt(dr["id"]);
                    customerId = DataConvert.ToInt(dr["id"]);
                }
            }
        }


        public bool getSkuItemData(List<Entity> entOrderList)
        {
            // All results come back through out parameters straight into the form fields that
            // BandingData reads. The return value is the success flag later passed on as isSuc.
            bool isGetSuc = saleCheckController.GetSaleCheckItem(entOrderList,this.cmbWarehouseName.SelectedValue.ToInt(),out itemDTOList,
                out itemIdAndItemSkuDTO,out failOrderCode,out sucOrderCode,out sucOrderId,out codeAndNameList);
            return isGetSuc;
        }

        /// <summary>
        /// Shows the order code and name list when it has entries. Returns "0" if the user answers
        /// No, "1" for any other answer, and null when there is nothing to show.
        /// </summary>
        public object ShowMessage()
        {
            if (codeAndNameList.Count > 0)
            {
                ShowMessageForm showMessageForm = new ShowMessageForm(codeAndNameList);
                if (DialogResult.No == showMessageForm.ShowDialog())
                {
                    return "0";
                }
                return "1";
            }
            return null;
        }

        /// <summary>
        /// 销售订单数据绑定
        /// </summary>
        /// <param name="isSuc"></param>
        /// <param name="entOrderList"></param>
        private void BandingData(bool isSuc, List<Entity> entOrderList, bool isShowMessage)
        {
            // Replaces the grid lines with SKUs from imported orders and fills header fields from
            // the first order. It returns early, without recomputing totals, when the user rejects
            // the failure list, when the imported codes equal txtSourceCode, or when a failed
            // import shows its message.
            decimal postFee = 0;
            if (entOrderList != null && entOrderList.Count > 0)
            {
                // When the orders map to a warehouse other than the recorded one, the combo
                // switches to it. SelectedValue is set before WarehouseId, so
                // cmbWarehouseName_SelectedIndexChanged still sees the old id and, if that was
                // non-zero, clears both SKU dictionaries.
                int itemWarehouseId = saleCheckController.GetAutoReduceItemWarehouseId(entOrderList);
                if (itemWarehouseId > 0 && itemWarehouseId != this.WarehouseId)
                {
                    this.cmbWarehouseName.SelectedValue = itemWarehouseId;
                    this.WarehouseId = itemWarehouseId;
                }
            }
            if (isSuc)
            {
                // Partial failures are shown only when isShowMessage is true. Answering No stops
                // the import, but a warehouse switch made above stays.
                if (!string.IsNullOrEmpty(failOrderCode))
                {
                    if (isShowMessage)
                    {
                        ShowMessageForm form = new ShowMessageForm(codeAndNameList);
                        if (DialogResult.No == form.ShowDialog())
                        {
                            return;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(sucOrderCode))
                {
                    // Importing the same set of order codes again is ignored. Example:
                    // sucOrderCode "A,B," trims to "A,B" and is compared with txtSourceCode.
                    if (txtSourceCode.Text == sucOrderCode.Trim(','))
                    {
                        return;
                    }
                    this.txtSourceCode.Text = sucOrderCode.Trim(',');
                    this.txtSourceCode.Tag = sucOrderId.Trim(',');
                }
                // Shop, buyer nick, express number and ship company come from the first order
                // only.
                this.cmbShopName.SelectedValue = DataConvert.ToString(entOrderList[0].GetString("shopId"));
                txtCustomer.Text = entOrderList[0].GetString("buyerNick");
                txtLogisticsNo.Text = entOrderList[0].GetString("logisticsNo");
                if (entOrderList[0].GetInt("logisticscompanyid") > 0)
                {
                    // Maps the order's logistics company id to a local ship company through
                    // non-deleted sys_shipCompanyRel rows. With no match, the current selection
                    // stays.
                    Entity entShipCompanyRel = new Entity("sys_shipCompanyRel").GetFirstByWhere("sysShipCompanyId={0} and del=0", new object[] { entOrderList[0].GetInt("logisticscompanyid") });
                    if (entShipCompanyRel != null)
                    {
                        cmbShipCompany.SelectedValue = entShipCompanyRel.GetInt("shipCompanyId");
                    }
                }
                // The post fee is the sum over all orders. Example: 5 and 8 give 13.
                foreach (Entity ent in entOrderList)
                {
                    postFee += DataConvert.ToDecimal(ent.GetString("postFee"));
                }
                this.txtPostFee.Text = DataConvert.ToString(postFee);

                // All previous lines are dropped: the dictionary is cleared and a fresh ten-row
                // table replaces the grid's source.
                dicItemIdAndItemSku.Clear();
                this.dgvSaleCheck.DataSource = null;
                dt = GetDt();
                this.dgvSaleCheck.DataSource = dt.DefaultView;
                this.dgvSaleCheck.Columns["id"].Visible = false;

                // Merges the imported SKUs into dicItemIdAndItemSku by item id. A new item id
                // stores the imported list itself. For an existing one, a matching SKU id adds its
                // quantity and takes the new price, and other SKUs are appended.
                if (itemIdAndItemSkuDTO.Count > 0)
                {
                    foreach (int itemId in itemIdAndItemSkuDTO.Keys)
                    {
                        if (!dicItemIdAndItemSku.ContainsKey(itemId))
                        {
                            dicItemIdAndItemSku.Add(itemId, itemIdAndItemSkuDTO[itemId]);
                        }
                        else
                        {
                            if (dicItemIdAndItemSku[itemId] != null && dicItemIdAndItemSku[itemId].Count > 0)
                            {
                                foreach (ItemSkuDTO sku in itemIdAndItemSkuDTO[itemId])
                                {
                                    bool isMerged = false;
                                    foreach (ItemSkuDTO itemSkuDic in dicItemIdAndItemSku[itemId])
                                    {
                                        if (itemSkuDic.Id == sku.Id)
                                        {
                                            itemSkuDic.NewNums = itemSkuDic.NewNums + sku.NewNums;
                                            itemSkuDic.NewPrice = sku.NewPrice;
                                            isMerged = true;
                                            break;
                                        }
                                    }
                                    if (!isMerged)
                                    {
                                        dicItemIdAndItemSku[itemId].Add(sku);
                                    }
                                }
                            }
                            else
                            {
                                dicItemIdAndItemSku[itemId] = itemIdAndItemSkuDTO[itemId];
                            }                         
                        }
                    }
                }

                // Runs the same merge against the grid. A filled row with the same itemSkuId gets
                // the quantity added, the new price and a recomputed amount. SKUs with no matching
                // row are collected in list.
                if (itemIdAndItemSkuDTO != null)
                {
                    List<ItemSkuDTO> list = new List<ItemSkuDTO>();
                    foreach (int key in itemIdAndItemSkuDTO.Keys)
                    {
                        List<ItemSkuDTO> itemSkuList = itemIdAndItemSkuDTO[key];
                        foreach (ItemSkuDTO item in itemSkuList)
                        {
                            bool isMerged = false;
                            for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
                            {
                                if (this.dgvSaleCheck.Rows[i].Cells["skuCode"].Value != null
                                    && item.Id == this.dgvSaleCheck.Rows[i].Cells["itemSkuId"].Value.ToInt())
                                {
                                    // Example: a row holding 3 that receives 2 more at price 10
                                    // becomes 5 with amount 50.
                                    this.dgvSaleCheck.Rows[i].Cells["nums"].Value = this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt() + item.NewNums;
                                    this.dgvSaleCheck.Rows[i].Cells["price"].Value = item.NewPrice;
                                    this.dgvSaleCheck.Rows[i].Cells["amount"].Value = this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt() * item.NewPrice;
                                    isMerged = true;
                                    break;
                                }
                            }

                            if (!isMerged)
                            {
                                list.Add(item);
                            }
                        }
                    }

                    if (list != null && list.Count > 0)
                    {
                        // Rows grow by the same rule as in BindingSaleCheckItemSku: blank rows are
                        // counted, and enough are added for the list plus one spare.
                        int dataGridViewRows = 0;
                        foreach (DataGridViewRow row in this.dgvSaleCheck.Rows)
                        {
                            if (row.Cells["skuCode"].Value == null || string.IsNullOrEmpty(row.Cells["skuCode"].Value.ToString()))//code
                            {
                                dataGridViewRows = dataGridViewRows + 1;
                            }
                        }
                        if (dataGridViewRows <= list.Count)
                        {
                            for (int i = 0; i < (list.Count - dataGridViewRows) + 1; i++)
                            {
                                DataRow dr = dt.NewRow();
                                dt.Rows.Add(dr);
                            }
                        }
                        this.dgvSaleCheck.DataSource = dt.DefaultView;
                        foreach (ItemSkuDTO item in list)
                        {
                            string itemName = string.Empty;
                            string itemShortName = string.Empty;
                            string unitName = string.Empty;
                            Entity itemEnt = saleCheckController.GetStockItemEnt(item.ItemId);
                            if (itemEnt != null)
                            {
                                itemName = itemEnt.GetString("name");
                                itemShortName = itemEnt.GetString("shortName");
                                unitName = itemEnt.GetString("unitName");
                            }
                            for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
                            {
                                DataGridViewRow dgvr = this.dgvSaleCheck.Rows[i];
                                // Each new SKU fills the first row whose skuCode is still null.
                                // The cells set here mirror BindingSaleCheckItemSku.
                                if (dgvr.Cells["skuCode"].Value == null)
                                {
                                    dgvr.Cells["id"].Value = item.OtherId;
                                    dgvr.Cells["itemId"].Value = item.ItemId;
                                    dgvr.Cells["itemSkuId"].Value = item.Id;
                                    dgvr.Cells["skuCode"].Value = item.Code;
                                    dgvr.Cells["name"].Value = itemName;
                                    dgvr.Cells["shortName"].Value = itemShortName;
                                    dgvr.Cells["sku"].Value = item.SkuName;
                                    dgvr.Cells["nums"].Value = item.NewNums;
                                    dgvr.Cells["price"].Value = item.NewPrice;
                                    dgvr.Cells["amount"].Value = item.NewPrice * item.NewNums;
                                    dgvr.Cells["WarehouseNums"].Value = item.Nums;//库存数
                                    dgvr.Cells["availabeNums"].Value = item.AvailabeNums;//可用库存
                                    dgvr.Cells["standardPrice"].Value = item.StandardPurchasePrice;
                                    dgvr.Cells["standardAmount"].Value = item.StandardPurchasePrice * item.NewNums;
                                    dgvr.Cells["remark"].Value = item.Remark;
                                    dgvr.Cells["del"].Value = "移除";
                                    dgvr.Cells["unitName"].Value = unitName;

                                    dgvr.Cells["nums"].ReadOnly = false;
                                    dgvr.Cells["price"].ReadOnly = false;
                                    dgvr.Tag = item;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A failed import shows its message only when isShowMessage is true. At load it
                // falls through to Count with the grid unchanged.
                if (isShowMessage)
                {
                    ShowMessageForm form = new ShowMessageForm(codeAndNameList);
                    form.ShowDialog();
                    return;
                }
            }

            // Footer totals are rebuilt only on the paths that reach here.
            Count();
        }

        /// <summary>
        /// 验证、获取订单信息
        /// </summary>
        /// <returns></returns>
        private SaleCheckDTO GetSaleCheckData()
        {
            // Creates a fresh DTO from the header and footer controls, with CheckType always 1 and
            // SysInfo empty. The quantity and amount figures are parsed from the footer boxes, so
            // they match the lines only if Count ran after the last grid change.
            saleCheckDTO = new SaleCheckDTO();
            saleCheckDTO.Code = txtCode.Text.Trim();
            saleCheckDTO.CheckType = 1;
            saleCheckDTO.BillNo = txtBillNo.Text.Trim();
            saleCheckDTO.SourceCode = txtSourceCode.Text.Trim();
            if (this.txtSourceCode.Tag != null)
            {
                // SourceIds come from the order ids that BandingData stored in the Tag.
                saleCheckDTO.SourceIds = DataConvert.ToString(this.txtSourceCode.Tag);
            }            
            saleCheckDTO.WarehouseId = cmbWarehouseName.SelectedValue.ToInt();
            saleCheckDTO.WarehouseName = DataConvert.ToString(this.cmbWarehouseName.Text);
            saleCheckDTO.CreateTime = dtpTimeStar.Value;
            // Combo ids are read from SelectedValue and the display names from the combo text.
            saleCheckDTO.ShopId = cmbShopName.SelectedValue.ToInt();
            saleCheckDTO.ShopName = DataConvert.ToString(this.cmbShopName.Text);

            saleCheckDTO.ShipCompanyId = cmbShipCompany.SelectedValue.ToInt();
            saleCheckDTO.ShipCompany = DataConvert.ToString(this.cmbShipCompany.Text);
            saleCheckDTO.LogisticsNo = txtLogisticsNo.Text.Trim();

            saleCheckDTO.FunctionaryId = cmbFunctionary.SelectedValue.ToInt();
            saleCheckDTO.Functionary = DataConvert.ToString(this.cmbFunctionary.Text);

            saleCheckDTO.ItemNums = txtCheckType.Text.Trim().ToInt();
            saleCheckDTO.Nums = txtNums.Text.Trim().ToDouble();
            saleCheckDTO.Amount = txtAmount.Text.Trim().ToDecimal();
            saleCheckDTO.DiscountAount = txtDiscountAount.Text.Trim().ToDecimal();
            saleCheckDTO.OtherCharge = txtOtherCharge.Text.Trim().ToDecimal();
            saleCheckDTO.TotalAmount = txtTotalAmount.Text.Trim().ToDecimal();
            saleCheckDTO.SysInfo = "";
            saleCheckDTO.PostFee = txtPostFee.Text.Trim().ToDecimal();
            saleCheckDTO.Customer = txtCustomer.Text.Trim();
            // customerId, not txtCustomer.Tag, is the id that gets saved.
            saleCheckDTO.CustomerId = customerId;
            saleCheckDTO.Remark = txtRemark.Text.Trim();
            return saleCheckDTO;
        }

        /// <summary>
        /// 获取销售出库明细
        /// </summary>
        private void GetSaleCheckItemData()
        {
            // Collapses filled grid rows into one SaleCheckItemDTO per item id. Rows of the same
            // item add up their quantities and amounts, while price, unit and remark come from the
            // first row. Example: two SKU rows of one item, 2 at 10 and 3 at 12, give Nums 5,
            // Amount 56 and Price 10.
            Dictionary<int, SaleCheckItemDTO> dicSaleCheckItem = new Dictionary<int, SaleCheckItemDTO>();
            for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
            {
                if (this.dgvSaleCheck.Rows[i].Cells["skuCode"].Value != null)
                {
                    int itemId = DataConvert.ToInt(this.dgvSaleCheck.Rows[i].Cells["itemId"].Value);
                    int saleCheckItemId = DataConvert.ToInt(this.dgvSaleCheck.Rows[i].Cells["id"].Value);
                    if (dicSaleCheckItem.ContainsKey(itemId))
                    {
                        SaleCheckItemDTO dtoSaleCheckItem = dicSaleCheckItem[itemId];
                        // The line id becomes the first positive stored id among the item's rows,
                        // so a merged line keeps its stored identity even when its first row is
                        // new.
                        if (dtoSaleCheckItem.Id <= 0 && saleCheckItemId > 0)
                        {
                            dtoSaleCheckItem.Id = saleCheckItemId;
                        }
                        dtoSaleCheckItem.Nums += DataConvert.ToDouble(this.dgvSaleCheck.Rows[i].Cells["nums"].Value);
                        dtoSaleCheckItem.Amount += DataConvert.ToDecimal(this.dgvSaleCheck.Rows[i].Cells["amount"].Value);
                    }
                    else
                    {
                        saleCheckItemDTO = new SaleCheckItemDTO();
                        saleCheckItemDTO.Id = DataConvert.ToInt(this.dgvSaleCheck.Rows[i].Cells["id"].Value);
                        saleCheckItemDTO.ItemId = DataConvert.ToInt(this.dgvSaleCheck.Rows[i].Cells["itemId"].Value);
                        saleCheckItemDTO.UnitName = DataConvert.ToString(this.dgvSaleCheck.Rows[i].Cells["unitName"].Value);
                        saleCheckItemDTO.Remark = DataConvert.ToString(this.dgvSaleCheck.Rows[i].Cells["remark"].Value);
                        saleCheckItemDTO.Nums = DataConvert.ToDouble(this.dgvSaleCheck.Rows[i].Cells["nums"].Value);
                        saleCheckItemDTO.Amount = DataConvert.ToDecimal(this.dgvSaleCheck.Rows[i].Cells["amount"].Value);
                        saleCheckItemDTO.Price = DataConvert.ToDecimal(this.dgvSaleCheck.Rows[i].Cells["price"].Value);
                        dicSaleCheckItem.Add(itemId, saleCheckItemDTO);
                    }
                }
            }

            // The shared list is cleared before it is refilled, so repeated save attempts do not
            // duplicate lines.
            saleCheckItemDTOList.Clear();
            if (dicSaleCheckItem.Count > 0)
            {
                foreach (int itemId in dicSaleCheckItem.Keys)
                {
                    saleCheckItemDTOList.Add(dicSaleCheckItem[itemId]);
                }
            }
        }

        /// <summary>
        /// 检查页面数据
        /// </summary>
        /// <returns></returns>
        private string Check()
        {
            // Collects every validation failure, one message per line; an empty result means the
            // form may be saved. allowNegativeStock defaults to false, which turns on the per-row
            // stock check below.
            bool isAllowNegativeStock = DataConvert.ToBoolean(OperateUtil.UserConfig.GetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false"));
            string msg = string.Empty;
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                msg += "编号不能为空" + Environment.NewLine;
            }
            // txtNums holds Count's total quantity, so this fails when no row is filled or all
            // quantities add up to zero.
            if (string.IsNullOrEmpty(txtNums.Text) || txtNums.Text.ToInt() == 0)
            {
                msg += "货品不能为空" + Environment.NewLine;
            }

            // The code must be unique when creating a record, or when an edit changed it.
            if (saleCheckId == 0 || txtCode.Text.Trim() != saleCheckCode)
            {
                int count = saleCheckController.GetSaleCheckCodeCount(txtCode.Text.Trim());
                if (count > 0)
                {
                    msg += "编码已存在" + Environment.NewLine;
                    txtCode.SelectAll();
                }
            }

            if (string.IsNullOrEmpty(this.txtCustomer.Text.Trim()))
            {
                msg += "客户不能为空" + Environment.NewLine;
            }

            if (cmbWarehouseName.SelectedIndex < 0)
            {
                msg += "请选择仓库" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dtpTimeStar.Value.ToString()))
            {
                msg += "请选择业务日期" + Environment.NewLine;
            }
            if (cmbShopName.SelectedIndex < 0)
            {
                msg += "请选择来源网店" + Environment.NewLine;
            }
            if (cmbFunctionary.SelectedIndex < 0)
            {
                msg += "请选择经办人" + Environment.NewLine;
            }
            // Ship company and express number are required only when the record was built from
            // shop orders.
            if (!string.IsNullOrEmpty(this.txtSourceCode.Text))
            {
                if (cmbShipCompany.SelectedIndex < 0)
                {
                    msg += "请选择物流公司" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(this.txtLogisticsNo.Text))
                {
                    msg += "快递单号不能为空" + Environment.NewLine;
                }
            }
            for (int i = 0; i < dgvSaleCheck.Rows.Count; i++)
            {
                if (dgvSaleCheck.Rows[i].Cells["skuCode"].Value != null)
                {
                    // A row with a missing or zero quantity is flagged and its quantity cell
                    // turned red.
                    if (dgvSaleCheck.Rows[i].Cells["nums"].Value == null || dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt() == 0 || dgvSaleCheck.Rows[i].Cells["nums"].Value == "")
                    {
                        msg += "货品的数量必须大于0" + Environment.NewLine;
                        dgvSaleCheck.Rows[i].Cells["nums"].Style.BackColor = Color.Red;
                    }

                    if (!isAllowNegativeStock)
                    {
                        // The quantity is compared by absolute value with the WarehouseNums
                        // column. Example: -5 becomes 5 and is flagged against a stock of 4.
                        int dtpnums = this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt();
                        if (dtpnums < 0)
                        {
                            dtpnums = -this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt();
                        }
                        if (dtpnums > this.dgvSaleCheck.Rows[i].Cells["WarehouseNums"].Value.ToInt())
                        {
                            this.dgvSaleCheck.Rows[i].Cells["nums"].Style.BackColor = Color.Red;
                            msg += "销售出库数不能大于可用库存" + Environment.NewLine;
                        }
                    }
                }
            }
            return msg;
        }

        /// <summary>
        /// 订单商品选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleCheck_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles left clicks on real cells; clicks with a negative row or column index are
            // ignored.
            if (e.Button == MouseButtons.Left)
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }

                // A click with only Shift or only Control held is left to normal row selection.
                if (Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Control)
                {
                    // Any cell of a row with no skuCode opens the item picker, including that
                    // row's del cell. A warehouse id above 0 is required first.
                    if (string.IsNullOrEmpty(DataConvert.ToString(this.dgvSaleCheck.Rows[e.RowIndex].Cells["skuCode"].Value)))
                    {
                        if (DataConvert.ToInt(this.cmbWarehouseName.SelectedValue) <= 0)
                        {
                            MessageBox.Show("请先选择仓库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Records the warehouse the picked lines belong to, for the change check
                        // in cmbWarehouseName_SelectedIndexChanged.
                        this.WarehouseId = DataConvert.ToInt(this.cmbWarehouseName.SelectedValue);
                        ChoosePurchaseReturnItemForm chooeItemForm = new ChoosePurchaseReturnItemForm(DataConvert.ToInt(cmbWarehouseName.SelectedValue), false, true);
                        if (chooeItemForm.ShowDialog() == DialogResult.OK)
                        {
                            // The picker returns SKU lists keyed by ItemDTO in Tag. They are
                            // merged into dicItemIdAndItemSku by item id, as in BandingData,
                            // adding quantities and taking the new price for SKU ids already
                            // present.
                            dicItemAndItemSku = chooeItemForm.Tag as Dictionary<ItemDTO, List<ItemSkuDTO>>;
                            foreach (ItemDTO itemDTO in dicItemAndItemSku.Keys)
                            {
                                if (dicItemAndItemSku[itemDTO] != null)
                                {
                                    if (!dicItemIdAndItemSku.ContainsKey(itemDTO.Id))
                                    {
                                        dicItemIdAndItemSku.Add(itemDTO.Id, dicItemAndItemSku[itemDTO]);
                                    }
                                    else
                                    {
                                        if (dicItemIdAndItemSku[itemDTO.Id] != null && dicItemIdAndItemSku[itemDTO.Id].Count > 0)
                                        {
                                            foreach (ItemSkuDTO sku in dicItemAndItemSku[itemDTO])
                                            {
                                                bool isMerged = false;
                                                foreach (ItemSkuDTO itemSkuDic in dicItemIdAndItemSku[itemDTO.Id])
                                                {
                                                    if (itemSkuDic.Id == sku.Id)
                                                    {
                                                        itemSkuDic.NewNums = itemSkuDic.NewNums + sku.NewNums;
                                                        itemSkuDic.NewPrice = sku.NewPrice;
                                                        isMerged = true;
                                                        break;
                                                    }
                                                }
                                                if (!isMerged)
                                                {
                                                    dicItemIdAndItemSku[itemDTO.Id].Add(sku);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            dicItemIdAndItemSku[itemDTO.Id] = dicItemAndItemSku[itemDTO];
                                        }
                                    }
                                }
                            }
                            // Then the grid is merged: filled rows with the same itemSkuId get the
                            // quantity added and the amount recomputed, and the remaining SKUs go
                            // into blank rows. Rows are added so that one blank row stays spare.
                            if (dicItemAndItemSku != null)
                            {
                                List<ItemSkuDTO> list = new List<ItemSkuDTO>();
                                foreach (ItemDTO itemDTO in dicItemAndItemSku.Keys)
                                {
                                    List<ItemSkuDTO> itemSkuList = dicItemAndItemSku[itemDTO];
                                    foreach (ItemSkuDTO item in itemSkuList)
                                    {
                                        bool isMerged = false;
                                        for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
                                        {
                                            if (this.dgvSaleCheck.Rows[i].Cells["skuCode"].Value != null
                                                && item.Id == this.dgvSaleCheck.Rows[i].Cells["itemSkuId"].Value.ToInt())
                                            {
                                                // Example: a row holding 4 that receives 1 more at
                                                // price 20 becomes 5 with amount 100.
                                                this.dgvSaleCheck.Rows[i].Cells["nums"].Value = this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt() + item.NewNums;
                                                this.dgvSaleCheck.Rows[i].Cells["price"].Value = item.NewPrice;
                                                this.dgvSaleCheck.Rows[i].Cells["amount"].Value = this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt() * item.NewPrice;
                                                isMerged = true;
                                                break;
                                            }
                                        }

                                        if (!isMerged)
                                        {
                                            list.Add(item);
                                        }
                                    }
                                }

                                if (list != null && list.Count > 0)
                                {
                                    int dataGridViewRows = 0;
                                    foreach (DataGridViewRow row in this.dgvSaleCheck.Rows)
                                    {
                                        if (row.Cells["skuCode"].Value == null || string.IsNullOrEmpty(row.Cells["skuCode"].Value.ToString()))//code
                                        {
                                            dataGridViewRows = dataGridViewRows + 1;
                                        }
                                    }
                                    if (dataGridViewRows <= list.Count)
                                    {
                                        for (int i = 0; i < (list.Count - dataGridViewRows) + 1; i++)
                                        {
                                            DataRow dr = dt.NewRow();
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                    this.dgvSaleCheck.DataSource = dt.DefaultView;
                                    foreach (ItemSkuDTO item in list)
                                    {
                                        string itemName = string.Empty;
                                        string itemShortName = string.Empty;
                                        string unitName = string.Empty;
                                        Entity itemEnt = saleCheckController.GetStockItemEnt(item.ItemId);
                                        if (itemEnt != null)
                                        {
                                            itemName = itemEnt.GetString("name");
                                            itemShortName = itemEnt.GetString("shortName");
                                            unitName = itemEnt.GetString("unitName");
                                        }
                                        for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
                                        {
                                            DataGridViewRow dgvr = this.dgvSaleCheck.Rows[i];
                                            if (dgvr.Cells["skuCode"].Value == null)
                                            {
                                                dgvr.Cells["id"].Value = item.OtherId;
                                                dgvr.Cells["itemId"].Value = item.ItemId;
                                                dgvr.Cells["itemSkuId"].Value = item.Id;
                                                dgvr.Cells["skuCode"].Value = item.Code;
                                                dgvr.Cells["name"].Value = itemName;
                                                dgvr.Cells["shortName"].Value = itemShortName;
                                                dgvr.Cells["sku"].Value = item.SkuName;
                                                dgvr.Cells["nums"].Value = item.NewNums;
                                                dgvr.Cells["price"].Value = item.NewPrice;
                                                dgvr.Cells["amount"].Value = item.NewPrice * item.NewNums;
                                                dgvr.Cells["WarehouseNums"].Value = item.Nums;//库存数
                                                dgvr.Cells["availabeNums"].Value = item.AvailabeNums;//可用库存
                                                dgvr.Cells["standardPrice"].Value = item.StandardPurchasePrice;
                                                dgvr.Cells["standardAmount"].Value = item.StandardPurchasePrice * item.NewNums;
                                                dgvr.Cells["remark"].Value = item.Remark;
                                                dgvr.Cells["del"].Value = "移除";
                                                dgvr.Cells["unitName"].Value = unitName;

                                                dgvr.Cells["nums"].ReadOnly = false;
                                                dgvr.Cells["price"].ReadOnly = false;
                                                dgvr.Tag = item;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (this.dgvSaleCheck.Columns[e.ColumnIndex].Name == "del")//移除
                    {
                        // The del link of a filled row removes that SKU from dicItemIdAndItemSku,
                        // drops the item id once its list is empty, and then removes the grid row.
                        int itemId = DataConvert.ToInt(this.dgvSaleCheck.Rows[e.RowIndex].Cells["itemId"].Value);
                        int itemSkuId = DataConvert.ToInt(this.dgvSaleCheck.Rows[e.RowIndex].Cells["itemskuId"].Value);
                        if (dicItemIdAndItemSku.ContainsKey(itemId))
                        {
                            foreach (ItemSkuDTO itemSkuDTO in dicItemIdAndItemSku[itemId])
                            {
                                if (itemSkuDTO.Id == itemSkuId)
                                {
                                    dicItemIdAndItemSku[itemId].Remove(itemSkuDTO);
                                    break;
                                }
                            }
                            if (dicItemIdAndItemSku[itemId] == null || dicItemIdAndItemSku[itemId].Count <= 0)
                            {
                                dicItemIdAndItemSku.Remove(itemId);
                            }
                        }
                        // After the row is removed, n blank rows are added to dt, where n is dt's
                        // row count minus the grid's row count plus one, so a blank row is there
                        // to click again.
                        this.dgvSaleCheck.Rows.RemoveAt(e.RowIndex);
                        if (this.dgvSaleCheck.Rows.Count < dt.Rows.Count + 1)
                        {
                            int n = dt.Rows.Count - this.dgvSaleCheck.Rows.Count + 1;
                            for (int i = 0; i < n; i++)
                            {
                                DataRow dr = dt.NewRow();
                                dt.Rows.Add(dr);
                            }
                        }
                        this.dgvSaleCheck.DataSource = dt.DefaultView;
                    }
                    // Totals are recomputed after every handled left click, even when nothing
                    // changed.
                    Count();
                }
            }
        }

        /// <summary>
        /// 单元格编辑完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleCheck_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Handles edits to price, nums and remark, under the same Shift or Control rule as
            // clicks.
            if (Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Control)
            {
                if (this.dgvSaleCheck.Columns[e.ColumnIndex].Name == "price" || this.dgvSaleCheck.Columns[e.ColumnIndex].Name == "nums" || this.dgvSaleCheck.Columns[e.ColumnIndex].Name == "remark")
                {
                    // Going over WarehouseNums only warns here. Check blocks it on save when
                    // negative stock is not allowed.
                    if (this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt() > this.dgvSaleCheck.Rows[e.RowIndex].Cells["WarehouseNums"].Value.ToInt())
                    {
                        MessageBox.Show("销售出库数不能大于可用库存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (!this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].ReadOnly)
                    {
                        // A negative quantity is made positive, and the amount is recomputed as
                        // price times quantity. Example: -3 at 9.50 becomes 3 with amount 28.50.
                        int dtpnums = this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt();
                        if (dtpnums < 0)
                        {
                            this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value = -dtpnums;
                        }
                        this.dgvSaleCheck.Rows[e.RowIndex].Cells["amount"].Value = this.dgvSaleCheck.Rows[e.RowIndex].Cells["price"].Value.ToDecimal() * this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt();
                    }
                    int itemSkuId = this.dgvSaleCheck.Rows[e.RowIndex].Cells["itemSkuId"].Value.ToInt();
                    int itemId = this.dgvSaleCheck.Rows[e.RowIndex].Cells["itemId"].Value.ToInt();
                    // The edited values are copied into the matching ItemSkuDTO in
                    // dicItemIdAndItemSku, which the save calls receive.
                    if (dicItemIdAndItemSku.ContainsKey(itemId))
                    {
                        foreach (ItemSkuDTO itemSkuDTO in dicItemIdAndItemSku[itemId])
                        {
                            if (itemSkuDTO.Id == itemSkuId)
                            {
                                itemSkuDTO.NewNums = this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt();
                                itemSkuDTO.NewPrice = this.dgvSaleCheck.Rows[e.RowIndex].Cells["price"].Value.ToDecimal();
                                itemSkuDTO.Remark = DataConvert.ToString(this.dgvSaleCheck.Rows[e.RowIndex].Cells["remark"].Value);
                            }
                        }
                        // For an existing record, the latest quantity per SKU is kept; the save
                        // handlers subtract the loaded quantity from it.
                        if (saleCheckId > 0)
                        {
                            if (!itemSkuIdAndNumsChange.ContainsKey(itemSkuId))
                            {
                                itemSkuIdAndNumsChange.Add(itemSkuId, this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt());
                            }
                            else
                            {
                                itemSkuIdAndNumsChange[itemSkuId] = this.dgvSaleCheck.Rows[e.RowIndex].Cells["nums"].Value.ToInt();
                            }
                        }
                    }
                    Count();
                }
            }
        }

        /// <summary>
        /// 统计
        /// </summary>
        private void Count()
        {
            // Rebuilds the footer from filled rows: row count, total quantity and total amount. A
            // positive discount rate gives discounted = amount × rate / 100; any other rate is
            // reset to 100.00 and the full amount is used. Example: amount 200, rate 90 and post
            // fee 12 give 180 and a total of 192.00.
            int numAll = 0;
            decimal amountAll = 0;
            int skuCount = 0;

            for (int i = 0; i < this.dgvSaleCheck.Rows.Count; i++)
            {
                if (this.dgvSaleCheck.Rows[i].Cells["skuCode"].Value != null)
                {
                    skuCount++;
                    numAll += this.dgvSaleCheck.Rows[i].Cells["nums"].Value.ToInt();
                    amountAll += this.dgvSaleCheck.Rows[i].Cells["amount"].Value.ToDecimal();
                }
            }
            txtCheckType.Text = skuCount.ToString();
            txtNums.Text = DataConvert.ToString(numAll);
            txtAmount.Text = DataConvert.ToString(amountAll);
            if (DataConvert.ToDecimal(txtDiscount.Text) > 0)
            {
                // Writing txtDiscountAount raises txtDiscountAount_TextChanged, which derives the
                // rate back from the new amount.
                txtDiscountAount.Text = DataConvert.ToString(amountAll * DataConvert.ToDecimal(txtDiscount.Text) / 100);
            }
            else
            {
                // Writing txtDiscount raises txtDiscount_TextChanged before the discounted amount
                // is set on the next line.
                txtDiscount.Text = "100.00";
                txtDiscountAount.Text = DataConvert.ToString(amountAll);
            }
            decimal totalAmount = txtDiscountAount.Text.ToDecimal() + txtPostFee.Text.ToDecimal();
            // The total is written last, so it reflects the discounted amount and the post fee
            // whatever the TextChanged handlers wrote before.
            txtTotalAmount.Text = totalAmount.ToString("f2");
            txtCheckType_TextChanged(null, null);
        }

        /// <summary>
        /// 文本结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCheckType_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 折扣额度发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDiscountAount_TextChanged(object sender, EventArgs e)
        {
            // A zero amount skips the update, which avoids dividing by zero and leaves the rate
            // text as it is.
            if ((txtAmount.Text.ToDecimal()) * 100 == 0)
            {
                return;
            }
            
            // The rate is in percent and formatted with "F". Example: 150 of 200 gives 75.00.
            // Writing txtDiscount in turn raises txtDiscount_TextChanged.
            decimal rate = this.txtDiscountAount.Text.ToDecimal() / this.txtAmount.Text.ToDecimal()*100;
            this.txtDiscount.Text = rate.ToString("F");

            this.txtTotalAmount.Text = (this.txtDiscountAount.Text.ToDecimal() + this.txtPostFee.Text.ToDecimal()).ToString();
        }
        /// <summary>
        /// 修改折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            // Discounted amount = amount × rate / 100. Example: 200 at 75 gives 150.00. Writing it
            // raises txtDiscountAount_TextChanged, so one edit can pass through both handlers.
            decimal DiscountAount = this.txtAmount.Text.ToDecimal() * (this.txtDiscount.Text.ToDecimal() / 100);
            this.txtDiscountAount.Text = DiscountAount.ToString("F");
            this.txtTotalAmount.Text = (this.txtDiscountAount.Text.ToDecimal() + this.txtPostFee.Text.ToDecimal()).ToString();
        }
        /// <summary>
        /// 快递费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPostFee_TextChanged(object sender, EventArgs e)
        {
            // A change in post fee affects only the total.
            this.txtTotalAmount.Text = (this.txtDiscountAount.Text.ToDecimal() + this.txtPostFee.Text.ToDecimal()).ToString();
        }
        /// <summary>
        /// 选择仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbWarehouseName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only on a switch away from a warehouse already used for lines. Then totals are
            // recomputed and both SKU dictionaries are cleared.
            if (this.WarehouseId != 0 && this.WarehouseId != DataConvert.ToInt(this.cmbWarehouseName.SelectedValue))
            {
                this.dgvSaleCheck.SuspendLayout();
                this.Count();
                this.dicItemAndItemSku.Clear();
                this.dicItemIdAndItemSku.Clear();
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存并审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndAdjust_Click(object sender, EventArgs e)
        {
            // Validates, builds the header and item DTOs, then saves and checks the record in one
            // controller call.
            this.myLabel1.Focus();
            string msg = this.Check();
            if (string.IsNullOrEmpty(msg))
            {
                bool isSucc = false;
                saleCheckDTO = this.GetSaleCheckData();
                this.GetSaleCheckItemData();
                // Builds the per-SKU quantity differences for SKUs loaded from the stored record:
                // edited minus loaded, or 0 when untouched. Keys already present from an earlier
                // click keep their values.
                foreach (int itemSkuId in itemSkuIdAndNums.Keys)
                {
                    if (itemSkuIdAndNumsChange.ContainsKey(itemSkuId))
                    {
                        int newNum = itemSkuIdAndNumsChange[itemSkuId] - itemSkuIdAndNums[itemSkuId];
                        if (!itemSkuIdAndNumsNew.ContainsKey(itemSkuId))
                        {
                            itemSkuIdAndNumsNew.Add(itemSkuId, newNum);
                        }
                    }
                    else if (!itemSkuIdAndNumsNew.ContainsKey(itemSkuId))
                    {
                        itemSkuIdAndNumsNew.Add(itemSkuId, 0);
                    }
                }
                // The save receives the header, the per-item lines, the SKU dictionary, the edit
                // flag and the quantity differences.
                isSucc = saleCheckController.SaleCheckSaveAndChecked(saleCheckDTO, saleCheckItemDTOList, this.dicItemIdAndItemSku, isEdit, itemSkuIdAndNumsNew);
                if (!isSucc)
                {
                    MessageBox.Show("保存出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // After a successful save, delivery tasks are created when
                    // deliverGoodsAfterReview is on (it defaults to true) and the record came from
                    // shop orders.
                    bool isDeliverGoodsAfterReview = DataConvert.ToBoolean(saleCheckController.GetUserConfig("NetShopStock", "Basic", "deliverGoodsAfterReview", "true"));
                    if (isDeliverGoodsAfterReview)
                    {
                        List<OrderSaveMessageDTO> orderDtoList = new List<OrderSaveMessageDTO>();
                        string shopName = string.Empty;
                        int shopId = 0;
                        // orderDtoList stays empty when there are no source codes or no shop
                        // delivery address, and then no upload runs.
                        this.GetOrderDtoList(out orderDtoList, out shopName, out shopId);
                        if (orderDtoList.Count > 0)
                        {
                            int shopSysId = 0;
                            Entity entShop = saleCheckController.GetShopEntityByShopId(shopId);
                            if (entShop != null)
                            {
                                // The shop's sysid is passed to SaveDelivery; it stays 0 when the
                                // shop is not found.
                                shopSysId = entShop.GetInt("sysid");
                            }

                            Dictionary<int, UploadStateEnum> dicUploadState = new Dictionary<int, UploadStateEnum>();
                            // A null upload list ends the handler with no log, no close and no
                            // operation record.
                            List<WaitUploadDataDTO> listUpDTO = saleCheckController.SaveDelivery(orderDtoList, shopName, shopSysId, out dicUploadState);
                            if (listUpDTO == null)
                            {
                                return;
                            }

                            // The controller's Exc properties are set before each BeginExc call
                            // that receives it: first for beginUpload with the state map, then for
                            // saveUpload with the upload list and its count as MaxProgress.
                            if (dicUploadState != null)
                            {
                                this.saleCheckController.ExcCode = "beginUpload";
                                this.saleCheckController.ExcText = "开始上传任务";
                                this.saleCheckController.ExcName = "开始上传任务";
                                this.saleCheckController.CurOpereateInfo = "正在开始上传任务，请稍候";
                                WaitExcFinishForm waitExcFinishForm = new WaitExcFinishForm();
                                object[] objBeginUpload = new object[] { dicUploadState };
                                waitExcFinishForm.BeginExc(this.saleCheckController, objBeginUpload);
                            }

                            this.saleCheckController.ExcCode = "saveUpload";
                            this.saleCheckController.ExcText = "创建上传任务";
                            this.saleCheckController.ExcName = "创建上传任务";
                            this.saleCheckController.CurOpereateInfo = "正在创建上传任务，请稍候";
                            this.saleCheckController.MaxProgress = listUpDTO.Count;
                            WaitExcFinishForm waitExcFinformBF = new WaitExcFinishForm();
                            object[] objBFU = new object[] { listUpDTO };
                            waitExcFinformBF.BeginExc(this.saleCheckController, objBFU);
                        }
                    }
                    // Logs the save as an edit or an add, then logs the check. Empty log results
                    // are not written.
                    string msgLog = string.Empty;
                    if (this.saleCheckId > 0)
                    {
                        msgLog = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutEdit, this.saleCheckDTO.Code);
                    }
                    else
                    {
                        msgLog = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutAdd, this.saleCheckDTO.Code);
                    }
                    if (!string.IsNullOrEmpty(msgLog))
                    {
                        Log.WriteLog(msgLog);
                    }
                    msgLog = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutCheck, this.saleCheckDTO.Code);
                    if (!string.IsNullOrEmpty(msgLog))
                    {
                        Log.WriteLog(msgLog);
                    }
                    // Closing with OK tells the opener the record was stored.
                    DialogResult = DialogResult.OK;
                    this.Close();             
                }
            }
            else
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only after a successful save, because every other path returns first.
            NetShop.Common.OperateRecordOpt.AddOperateRecord(0, NetShop.Common.OperateRecordOpt.UserOperateEnum.StockSaleOut, string.Empty);
        }

        #region 发货需要

        /// <summary>
        /// Builds one delivery message per source order code. All messages share the selected ship
        /// company, the express number and the shop's delivery address id, while deliveryAddress
        /// itself stays an empty string.
        /// </summary>
        private void GetOrderDtoList(out List<OrderSaveMessageDTO> orderDtoList, out string shopName, out int shopId)
        {
            orderDtoList = new List<OrderSaveMessageDTO>();
            shopName = string.Empty;
            shopId = 0;
            if (!string.IsNullOrEmpty(this.txtSourceCode.Text.Trim()))
            {
                string deliveryAddress = string.Empty;
                int addressId = 0;
                // A shop without a delivery address shows a notice and leaves the list empty, so
                // no delivery task is created.
                bool isDeliveryAddress = saleCheckController.GetDeliveryAddress(DataConvert.ToInt(cmbShopName.SelectedValue), out addressId);
                if (!isDeliveryAddress)
                {
                    MessageBox.Show("该销售单对应网店没有发货地址，不能创建发货任务，请下载地址库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                shopName = DataConvert.ToString(this.cmbShopName.Text);
                shopId = DataConvert.ToInt(cmbShopName.SelectedValue);
                // Empty entries are dropped. Example: "A,,B" yields two messages.
                string[] codes = this.txtSourceCode.Text.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string code in codes)
                {
                    OrderSaveMessageDTO OrderSaveMessageDTO = new OrderSaveMessageDTO();
                    OrderSaveMessageDTO.logisticsCompanyId = this.cmbShipCompany.SelectedValue.ToInt();
                    OrderSaveMessageDTO.logisticsCompany = DataConvert.ToString(this.cmbShipCompany.Text);
                    OrderSaveMessageDTO.deliveryAddress = deliveryAddress;
                    OrderSaveMessageDTO.deliveryAddressId = addressId;
                    OrderSaveMessageDTO.logisticsNo = this.txtLogisticsNo.Text.Trim();
                    OrderSaveMessageDTO.orderCode = code;
                    orderDtoList.Add(OrderSaveMessageDTO);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same validation, DTO building and quantity differences as btnSaveAndAdjust_Click, but it
        /// calls SaleCheckSave and creates no delivery tasks and no check log.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.myLabel1.Focus();
            string msg = this.Check();
            if (string.IsNullOrEmpty(msg))
            {
                bool isSucc = false;
                saleCheckDTO = this.GetSaleCheckData();
                this.GetSaleCheckItemData();
                foreach (int itemSkuId in itemSkuIdAndNums.Keys)
                {
                    if (itemSkuIdAndNumsChange.ContainsKey(itemSkuId))
                    {
                        int newNum = itemSkuIdAndNumsChange[itemSkuId] - itemSkuIdAndNums[itemSkuId];
                        if (!itemSkuIdAndNumsNew.ContainsKey(itemSkuId))
                        {
                            itemSkuIdAndNumsNew.Add(itemSkuId, newNum);
                        }
                    }
                    else if (!itemSkuIdAndNumsNew.ContainsKey(itemSkuId))
                    {
                        itemSkuIdAndNumsNew.Add(itemSkuId, 0);
                    }
                }
                // This save call takes the same arguments as SaleCheckSaveAndChecked.
                isSucc = saleCheckController.SaleCheckSave(saleCheckDTO, saleCheckItemDTOList, this.dicItemIdAndItemSku, isEdit, itemSkuIdAndNumsNew);
                if (!isSucc)
                {
                    MessageBox.Show("保存出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    string msgLog = string.Empty;
                    if (this.saleCheckId > 0)
                    {
                        msgLog = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutEdit, this.saleCheckDTO.Code);
                    }
                    else
                    {
                        msgLog = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutAdd, this.saleCheckDTO.Code);
                    }
                    if (!string.IsNullOrEmpty(msgLog))
                    {
                        Log.WriteLog(msgLog);
                    }
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only after a successful save, because the error and validation paths return
            // first.
            NetShop.Common.OperateRecordOpt.AddOperateRecord(0, NetShop.Common.OperateRecordOpt.UserOperateEnum.StockSaleOut, string.Empty);
        }
        #endregion
    }
}
