/*
 * Lets the user pick one item from a warehouse's stock list and enter a quantity for each of its
 * SKUs, then returns that choice to the caller. The constructor stores the warehouse id and the
 * sign mode, then BindGrid loads the items through the controller, which runs inside a
 * WaitExcFinishForm. Selecting a row in dgvItem records the item in currentItemId and itemDto, and
 * BindItemGrid then loads that item's SKUs into dgvSkuItem. Editing a num cell fixes its sign and
 * recomputes the total. Save packs the item and its non-zero SKU rows into a dictionary placed in
 * Tag and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class ChooseAdjustItemForm : Form
    {
        #region 变量定义
        /// <summary>
        /// Used two ways: BindGrid hands it to the wait form, and BindItemGrid calls GetItemSkuDT
        /// on it directly.
        /// </summary>
        private StockAdjustController stockAdjustController;
        /// <summary>
        /// Zero means no item is chosen yet; btnSave_Click refuses to save while it is zero or
        /// less, and btnSearch_Click resets it to 0.
        /// </summary>
        private int currentItemId;//当前货品ID。
        /// <summary>
        /// Set by any edit of a num cell, so that switching item or searching asks before the
        /// entered quantities are thrown away.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Built from the selected dgvItem row and used as the dictionary key on save; TotalNums
        /// and DetailInfo are filled in only at save time.
        /// </summary>
        private ItemDTO itemDto;
        /// <summary>
        /// Passed to both the item query and the SKU query, so both grids show stock for this one
        /// warehouse.
        /// </summary>
        private int wareHouseId = 0;
        #endregion

        #region 构造函数
        /// <summary>
        /// 实始化 ChooseAdjustItemForm 类的新实例。
        /// </summary>
        public ChooseAdjustItemForm(int warehouseId,string wareHouseName,bool flag)
        {
            // Must run first, because every following line uses controls that it creates.
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.stockAdjustController = new StockAdjustController();
            // The selection handler writes true or false into cell 0 of the dgvItem rows to mark
            // the current item.
            this.dgvItem.AddCheckBoxColumn();
            // Makes num and remark editable; the other visible SKU columns keep their own ReadOnly
            // setting.
            this.dgvSkuItem.ReadOnly = false;
            // True forces entered quantities negative and false forces them positive; see
            // dgvSkuItem_CellEndEdit.
            this.flag = flag;
            this.wareHouseId = warehouseId;
            if(!string.IsNullOrEmpty(wareHouseName))
            {
                // Appends the warehouse name to the title in parentheses; an empty name leaves the
                // title unchanged.
                this.Text = this.Text +"("+wareHouseName+")";
            }
            // The first load runs with empty search text and no category, so it lists every item
            // the query returns for the warehouse.
            this.BindGrid();
        }


        #endregion

        #region 绑定Grid数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGrid()
        {
            string searchText = this.txtSearchText.Text.Trim();
            int itemSortId = 0;
            // txtSort.Tag holds the category id set by btnSelectItemSort_Click; when no category
            // is chosen, 0 is sent.
            if (this.txtSort.Tag != null)
            {
                itemSortId = DataConvert.ToInt(this.txtSort.Tag);
            }

            // Sets the operation and its progress display before the controller is passed to the
            // wait form.
            this.stockAdjustController.ExcCode = "GetItemInfo";
            this.stockAdjustController.ExcText = "获取货品列表";
            this.stockAdjustController.ExcName = "获取货品列表";
            this.stockAdjustController.CurOpereateInfo = "正在获取货品列表，请稍候";
            this.stockAdjustController.MaxProgress = 100;
            this.stockAdjustController.AutoChangeProgerss = true;
            this.stockAdjustController.TimerInterval = 100;

            WaitExcFinishForm f = new WaitExcFinishForm();
            // Parameters go in the order search text, category id, warehouse id. The tooltip hint
            // text is stripped so it is never sent as a keyword.
            object[] parames = { searchText.Replace("请输入编码或名称或简称或拼音首字母", ""), itemSortId, this.wareHouseId };
            f.BeginExc(this.stockAdjustController, parames);

            // The wait form leaves its result in its own Tag after BeginExc returns.
            ExcResult result = f.Tag as ExcResult;
            // With no result, both grids keep the rows they already had.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            // The first result is the item table, read by the column names itemId, code, name,
            // shortName, unitName, costPrice, nums and availabeNums.
            DataTable dt = result.ResultList[0] as DataTable;

            this.dgvItem.Rows.Clear();
            this.dgvItem.SuspendLayout();
            DataRow row = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvItem.Rows.Add();
                DataGridViewRow gridRow = this.dgvItem.Rows[rowIndex];
                gridRow.Cells["id"].Value = DataConvert.ToInt(row["itemId"]);
                gridRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                gridRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                gridRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                gridRow.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                gridRow.Cells["costPrice"].Value = DataConvert.ToDecimal(row["costPrice"]);
                gridRow.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                gridRow.Cells["availabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);

                // Keeps the source DataRow on the grid row.
                gridRow.Tag = row;
            }
            this.dgvItem.ResumeLayout();
            this.dgvItem.SortRowHeaderIndex();
            // Leaves no row selected, so the user has to pick an item.
            this.dgvItem.ClearSelection();

            // Empties the SKU grid, because it showed the SKUs of an item from the previous list.
            this.dgvSkuItem.Rows.Clear();
        }
        private void BindItemGrid()
        {
            // Runs directly, without the wait form, and loads the SKUs of currentItemId in this
            // warehouse.
            DataTable itemSkus = this.stockAdjustController.GetItemSkuDT(this.currentItemId,wareHouseId);
            this.dgvSkuItem.Rows.Clear();
            this.dgvSkuItem.SuspendLayout();
            DataRow row = null;
            int total = 0;
            for (int i = 0; i < itemSkus.Rows.Count; i++)
            {
                row = itemSkus.Rows[i];
                int rowIndex = this.dgvSkuItem.Rows.Add();
                DataGridViewRow gridRow = this.dgvSkuItem.Rows[rowIndex];
                gridRow.Cells["skuCode"].Value = DataConvert.ToString(row["code"]);
                gridRow.Cells["skuId"].Value = DataConvert.ToString(row["id"]);
                gridRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
                gridRow.Cells["skuNums"].Value = DataConvert.ToInt(row["nums"]);
                gridRow.Cells["skuAvailabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                // Every SKU starts with an empty quantity and an empty remark.
                gridRow.Cells["num"].Value = null;
                gridRow.Cells["remark"].Value = string.Empty;
                // Before any edit, the total is the sum of stock on hand. For example, SKUs with
                // stock 5 and 3 show 8. After an edit, CellEndEdit replaces it with the sum of
                // num.
                total = total + DataConvert.ToInt(gridRow.Cells["skuNums"].Value);
                gridRow.Tag = row;
            }
            this.dgvSkuItem.ResumeLayout();
            this.dgvSkuItem.ClearSelection();

            this.txtTotalNums.Text = total.ToString();
        }

        /// <summary>
        /// 可修改列被编辑后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSkuItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //处理货品明细
            if (
                (!this.dgvSkuItem[e.ColumnIndex, e.RowIndex].ReadOnly) &&
                (dgvSkuItem.Columns[e.ColumnIndex].Name == "num")
                )
            {
                // Only edits to the editable num column are handled; the value is read as an int.
                int num = DataConvert.ToInt(this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);

                // With flag true, an entry of 4 becomes -4; with flag false, -4 becomes 4. Zero is
                // left unchanged.
                if (this.flag)
                {
                    if (num > 0)
                        this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = -num;
                }
                else
                {
                    if (num < 0)
                        this.dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = -num;
                }


                // Set even when the entry is zero or did not change.
                this.isEdit = true;

                // Sums num over all rows, so entries of -4 and -2 show -6. btnSave_Click stores
                // this text as TotalNums.
                int total = 0;
                foreach (DataGridViewRow row in this.dgvSkuItem.Rows)
                {
                    total = total + DataConvert.ToInt(row.Cells["num"].Value);
                }
                this.txtTotalNums.Text = total.ToString();
            }
        }

        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            // The grid can raise this property to have selection changes ignored.
            if (this.dgvItem.NotCauseSelectionChanged)
            {
                return;
            }

            // This holds a count, not an index. MultiSelect is false, so at most one row is
            // selected.
            int rowIndex = dgvItem.SelectedRows.Count;
            if (rowIndex > 0)
            {
                DataGridViewRow gridRow = this.dgvItem.SelectedRows[0];
                // Rows without a positive id are ignored.
                if (DataConvert.ToInt(gridRow.Cells["id"].Value) <= 0)
                {
                    return;
                }
                // Reselecting the current item does nothing, so its entered quantities are kept.
                if (this.currentItemId != DataConvert.ToInt(gridRow.Cells["id"].Value))
                {
                    if (this.isEdit)
                    {
                        // On Cancel, the check mark goes back to the current item and the SKU grid
                        // is not reloaded. The grid's row selection is not moved back by this
                        // code.
                        if (MessageBox.Show("切换货品后，之前输入的数量将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            foreach (DataGridViewRow row in this.dgvItem.Rows)
                            {
                                if (DataConvert.ToInt(row.Cells["id"].Value) == this.currentItemId)
                                {
                                    row.Cells[0].Value = true;
                                }
                                else
                                {
                                    row.Cells[0].Value = false;
                                }
                            }
                            return;
                        }
                        else
                        {
                            this.isEdit = false;
                        }
                    }

                    // Rebuilds itemDto from the cells of the newly selected row.
                    this.currentItemId = DataConvert.ToInt(gridRow.Cells["id"].Value);
                    this.itemDto = new ItemDTO();
                    this.itemDto.Code = DataConvert.ToString(gridRow.Cells["code"].Value);
                    this.itemDto.Id = this.currentItemId;
                    this.itemDto.ShortName = DataConvert.ToString(gridRow.Cells["shortName"].Value);
                    this.itemDto.Name = DataConvert.ToString(gridRow.Cells["name"].Value);
                    this.itemDto.UnitName = DataConvert.ToString(gridRow.Cells["unitName"].Value);
                    // Marks the selected row as checked when it matches the current item.
                    foreach (DataGridViewRow row in this.dgvItem.SelectedRows)
                    {
                        if (DataConvert.ToInt(row.Cells["id"].Value) != this.currentItemId)
                        {
                            row.Cells[0].Value = false;
                        }
                        else
                        {
                            row.Cells[0].Value = true;
                        }
                    }
                    
                    // Reloads the SKU grid, which discards the entered quantities and resets the
                    // total.
                    this.BindItemGrid();
                }
            }
        }



        #endregion

        #region 事件处理

        /// <summary>
        /// Set by the constructor and read in dgvSkuItem_CellEndEdit.
        /// </summary>
        private bool flag = true;

        /// <summary>
        /// 选择所属分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectItemSort_Click(object sender, EventArgs e)
        {
            SelectItemSortForm f = new SelectItemSortForm();
            if (DialogResult.OK == f.ShowDialog())
            {
                // The category id is read by BindGrid, so it takes effect on the next search.
                this.txtSort.Tag = f.ItemSortDto.Id;
                this.txtSort.Text = f.ItemSortDto.Name;
            }
        }

        /// <summary>
        /// 点击搜索框时设置提示图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Cancel leaves both grids and the entered quantities untouched.
            if (this.isEdit)
            {
                if (MessageBox.Show("切换货品后，之前输入的采购数量和实际单价将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    this.isEdit = false;
                }
            }
            // The new list starts with no current item, so a save before a new selection is
            // refused.
            this.isEdit = false;
            this.currentItemId = 0;
            this.BindGrid();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any open cell edit, so CellEndEdit updates num and
            // the total before they are read.
            this.txtSearchText.Focus();
            if (this.currentItemId <= 0)
            {
                MessageBox.Show("请选择货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Holds a single entry that maps the item to its SKU list; the caller reads it from
            // Tag.
            Dictionary<ItemDTO, List<ItemSkuDTO>> dic = new Dictionary<ItemDTO, List<ItemSkuDTO>>();

            List<ItemSkuDTO> itemSkus = new List<ItemSkuDTO>();
            string detailInfo = string.Empty;
            if (this.dgvSkuItem.Rows.Count > 0)
            {
                bool flag = false;
                ItemSkuDTO skuDto = null;
                foreach (DataGridViewRow row in this.dgvSkuItem.Rows)
                {
                    // Only SKU rows with a non-zero quantity are sent back.
                    if (DataConvert.ToInt(row.Cells["num"].Value) != 0)
                    {
                        flag = true;
                        skuDto = new ItemSkuDTO();
                        skuDto.Id = DataConvert.ToInt(row.Cells["skuId"].Value);
                        skuDto.ItemId = this.currentItemId;
                        skuDto.Code = DataConvert.ToString(row.Cells["skuCode"].Value);
                        skuDto.Nums = DataConvert.ToDouble(row.Cells["skuNums"].Value);
                        skuDto.AvailabeNums = DataConvert.ToDouble(row.Cells["skuAvailabeNums"].Value);
                        skuDto.SkuName = DataConvert.ToString(row.Cells["skuInfoName"].Value);
                        skuDto.NewNums = DataConvert.ToInt(row.Cells["num"].Value);
                        skuDto.Remark = DataConvert.ToString(row.Cells["remark"].Value);
                        // Builds text such as "Red(-2)|Blue(-1)|"; the trailing pipe is trimmed
                        // further down.
                        detailInfo += string.Concat(DataConvert.ToString(row.Cells["skuInfoName"].Value), "(", DataConvert.ToString(row.Cells["num"].Value), ")|");
                        itemSkus.Add(skuDto);
                    }
                }
                // If SKU rows exist but none has a quantity, the save is refused. An item with no
                // SKU rows passes with an empty list.
                if (!flag)
                {
                    MessageBox.Show("请输入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(detailInfo))
            {
                detailInfo = detailInfo.TrimEnd('|');
            }
            // Falls back to an item that carries only its id when itemDto was never built.
            if (this.itemDto == null)
            {
                this.itemDto = new ItemDTO();
                this.itemDto.Id = this.currentItemId;
            }
            this.itemDto.TotalNums = DataConvert.ToInt(this.txtTotalNums.Text);

            this.itemDto.DetailInfo = detailInfo;

            if (dic.ContainsKey(this.itemDto))
            {
                dic[this.itemDto] = itemSkus;
            }
            else
            {
                dic.Add(this.itemDto, itemSkus);
            }

            // The caller reads the dictionary from Tag after the dialog returns OK.
            this.Tag = dic;

            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like the search button, including the prompt to discard entered
            // quantities.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(sender, EventArgs.Empty);
            }
        }
    }
}
