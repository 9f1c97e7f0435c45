/*
 * Loads one item's SKUs into a grid where the user enters a quantity and an actual unit price for
 * each SKU, keeps row amounts and the three totals in step, and hands the result back through Tag.
 * The constructor stores the item id, any earlier selection, a sign rule and a sale/purchase
 * switch. Load reads the item name and fills the grid. Each edit to the quantity or price fixes
 * the quantity's sign and recomputes every row. OK packs the non-zero rows into a one-entry
 * dictionary keyed by the item DTO and closes with DialogResult.OK.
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

namespace NetShop.Stock.Client
{
    public partial class EditPurchaseItemForm : Form
    {
        /// <summary>
        /// When this is zero or negative, Load leaves the grid empty and OK does nothing, so the
        /// dialog stays open.
        /// </summary>
        private int ItemId;
        /// <summary>
        /// Earlier choices used to prefill quantity and price per SKU; may be null, in which case
        /// every row starts at quantity 0.
        /// </summary>
        private List<ItemSkuDTO> skuList;
        private PurchaseController purchaseController;
        private ItemController itemController;
        private ItemDTO itemDto;
        /// <summary>
        /// The constructor always overwrites this; true forces quantities negative on edit, false
        /// forces them positive.
        /// </summary>
        private bool flag = true;

        /// <summary>
        /// Chooses which source column fills the standard price cell: standardSalePrice when true,
        /// standardPurchasePrice otherwise.
        /// </summary>
        private bool isSale;

        public EditPurchaseItemForm(int itemid, List<ItemSkuDTO> skuList, bool flag, bool isSale)
        {
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();
            purchaseController = new PurchaseController();
            itemController = new ItemController();
            ItemId = itemid;
            this.skuList = skuList;
            this.flag = flag;
            this.isSale = isSale;
        }

        private void EditPurchaseItemForm_Load(object sender, EventArgs e)
        {
            if (ItemId > 0)
            {
                // The entity only supplies the display name; itemDto is built here with just the
                // Id and completed later in btnOk_Click.
                DataUtil.Entity itemEntity = itemController.GetItemEntity(ItemId);
                itemDto = new ItemDTO();
                itemDto.Id = ItemId;
                lblItemName.Text = itemEntity.GetString("name");
                BindItemGrid();
            }
        }

        private void BindItemGrid()
        {
            DataTable skuDT = purchaseController.GetItemSkuDT(ItemId);
            // Clearing first means a repeated bind rebuilds the rows instead of appending to them.
            dgvSkuItem.Rows.Clear();
            dgvSkuItem.SuspendLayout();
            DataRow dr = null;
            decimal standardTotalAmount = 0;
            decimal standardTotalNums = 0;
            decimal realTotalAmount = 0;
            for (int i = 0; i < skuDT.Rows.Count; i++)
            {
                dr = skuDT.Rows[i];
                int rowIndex = dgvSkuItem.Rows.Add();
                DataGridViewRow row = dgvSkuItem.Rows[rowIndex];
                row.Cells[skuCode.Name].Value = DataConvert.ToString(dr["code"]);
                row.Cells[skuId.Name].Value = DataConvert.ToString(dr["id"]);
                row.Cells[skuInfoName.Name].Value = DataConvert.ToString(dr["skuInfoName"]);
                row.Cells[skuNums.Name].Value = DataConvert.ToInt(dr["nums"]);
                row.Cells[skuAvailabeNums.Name].Value = DataConvert.ToInt(dr["availabeNums"]);

                if (isSale)
                {
                    row.Cells[standardPurchasePrice.Name].Value = DataConvert.ToDecimal(dr["standardSalePrice"]);
                }
                else
                {
                    row.Cells[standardPurchasePrice.Name].Value = DataConvert.ToDecimal(dr["standardPurchasePrice"]);
                }

                //编辑状态
                row.Cells[num.Name].Value = 0;
                // Defaults are quantity 0 and actual price equal to the standard price, so a SKU
                // absent from skuList adds nothing to any total.
                row.Cells[price.Name].Value = DataConvert.ToDecimal(row.Cells[standardPurchasePrice.Name].Value);
                if (skuList != null)
                {
                    // Matching is by SKU id, and the break keeps only the first matching entry.
                    foreach (ItemSkuDTO itemSkuDto in skuList)
                    {
                        if (itemSkuDto.Id == DataConvert.ToInt(dr["id"]))
                        {
                            row.Cells[num.Name].Value = itemSkuDto.NewNums;
                            row.Cells[price.Name].Value = itemSkuDto.NewPrice;
                            break;
                        }
                    }
                }

                //计算当前行总金额和总数量
                row.Cells[standardAmount.Name].Value = DataConvert.ToDecimal(row.Cells[standardPurchasePrice.Name].Value)
                    * DataConvert.ToInt(row.Cells[num.Name].Value);
                // Example: standard price 10.00, actual price 12.50, quantity 4 gives a standard
                // amount of 40.00 and an actual amount of 50.00.
                row.Cells[totalPrice.Name].Value = DataConvert.ToDecimal(row.Cells[price.Name].Value)
                    * DataConvert.ToInt(row.Cells[num.Name].Value);
                standardTotalAmount += DataConvert.ToDecimal(row.Cells[standardAmount.Name].Value);
                standardTotalNums += DataConvert.ToInt(row.Cells[num.Name].Value);
                realTotalAmount += DataConvert.ToDecimal(row.Cells[totalPrice.Name].Value);
                row.Tag = dr;
            }
            dgvSkuItem.ResumeLayout();
            dgvSkuItem.ClearSelection();
            // Totals are written with plain decimal ToString rather than the grid's N2 format, and
            // btnOk_Click parses these texts back.
            txtNums.Text = standardTotalNums.ToString();
            txtStandardAmount.Text = standardTotalAmount.ToString();
            txtTotalPrice.Text = realTotalAmount.ToString();
        }

        /// <summary>
        /// Reacts only to editable quantity or price cells; the read-only computed columns are
        /// skipped.
        /// </summary>
        private void dgvSkuItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!dgvSkuItem[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                if (dgvSkuItem.Columns[e.ColumnIndex].Name == num.Name ||
                    dgvSkuItem.Columns[e.ColumnIndex].Name == price.Name)
                {
                    //校正输入的采购数正负
                    int nums = DataConvert.ToInt(dgvSkuItem.Rows[e.RowIndex].Cells[num.Name].Value);
                    // Example: with flag true, entering 5 becomes -5 and -3 stays; with flag
                    // false, -3 becomes 3. The check also runs when only the price was edited.
                    if (flag)
                    {
                        if (nums > 0)
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells[num.Name].Value = -nums;
                        }
                    }
                    else
                    {
                        if (nums < 0)
                        {
                            dgvSkuItem.Rows[e.RowIndex].Cells[num.Name].Value = -nums;
                        }
                    }
                    //重新计算总金额
                    decimal standardTotalAmount = 0;
                    decimal standardTotalNums = 0;
                    decimal realTotalAmount = 0;
                    // Every row is recomputed, not just the edited one, so the totals always equal
                    // the sum of the current row values.
                    foreach (DataGridViewRow dr in dgvSkuItem.Rows)
                    {
                        //计算当前行总金额和总数量
                        dr.Cells[standardAmount.Name].Value = DataConvert.ToDecimal(dr.Cells[standardPurchasePrice.Name].Value)
                            * DataConvert.ToInt(dr.Cells[num.Name].Value);
                        dr.Cells[totalPrice.Name].Value = DataConvert.ToDecimal(dr.Cells[price.Name].Value)
                            * DataConvert.ToInt(dr.Cells[num.Name].Value);
                        standardTotalAmount += DataConvert.ToDecimal(dr.Cells[standardAmount.Name].Value);
                        standardTotalNums += DataConvert.ToInt(dr.Cells[num.Name].Value);
                        realTotalAmount += DataConvert.ToDecimal(dr.Cells[totalPrice.Name].Value);
                    }
                    txtNums.Text = standardTotalNums.ToString();
                    txtStandardAmount.Text = standardTotalAmount.ToString();
                    txtTotalPrice.Text = realTotalAmount.ToString();
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving focus out of the grid ends any cell edit still in progress, so CellEndEdit
            // runs and the totals are up to date before they are read.
            txtNums.Focus();
            if (ItemId > 0)
            {
                Dictionary<ItemDTO, List<ItemSkuDTO>> itemData = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
                List<ItemSkuDTO> skuData = new List<ItemSkuDTO>();
                if (dgvSkuItem.Rows.Count > 0)
                {
                    bool hasQuantity = false;
                    foreach (DataGridViewRow dr in dgvSkuItem.Rows)
                    {
                        // Only rows with a non-zero quantity are returned. An empty grid skips
                        // this check, so OK succeeds with an empty SKU list.
                        if (DataConvert.ToInt(dr.Cells[num.Name].Value) != 0)
                        {
                            hasQuantity = true;
                            ItemSkuDTO sku = new ItemSkuDTO();
                            sku.Id = DataConvert.ToInt(dr.Cells[skuId.Name].Value);
                            sku.ItemId = ItemId;
                            sku.NewNums = DataConvert.ToInt(dr.Cells[num.Name].Value);
                            sku.NewPrice = DataConvert.ToDecimal(dr.Cells[price.Name].Value);
                            skuData.Add(sku);
                        }
                    }
                    if (!hasQuantity)
                    {
                        MessageBox.Show("请输入数量和实际单价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Null here when Load did not build the DTO.
                if (itemDto == null)
                {
                    itemDto = new ItemDTO();
                    itemDto.Id = ItemId;
                }
                // The actual total goes into StandardTotalSalePrice and the standard total into
                // StandardTotalPurchasePrice.
                itemDto.StandardTotalSalePrice = DataConvert.ToDecimal(txtTotalPrice.Text);
                itemDto.StandardTotalPurchasePrice = DataConvert.ToDecimal(txtStandardAmount.Text);
                itemDto.TotalNums = DataConvert.ToInt(txtNums.Text);
                // The dictionary was created a few lines above, so this always takes the Add
                // branch and the result has exactly one entry.
                if (itemData.ContainsKey(itemDto))
                {
                    itemData[itemDto] = skuData;
                }
                else
                {
                    itemData.Add(itemDto, skuData);
                }
                // The caller is expected to read Tag only after ShowDialog returns OK.
                Tag = itemData;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without an OK result leaves Tag unset, so the caller gets no data back.
            Close();
        }
    }
}
