/*
 * Creates a new stock transfer or edits an existing one, moving item SKUs from a source warehouse
 * (cmbWarehouseOut) to a destination warehouse (cmbWarehouseIn). The grid is bound to a DataTable
 * with only an "id" column, so every other column is unbound and filled cell by cell. Rows with a
 * null skuCode cell are treated as empty slots waiting to be filled. The selected SKUs are kept
 * twice: in the grid cells and in dicItemIdAndItemSku (item id to SKU list), and the two are
 * updated together on pick, delete and edit. On save, Check validates the grid and header,
 * GetStockAdjustData and GetAdjustItemData build the DTOs, and the controller receives them along
 * with the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Common;
using CommonUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;
using NetShop.Controls;
using NetShop.Stock.Common;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditStockAdjustForm : Form
    {
        /// <summary>
        /// Backing table for the grid; holds only an "id" column, and rows are appended to it
        /// whenever the grid needs more empty slots.
        /// </summary>
        private DataTable dt = null;

        /// <summary>
        /// 编号
        /// </summary>
        private string stockAdjustCode = string.Empty;


        /// <summary>
        /// Controllers are created once in the constructor and reused for lookups, the
        /// code-uniqueness check and saving.
        /// </summary>
        StockAdjustController stockAdjustController;
        PurchaseController purchaseController;

        /// <summary>
        /// Zero means a new transfer; any other value is the record loaded and edited at Load.
        /// </summary>
        private int stockAdjustId;
        /// <summary>
        /// Replaced with a fresh DTO by GetStockAdjustData on each save attempt.
        /// </summary>
        StockAdjustDTO stockAdjustDTO = null;
        AdjustItemDTO adjustItemDTO = null;

        /// <summary>
        /// Cleared and refilled by GetAdjustItemData on every save, so it always matches the grid
        /// at that moment.
        /// </summary>
        IList<AdjustItemDTO> adjustItemDTOList = null;

        /// <summary>
        /// Last seen source-warehouse id; stays 0 until Load finishes, which stops the combo
        /// binding during Load from clearing the grid.
        /// </summary>
        int WarehouseId = 0;

        /// <summary>
        /// Result of the most recent item-picker dialog, keyed by item DTO; merged into
        /// dicItemIdAndItemSku and then into the grid.
        /// </summary>
        Dictionary<ItemDTO, List<ItemSkuDTO>> dicItemAndItemSku = new Dictionary<ItemDTO, List<ItemSkuDTO>>();

        /// <summary>
        /// Running selection keyed by item id; its Count is the "item kinds" total shown in
        /// txtItemNums, and it is passed to the controller on save.
        /// </summary>
        Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku = new Dictionary<int, List<ItemSkuDTO>>();

        /// <summary>
        /// Read once at Load to enable or disable both save buttons, so the caller must set it
        /// before the form is shown.
        /// </summary>
        public bool IsSave
        {
            get;
            set;
        }


        /// <summary>
        /// Only stores the id and code and creates helpers; all data loading waits for the Load
        /// event.
        /// </summary>
        public AddOrEditStockAdjustForm(int stockAdjustId, string stockAdjustCode)
        {
            InitializeComponent();

            this.Icon = LoginOnLine.GetIcon();
            this.stockAdjustId = stockAdjustId;
            this.stockAdjustCode = stockAdjustCode;
            stockAdjustController = new StockAdjustController();
            this.purchaseController = new PurchaseController();
            stockAdjustDTO = new StockAdjustDTO();
            adjustItemDTOList = new List<AdjustItemDTO>();
        }

        /// <summary>
        /// 绑定经办人列表
        /// </summary>
        private void BindEmployeeList()
        {
            // When the lookup returns null the combo stays unbound, its SelectedIndex stays -1,
            // and Check reports the missing handler.
            DataTable dt = purchaseController.GetAllEmployee();
            if (dt == null)
            {
                return;
            }

            // DisplayMember and ValueMember are set after DataSource; InitStockAdjust and
            // GetStockAdjustData rely on SelectedValue being the "id" column.
            this.cmbFunctionary.DataSource = dt;
            this.cmbFunctionary.DisplayMember = "name";
            this.cmbFunctionary.ValueMember = "id";
        }

        /// <summary>
        /// 绑定仓库(输出仓库)
        /// </summary>
        private void BindWarehouseList()
        {
            // Same lookup as the destination list; a null result leaves the source combo empty so
            // Check flags it.
            DataTable dt = purchaseController.GetAllWarehouse();
            if (dt == null)
            {
                return;
            }
            this.cmbWarehouseOut.DataSource = dt;
            this.cmbWarehouseOut.DisplayMember = "name";
            this.cmbWarehouseOut.ValueMember = "id";
        }

        /// <summary>
        /// 绑定仓库（输入仓库）
        /// </summary>
        private void BingdWarehouse()
        {
            // Binds the destination combo; GetAdjustItem rows and new picks both read its
            // SelectedValue as the warehouse id.
            DataTable dt = purchaseController.GetAllWarehouse();
            if (dt == null)
            {
                return;
            }
            this.cmbWarehouseIn.DataSource = dt;
            this.cmbWarehouseIn.DisplayMember = "name";
            this.cmbWarehouseIn.ValueMember = "id";
        }

        /// <summary>
        /// Order matters: the grid is bound first, then the combos so InitStockAdjust can select by
        /// value, then WarehouseId is captured last so only later user changes reset the grid.
        /// </summary>
        private void AddOrEditStockAdjustForm_Load(object sender, EventArgs e)
        {
            // Both save paths are disabled when IsSave is false; Cancel always stays available.
            btnSave.Enabled = IsSave;
            btnSaveAndAdjust.Enabled = IsSave;

            // Starts with 12 empty placeholder rows, so the user can click an empty row to open
            // the item picker.
            dt = GetDt();
            this.dgvStockAdjust.DataSource = dt.DefaultView;

            BindEmployeeList();
            BindWarehouseList();
            BingdWarehouse();

            this.dgvStockAdjust.RowHeadersWidth = 70;

            // New transfer: a generated code and today's date; the combos keep their first bound
            // entry.
            if (stockAdjustId == 0)
            {
                this.Text = "新建货品移仓";
                this.txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.StockAdjust);
                this.dtpCreateTime.Value = DateTime.Now;
            }
            else
            {
                this.Text = "编辑货品移仓";
                // Header fields come from the stored record and detail rows from a separate query
                // keyed by the same id.
                DataUtil.Entity entStockAdjust = stockAdjustController.GetEntBystockAdjust(stockAdjustId);
                InitStockAdjust(entStockAdjust);
                System.Data.DataTable dtAdjustItem = stockAdjustController.GetAdjustItem(stockAdjustId);

                List<ItemSkuDTO> skuListDTO = null;
                ItemSkuDTO itemSkuDto = null;
                // Rebuilds dicItemIdAndItemSku from the saved detail rows, grouping SKUs under
                // their item id so Count and later merges see the saved selection.
                foreach (DataRow drItem in dtAdjustItem.Rows)
                {
                    skuListDTO = new List<ItemSkuDTO>();
                    itemSkuDto = new ItemSkuDTO();
                    itemSkuDto.SkuName = DataConvert.ToString(drItem["skuInfoName"]);
                    itemSkuDto.Code = DataConvert.ToString(drItem["skuInfoName"]);
                    itemSkuDto.Nums = DataConvert.ToDouble(drItem["sourceNums"]);
                    itemSkuDto.AvailabeNums = DataConvert.ToDouble(drItem["sourceAvaliableNums"]);
                    itemSkuDto.Remark = DataConvert.ToString(drItem["remark"]);
                    itemSkuDto.OtherId = DataConvert.ToInt(drItem["stockAdjustId"]);
                    itemSkuDto.ItemId = DataConvert.ToInt(drItem["itemid"]);
                    itemSkuDto.Id = DataConvert.ToInt(drItem["itemSkuId"]);
                    itemSkuDto.NewNums = DataConvert.ToInt(drItem["nums"]);

                    // First row for an item creates its list; later rows for the same item are
                    // appended to that list.
                    if (!dicItemIdAndItemSku.ContainsKey(DataConvert.ToInt(drItem["itemid"])))
                    {
                        skuListDTO.Add(itemSkuDto);
                        dicItemIdAndItemSku.Add(DataConvert.ToInt(drItem["itemid"]), skuListDTO);
                    }
                    else
                    {
                        skuListDTO = dicItemIdAndItemSku[DataConvert.ToInt(drItem["itemid"])];
                        skuListDTO.Add(itemSkuDto);
                    }
                }
                // Fills the grid cells from the same detail rows after the dictionary is built.
                BindingAdjustItem(dtAdjustItem);
            }
            // Captured only after all combo binding and selection, so SelectedIndexChanged during
            // Load never clears the grid.
            WarehouseId = DataConvert.ToInt(this.cmbWarehouseOut.SelectedValue);
            Count();
        }

        /// <summary>
        /// 构建表格内容
        /// </summary>
        /// <returns></returns>
        private DataTable GetDt()
        {
            // A single "id" column is enough because the other grid columns are unbound and set
            // directly on cells.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("id");
            System.Data.DataRow dr = null;

            // Each placeholder row has an empty-string id and no skuCode, which marks it as an
            // empty slot.
            for (int i = 0; i < 12; i++)
            {
                dr = dt.Rows.Add();
                dr["id"] = "";
            }

            System.Data.DataView dv = dt.DefaultView;
            // Returns a new table copied from the default view rather than dt itself.
            return dv.ToTable();
        }

        /// <summary>
        /// Requires the combos to be bound already, since selection is done by SelectedValue
        /// against the "id" value member.
        /// </summary>
        private void InitStockAdjust(DataUtil.Entity entStockAdjust)
        {
            this.txtCode.Text = entStockAdjust.GetString("code");
            // If the stored warehouse id is not in the bound list, the combo selection does not
            // match it and Check may report a missing or equal warehouse.
            this.cmbWarehouseIn.SelectedValue = entStockAdjust.GetInt("destWarehouseId");
            this.cmbWarehouseOut.SelectedValue = entStockAdjust.GetInt("sourceWarehouseId");
            this.cmbFunctionary.SelectedValue = entStockAdjust.GetInt("functionaryId");

            this.txtItemNums.Text = entStockAdjust.GetString("itemNums");
            this.txtNums.Text = entStockAdjust.GetString("nums");

            this.txtRemark.Text = entStockAdjust.GetString("remark");

            // The stored time is read as a string and converted back to a DateTime for the picker.
            this.dtpCreateTime.Value = CommonUtil.DataConvert.ToDateTime( entStockAdjust.GetString("createTime"));
        }

        /// <summary>
        /// 绑定移库单明细
        /// </summary>
        /// <param name="dtAdjustItem"></param>
        private void BindingAdjustItem(DataTable dtAdjustItem)
        {
            // Grows the table when there are more detail rows than grid rows, adding one spare;
            // e.g. 12 grid rows and 15 details add 15 - 12 + 1 = 4 rows, giving 16 rows with one
            // left empty.
            if (this.dgvStockAdjust.Rows.Count < dtAdjustItem.Rows.Count)
            {
                int rowsToAdd = (dtAdjustItem.Rows.Count - this.dgvStockAdjust.Rows.Count) + 1;
                for (int i = 0; i < rowsToAdd; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            // Rebinding makes the grid show the rows just appended to dt.
            this.dgvStockAdjust.DataSource = dt.DefaultView;
            dgvStockAdjust.SuspendLayout();
            // Each detail row goes into the first grid row whose skuCode cell is still null, so
            // details fill top to bottom in query order.
            for (int i = 0; i < dtAdjustItem.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtAdjustItem.Rows[i];

                for (int j = 0; j < dgvStockAdjust.Rows.Count; j++)
                {
                    DataGridViewRow drv = dgvStockAdjust.Rows[j];
                    // Column-name lookups such as "skucode" match the skuCode column because
                    // DataGridView column-name lookups ignore case.
                    if (drv.Cells["skucode"].Value == null)
                    {                      
                        // For loaded rows the hidden id cell holds the stored detail id, which
                        // GetAdjustItemData passes back so the save can match existing records.
                        drv.Cells["id"].Value = DataConvert.ToInt(dr["adjustItemId"]);
                        drv.Cells["unitName"].Value = DataConvert.ToString(dr["unitName"]);

                        drv.Cells["itemId"].Value = DataConvert.ToInt(dr["itemId"]);
                        drv.Cells["itemSkuId"].Value = DataConvert.ToInt(dr["itemSkuId"]);
                        drv.Cells["skuCode"].Value = DataConvert.ToString(dr["skuCode"]);
                        drv.Cells["itemName"].Value = DataConvert.ToString(dr["name"]);
                        drv.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                        drv.Cells["skuInfo"].Value = DataConvert.ToString(dr["skuInfoName"]);
                        drv.Cells["newNums"].Value = DataConvert.ToInt(dr["nums"]);
                        drv.Cells["skuNums"].Value = DataConvert.ToInt(dr["sourceNums"]);
                        drv.Cells["availableNums"].Value = DataConvert.ToInt(dr["sourceAvaliableNums"]);
                        drv.Cells["inNums"].Value = DataConvert.ToInt(dr["destNums"]);
                        drv.Cells["inAvailableNums"].Value = DataConvert.ToInt(dr["destAvaliableNums"]);
                        drv.Cells["remark"].Value = DataConvert.ToString(dr["remark"]);
                        drv.Cells["del"].Value = "移除";
                        drv.Tag = dr;
                        break;
                    }
                   
                }
            }
            dgvStockAdjust.ResumeLayout();
            this.dgvStockAdjust.ClearSelection();
            // Totals are recomputed after filling so the footer matches the loaded rows.
            Count();
        }

        private void SortRowHeaderIndex()
        {

        }

        /// <summary>
        /// 计算合计数量
        /// </summary>
        private void Count()
        {
            // Sums quantities from filled rows only, while the kinds count comes from the
            // dictionary, not the grid; e.g. item 5 with SKUs of 3 and 4 plus item 8 with 2 shows
            // 2 kinds and 9 in total.
            int itemTotalNums = 0;
            for (int i = 0; i < this.dgvStockAdjust.Rows.Count; i++)
            {
                // Empty placeholder rows have a null skuCode and are skipped; a blank or
                // non-numeric newNums counts as 0 via DataConvert.
                if (this.dgvStockAdjust.Rows[i].Cells["skucode"].Value !=null)
                {
                    itemTotalNums += DataConvert.ToInt(this.dgvStockAdjust.Rows[i].Cells["newnums"].Value);
                }
            }

            txtItemNums.Text = dicItemIdAndItemSku.Count.ToString();
            txtNums.Text = DataConvert.ToString(itemTotalNums);
        }

        private void txtItemNums_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 获取检查错误信息
        /// </summary>
        /// <returns></returns>
        private string Check()
        {
            // Gathers every problem into one newline-separated message; an empty string means the
            // form may be saved.
            string strMessage = string.Empty;

            //选择编码
            if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                strMessage += "编号不能为空" + Environment.NewLine;
            }

            //选择数量
            if (string.IsNullOrEmpty(this.txtNums.Text) || DataConvert.ToInt(this.txtNums.Text) == 0)
            {
                strMessage += "货品不能为空" + Environment.NewLine;
            }

            //检查编码是否重复
            if (stockAdjustId == 0 || this.txtCode.Text.Trim() != stockAdjustCode)
            {
                // The duplicate-code query runs for a new transfer, or when editing only if the
                // code differs from the one the form was opened with, so an unchanged code does
                // not collide with its own record.
                if (stockAdjustController.GetstockAdjustCodeCount(this.txtCode.Text.Trim()) > 0)
                {
                    strMessage += "编码已存在" + Environment.NewLine;
                    this.txtCode.SelectAll();
                }
            }

            // A combo with no selection (SelectedIndex -1) adds a message; this happens when its
            // lookup returned null.
            if (this.cmbWarehouseIn.SelectedIndex < 0)
            {
                strMessage += "请选择移除仓库" + Environment.NewLine;
            }
            if (this.cmbWarehouseOut.SelectedIndex < 0)
            {
                strMessage += "请选择移入仓库" + Environment.NewLine;
            }

            if (cmbFunctionary.SelectedIndex < 0)
            {
                strMessage += "请选择经办人" + Environment.NewLine;
            }

            // Source and destination are compared by their SelectedValue text; the same warehouse
            // on both sides is rejected.
            if (this.cmbWarehouseIn.SelectedValue.ToString() == this.cmbWarehouseOut.SelectedValue.ToString())
            {
                strMessage += "移入移出仓库不能相同" + Environment.NewLine;
            }

            // Every filled row is checked, and a failing row has its quantity cell painted red so
            // the user can see which line is wrong.
            for (int i = 0; i < this.dgvStockAdjust.Rows.Count; i++)
            {
                if (this.dgvStockAdjust.Rows[i].Cells["skucode"].Value != null)
                {
                    // Null, empty or zero quantities are rejected; DataConvert turns blank text
                    // into 0, so the zero test also covers it.
                    if (this.dgvStockAdjust.Rows[i].Cells["newnums"].Value == null || DataConvert.ToInt(dgvStockAdjust.Rows[i].Cells["newnums"].Value) == 0 || dgvStockAdjust.Rows[i].Cells["newnums"].Value == (object)"")
                    {
                        strMessage += "调仓的数量必须大于0" + Environment.NewLine;
                        dgvStockAdjust.Rows[i].Cells["newnums"].Style.BackColor = Color.Red;
                    }
                    // The quantity may not exceed the source stock in the hidden skuNums cell;
                    // e.g. skuNums 10 and newNums 12 fails, while 10 passes.
                    if (DataConvert.ToInt(this.dgvStockAdjust.Rows[i].Cells["newnums"].Value) > DataConvert.ToInt(this.dgvStockAdjust.Rows[i].Cells["skuNums"].Value))
                    {
                        this.dgvStockAdjust.Rows[i].Cells["newNums"].Style.BackColor = Color.Red;
                        strMessage += "调仓的数量不能大于移出仓库库存的数量;" + Environment.NewLine;
                    }
                }
            }
            // Several rows can add the same line, so the message may repeat one text once per
            // failing row.
            return strMessage;
        }

        private StockAdjustDTO GetStockAdjustData()
        {
            // Header values are read straight from the controls; warehouse and handler are stored
            // both as id and as display text.
            stockAdjustDTO = new StockAdjustDTO();
            stockAdjustDTO.Code = this.txtCode.Text.Trim();
            stockAdjustDTO.CreateTime = this.dtpCreateTime.Value;
            stockAdjustDTO.SourceWarehouseId = DataConvert.ToInt(this.cmbWarehouseOut.SelectedValue);
            stockAdjustDTO.SourceWarehouse = DataConvert.ToString(cmbWarehouseOut.Text);
            stockAdjustDTO.DestWarehouseId = DataConvert.ToInt(cmbWarehouseIn.SelectedValue);
            stockAdjustDTO.DestWarehouse = DataConvert.ToString(cmbWarehouseIn.Text);
            stockAdjustDTO.FunctionaryId = DataConvert.ToInt(cmbFunctionary.SelectedValue);
            stockAdjustDTO.Functionary = DataConvert.ToString(cmbFunctionary.Text);
            // ItemNums is the distinct-item count shown in txtItemNums, not the quantity total.
            stockAdjustDTO.ItemNums = DataConvert.ToDouble(this.txtItemNums.Text);
            stockAdjustDTO.Remark = this.txtRemark.Text.Trim();
            return stockAdjustDTO;
        }

        private void GetAdjustItemData()
        {
            // Cleared first so repeated save attempts after a failed validation do not duplicate
            // lines.
            adjustItemDTOList.Clear();
            // Rows are merged per item id, giving one AdjustItemDTO per item however many SKU rows
            // it has.
            Dictionary<int, AdjustItemDTO> dicAdjItem = new Dictionary<int, AdjustItemDTO>();
            for (int i = 0; i < dgvStockAdjust.Rows.Count; i++)
            {
                if (dgvStockAdjust.Rows[i].Cells["skucode"].Value != null)
                {
                    int itemId = DataConvert.ToInt(dgvStockAdjust.Rows[i].Cells["itemId"].Value);
                    int adjustItemId = DataConvert.ToInt(dgvStockAdjust.Rows[i].Cells["id"].Value);
                    // Another SKU of an item already seen: its quantity and detail text are folded
                    // into the existing DTO.
                    if (dicAdjItem.ContainsKey(itemId))
                    {
                        AdjustItemDTO adjItem = dicAdjItem[itemId];
                        // Keeps the first positive stored detail id found among the item's rows,
                        // so an item partly loaded and partly newly picked still links to its
                        // saved record.
                        if (adjItem.Id <= 0 && adjustItemId > 0)
                        {
                            adjItem.Id = adjustItemId;
                        }
                        // Example: rows for item 5 with SKU text "A" qty 3 and "B" qty 4 give Nums
                        // 7 and DetailInfo "A(3),B(4)".
                        adjItem.Nums += DataConvert.ToDouble(dgvStockAdjust.Rows[i].Cells["newnums"].Value);
                        string datailInfo = DataConvert.ToString(dgvStockAdjust.Rows[i].Cells["skuinfo"].Value)
                            + "(" + DataConvert.ToDouble(dgvStockAdjust.Rows[i].Cells["newnums"].Value) + ")";

                        // The comma separator is only added when earlier text exists, so the
                        // string never starts with a comma.
                        if (!string.IsNullOrEmpty(adjItem.DetailInfo))
                        {
                            adjItem.DetailInfo = adjItem.DetailInfo + "," + datailInfo;
                        }
                        else
                        {
                            adjItem.DetailInfo = datailInfo;
                        }
                    }
                    else
                    {
                        // First row for an item starts its DTO with that row's id, unit, quantity
                        // and "skuInfo(qty)" text.
                        AdjustItemDTO adjustItemDTO = new AdjustItemDTO();
                        adjustItemDTO.Id = DataConvert.ToInt(dgvStockAdjust.Rows[i].Cells["id"].Value);
                        
                        adjustItemDTO.ItemId = DataConvert.ToInt(dgvStockAdjust.Rows[i].Cells["itemId"].Value);
                        adjustItemDTO.UnitName = DataConvert.ToString(dgvStockAdjust.Rows[i].Cells["unitName"].Value);
                        adjustItemDTO.Nums = DataConvert.ToDouble(dgvStockAdjust.Rows[i].Cells["newnums"].Value);
                        // With a null skuInfo cell DetailInfo stays unset here, and a later row
                        // for the same item then starts it without a leading comma.
                        if (dgvStockAdjust.Rows[i].Cells["skuinfo"].Value != null)
                        {
                            adjustItemDTO.DetailInfo = DataConvert.ToString(dgvStockAdjust.Rows[i].Cells["skuinfo"].Value)
                                + "(" + DataConvert.ToDouble(dgvStockAdjust.Rows[i].Cells["newnums"].Value) + ")";
                        }
                        dicAdjItem.Add(itemId, adjustItemDTO);
                    }
                }
            }
            // Copies the merged per-item DTOs into the list that the save methods receive.
            if (dicAdjItem.Count > 0)
            {
                foreach (int keyItemId in dicAdjItem.Keys)
                {
                    adjustItemDTOList.Add(dicAdjItem[keyItemId]);
                }
            }
        }

        private void dgvStockAdjust_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a plain left click on a real cell acts; header clicks (index -1) and Shift/Ctrl
            // clicks, used for selection, are ignored.
            if (e.Button == MouseButtons.Left)
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return; 
                }

                if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)
                {
                    // A click on an empty row opens the picker; a click on a filled row is only
                    // acted on in the "del" column.
                    if (string.IsNullOrEmpty(DataConvert.ToString(dgvStockAdjust.Rows[e.RowIndex].Cells["skuCode"].Value)))
                    {
                        // The picker receives the current source warehouse id and name, so the
                        // stock figures it returns belong to that warehouse.
                        ChooseAdjustItemForm chooseAdjustItemForm = new ChooseAdjustItemForm(
                            DataConvert.ToInt(cmbWarehouseOut.SelectedValue)
                            , DataConvert.ToString(cmbWarehouseOut.Text)
                            , false);
                        if (chooseAdjustItemForm.ShowDialog() == DialogResult.OK)
                        {
                            // The picker hands back its selection through its Tag as a dictionary
                            // of item DTO to chosen SKU list.
                            dicItemAndItemSku = chooseAdjustItemForm.Tag as Dictionary<ItemDTO, List<ItemSkuDTO>>;
                            
                            // Merges the picked SKUs into the running selection before touching
                            // the grid.
                            foreach (ItemDTO keyItem in dicItemAndItemSku.Keys)
                            {
                                if (dicItemAndItemSku[keyItem] != null)
                                {
                                    // A new item id stores the picker's own list object, so later
                                    // edits to those DTOs also show in the dictionary.
                                    if (!dicItemIdAndItemSku.ContainsKey(keyItem.Id))
                                    {
                                        dicItemIdAndItemSku.Add(keyItem.Id, dicItemAndItemSku[keyItem]);
                                    }
                                    else
                                    {
                                        // An item already selected: a SKU picked again adds its
                                        // NewNums to the existing entry, and an unseen SKU is
                                        // appended.
                                        if (dicItemIdAndItemSku[keyItem.Id] != null && dicItemIdAndItemSku[keyItem.Id].Count > 0)
                                        {
                                            foreach (ItemSkuDTO itemSku in dicItemAndItemSku[keyItem])
                                            {
                                                bool isAdd = false;
                                                foreach (ItemSkuDTO itemSkuJustAdded in dicItemIdAndItemSku[keyItem.Id])
                                                {
                                                    if (itemSkuJustAdded.Id == itemSku.Id)
                                                    {
                                                        itemSkuJustAdded.NewNums += itemSku.NewNums;
                                                        isAdd = true;
                                                        break;
                                                    }
                                                }
                                                if (!isAdd)
                                                {
                                                    dicItemIdAndItemSku[keyItem.Id].Add(itemSku);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An item entry that exists but holds no SKUs is
                                            // replaced wholesale by the new list.
                                            dicItemIdAndItemSku[keyItem.Id] = dicItemAndItemSku[keyItem];
                                        }
                                    }
                                }
                            }
                            if (dicItemAndItemSku != null)
                            {
                                // Collects the picked SKUs that have no grid row yet; SKUs already
                                // shown only have their quantity raised.
                                List<ItemSkuDTO> skuNeedAdd = new List<ItemSkuDTO>();
                                foreach (ItemDTO keyItem in dicItemAndItemSku.Keys)
                                {
                                    List<ItemSkuDTO> skuList = dicItemAndItemSku[keyItem];
                                    foreach (ItemSkuDTO skuDTO in skuList)
                                    {
                                        bool skuIsAlreadyIn = false;
                                        // Matching is by the hidden itemSkuId cell over filled
                                        // rows; e.g. a row with 5 and a re-pick of 3 becomes 8,
                                        // the same sum made in the dictionary above.
                                        for (int j = 0; j < this.dgvStockAdjust.Rows.Count; j++)
                                        {
                                            if (this.dgvStockAdjust.Rows[j].Cells["skucode"].Value != null)
                                            {
                                                if (skuDTO.Id == DataConvert.ToInt(this.dgvStockAdjust.Rows[j].Cells["itemskuid"].Value))
                                                {
                                                    //这个货品已经在列表中了
                                                    this.dgvStockAdjust.Rows[j].Cells["newnums"].Value 
                                                        = DataConvert.ToInt(this.dgvStockAdjust.Rows[j].Cells["newnums"].Value) + skuDTO.NewNums;
                                                    skuIsAlreadyIn = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (!skuIsAlreadyIn)
                                        {
                                            skuNeedAdd.Add(skuDTO);
                                        }
                                    }
                                }

                                if (skuNeedAdd != null && skuNeedAdd.Count > 0)
                                {
                                    // Counts rows whose skuCode is null or empty, to know how many
                                    // free slots are left.
                                    int emptyRowNums = 0;
                                    foreach (DataGridViewRow dgvRow in dgvStockAdjust.Rows)
                                    {
                                        if (dgvRow.Cells["skucode"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["skucode"].Value.ToString()))
                                        {
                                            emptyRowNums++;
                                        }
                                    }
                                    // Adds enough rows for the new SKUs plus one spare; e.g. 2
                                    // empty rows and 5 new SKUs add 5 - 2 + 1 = 4 rows, leaving
                                    // one empty row afterwards.
                                    if (emptyRowNums < skuNeedAdd.Count)
                                    {
                                        for (int i = 0; i < (skuNeedAdd.Count - emptyRowNums) + 1; i++)
                                        {
                                            DataRow dr = dt.NewRow();
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                    // Rebinding is needed for the grid to show the rows just added
                                    // to dt.
                                    this.dgvStockAdjust.DataSource = dt.DefaultView;


                                    foreach (ItemSkuDTO skuDTO in skuNeedAdd)
                                    {
                                        string itemName = string.Empty;
                                        string shortName = string.Empty;
                                        string unitName = string.Empty;
                                        // Name, short name and unit come from the item record;
                                        // when it is not found they stay empty strings.
                                        DataUtil.Entity itemEnt = purchaseController.GetStockItemEnt(skuDTO.ItemId);
                                        if (itemEnt != null)
                                        {
                                            itemName = itemEnt.GetString("name");
                                            shortName = itemEnt.GetString("shortName");
                                            unitName = itemEnt.GetString("unitName");
                                        }

                                        int skuId = skuDTO.Id;
                                        // Stock at the destination warehouse is looked up per SKU
                                        // to fill the destination columns; a missing record shows
                                        // 0 for both.
                                        DataUtil.Entity ent = stockAdjustController.GetWarehouseItem(
                                            DataConvert.ToInt(cmbWarehouseIn.SelectedValue), skuId);

                                        int itemNums = 0;
                                        int availNums = 0;
                                        if (ent != null)
                                        {
                                            itemNums = ent.GetInt("nums");
                                            availNums = ent.GetInt("availabeNums");
                                        }




                                        // Each new SKU takes the first row whose skuCode cell is
                                        // still null, after which the loop stops.
                                        for (int i = 0; i < this.dgvStockAdjust.Rows.Count; i++)
                                        {
                                            DataGridViewRow drv = dgvStockAdjust.Rows[i];
                                            if (drv.Cells["skucode"].Value == null)
                                            {
                                                drv.Cells["id"].Value = skuDTO.OtherId;
                                                drv.Cells["itemId"].Value = skuDTO.ItemId;
                                                drv.Cells["itemSkuId"].Value = skuDTO.Id;
                                                drv.Cells["skuCode"].Value = skuDTO.Code;
                                                drv.Cells["itemName"].Value = itemName;
                                                drv.Cells["shortName"].Value = shortName;
                                                drv.Cells["skuInfo"].Value = skuDTO.SkuName;
                                                drv.Cells["newNums"].Value = skuDTO.NewNums;
                                                drv.Cells["skuNums"].Value = skuDTO.Nums;
                                                drv.Cells["availableNums"].Value = skuDTO.AvailabeNums;
                                                drv.Cells["inNums"].Value = itemNums;
                                                drv.Cells["inAvailableNums"].Value = availNums;
                                                drv.Cells["remark"].Value = skuDTO.Remark;
                                                drv.Cells["del"].Value = "移除";
                                                drv.Cells["unitName"].Value = unitName;
                                                // Makes the quantity cell editable, which
                                                // CellEndEdit checks before validating and updating
                                                // the dictionary.
                                                drv.Cells["newNums"].ReadOnly = false;
                                                drv.Tag = skuDTO;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Removing a row also removes its SKU from dicItemIdAndItemSku so the
                        // kinds count and the saved data stay in step with the grid.
                        if (dgvStockAdjust.Columns[e.ColumnIndex].Name == "del")
                        {
                            int itemId = DataConvert.ToInt(dgvStockAdjust.Rows[e.RowIndex].Cells["itemid"].Value);
                            int skuId = DataConvert.ToInt(dgvStockAdjust.Rows[e.RowIndex].Cells["itemskuId"].Value);
                            // Rows whose item id is not in the dictionary are still removed from
                            // the grid.
                            if (dicItemIdAndItemSku.ContainsKey(itemId))
                            {
                                foreach (ItemSkuDTO itemSku in dicItemIdAndItemSku[itemId])
                                {
                                    if (itemSku.Id == skuId)
                                    {
                                        // The break right after Remove matters, since continuing a
                                        // foreach over a List after changing it throws.
                                        dicItemIdAndItemSku[itemId].Remove(itemSku);
                                        break;
                                    }
                                }
                                // An item left with no SKUs is dropped, so it no longer counts as
                                // a kind.
                                if (dicItemIdAndItemSku[itemId] == null || dicItemIdAndItemSku[itemId].Count <= 0)
                                {
                                    dicItemIdAndItemSku.Remove(itemId);
                                }
                            }

                            // Removes the grid row at the clicked index; the grid is bound to a
                            // DataView, so removal goes through that view.
                            this.dgvStockAdjust.Rows.RemoveAt(e.RowIndex);

                            // Tops up the table with empty rows; for example, if the grid and dt
                            // both report 11 rows, 11 < 12 holds and 11 - 11 + 1 = 1 row is
                            // appended.
                            if (dgvStockAdjust.Rows.Count < dt.Rows.Count + 1)
                            {
                                for (int i = 0; i < dt.Rows.Count - dgvStockAdjust.Rows.Count + 1; i++)
                                {
                                    DataRow dr = dt.NewRow();
                                    dt.Rows.Add(dr);
                                }
                            }
                            this.dgvStockAdjust.DataSource = dt.DefaultView;
                        }
                    }
                    // Totals are refreshed after any pick or delete, and also after a click on a
                    // filled non-"del" cell, where nothing else changes.
                    Count();
                }
            }
        }

        private void dgvStockAdjust_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            label1.Focus();//先让焦点不在任何控件上

            // Nothing is written when Check returns any text; the collected messages are shown and
            // the form stays open.
            string strMessage = Check();
            
            if (string.IsNullOrEmpty(strMessage))
            {
                bool result = false;
                // The header DTO and per-item list are built right before the call so they reflect
                // the current controls and grid.
                stockAdjustDTO = GetStockAdjustData();
                GetAdjustItemData();
                // The dictionary is passed alongside the per-item list, carrying the SKU-level
                // quantities and remarks.
                result = stockAdjustController.StockAdjustSave(stockAdjustDTO
                        , adjustItemDTOList, dicItemIdAndItemSku);

                // On a failed save the form stays open with its data, so the user can retry.
                if (!result)
                {
                    MessageBox.Show("保存出错", "错误提示"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string message = string.Empty;
                // The log entry is an edit for a loaded record and an add for a new one; a
                // non-empty message from SaveLog goes to the text log.
                if (stockAdjustId > 0)
                {
                    message = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemEdit, stockAdjustDTO.Code);
                }
                else
                {
                    message = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemAdd, stockAdjustDTO.Code);
                }
                if (!string.IsNullOrEmpty(message))
                {
                    CommonUtil.Log.WriteLog(message);
                }


                // Setting DialogResult OK tells the caller that ShowDialog ended with a successful
                // save.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only after a successful save, since the validation-failure branch returns
            // first.
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.StockAdd, string.Empty);
        }

        private void btnSaveAndAdjust_Click(object sender, EventArgs e)
        {
            label1.Focus();//先让焦点不在任何控件上
            // Same flow as btnSave_Click, but saved through the controller's save-and-check
            // method.
            string strMessage = Check();
            if (string.IsNullOrEmpty(strMessage))
            {
                bool result = false;
                stockAdjustDTO = GetStockAdjustData();
                GetAdjustItemData();
                // Takes the same three arguments as the plain save; on failure the form stays
                // open.
                result = stockAdjustController.StockAdjustSaveAndChecked(stockAdjustDTO
                        , adjustItemDTOList, dicItemIdAndItemSku);

                if (!result)
                {
                    MessageBox.Show("保存出错", "错误提示"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string message = string.Empty;
                if (stockAdjustId > 0)
                {
                    message = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemEdit, stockAdjustDTO.Code);
                }
                else
                {
                    message = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemAdd, stockAdjustDTO.Code);
                }
                if (!string.IsNullOrEmpty(message))
                {
                    CommonUtil.Log.WriteLog(message);
                }

                // A second log entry records the check in addition to the add or edit entry.
                message = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemCheck, stockAdjustDTO.Code);
                if (!string.IsNullOrEmpty(message))
                {
                    CommonUtil.Log.WriteLog(message);
                }

                // The caller sees OK only after both the save and its log entries.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk);
                return;
            }

            // Reached only on success; the invalid-input branch returns before it.
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.StockAdd, string.Empty);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a caller using ShowDialog gets Cancel and
            // nothing is saved.
            this.Close();
        }

        private void cmbWarehouseOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picked SKUs carry source-stock figures from the previous warehouse, so a real change
            // of source warehouse after Load clears the grid, both dictionaries and the totals.
            if ((WarehouseId != 0) && WarehouseId != DataConvert.ToInt(this.cmbWarehouseOut.SelectedValue))
            {
                dt = GetDt();
                this.dgvStockAdjust.DataSource = dt.DefaultView;
                SortRowHeaderIndex();
                dicItemAndItemSku.Clear();
                dicItemIdAndItemSku.Clear();
                Count();
            }
            // Always stored, so the next change is compared against the warehouse now selected.
            WarehouseId = DataConvert.ToInt(this.cmbWarehouseOut.SelectedValue);
        }

        private void dgvStockAdjust_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only plain edits of the quantity or remark columns are handled; with Shift or Ctrl
            // held nothing is synced.
            if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)
            {
                if (dgvStockAdjust.Columns[e.ColumnIndex].Name == "newNums" || dgvStockAdjust.Columns[e.ColumnIndex].Name == "remark")
                {
                    int newNums = 0;
                    // Quantity checks only run when the quantity cell is editable; a remark edit
                    // still reaches the dictionary update below.
                    if (!this.dgvStockAdjust.Rows[e.RowIndex].Cells["newNums"].ReadOnly)
                    {
                        newNums = DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["newNums"].Value);
                        // A negative entry is turned positive; e.g. -5 becomes 5 and is then
                        // checked against source stock.
                        if (newNums < 0)
                        {
                            this.dgvStockAdjust.Rows[e.RowIndex].Cells["newNums"].Value = -newNums;
                        }
                        int itemSkuId = DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["itemskuid"].Value);
                        // The cell value is read again, so the sign flip above is taken into
                        // account.
                        if (DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["newNums"].Value) 
                            > DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["skuNums"].Value))
                        {
                            MessageBox.Show("输入数量不能大于移出仓库库存的数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Returning here leaves the dictionary and totals at their old values,
                            // while the grid still shows the too-large number until Check rejects
                            // it on save.
                            return;
                        }
                    }
                    int skuId = DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["itemskuid"].Value);
                    int itemId = DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["itemid"].Value);
                    // Copies the edited quantity and remark onto the matching SKU DTO, so the
                    // dictionary passed to the controller matches the grid.
                    if (dicItemIdAndItemSku.ContainsKey(itemId))
                    {
                        foreach (ItemSkuDTO itemSku in dicItemIdAndItemSku[itemId])
                        {
                            if (itemSku.Id == skuId)
                            {
                                itemSku.NewNums = DataConvert.ToInt(this.dgvStockAdjust.Rows[e.RowIndex].Cells["newNums"].Value);
                                itemSku.Remark = DataConvert.ToString(this.dgvStockAdjust.Rows[e.RowIndex].Cells["remark"].Value);
                            }
                        }
                    }
                    // Recomputes the footer so the total quantity reflects the edit.
                    Count();
                }
            }
        }

    }
}
