/*
 * Modal picker that lets the user search goods by keyword and category, pick one good, enter
 * per-SKU quantities and actual unit prices, and hand the result back through Tag. The constructor
 * calls BindGrid, which fetches goods through purchaseController inside a WaitExcFinishForm and
 * fills dgvItem. Selecting a row runs dgvItem_SelectionChanged, which records the good in
 * currentItemId and itemDto and calls BindItemGrid to load its SKUs. Edits in dgvSkuItem recompute
 * every row and the three totals, and btnOk_Click packs the non-zero rows into DTOs. The isEdit
 * flag links these handlers: once quantities are typed, switching goods or searching asks for
 * confirmation first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    public partial class ChoosePurchaseItemForm : Form
    {
        private ItemSortController itemSortController = null;
        private PurchaseController purchaseController = null;
        /// <summary>
        /// Zero means no good is chosen; btnOk_Click only accepts values above zero, and
        /// btnSearch_Click resets this to zero.
        /// </summary>
        private int currentItemId = 0;
        //标识是否修改过
        private bool isEdit = false;
        /// <summary>
        /// Filled from the selected dgvItem row when the current good changes, then completed with
        /// the totals in btnOk_Click.
        /// </summary>
        private ItemDTO itemDto = null;
        /// <summary>
        /// When true, BindItemGrid reads standardSalePrice instead of standardPurchasePrice into
        /// the same standardPurchasePrice column.
        /// </summary>
        private bool isSale = false;
        /// <summary>
        /// Controls the sign of entered quantities: true forces every num to zero or negative,
        /// false forces it to zero or positive.
        /// </summary>
        bool flag = true;
        public ChoosePurchaseItemForm(bool flag,bool isSale)
        {
            InitializeComponent();
            this.Icon = OperateUtil.LoginOnLine.GetIcon();
            this.itemSortController = new Stock.Controller.ItemSortController();
            this.purchaseController = new Stock.Controller.PurchaseController();
            // The check-box column is added before BindGrid fills rows. dgvSkuItem is made
            // editable so its non-read-only columns, num and price, accept input.
            dgvItem.AddCheckBoxColumn();
            dgvSkuItem.ReadOnly = false;
            this.flag = flag;
            this.isSale = isSale;
            BindGrid();
        }

        /// <summary>
        /// Loads the goods list for the current keyword and the category id held in txtSort.Tag,
        /// and replaces all dgvItem rows with it.
        /// </summary>
        private void BindGrid()
        {
            string keyText = this.txtSearchText.Text.Trim();
            int sortId = 0;
            // A null Tag means no category was picked, so sortId stays 0.
            if (this.txtSort.Tag != null)
            {
                sortId = DataConvert.ToInt(this.txtSort.Tag);
            }
            // These settings drive the wait dialog's text and its auto-advancing progress bar
            // while the controller runs GetItemInfo.
            this.purchaseController.ExcCode = "GetItemInfo";
            this.purchaseController.ExcText = "获取货品列表";
            this.purchaseController.ExcName = "获取货品列表";
            this.purchaseController.CurOpereateInfo = "正在获取货品列表，请稍候";
            this.purchaseController.MaxProgress = 100;
            this.purchaseController.AutoChangeProgerss = true;
            this.purchaseController.TimerInterval = 100;
            WaitExcFinishForm dlg = new WaitExcFinishForm();
            // The arguments go in this order: keyword, then category id. The tooltip's prompt
            // phrase is stripped so it is never searched for.
            dlg.BeginExc(this.purchaseController, new object[] 
            { 
                keyText.Replace("请输入编码或货品名称或简称或拼音首字母",""),
                sortId
            });
            ExcResult result = dlg.Tag as ExcResult;
            // On a missing or empty result the method returns before clearing, so the grid keeps
            // its previous rows.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = result.ResultList[0] as DataTable;
            dgvItem.Rows.Clear();
            dgvItem.SuspendLayout();
            DataRow row = null;
            Image img = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int index = this.dgvItem.Rows.Add();
                DataGridViewRow gridRow = dgvItem.Rows[index];
                try
                {
                    // The pic value is split on '|'. With two parts the second is the image path;
                    // with one part that part is used. Any other count leaves the cell empty. For
                    // example, "a|img/x.jpg" loads StartupPath\img/x.jpg.
                    string picStr = DataConvert.ToString(row["pic"]);
                    if (!string.IsNullOrEmpty(picStr))
                    {
                        string[] items = picStr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length == 2)
                        {
                            if (FileUtil.IsImage(Application.StartupPath + "\\" + items[1]))
                            {
                                img = Image.FromFile(Application.StartupPath + "\\" + items[1]);
                                // A scaled 50x50 copy is stored so the loaded image can be
                                // disposed at once; this size fits the 50-pixel row height and pic
                                // column width.
                                gridRow.Cells["pic"].Value = new Bitmap(img, new Size(50, 50));
                                img.Dispose();
                            }
                        }
                        else if (items.Length == 1)
                        {
                            if (FileUtil.IsImage(Application.StartupPath + "\\" + items[0]))
                            {
                                img = Image.FromFile(Application.StartupPath + "\\" + items[0]);
                                gridRow.Cells["pic"].Value = new Bitmap(img, new Size(50, 50));
                                img.Dispose();
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure while reading the image only blanks the picture; the rest of the
                    // row is still filled.
                    gridRow.Cells["pic"].Value = null;
                }
                gridRow.Cells["id"].Value = DataConvert.ToInt(row["id"]);
                gridRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                gridRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                gridRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                gridRow.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                gridRow.Cells["costPrice"].Value = DataConvert.ToDecimal(row["costPrice"]);
                gridRow.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                gridRow.Cells["availabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                // The source DataRow is kept on the grid row.
                gridRow.Tag = row;
            }
            dgvItem.ResumeLayout();

            this.dgvItem.SortRowHeaderIndex();
            // After a rebind nothing is selected and the SKU grid is emptied, so no SKUs of the
            // earlier good remain visible.
            dgvItem.ClearSelection();
            this.dgvSkuItem.Rows.Clear();
        }

        /// <summary>
        /// Loads the SKUs of currentItemId into dgvSkuItem. Each row starts with num 0 and price
        /// equal to the standard price, so every amount and all three totals start at 0.
        /// </summary>
        private void BindItemGrid()
        {
            DataTable dt = this.purchaseController.GetItemSkuDT(this.currentItemId);
            this.dgvSkuItem.Rows.Clear();
            this.dgvSkuItem.SuspendLayout();
            DataRow row = null;
            decimal standardAmount = 0;
            int totalNums = 0;
            decimal totalPrice = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                int index = this.dgvSkuItem.Rows.Add();
                DataGridViewRow gridRow = dgvSkuItem.Rows[index];
                gridRow.Cells["skuCode"].Value = DataConvert.ToString(row["code"]);
                gridRow.Cells["skuId"].Value = DataConvert.ToString(row["id"]);
                gridRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
                gridRow.Cells["skuNums"].Value = DataConvert.ToInt(row["nums"]);
                gridRow.Cells["skuAvailabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                if (isSale)
                {
                    gridRow.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardSalePrice"]);
                }
                else
                {
                    gridRow.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardPurchasePrice"]);
                }
                // num is stored as text. Because it starts at 0, both amounts below come out 0.
                // For example, a standard price of 12.5 gives a price cell of "12.5" and a
                // totalPrice of 0.
                gridRow.Cells["num"].Value = "0";
                gridRow.Cells["standardAmount"].Value = DataConvert.ToDecimal(gridRow.Cells["standardPurchasePrice"].Value) * DataConvert.ToInt(gridRow.Cells["num"].Value);
                gridRow.Cells["price"].Value = DataConvert.ToDecimal(gridRow.Cells["standardPurchasePrice"].Value).ToString();
                gridRow.Cells["totalPrice"].Value = DataConvert.ToDecimal(gridRow.Cells["price"].Value) * DataConvert.ToInt(gridRow.Cells["num"].Value);
                standardAmount += DataConvert.ToDecimal(gridRow.Cells["standardAmount"].Value);
                totalNums += DataConvert.ToInt(gridRow.Cells["num"].Value);
                totalPrice += DataConvert.ToDecimal(gridRow.Cells["totalPrice"].Value);
                gridRow.Tag = row;
            }
            this.dgvSkuItem.ResumeLayout();
            this.dgvSkuItem.ClearSelection();
            // The totals boxes are refreshed from the freshly loaded rows.
            this.txtNums.Text = totalNums.ToString();
            this.txtStandardAmount.Text = standardAmount.ToString();
            this.txtTotalPrice.Text = totalPrice.ToString();
        }

        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvItem.NotCauseSelectionChanged)
            {
                return;
            }
            int selectCount = this.dgvItem.SelectedRows.Count;
            if (selectCount > 0)
            {
                DataGridViewRow row = this.dgvItem.SelectedRows[0];
                // Rows without a positive id are ignored.
                if (DataConvert.ToInt(row.Cells["id"].Value) <= 0)
                {
                    return;
                }
                // Reselecting the good already loaded does nothing, so typed quantities survive.
                if (this.currentItemId != DataConvert.ToInt(row.Cells["id"].Value))
                {
                    if (isEdit)
                    {
                        // On Cancel, only the check marks in column 0 are moved back to the
                        // current good. currentItemId, itemDto and the SKU grid keep the earlier
                        // good.
                        if (MessageBox.Show("切换货品后，之前输入的采购数量和实际单价将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            foreach (DataGridViewRow item in this.dgvItem.Rows)
                            {
                                if (DataConvert.ToInt(item.Cells["id"].Value) == currentItemId)
                                {
                                    item.Cells[0].Value = true;
                                }
                                else
                                {
                                    item.Cells[0].Value = false;
                                }
                            }
                            return;
                        }
                    }
                    // The switch is accepted: the edit flag is cleared and itemDto is rebuilt from
                    // the visible cells of the new row.
                    isEdit = false;
                    this.currentItemId = DataConvert.ToInt(row.Cells["id"].Value);
                    this.itemDto = new ItemDTO();
                    this.itemDto.Code = DataConvert.ToString(row.Cells["code"].Value);
                    this.itemDto.Id = currentItemId;
                    this.itemDto.ShortName = DataConvert.ToString(row.Cells["shortName"].Value);
                    this.itemDto.Name = DataConvert.ToString(row.Cells["name"].Value);
                    this.itemDto.UnitName = DataConvert.ToString(row.Cells["unitName"].Value);
                    // MultiSelect is off, so this loop sees at most the one selected row and
                    // checks it when its id matches.
                    foreach (DataGridViewRow item in this.dgvItem.SelectedRows)
                    {
                        if (DataConvert.ToInt(item.Cells["id"].Value) != currentItemId)
                        {
                            item.Cells[0].Value = false;
                        }
                        else
                        {
                            item.Cells[0].Value = true;
                        }
                    }
                    // Rebinding discards every quantity and price typed for the previous good.
                    BindItemGrid();
                }
            }
        }

        /// <summary>
        /// Normalises the sign of an edited quantity, then recomputes each SKU row and the three
        /// totals.
        /// </summary>
        private void dgvSkuItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report negative indexes and are skipped.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (!dgvSkuItem[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                if (dgvSkuItem.Columns[e.ColumnIndex].Name == "num" || dgvSkuItem.Columns[e.ColumnIndex].Name == "price")
                {
                    // The quantity is re-read after either a num or a price edit and written back
                    // as text with the sign chosen by flag. For example, with flag true an entry
                    // of 5 becomes "-5"; with flag false an entry of -3 becomes "3".
                    int num = DataConvert.ToInt(dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);
                    if (flag)
                    {
                        if (num > 0)
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = (-num).ToString();
                        }
                        else
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = num.ToString();
                        }
                    }
                    else 
                    {
                        if (num < 0)
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = (-num).ToString();
                        }
                        else
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = num.ToString();
                        }
                    }
                    // Setting isEdit makes later good switches and searches ask before discarding
                    // input.
                    isEdit = true;
                    decimal standardAmount = 0;
                    int totalNums = 0;
                    decimal totalPrice = 0;
                    foreach (DataGridViewRow item in this.dgvSkuItem.Rows)
                    {
                        // standardAmount is recomputed for every row, not only the edited one.
                        item.Cells["standardAmount"].Value = DataConvert.ToDecimal(item.Cells["standardPurchasePrice"].Value) * DataConvert.ToInt(item.Cells["num"].Value);
                        // A zero product from a non-zero price and a non-zero quantity is treated
                        // as too large. The row is reset to 0, and the method returns before later
                        // rows and the total boxes are updated.
                        if (DataConvert.ToDecimal(item.Cells["price"].Value) != 0 && DataConvert.ToDecimal(item.Cells["num"].Value) != 0 && DataConvert.ToDecimal(item.Cells["price"].Value) * DataConvert.ToInt(item.Cells["num"].Value) == 0)
                        {
                            MessageBox.Show("价格或者数量太大", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            item.Cells["num"].Value = "0";
                            item.Cells["price"].Value = "0";
                            return;
                        }
                        // The row's actual amount is price times quantity. For example, a price of
                        // 12.5 and a num of -4 give -50.
                        item.Cells["totalPrice"].Value = DataConvert.ToDecimal(item.Cells["price"].Value) * DataConvert.ToInt(item.Cells["num"].Value);
                        standardAmount += DataConvert.ToDecimal(item.Cells["standardAmount"].Value);
                        totalNums += DataConvert.ToInt(item.Cells["num"].Value);
                        totalPrice += DataConvert.ToDecimal(item.Cells["totalPrice"].Value);
                    }
                    this.txtNums.Text = totalNums.ToString();
                    this.txtStandardAmount.Text = standardAmount.ToString();
                    this.txtTotalPrice.Text = totalPrice.ToString();
                }
            }
        }

        private void btnSelectItemSort_Click(object sender, EventArgs e)
        {
            SelectItemSortForm frm = new SelectItemSortForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The category id goes into Tag, where BindGrid reads it. The choice only takes
                // effect on the next search.
                this.txtSort.Tag = frm.ItemSortDto.Id;
                this.txtSort.Text = frm.ItemSortDto.Name;
            }
        }

        private void txtSearchText_Click(object sender, EventArgs e)
        {
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// Asks before dropping typed input, then clears the current good and reloads. BindGrid
        /// empties the SKU grid, which matches the reset id.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (isEdit)
            {
                if (MessageBox.Show("切换货品后，之前输入的采购数量和实际单价将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.Cancel)
                {

                    return;
                }
            }
            isEdit = false;
            this.currentItemId = 0;
            BindGrid();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving focus away from the grid ends any cell edit in progress, so CellEndEdit runs
            // and the totals are current before they are read.
            txtSearchText.Focus();
            if (this.currentItemId > 0)
            {
                Dictionary<ItemDTO, List<ItemSkuDTO>> res = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
                List<ItemSkuDTO> list = new List<ItemSkuDTO>();
                string detailStr = string.Empty;
                if (this.dgvSkuItem.Rows.Count > 0)
                {
                    bool flag = false;
                    ItemSkuDTO skuDto = null;
                    foreach (DataGridViewRow row in this.dgvSkuItem.Rows)
                    {
                        // Only SKUs with a non-zero quantity are returned. If SKU rows exist but
                        // all are zero, the dialog stays open with a prompt. If the good has no
                        // SKU rows, the list is returned empty.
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
                            skuDto.StandardPurchasePrice = DataConvert.ToDecimal(row.Cells["standardPurchasePrice"].Value);
                            // Each DTO carries the standard price shown, the typed quantity and
                            // actual price, and the SKU's stock figures.
                            skuDto.SkuName = DataConvert.ToString(row.Cells["skuInfoName"].Value);
                            skuDto.NewNums = DataConvert.ToInt(row.Cells["num"].Value);
                            skuDto.NewPrice = DataConvert.ToDecimal(row.Cells["price"].Value);
                            skuDto.Remark = DataConvert.ToString(row.Cells["remark"].Value);
                            list.Add(skuDto);
                        }
                    }
                    if (!flag)
                    {
                        MessageBox.Show("请输入数量和实际单价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(detailStr))
                {
                    detailStr = detailStr.TrimEnd(new char[] { '|' });
                }
                // This branch covers a current good whose row never filled itemDto; only the id is
                // set then.
                if (itemDto == null)
                {
                    itemDto = new ItemDTO();
                    itemDto.Id = currentItemId;
                }
                // StandardTotalSalePrice receives the actual total amount, and
                // StandardTotalPurchasePrice receives the standard total amount.
                itemDto.StandardTotalSalePrice = DataConvert.ToDecimal(this.txtTotalPrice.Text);
                itemDto.StandardTotalPurchasePrice = DataConvert.ToDecimal(this.txtStandardAmount.Text);
                itemDto.TotalNums = DataConvert.ToInt(this.txtNums.Text);
                itemDto.DetailInfo = detailStr;
                if (res.ContainsKey(itemDto))
                {
                    res[itemDto] = list;
                }
                else
                {
                    res.Add(itemDto, list);
                }
                // The caller reads a one-entry dictionary, the good mapped to its SKU list, from
                // Tag after an OK result.
                this.Tag = res;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("请选择货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tag is not set on cancel, so callers should check DialogResult before reading it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box behaves exactly like the search button, including the
            // discard confirmation.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(sender, e);
            }
        }
    }
}
