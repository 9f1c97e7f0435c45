/*
 * Lets the user search item SKUs and pick several from a grid, then hands them back to the caller
 * through Tag and DialogResult.OK. BindGrid runs on load and on each search click. Enter also
 * searches, because the search button is the form's accept button. It runs the controller through
 * a wait form, using the search text as a filter, and refills the grid from the DataTable it
 * returns. OK copies the grid's selected rows into DTOs. Cancel closes with DialogResult.Cancel
 * and leaves Tag unset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择要放到库位上的货品规格。选中的货品规格在关闭后以 List&lt;ItemAndSkuDTO&gt; 放在 Tag 里。
    /// </summary>
    public partial class AddStockAndItemRelationForm : Form
    {
        private StockAndItemRelationController controller;

        public AddStockAndItemRelationForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.dgvItemSku.AddCheckBoxColumn();
            // Created once and reused by every BindGrid call, which resets its properties before
            // each run.
            controller = new StockAndItemRelationController();
        }

        private void AddStockAndItemRelationForm_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 绑定货品规格列表
        /// </summary>
        private void BindGrid()
        {
            // The controller is reconfigured on every call, before the wait form runs it, so
            // repeated searches send the same request with only the search text changed.
            controller.ExcCode = "GetItemAndItemSkuInfo";
            controller.ExcText = "获取货品规格列表";
            controller.ExcName = "获取货品规格列表";
            controller.CurOpereateInfo = "正在获取货品规格列表，请稍候";
            controller.MaxProgress = 100;
            controller.AutoChangeProgerss = true;
            controller.TimerInterval = 100;
            WaitExcFinishForm waitExcFinishForm = new WaitExcFinishForm();
            // The second argument false lists the goods in use (valid=1) only.
            object[] args = new object[] { this.txtSearchText.Text.Trim(), false };
            waitExcFinishForm.BeginExc(controller, args);
            // BeginExc leaves its result in the wait form's Tag. A missing result or an empty
            // ResultList returns before the grid is cleared, so the previous rows stay on screen.
            // If the first entry is not a DataTable, the grid is cleared and left empty.
            ExcResult excResult = waitExcFinishForm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            DataTable dt = excResult.ResultList[0] as DataTable;
            this.dgvItemSku.Rows.Clear();
            if (dt == null)
            {
                return;
            }
            // Layout is suspended while rows are added one at a time. The hidden itemId and
            // itemSkuId columns hold the keys that btnOk_Click later reads back.
            this.dgvItemSku.SuspendLayout();
            DataGridViewRow newRow;
            foreach (DataRow row in dt.Rows)
            {
                newRow = this.dgvItemSku.Rows[this.dgvItemSku.Rows.Add()];
                newRow.Cells["itemId"].Value = DataConvert.ToInt(row["itemId"]);
                newRow.Cells["itemSkuId"].Value = DataConvert.ToInt(row["itemSkuId"]);
                newRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                newRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                newRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                newRow.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                newRow.Cells["skuCode"].Value = DataConvert.ToString(row["skuCode"]);
                newRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
            }
            this.dgvItemSku.ResumeLayout();
            this.dgvItemSku.SortRowHeaderIndex();
            // Nothing starts selected, because btnOk_Click takes the selected rows as the user's
            // choice.
            this.dgvItemSku.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only row selection is read here. With no row selected, a prompt is shown and the
            // form stays open.
            if (this.dgvItemSku.SelectedRows.Count == 0)
            {
                MessageBox.Show("请勾选要添加的货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<ItemAndSkuDTO> itemAndSkuDTOList = new List<ItemAndSkuDTO>();
            // SelectedRows lists the rows in reverse order of selection; walking Rows keeps the
            // grid order.
            foreach (DataGridViewRow row in this.dgvItemSku.Rows)
            {
                if (!row.Selected)
                {
                    continue;
                }
                ItemAndSkuDTO itemAndSkuDTO = new ItemAndSkuDTO();
                itemAndSkuDTO.itemId = DataConvert.ToInt(row.Cells["itemId"].Value);
                itemAndSkuDTO.skuId = DataConvert.ToInt(row.Cells["itemSkuId"].Value);
                itemAndSkuDTO.itemCode = DataConvert.ToString(row.Cells["code"].Value);
                itemAndSkuDTO.itemName = DataConvert.ToString(row.Cells["name"].Value);
                itemAndSkuDTO.itemShortName = DataConvert.ToString(row.Cells["shortName"].Value);
                itemAndSkuDTO.itemUnitName = DataConvert.ToString(row.Cells["unitName"].Value);
                itemAndSkuDTO.skuCode = DataConvert.ToString(row.Cells["skuCode"].Value);
                itemAndSkuDTO.skuInfoName = DataConvert.ToString(row.Cells["skuInfoName"].Value);
                itemAndSkuDTOList.Add(itemAndSkuDTO);
            }
            // Tag is filled before DialogResult is set, so a caller that sees OK can read the list
            // from it.
            this.Tag = itemAndSkuDTOList;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
