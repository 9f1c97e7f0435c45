/*
 * Lets the user pick one goods item from a searchable list and hands its id and name back to the
 * caller. The constructor loads the list at once with an empty search; the search button, which is
 * also the form's AcceptButton, reloads it from the text box. OK, or a double-click on a data row,
 * copies the selected row's hidden id and its name into private fields exposed through read-only
 * properties, then closes with DialogResult.OK. The include-stopped flag is fixed at construction
 * and decides whether the query asks only for goods in use.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Controller;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 选择货品form
    /// </summary>
    public partial class SelectItemForm : Form
    {
        /// <summary>
        /// 货品控制器
        /// </summary>
        private ItemController _itemController;

        /// <summary>
        /// True lists stopped (停用) goods as well, false lists only goods in use.
        /// </summary>
        private bool _includeInvalid;

        private int _selectedItemId;
        /// <summary>
        /// Id of the chosen item; set only when the dialog closes with OK, otherwise 0.
        /// </summary>
        public int SelectedItemId
        {
            get { return _selectedItemId; }
        }

        /// <summary>
        /// Starts empty, so a cancelled dialog gives an empty name rather than null.
        /// </summary>
        private string _selectedItemName = string.Empty;
        /// <summary>
        /// 选择的货品名称
        /// </summary>
        public string SelectedItemName
        {
            get { return _selectedItemName; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="includeInvalid">是否包含停用的货品（销售报表要能查到已停用的货品）</param>
        public SelectItemForm(bool includeInvalid)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            _itemController = new ItemController();
            _includeInvalid = includeInvalid;
            // Binding in the constructor, while the text box is still empty, makes the first list
            // the result of an empty search.
            BindGrid();
        }

        /// <summary>
        /// 绑定货品列表
        /// </summary>
        private void BindGrid()
        {
            string searchText = this.txtSearchText.Text.Trim();
            // null lets SearchItems leave out the valid filter.
            bool? valid = null;
            if (!_includeInvalid)
            {
                valid = true;
            }
            DataTable dt = _itemController.SearchItems(searchText, 0, valid, 0);
            // The grid is cleared before the null check, so a null table leaves it empty rather
            // than showing the previous search.
            this.dgvItem.Rows.Clear();
            if (dt == null)
            {
                return;
            }
            this.dgvItem.SuspendLayout();
            DataGridViewRow newRow;
            foreach (DataRow row in dt.Rows)
            {
                newRow = this.dgvItem.Rows[this.dgvItem.Rows.Add()];
                // The itemId column is hidden in the designer; it holds the id that btnOk_Click
                // reads back.
                newRow.Cells["itemId"].Value = DataConvert.ToInt(row["id"]);
                newRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                newRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                newRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                newRow.Cells["sortName"].Value = DataConvert.ToString(row["sortName"]);
                newRow.Cells["unitName"].Value = DataConvert.ToString(row["unitName"]);
                newRow.Cells["providerName"].Value = DataConvert.ToString(row["providerName"]);
                // The cell holds display text only, 启用 for in use or 停用 for stopped.
                newRow.Cells["valid"].Value = DataConvert.ToBoolean(row["valid"]) ? "启用" : "停用";
            }
            this.dgvItem.ResumeLayout();
            // With no row selected after a load, pressing OK shows the prompt until the user picks
            // a row.
            this.dgvItem.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The grid allows single full-row selection only, so SelectedRows[0] is the one chosen
            // row.
            if (this.dgvItem.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一个货品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataGridViewRow row = this.dgvItem.SelectedRows[0];
            // Both fields are set before DialogResult, so a caller reading the properties after
            // ShowDialog returns OK sees the chosen item.
            _selectedItemId = DataConvert.ToInt(row.Cells["itemId"].Value);
            _selectedItemName = DataConvert.ToString(row.Cells["name"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero means the column header was double-clicked, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The OK handler works from SelectedRows, not from e.RowIndex.
            btnOk_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The selection fields are left unchanged, at their defaults of 0 and empty.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
