/*
 * Lets the user edit, per SKU, the quantities of one item to move from a source warehouse to a
 * target warehouse. The constructor stores the item id, the source warehouse id and the caller's
 * SKU list. Load fills the grid from the controller's SKU table for that item and warehouse,
 * showing only SKUs that appear in the caller's list, prefilled with their NewNums. Each edit of
 * the num column recomputes the total shown in txtNums. Save packs the nonzero rows and the total
 * into the form's Tag and closes with OK.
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
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public partial class EditAdjustItemForm : Form
    {
        int ItemId;
        int outWareHouseId;
        /// <summary>
        /// Supplies which SKUs to show and their starting quantities; this form reads it but never
        /// writes to it.
        /// </summary>
        List<ItemSkuDTO> skuList;
        NetShop.Stock.DTO.ItemDTO itemDto;
        StockAdjustController stockAdjustController;
        NetShop.Stock.Controller.ItemController itemController;

        public EditAdjustItemForm(string outWareHouse, string inWareHouse, int outWareHouseId, int itemid, List<ItemSkuDTO> skuList)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            stockAdjustController = new StockAdjustController();
            itemController = new NetShop.Stock.Controller.ItemController();
            ItemId = itemid;
            this.skuList = skuList;
            this.outWareHouseId = outWareHouseId;
            // Shows the route as source name, the separator " 到 ", then target name.
            lblWarehouse.Text = outWareHouse + " 到 " + inWareHouse;
        }

        private void EditAdjustItemForm_Load(object sender, EventArgs e)
        {
            // A non-positive ItemId leaves the name label and the grid unfilled.
            if (ItemId > 0)
            {
                DataUtil.Entity itemEn = itemController.GetItemEntity(ItemId);
                // Holds only the Id here; btnSave_Click later sets TotalNums on this same object.
                this.itemDto = new ItemDTO();
                itemDto.Id = ItemId;
                lblItemName.Text = itemEn.GetString("name");
                BindItemGrid();
            }
        }

        private void BindItemGrid()
        {
            // Each returned row is read by the columns id, code, skuInfoName, nums and
            // availabeNums.
            DataTable dt = stockAdjustController.GetItemSkuDT(ItemId, outWareHouseId);
            dgvSkuItem.Rows.Clear();
            dgvSkuItem.SuspendLayout();
            int i = 0;
            DataRow row = null;
            int totalNum = 0;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                // With a null list the grid stays empty and the total is 0.
                if (skuList != null)
                {
                    // A grid row is added once per matching list entry, so duplicate Ids in
                    // skuList give duplicate rows.
                    foreach (ItemSkuDTO skuModel in skuList)
                    {
                        if (skuModel.Id == DataConvert.ToInt(row["id"]))
                        {
                            int index = dgvSkuItem.Rows.Add();
                            DataGridViewRow dgvRow = dgvSkuItem.Rows[index];
                            dgvRow.Cells["skuCode"].Value = DataConvert.ToString(row["code"]);
                            dgvRow.Cells["skuId"].Value = DataConvert.ToString(row["id"]);
                            dgvRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
                            dgvRow.Cells["skuNums"].Value = DataConvert.ToInt(row["nums"]);
                            dgvRow.Cells["skuAvailabeNums"].Value = DataConvert.ToInt(row["availabeNums"]);
                            dgvRow.Cells["num"].Value = skuModel.NewNums;
                            totalNum += DataConvert.ToInt(dgvRow.Cells["num"].Value);

                            dgvRow.Tag = row;
                        }
                    }
                }
            }
            dgvSkuItem.ResumeLayout();
            dgvSkuItem.ClearSelection();
            // For example, two matched SKUs with NewNums 3 and 5 show a total of 8.
            txtNums.Text = totalNum.ToString();
        }

        private void dgvSkuItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the num and remark columns are editable, and only num affects the total.
            if (!dgvSkuItem[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                if (dgvSkuItem.Columns[e.ColumnIndex].Name == "num")
                {
                    int num = DataConvert.ToInt(dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value);
                    if (num < 0)
                    {
                        // A negative entry is flipped, so -4 is stored as 4.
                        dgvSkuItem.Rows[e.RowIndex].Cells["num"].Value = -num;
                    }
                    // The total is summed again over every row rather than adjusted by the change
                    // in one cell.
                    int totalNum = 0;
                    foreach (DataGridViewRow dgvRow in dgvSkuItem.Rows)
                    {
                        totalNum += DataConvert.ToInt(dgvRow.Cells["num"].Value);
                    }
                    txtNums.Text = totalNum.ToString();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends any open cell edit, so CellEndEdit updates txtNums
            // before it is read below.
            txtNums.Focus();
            if (ItemId > 0)
            {
                Dictionary<ItemDTO, List<ItemSkuDTO>> itemModel;
                List<NetShop.Stock.DTO.ItemSkuDTO> skuModelList = new List<ItemSkuDTO>();
                if (dgvSkuItem.Rows.Count > 0)
                {
                    bool findNumMore0 = false;
                    foreach (DataGridViewRow dgvRow in dgvSkuItem.Rows)
                    {
                        // Rows with a quantity of 0 are left out of the result.
                        if (DataConvert.ToInt(dgvRow.Cells["num"].Value) != 0)
                        {
                            findNumMore0 = true;
                            NetShop.Stock.DTO.ItemSkuDTO skuModel = new ItemSkuDTO();
                            skuModel.Id = DataConvert.ToInt(dgvRow.Cells["skuId"].Value);
                            skuModel.ItemId = ItemId;
                            skuModel.NewNums = DataConvert.ToInt(dgvRow.Cells["num"].Value);
                            skuModel.Remark = DataConvert.ToString(dgvRow.Cells["remark"].Value);
                            skuModelList.Add(skuModel);
                        }
                    }
                    // If every row is 0, a prompt is shown and the dialog stays open; an empty
                    // grid skips this check and saves an empty list.
                    if (!findNumMore0)
                    {
                        MessageBox.Show("请输入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (this.itemDto == null)
                {
                    this.itemDto = new NetShop.Stock.DTO.ItemDTO();
                    itemDto.Id = ItemId;
                }
                // The total comes from txtNums, not from the rows kept above.
                itemDto.TotalNums = DataConvert.ToInt(this.txtNums.Text);
                if (this.itemDto != null)
                {
                    // The dictionary is created fresh, so it ends up holding exactly one entry:
                    // itemDto mapped to the kept SKU rows.
                    itemModel = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
                    if (itemModel.ContainsKey(this.itemDto))
                    {
                        itemModel[this.itemDto] = skuModelList;
                    }
                    else
                    {
                        itemModel.Add(this.itemDto, skuModelList);
                    }
                    // The caller reads this dictionary from Tag once the dialog returns OK.
                    this.Tag = itemModel;
                }

                // This line is reached only when ItemId is positive; otherwise Save leaves the
                // form open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
