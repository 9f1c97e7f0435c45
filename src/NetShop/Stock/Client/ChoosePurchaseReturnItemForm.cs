/*
 * Lets the user pick one item in a given warehouse, enter per-sku quantities and prices, and hand
 * the result back to the caller through Tag. BindGrid fills the top item grid from a
 * PurchaseController query run inside WaitExcFinishForm. Selecting a row calls BindItemGrid, which
 * loads that item's sku rows with quantity zero and the actual price preset to the standard price.
 * CellEndEdit fixes the sign of the quantity, checks it against available stock, recomputes the
 * row amounts and the three total boxes, and sets isEdit and exceedsAvailable. btnOk_Click reads
 * those flags, the sku rows and the total boxes, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Properties;

namespace NetShop.Stock.Client
{
    public partial class ChoosePurchaseReturnItemForm : Form
    {
        /// <summary>
        /// 采购控制器
        /// </summary>
        private PurchaseController purchaseController;
        /// <summary>
        /// 仓库控制器
        /// </summary>
        private WarehouseController warehouseController;
        /// <summary>
        /// 当前仓库
        /// </summary>
        private int wareHouseId;
        /// <summary>
        /// 当前货品Id
        /// </summary>
        private int currentItemId;
        /// <summary>
        /// 当前Skuid
        /// </summary>
        private int currentSkuId;
        /// <summary>
        /// 货品的Dto
        /// </summary>
        private ItemDTO itemDto;
        /// <summary>
        /// 当前行
        /// </summary>
        private DataGridViewRow CurrentRow;

        /// <summary>
        /// 输入数量超出可用数量
        /// </summary>
        private bool exceedsAvailable;
        /// <summary>
        /// 是否修改了sku表格的数量和单价
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// When true, BindItemGrid takes each sku's standard price from the standardSalePrice field
        /// instead of standardPurchasePrice. Either way the value goes into the
        /// standardPurchasePrice grid column.
        /// </summary>
        private bool isSale;

        /// <summary>
        /// Sets the sign rule in dgvSkuItem_CellEndEdit. When true, positive quantities are stored
        /// negated and the stock check always runs. When false, negative quantities are made
        /// positive and the allowNegativeStock user setting decides whether the stock check runs.
        /// The constructor always overwrites this default.
        /// </summary>
        private bool flag = true;

        /// <summary>
        /// 采购退货选择货品窗体构造函数
        /// </summary>
        public ChoosePurchaseReturnItemForm(int warehouseId, bool flag, bool isSale)
        {
            // The designer controls must exist before the icon is set and before Load and the
            // other handlers touch them.
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.purchaseController = new PurchaseController();
            this.warehouseController = new WarehouseController();
            // Kept for the whole life of the form. BindGrid and BindItemGrid pass it to their
            // queries, and Load uses it to show the warehouse name.
            this.wareHouseId = warehouseId;
            this.flag = flag;
            this.isSale = isSale;
        }

        /// <summary>
        /// 选择货品分类按钮
        /// </summary>
        private void btnSelectItemSort_Click(object sender, EventArgs e)
        {
            // The chosen sort id goes into txtSort.Tag and only its name is shown. BindGrid reads
            // the Tag, so a cancelled dialog leaves the previous filter in place.
            SelectItemSortForm form = new SelectItemSortForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                txtSort.Tag = form.ItemSortDto.Id;
                txtSort.Text = form.ItemSortDto.Name;
            }
        }

        /// <summary>
        /// 获取货品列表
        /// </summary>
        private void BindGrid()
        {
            string searchText = this.txtSearchText.Text.Trim();
            // Until a sort is chosen, Tag is null and the query gets sort 0. Load only sets the
            // display text, not the Tag.
            int sort = 0;
            if (this.txtSort.Tag != null)
            {
                sort = DataConvert.ToInt(this.txtSort.Tag);
            }

            // These settings are put on the shared controller before BeginExc hands it to the wait
            // form.
            this.purchaseController.ExcCode = "GetItemInfo";
            this.purchaseController.ExcText = "获取货品列表";
            this.purchaseController.ExcName = "获取货品列表";
            this.purchaseController.CurOpereateInfo = "正在获取货品列表，请稍候";
            this.purchaseController.MaxProgress = 100;
            this.purchaseController.AutoChangeProgerss = true;
            this.purchaseController.TimerInterval = 100;

            WaitExcFinishForm waitForm = new WaitExcFinishForm();
            // The search text has the hint wording removed, so a box holding only that hint
            // searches with an empty string. The three values are the search text, the sort id and
            // the warehouse id, in that order.
            object[] para = new object[3] { searchText.Replace("请输入编码或货品名称或简称或拼音首字母", ""), sort, wareHouseId };
            waitForm.BeginExc(purchaseController, para);
            // The wait form leaves its result in its own Tag. With no result or an empty
            // ResultList the method returns early, and the rows already in the grid stay as they
            // were.
            ExcResult excResult = waitForm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            // Only the first result is used, read as a DataTable.
            DataTable dt = excResult.ResultList[0] as DataTable;
            this.dgvItem.Rows.Clear();
            this.dgvItem.SuspendLayout();
            DataRow row = null;
            Image image = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int index = this.dgvItem.Rows.Add();
                DataGridViewRow newRow = dgvItem.Rows[index];
                try
                {
                    // The pic field may hold one or two '|'-separated parts, and empty parts are
                    // dropped first, so "a||b" counts as two. With two parts the second names the
                    // file; with one part that part does. Any other count leaves the cell empty.
                    // Paths are taken relative to the application's startup folder.
                    string picStr = DataConvert.ToString(row["pic"]);
                    if (!string.IsNullOrEmpty(picStr))
                    {
                        string[] picArray = picStr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (picArray.Length == 2)
                        {
                            if (FileUtil.IsImage(Application.StartupPath + "\\" + picArray[1]))
                            {
                                // A 50x50 Bitmap copy goes into the cell and the loaded image is
                                // disposed at once. This way the grid holds only the small copy,
                                // and the file that Image.FromFile keeps open is released.
                                image = Image.FromFile(Application.StartupPath + "\\" + picArray[1]);
                                newRow.Cells["pic"].Value = new Bitmap(image, new Size(50, 50));
                                image.Dispose();
                            }
                        }
                        else if (picArray.Length == 1)
                        {
                            if (FileUtil.IsImage(Application.StartupPath + "\\" + picArray[0]))
                            {
                                image = Image.FromFile(Application.StartupPath + "\\" + picArray[0]);
                                newRow.Cells["pic"].Value = new Bitmap(image, new Size(50, 50));
                                image.Dispose();
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure while reading or scaling the picture only blanks that cell. The
                    // row's other columns are still filled below.
                    newRow.Cells["pic"].Value = null;
                }
                // The hidden id column holds itemid. dgvItem_SelectionChanged reads it to choose
                // which item's skus to load.
                newRow.Cells["id"].Value = DataConvert.ToInt(row["itemid"]);
                newRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                newRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                newRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                newRow.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                newRow.Cells["costPrice"].Value = DataConvert.ToDecimal(row["costPrice"]);
                newRow.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                newRow.Cells["availabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                // The whole source DataRow stays reachable from the grid row through Tag.
                newRow.Tag = row;
            }
            this.dgvItem.ResumeLayout();
            // Leaves no row selected when the freshly loaded list appears.
            this.dgvItem.ClearSelection();
        }

        /// <summary>
        /// 获取货品明细
        /// </summary>
        private void BindItemGrid()
        {
            // The sku rows come straight from the controller for the current item and warehouse,
            // without a wait form.
            DataTable dt = purchaseController.GetItemSkuDT(currentItemId, wareHouseId);

            this.dgvSkuItem.Rows.Clear();
            this.dgvSkuItem.SuspendLayout();
            DataRow row = null;
            decimal standard = 0;
            int totalNum = 0;
            decimal allPrice = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int index = this.dgvSkuItem.Rows.Add();
                DataGridViewRow newRow = dgvSkuItem.Rows[index];
                newRow.Cells["skuCode"].Value = DataConvert.ToString(row["code"]);
                newRow.Cells["skuId"].Value = DataConvert.ToString(row["id"]);
                newRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
                newRow.Cells["skuNums"].Value = DataConvert.ToInt(row["nums"]);
                newRow.Cells["skuAvailabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                // isSale only chooses which source price fills the standard price column. All
                // later arithmetic is the same.
                if (isSale)
                {
                    newRow.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardSalePrice"]);
                } 
                else
                {
                    newRow.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardPurchasePrice"]);
                }
                // Every sku row starts with quantity "0" and its actual price preset to the
                // standard price, so both row amounts and all three totals come out as zero.
                // Example: a standard price of 8 gives price "8", standardAmount 0 and totalPrice
                // 0.
                newRow.Cells["num"].Value = "0";
                newRow.Cells["standardAmount"].Value = DataConvert.ToDecimal(newRow.Cells["standardPurchasePrice"].Value) * DataConvert.ToInt(newRow.Cells["num"].Value);
                newRow.Cells["price"].Value = DataConvert.ToDecimal(newRow.Cells["standardPurchasePrice"].Value).ToString();
                newRow.Cells["totalPrice"].Value = DataConvert.ToDecimal(newRow.Cells["price"].Value) * DataConvert.ToInt(newRow.Cells["num"].Value);
                standard = standard + DataConvert.ToDecimal(newRow.Cells["standardAmount"].Value);
                totalNum = totalNum + DataConvert.ToInt(newRow.Cells["num"].Value);
                allPrice = allPrice + DataConvert.ToDecimal(newRow.Cells["totalPrice"].Value);
                newRow.Tag = row;

            }
            this.dgvSkuItem.ResumeLayout();
            this.dgvSkuItem.ClearSelection();
            // Totals are written as plain numeric strings, and btnOk_Click parses them back from
            // these boxes.
            this.txtNums.Text = totalNum.ToString();
            this.txtStandardAmount.Text = standard.ToString();
            this.txtTotalPrice.Text = allPrice.ToString();
        }

        /// <summary>
        /// 采购退货选择货品窗体的初始化消息
        /// </summary>
        private void ChoosePurchaseReturnItemForm_Load(object sender, EventArgs e)
        {
            this.txtSort.Text = "全部";
            // When the controller returns no data for the warehouse id, the box stays empty and
            // the item list still loads.
            if (this.warehouseController.GetWarehouseData(wareHouseId) != null)
            {
                this.txtWareHouse.Text = this.warehouseController.GetWarehouseData(wareHouseId).GetString("name");
            }
            BindGrid();
        }

        /// <summary>
        /// 货品选择改变
        /// </summary>
        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected row is used. MultiSelect is off in the designer.
            int selCount = this.dgvItem.SelectedRows.Count;
            if (selCount > 0)
            {
                DataGridViewRow selRow = this.dgvItem.SelectedRows[0];
                // Rows without a positive id are ignored, and the current sku grid stays as it is.
                if (DataConvert.ToInt(selRow.Cells["id"].Value) <= 0)
                {
                    return;
                }
                // Reselecting the item already shown does nothing, so edits survive a click on the
                // same row.
                if (currentItemId != DataConvert.ToInt(selRow.Cells["id"].Value))
                {
                    if (this.isEdit)
                    {
                        // On Cancel, currentItemId and the sku grid keep the previous item while
                        // the top grid shows the new row selected. btnOk_Click then still returns
                        // the previous item.
                        if (MessageBox.Show("切换货品后，之前输入的采购数量和实际单价将丢失，你确定要切换吗？", "提示",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    this.isEdit = false;
                    currentItemId = DataConvert.ToInt(selRow.Cells["id"].Value);
                    // A fresh ItemDTO is built from the visible cells of the selected row.
                    // btnOk_Click later adds the totals to it.
                    itemDto = new ItemDTO();
                    itemDto.Code = DataConvert.ToString(selRow.Cells["code"].Value);
                    itemDto.Id = currentItemId;
                    itemDto.ShortName = DataConvert.ToString(selRow.Cells["shortName"].Value);
                    itemDto.Name = DataConvert.ToString(selRow.Cells["name"].Value);
                    itemDto.UnitName = DataConvert.ToString(selRow.Cells["unitName"].Value);
                    BindItemGrid();
                }
            }
            else
            {
                // With no row selected the sku rows are removed, but currentItemId, itemDto and
                // the total boxes keep their values.
                this.dgvSkuItem.Rows.Clear();
            }
        }

        /// <summary>
        /// 单元格编辑状态结束
        /// </summary>
        private void dgvSkuItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the writable num and price columns trigger sign handling, checks and
            // recomputation.
            if (!this.dgvSkuItem[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                if (this.dgvSkuItem.Columns[e.ColumnIndex].Name == "num" || this.dgvSkuItem.Columns[e.ColumnIndex].Name == "price")
                {
                    // IsHz stays false when flag is true, so the available-stock check then always
                    // runs.
                    bool IsHz = false;
                    int str = DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);
                    // Example: with flag true, typing 3 stores "-3"; with flag false, typing -3
                    // stores "3".
                    if (flag)
                    {
                        if (str > 0)
                        {
                            this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = (-str).ToString();
                        }
                    }
                    else
                    {
                        // Reads the allowNegativeStock user setting, defaulting to "true". When it
                        // converts to true, the stock check below is skipped.
                        IsHz = DataConvert.ToBoolean(UserConfig.GetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "true"));
                        if (str < 0)
                        {
                            this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = (-str).ToString();
                        }
                    }

                    // The check uses the absolute quantity, so a stored -3 is tested as 3 against
                    // skuAvailabeNums.
                    int num = DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);
                    if (num < 0)
                    {
                        num = -DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);
                    }

                    if (!IsHz)
                    {
                        if ((num > DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["skuAvailabeNums"].Value)))
                        {
                            // exceedsAvailable stays set while any row still exceeds its available quantity,
                            // and btnOk_Click refuses to close while it is set. The rejected value is
                            // left in the cell, and the totals are not recomputed.
                            exceedsAvailable = true;
                            MessageBox.Show("输入数量不能大于可用的数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // Example: if another row still holds 5 against 4 available, the flag
                            // ends up true again even though the edited row fits.
                            exceedsAvailable = false;
                            foreach (DataGridViewRow checkRow in dgvSkuItem.Rows)
                            {
                                int checkNum = DataConvert.ToInt(checkRow.Cells["num"].Value);
                                if (checkNum < 0)
                                {
                                    checkNum = -checkNum;
                                }
                                if (checkNum > DataConvert.ToInt(checkRow.Cells["skuAvailabeNums"].Value))
                                {
                                    exceedsAvailable = true;
                                }
                            }
                        }
                    }

                    // isEdit is set even when the quantity was changed back to zero, so later item
                    // switches and searches still ask for confirmation.
                    this.isEdit = true;
                    decimal standard = 0;
                    int totalNum = 0;
                    decimal allPrice = 0;
                    foreach (DataGridViewRow row in dgvSkuItem.Rows)
                    {
                        // Row amounts use the signed quantity, so with flag true the amounts and
                        // totals are negative. Example: price 10 and stored quantity -3 give
                        // totalPrice -30 and add -3 to the quantity total.
                        row.Cells["standardAmount"].Value = DataConvert.ToDecimal(row.Cells["standardPurchasePrice"].Value) * DataConvert.ToInt(row.Cells["num"].Value);
                        // When price and quantity are both non-zero but their product is zero,
                        // both cells are reset to "0". The method then returns before the
                        // remaining rows and the total boxes are updated.
                        if (DataConvert.ToDecimal(row.Cells["price"].Value) != new decimal(0)
                            && DataConvert.ToDecimal(row.Cells["num"].Value) != new decimal(0)
                            && DataConvert.ToDecimal(row.Cells["price"].Value) * DataConvert.ToInt(row.Cells["num"].Value) == new decimal(0))
                        {
                            MessageBox.Show("价格或者数量太大", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            row.Cells["num"].Value = "0";
                            row.Cells["price"].Value = "0";
                            return;
                        }
                        row.Cells["totalPrice"].Value = DataConvert.ToDecimal(row.Cells["price"].Value) * DataConvert.ToInt(row.Cells["num"].Value);
                        standard = standard + DataConvert.ToDecimal(row.Cells["standardAmount"].Value);
                        totalNum = totalNum + DataConvert.ToInt(row.Cells["num"].Value);
                        allPrice = allPrice + DataConvert.ToDecimal(row.Cells["totalPrice"].Value);
                    }
                    this.txtNums.Text = totalNum.ToString();
                    this.txtStandardAmount.Text = standard.ToString();
                    this.txtTotalPrice.Text = allPrice.ToString();
                }
            }
        }

        /// <summary>
        /// 单元格按鼠标左键
        /// </summary>
        private void dgvSkuItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left click on a data cell is handled. Header cells, and clicks made while
            // holding only Shift or only Control, are ignored.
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
                if (Control.ModifierKeys != System.Windows.Forms.Keys.Shift && Control.ModifierKeys != System.Windows.Forms.Keys.Control)
                {
                    // A click in a column named checkBox ticks that row and makes its itemId and
                    // skuId values current.
                    if (this.dgvSkuItem.Columns[e.ColumnIndex].Name == "checkBox")
                    {
                        this.dgvSkuItem.Rows[e.RowIndex].Cells["checkBox"].Value = true;
                        currentItemId = DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["itemId"].Value);
                        currentSkuId = DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["skuId"].Value);
                    }
                }
            }
        }

        /// <summary>
        /// 搜索框单击事件
        /// </summary>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Clicking the search box only switches the tooltip to the info icon.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 查询按钮点击
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Asks the same confirmation as switching items, because reloading the list drops the
            // sku rows being edited.
            if (this.isEdit)
            {
                if (MessageBox.Show("切换货品后，之前输入的采购数量和实际单价将丢失，你确定要切换吗？", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.isEdit = false;
            // currentItemId is reset, so selecting any row after the reload rebuilds the sku grid,
            // even for the same item.
            this.currentItemId = 0;
            BindGrid();
        }

        /// <summary>
        /// 确定按钮点击
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving focus out of dgvSkuItem ends any open cell edit. CellEndEdit then updates
            // exceedsAvailable and the totals before they are read below.
            this.txtSearchText.Focus();
            // No message is shown here, because CellEndEdit already showed one when a quantity
            // exceeded the available stock.
            if (this.exceedsAvailable)
            {
                return;
            }
            if (currentItemId <= 0)
            {
                MessageBox.Show("请选择货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dictionary<ItemDTO, List<ItemSkuDTO>> list = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
            List<ItemSkuDTO> skuList = new List<ItemSkuDTO>();
            string detailInfo = string.Empty;
            // An empty sku grid skips the entry check, and the item is returned with an empty sku
            // list.
            if (dgvSkuItem.Rows.Count > 0)
            {
                bool isSave = false;
                foreach (DataGridViewRow row in dgvSkuItem.Rows)
                {
                    // Rows left at zero are not returned. Negative quantities count as entered.
                    if (DataConvert.ToInt(row.Cells["num"].Value) != 0)
                    {
                        isSave = true;
                        ItemSkuDTO skuDto = new ItemSkuDTO();
                        skuDto.Id = DataConvert.ToInt(row.Cells["skuId"].Value);
                        skuDto.ItemId = currentItemId;
                        skuDto.Code = DataConvert.ToString(row.Cells["skuCode"].Value);
                        // Stock figures are passed as double, and the entered quantity keeps its
                        // sign in NewNums.
                        skuDto.Nums = DataConvert.ToDouble(row.Cells["skuNums"].Value);
                        skuDto.AvailabeNums = DataConvert.ToDouble(row.Cells["skuAvailabeNums"].Value); 
                        skuDto.SkuName = DataConvert.ToString(row.Cells["skuInfoName"].Value);
                        skuDto.StandardPurchasePrice = DataConvert.ToDecimal(row.Cells["standardPurchasePrice"].Value);
                        skuDto.NewNums = DataConvert.ToInt(row.Cells["num"].Value);
                        skuDto.NewPrice = DataConvert.ToDecimal(row.Cells["price"].Value);
                        skuList.Add(skuDto);
                    }
                }
                if (!isSave)
                {
                    MessageBox.Show("请输入数量和实际单价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(detailInfo))
            {
                detailInfo = detailInfo.TrimEnd(new char[] { '|' });
            }

            // When SelectionChanged has not built an ItemDTO, one is created carrying only the id.
            if (itemDto == null)
            {
                itemDto = new ItemDTO();
                itemDto.Id = currentItemId;
            }
            // Totals come from the text boxes rather than the rows. The actual total goes into
            // StandardTotalSalePrice and the standard total into StandardTotalPurchasePrice.
            itemDto.StandardTotalSalePrice = DataConvert.ToDecimal(this.txtTotalPrice.Text);
            itemDto.StandardTotalPurchasePrice = DataConvert.ToDecimal(this.txtStandardAmount.Text);
            itemDto.TotalNums = DataConvert.ToInt(this.txtNums.Text);
            itemDto.DetailInfo = detailInfo;
            if (list.ContainsKey(itemDto))
            {
                list[itemDto] = skuList;
            }
            else
            {
                list.Add(itemDto, skuList);
            }
            // Tag receives a dictionary with one entry: the item mapped to its sku rows with
            // non-zero quantity.
            this.Tag = list;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// 取消按钮点击
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tag is not set here, so a cancelled form hands back no selection.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same search as the search button, including the unsaved-edits
                // prompt and the reset of currentItemId.
                btnSearch_Click(sender, EventArgs.Empty);
            }
        }
    }
}
