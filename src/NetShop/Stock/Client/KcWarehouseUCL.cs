/*
 * A user control for maintaining warehouses, warehouse types and stock locations on three tabs,
 * each tab with its own checkbox grid and search box. The selected tab decides everything:
 * CurrentGrid, ShowEditForm, DelSelectedRows and BindGrid each branch on SelectedTab, and the
 * warehouse tab is the fallback. Every list or delete call goes through Exc, which sets up the
 * single WarehouseController and runs it inside a WaitExcFinishForm. The list is read again after
 * a tab switch, a refresh, Enter in the search box, an edit dialog closed with OK, or a delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 仓库、仓库类型、库位维护
    /// </summary>
    public partial class KcWarehouseUCL : UserControl
    {
        /// <summary>
        /// The one controller instance used by every call. Exc overwrites its operation and
        /// progress properties before each run, so a run sees only the settings from the latest Exc
        /// call.
        /// </summary>
        private WarehouseController warehouseController;        //仓库控制器

        public KcWarehouseUCL()
        {
            InitializeComponent();
            this.warehouseController = new WarehouseController();

            // The checkbox column is added before the first BindGrid below. The first load
            // therefore fills grids that already have their final column set.
            this.dgvWarehouse.AddCheckBoxColumn();
            this.dgvWarehouseType.AddCheckBoxColumn();
            this.dgvStockLocation.AddCheckBoxColumn();

            // SelectedIndexChanged does not fire for the tab selected at start-up, so the
            // warehouse tab is loaded here.
            this.myTabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Tab页切换：每次切换都重新读取列表
        /// </summary>
        private void myTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is rebuilt before binding because the stock location query reads
            // cmbWarehouse.SelectedValue as its warehouse filter.
            if (this.myTabControl1.SelectedTab == this.tabStockLocation)
            {
                this.BindWarehouseCombo();
            }
            this.BindGrid();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 makes the edit form create a new record, so code and name start empty.
            this.ShowEditForm(0, string.Empty, string.Empty);
        }

        /// <summary>
        /// 编辑（只编辑第一个选中行）
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (this.CurrentGrid.SelectedRows.Count < 1)
            {
                return;
            }
            // BindGrid stores each row's source DataRow in Tag. Only the first entry of
            // SelectedRows is edited, even when several rows are selected.
            DataRow dr = this.CurrentGrid.SelectedRows[0].Tag as DataRow;
            this.ShowEditForm(DataConvert.ToInt(dr["id"]), DataConvert.ToString(dr["code"]), DataConvert.ToString(dr["name"]));
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (this.CurrentGrid.SelectedRows.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("你确定要删除所选项吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            this.DelSelectedRows();
        }

        /// <summary>
        /// 刷新（按搜索条件查询）
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.BindGrid();
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the edit path, so it does nothing when no row is selected.
            this.tsbEdit_Click(sender, e);
        }

        #region 私有方法

        /// <summary>
        /// 删除当前Tab页列表的选中行，然后重新读取列表
        /// </summary>
        private void DelSelectedRows()
        {
            // id -> "code,name", the text the controller writes to the operation log.
            Dictionary<int, string> dicDelInfo = new Dictionary<int, string>();
            // Keyed by id, so a row that is selected twice is sent only once.
            foreach (DataGridViewRow row in this.CurrentGrid.SelectedRows)
            {
                DataRow dr = row.Tag as DataRow;
                if (!dicDelInfo.ContainsKey(DataConvert.ToInt(dr["id"])))
                {
                    // For example, code "W01" and name "Main" give "W01,Main".
                    dicDelInfo.Add(DataConvert.ToInt(dr["id"]), DataConvert.ToString(dr["code"]) + ',' + DataConvert.ToString(dr["name"]));
                }
            }

            // Defaults to the warehouse operation, matching the CurrentGrid fallback; the type and
            // location tabs override it.
            string excCode = "DelWarehouseInfo";
            string excText = "删除仓库";
            if (this.myTabControl1.SelectedTab == this.tabWarehouseType)
            {
                excCode = "DelWarehouseTypeInfo";
                excText = "删除仓库类型";
            }
            else if (this.myTabControl1.SelectedTab == this.tabStockLocation)
            {
                excCode = "DelStockLocationInfo";
                excText = "删除库位";
            }
            // Passing false turns off timer-driven progress, because the delete reports its own
            // progress.
            ExcResult excRes = this.Exc(excCode, excText, new object[] { dicDelInfo }, false);
            if (excRes == null || excRes.ResultList == null || excRes.ResultList.Count < 1)
            {
                return;
            }

            // The first result is the number of ids that failed. For example, 3 selected with 1
            // failure shows "共有1项删除失败". The grid is reloaded in either case.
            int failCount = DataConvert.ToInt(excRes.ResultList[0]);
            if (failCount > 0)
            {
                MessageBox.Show("共有" + failCount + "项删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.BindGrid();
        }

        /// <summary>
        /// 当前Tab页的列表
        /// </summary>
        private MyDataGridViewWithCheckBox CurrentGrid
        {
            get
            {
                if (this.myTabControl1.SelectedTab == this.tabWarehouseType)
                {
                    return this.dgvWarehouseType;
                }
                if (this.myTabControl1.SelectedTab == this.tabStockLocation)
                {
                    return this.dgvStockLocation;
                }
                return this.dgvWarehouse;
            }
        }

        /// <summary>
        /// 打开当前Tab页的编辑窗体，id为0时新增
        /// </summary>
        private void ShowEditForm(int id, string code, string name)
        {
            // The type and location forms get only id and code, while the warehouse form also gets
            // the name. The list is reloaded only when the dialog returns OK.
            Form frm = null;
            if (this.myTabControl1.SelectedTab == this.tabWarehouseType)
            {
                frm = new AddOrEditWarehouseTypeForm(id, code);
            }
            else if (this.myTabControl1.SelectedTab == this.tabStockLocation)
            {
                frm = new AddOrEditStockLocationForm(id, code);
            }
            else
            {
                frm = new AddOrEditWarehouseForm(id, code, name);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.BindGrid();
            }
        }

        /// <summary>
        /// 通过进度窗体执行控制器的ExcCode.
        /// Deletes report their own progress (MaxProgress is the row count), lists use the timer.
        /// </summary>
        private ExcResult Exc(string excCode, string excText, object[] args, bool autoChangeProgress)
        {
            // Every setting is written on each call, so nothing carries over from the previous
            // operation. ExcText serves as both the text and the name, and it is part of the
            // waiting message.
            this.warehouseController.ExcCode = excCode;
            this.warehouseController.ExcText = excText;
            this.warehouseController.ExcName = excText;
            this.warehouseController.CurOpereateInfo = "正在" + excText + "，请稍候";
            this.warehouseController.MaxProgress = 100;
            this.warehouseController.AutoChangeProgerss = autoChangeProgress;
            this.warehouseController.TimerInterval = 100;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            // The result comes back through the form's Tag. If the Tag holds no ExcResult, null is
            // returned, and callers treat null as nothing to show.
            frm.BeginExc(this.warehouseController, args);
            return frm.Tag as ExcResult;
        }

        /// <summary>
        /// 绑定当前Tab页的列表；列按DataPropertyName取值，行的Tag保存数据行
        /// </summary>
        private void BindGrid()
        {
            ExcResult excRes = null;
            if (this.myTabControl1.SelectedTab == this.tabWarehouseType)
            {
                excRes = this.Exc("GetWarehouseTypeInfo", "获取仓库类型列表", new object[] { this.txtWarehouseTypeSearch.Text.Trim() }, true);
            }
            else if (this.myTabControl1.SelectedTab == this.tabStockLocation)
            {
                // Location search sends the search text and the selected warehouse value as a
                // string; "0" is the 全部 entry added by BindWarehouseCombo.
                excRes = this.Exc("GetStockLocationInfo", "获取库位列表", new object[] { this.txtStockLocationSearch.Text.Trim(), DataConvert.ToString(this.cmbWarehouse.SelectedValue) }, true);
            }
            else
            {
                excRes = this.Exc("GetWarehouseDataInfo", "获取仓库列表", new object[] { this.txtWarehouseSearch.Text.Trim() }, true);
            }
            // The rows are cleared only after this check, so a failed or empty result leaves the
            // previous rows on screen.
            if (excRes == null || excRes.ResultList == null || excRes.ResultList.Count < 1)
            {
                return;
            }

            DataTable dtRes = excRes.ResultList[0] as DataTable;
            MyDataGridViewWithCheckBox dgv = this.CurrentGrid;
            dgv.Rows.Clear();
            dgv.SuspendLayout();
            foreach (DataRow dr in dtRes.Rows)
            {
                DataGridViewRow dgvRow = dgv.Rows[dgv.Rows.Add()];
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    // Only columns whose DataPropertyName exists in the result table are filled,
                    // with values converted to strings. Other columns, such as the checkbox
                    // column, are left untouched.
                    if (!string.IsNullOrEmpty(column.DataPropertyName) && dtRes.Columns.Contains(column.DataPropertyName))
                    {
                        dgvRow.Cells[column.Index].Value = DataConvert.ToString(dr[column.DataPropertyName]);
                    }
                }
                // Edit and delete read id, code and name back from this DataRow, not from the
                // cells.
                dgvRow.Tag = dr;
            }
            dgv.ResumeLayout();
            dgv.SortRowHeaderIndex();
            // No row is selected after a load, so Edit and Delete do nothing until the user picks
            // a row.
            dgv.ClearSelection();
        }

        /// <summary>
        /// 绑定库位页的仓库下拉框，第一项（值"0"）为全部仓库
        /// </summary>
        private void BindWarehouseCombo()
        {
            // Called on the controller directly, not through Exc, so no progress form is shown.
            DataTable dt = this.warehouseController.GetDtWarehouseIdAndName();
            IList<Bean> list = new List<Bean>();
            // The 全部 entry with value "0" is always first; if dt is null it is the only entry.
            list.Add(new Bean("全部", "0"));
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Bean(dr["name"].ToString(), dr["id"].ToString()));
                }
            }
            this.cmbWarehouse.DataSource = list;
            this.cmbWarehouse.DisplayMember = "Name";
            this.cmbWarehouse.ValueMember = "Value";
        }

        #endregion
    }
}
