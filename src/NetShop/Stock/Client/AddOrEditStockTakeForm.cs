/*
 * Lets the user enter counted quantities for the items of a warehouse and save them as a
 * stocktake, either a new one or one given by id. The constructor binds the warehouse list with
 * the change handler detached. Load then fills the grid either from the stocktake id
 * (InitGridById) or from the chosen warehouse (BindGrid); both fetch a DataTable through
 * StockTakeController run inside WaitExcFinishForm. Editing a count recomputes its variance and
 * sets isEdit, which makes a warehouse switch or a refresh ask before the grid is reloaded. Save
 * collects each row that has a count into TakeItemSkuDTO items and passes them, with a
 * StocktakeDTO header, to SaveStockTake.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 新增或编辑库存盘点
    /// </summary>
    public partial class AddOrEditStockTakeForm : Form
    {
        /// <summary>
        /// One controller serves the warehouse list, both grid queries and the save; its Exc
        /// settings are overwritten before each query.
        /// </summary>
        private StockTakeController stockTakeController;
        /// <summary>
        /// 是否可保存
        /// </summary>
        public bool IsSave
        {
            // Read once in Load to enable the save button, so the caller has to set it before the
            // form is shown; when false, the grid loaders never call SetControlEnable and save
            // stays disabled.
            get;
            set;
        }
        /// <summary>
        /// 当前编辑的盘点Id
        /// </summary>
        int currentStockTakeId;
        /// <summary>
        /// 当前盘点的仓库Id
        /// </summary>
        int currentWareHouseId;
        /// <summary>
        /// 是否编辑
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// 构造
        /// </summary>
        public AddOrEditStockTakeForm(int stockTakeId,int wareHoseId)
        {
            InitializeComponent();
            this.Icon = OperateUtil.LoginOnLine.GetIcon();
            this.stockTakeController= new StockTakeController();
            currentStockTakeId = stockTakeId;
            currentWareHouseId = wareHoseId;
            // The handler is detached while the warehouses are bound and the given id is selected,
            // so neither step loads the grid or asks about lost edits during construction; the
            // first load happens in Load.
            this.cmbWareHouse.SelectedIndexChanged -= new System.EventHandler(this.cmbWareHouse_SelectedIndexChanged);
            this.BindWareHouse();
            this.cmbWareHouse.Enabled = true;
            this.chkIsStockTake.Enabled = true;
            // Indeterminate is passed as it stands to the id-based query; in new mode Load
            // disables the box and BindGrid does not read it.
            this.chkIsStockTake.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cmbWareHouse.SelectedValue = wareHoseId;
            this.cmbWareHouse.SelectedIndexChanged += new System.EventHandler(this.cmbWareHouse_SelectedIndexChanged);
        }
        /// <summary>
        /// 加载 
        /// </summary>
        private void AddOrEditStockTakeForm_Load(object sender, EventArgs e)
        {
            this.btnSave.Enabled = this.IsSave;
            // A positive id means edit mode; zero or less means a new stocktake.
            if (currentStockTakeId > 0)
            {
                this.Text = "编辑库存盘点";
                // Edit mode locks the warehouse because its rows come from the stocktake id, not
                // from the combo.
                this.cmbWareHouse.Enabled =false;
                InitGridById();
            }
            else
            {
                this.Text = "新增库存盘点";
                // Only InitGridById sends this filter, so it has no use for a new stocktake.
                this.chkIsStockTake.Enabled = false;
                // If the constructor's warehouse id matched no entry, pick the first one. The
                // handler is attached again by now, so this loads the grid. The warehouse list
                // must not be empty here. A warehouse already shown is loaded (and taken as the
                // stocktake's warehouse) through the same handler.
                if (this.cmbWareHouse.Text == "")
                {
                    cmbWareHouse.SelectedIndex = 0;
                }
                else
                {
                    this.cmbWareHouse_SelectedIndexChanged(null, null);
                }
            }
        }
        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindWareHouse()
        {
            // The table needs name and id columns; id becomes SelectedValue, which BindGrid and
            // the warehouse handler read.
            DataTable dtWareHouse = this.stockTakeController.GetAllWarehouse();
            // Clearing DataSource first drops any earlier binding before the new table is
            // attached.
            cmbWareHouse.DataSource = null; 
            cmbWareHouse.DataSource = dtWareHouse;
            cmbWareHouse.DisplayMember = "name";
            cmbWareHouse.ValueMember = "id";
        }
        /// <summary>
        /// 绑定盘点列表
        /// </summary>
        private void BindGrid()
        {
            // InitGridById sets the same ExcCode but passes a different argument array.
            this.stockTakeController.ExcCode = "GetStockWarehouseItemList";
            this.stockTakeController.ExcText = "获取盘点列表";
            this.stockTakeController.ExcName = "获取盘点列表";
            this.stockTakeController.CurOpereateInfo = "正在获取盘点列表，请稍候";
            this.stockTakeController.MaxProgress = 100;
            this.stockTakeController.AutoChangeProgerss = true;
            this.stockTakeController.TimerInterval = 100;
            // Arguments are the selected warehouse id and the trimmed search text; the
            // untaken-items check box is not passed.
            object[] item = new object[] { DataConvert.ToInt(this.cmbWareHouse.SelectedValue), this.txtSearchText.Text.Trim() };
            WaitExcFinishForm waitForm = new WaitExcFinishForm();
            waitForm.BeginExc(this.stockTakeController, item);
            // The result is read from the wait form's Tag as soon as BeginExc returns, so the
            // query must have finished by then.
            ExcResult resultData = waitForm.Tag as ExcResult;
            if (resultData == null || resultData.ResultList == null || resultData.ResultList.Count < 1)
            {
                // With no result the grid keeps its previous rows, and the button state is left as
                // it was.
                return;
            }
            // Only the first table of the result list is used.
            DataTable dtTakeItemInfo = resultData.ResultList[0] as DataTable;
            // Rows are cleared before refilling, so any counts typed earlier are lost; that is why
            // the callers ask first when isEdit is set.
            this.dgvWarehouseItem.Rows.Clear();
            this.dgvWarehouseItem.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dtTakeItemInfo.Rows.Count; i++)
            {
                dr = dtTakeItemInfo.Rows[i];
                int rowIndex = this.dgvWarehouseItem.Rows.Add();
                DataGridViewRow row = this.dgvWarehouseItem.Rows[rowIndex];

                 row.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                 row.Cells["itemId"].Value = DataConvert.ToString(dr["itemId"]);
                 row.Cells["itemSkuId"].Value = DataConvert.ToString(dr["itemSkuId"]);
                 row.Cells["name"].Value = DataConvert.ToString(dr["name"]);
                 row.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                 row.Cells["skuCode"].Value = DataConvert.ToString(dr["skuCode"]);
                 row.Cells["skuInfoName"].Value = DataConvert.ToString(dr["skuInfoName"]);
                 // The book quantity comes from the availabeNums column as an int and is the base
                 // of the variance.
                 row.Cells["skuOriginalNums"].Value = DataConvert.ToInt(dr["availabeNums"]);
                 // Count and variance start empty, so save sends a row only once a count has been
                 // typed into it.
                 row.Cells["SkuRealNums"].Value = null;
                 row.Cells["SkuVarianceNums"].Value = null;
                 row.Cells["skuRemark"].Value = "";

                 // The source DataRow is kept on the grid row.
                 row.Tag = dr;

            }
            this.dgvWarehouseItem.ResumeLayout();
            this.dgvWarehouseItem.ClearSelection();
            if (this.IsSave)
            {
                SetControlEnable();
            }
        }
        /// <summary>
        /// 按盘点Id绑定盘点列表
        /// </summary>
        private void InitGridById()
        {
            string operateContent = this.txtSearchText.Text.Trim();
            this.stockTakeController.ExcCode = "GetStockWarehouseItemList";
            this.stockTakeController.ExcText = "获取盘点列表";
            this.stockTakeController.ExcName = "获取盘点列表";
            this.stockTakeController.CurOpereateInfo = "正在获取盘点列表，请稍候";
            this.stockTakeController.MaxProgress = 100;
            this.stockTakeController.AutoChangeProgerss = true;
            this.stockTakeController.TimerInterval = 100;

            // Arguments are the stocktake id, the trimmed search text and the three-state check
            // value, so the warehouse combo plays no part here.
            object[] item = new object[] { this.currentStockTakeId, operateContent, this.chkIsStockTake.CheckState };
            WaitExcFinishForm waitForm = new WaitExcFinishForm();
            waitForm.BeginExc(this.stockTakeController, item);
            ExcResult resultData = waitForm.Tag as ExcResult;
            if (resultData == null || resultData.ResultList == null || resultData.ResultList.Count < 1)
            {
                return;
            }
            DataTable dtTakeItemInfo = resultData.ResultList[0] as DataTable;
            this.dgvWarehouseItem.Rows.Clear();
            this.dgvWarehouseItem.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dtTakeItemInfo.Rows.Count; i++)
            {
                dr = dtTakeItemInfo.Rows[i];
                int rowIndex = this.dgvWarehouseItem.Rows.Add();
                DataGridViewRow row = this.dgvWarehouseItem.Rows[rowIndex];

                row.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                row.Cells["itemId"].Value = DataConvert.ToString(dr["itemId"]);
                row.Cells["itemSkuId"].Value = DataConvert.ToString(dr["itemSkuId"]);
                row.Cells["name"].Value = DataConvert.ToString(dr["name"]);
                row.Cells["shortName"].Value = DataConvert.ToString(dr["shortName"]);
                row.Cells["skuCode"].Value = DataConvert.ToString(dr["skuCode"]);
                row.Cells["skuInfoName"].Value = DataConvert.ToString(dr["skuInfoName"]);
                // In edit mode the stored book quantity, count, variance and remark come back as
                // strings, so rows that already had a count are sent again on save.
                row.Cells["skuOriginalNums"].Value = DataConvert.ToString(dr["originalNums"]);
                row.Cells["SkuRealNums"].Value = DataConvert.ToString(dr["realNums"]);
                row.Cells["SkuVarianceNums"].Value = DataConvert.ToString(dr["varianceNums"]);
                row.Cells["skuRemark"].Value = DataConvert.ToString(dr["remark"]);

                row.Tag = dr;

            }
            this.dgvWarehouseItem.ResumeLayout();
            this.dgvWarehouseItem.ClearSelection();
            if (this.IsSave)
            {
                SetControlEnable();
            }
        }
        /// <summary>
        /// 盘点列表为空，设置控件不可用
        /// </summary>
        private void SetControlEnable()
        {
            // Zero rows disables save and print; one or more rows enables both.
            if (this.dgvWarehouseItem.Rows.Count <= 0)
            {
                this.btnSave.Enabled = false;
                this.btnPrint.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
                this.btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// 计算差异量
        /// </summary>
        private void dgvWarehouseItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row or column index; such events are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // Only edits of the count column are handled, and not while Shift alone or Control
            // alone is held.
            if (Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Control && this.dgvWarehouseItem.Columns[e.ColumnIndex].Name == "SkuRealNums")
            {
                // Marks unsaved input, so a later warehouse switch or refresh asks before
                // reloading.
                this.isEdit = true;
                // Both cells go through DataConvert.ToInt, so the book quantity is read whether
                // BindGrid stored it as an int or InitGridById as a string.
                int originalNums = DataConvert.ToInt(this.dgvWarehouseItem.Rows[e.RowIndex].Cells["skuOriginalNums"].Value);
                int realNums = DataConvert.ToInt(this.dgvWarehouseItem.Rows[e.RowIndex].Cells["SkuRealNums"].Value);
                // The variance is the counted quantity minus the book quantity, as the audit
                // applies it: original 10 and real 7 give -3, original 7 and real 10 give 3.
                int varinceNums = realNums - originalNums;
                this.dgvWarehouseItem.Rows[e.RowIndex].Cells["SkuVarianceNums"].Value = varinceNums;
            }
        }
        /// <summary>
        /// 仓库值改变加载相应仓库的盘点列表
        /// </summary>
        private void cmbWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the prompt below is cancelled, the combo goes back to the warehouse whose counts
            // the grid holds, and a save uses that warehouse.
            if(isEdit && MessageBox.Show("切换仓库后之前输入的盘点量和备注将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                // The handler is detached while the old value is restored, so restoring does not
                // run this method again and ask a second time.
                this.cmbWareHouse.SelectedIndexChanged -= new System.EventHandler(this.cmbWareHouse_SelectedIndexChanged);
                this.cmbWareHouse.SelectedValue = this.currentWareHouseId;
                this.cmbWareHouse.SelectedIndexChanged += new System.EventHandler(this.cmbWareHouse_SelectedIndexChanged);
                return;
            }
            // From here the grid is reloaded and typed counts are dropped, so the flag is reset.
            isEdit = false;
            // Records the warehouse now loaded; a cancelled prompt later restores this value, and
            // save sends it.
            this.currentWareHouseId = DataConvert.ToInt(this.cmbWareHouse.SelectedValue);
            if (currentStockTakeId > 0)
            {
                InitGridById();
            }
            else
            {
                BindGrid();
            }
        }
        /// <summary>
        /// 点击时模糊查询提示信息的图标设置为提示
        /// </summary>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Clicking the search box switches the tooltip icon to the info icon.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }
        /// <summary>
        /// 刷新结果
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Unlike the warehouse handler, a cancelled prompt here needs no restore, because
            // nothing has changed yet.
            if(isEdit && MessageBox.Show("刷新后之前输入的盘点量和备注将丢失，你确定要切换吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            isEdit = false;
            if (currentStockTakeId > 0)
            {
                InitGridById();
            }
            else
            {
                BindGrid();
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No tells the caller that nothing was saved; only a successful save returns OK.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Moving focus off the grid ends a cell edit still in progress, so CellEndEdit updates
            // its variance before the rows are read.
            this.txtSearchText.Focus();
            StocktakeDTO stockTakeInfo = new StocktakeDTO();
            stockTakeInfo.Id = currentStockTakeId;
            stockTakeInfo.WarehouseId = currentWareHouseId;
            // The warehouse name is the combo's display text.
            stockTakeInfo.WarehouseName = this.cmbWareHouse.Text;
            stockTakeInfo.Remark = this.txtRemark.Text;
            //如果是添加盘点，则需要生成添加编码，否则前台存在编码
            if (currentStockTakeId <= 0)
            {
                stockTakeInfo.Code = CodeGenerator.GetNextCode(CodeRuleEnum.StocktakeOrderCode);
            }
            List<TakeItemSkuDTO> takeItemList = new List<TakeItemSkuDTO>();
            TakeItemSkuDTO takeItemInfo = null;
            foreach (DataGridViewRow row in this.dgvWarehouseItem.Rows)
            {
                if (!string.IsNullOrEmpty(DataConvert.ToString(row.Cells["SkuRealNums"].Value)))//没填写盘点量全不处理
                {
                    takeItemInfo = new TakeItemSkuDTO();
                    takeItemInfo.itemId = DataConvert.ToInt(row.Cells["itemId"].Value);
                    takeItemInfo.ItemSkuId = DataConvert.ToInt(row.Cells["itemSkuId"].Value);
                    // For a new stocktake this is the form's id of zero or less, not the id of the
                    // new record.
                    takeItemInfo.stocktakeId = currentStockTakeId;
                    takeItemInfo.OriginalNums = DataConvert.ToInt(row.Cells["skuOriginalNums"].Value);
                    // Count and variance are passed as strings, as they appear in the cells.
                    takeItemInfo.RealNums = DataConvert.ToString(row.Cells["SkuRealNums"].Value);
                    takeItemInfo.VarianceNums = DataConvert.ToString(row.Cells["SkuVarianceNums"].Value);
                    takeItemInfo.Remark = DataConvert.ToString(row.Cells["skuRemark"].Value);
                    takeItemList.Add(takeItemInfo);
                }
            }
            // On failure a message is shown and the form stays open with the grid as entered.
            if (!this.stockTakeController.SaveStockTake(stockTakeInfo, takeItemList))
            {
                MessageBox.Show("保存失败");
                return;
            }
            else
            {
                string logMes = string.Empty;
                // The log kind follows the mode; the code passed is the header's Code, which is
                // set above only for a new stocktake.
                if (currentStockTakeId > 0)
                {
                    logMes = LogOperation.SaveLog(StocktakeOptEnum.StocktakeEdit, stockTakeInfo.Code);
                }
                else
                {
                    logMes = LogOperation.SaveLog(StocktakeOptEnum.StocktakeAdd, stockTakeInfo.Code);
                }
                // Only a non-empty message from SaveLog is written.
                if (!string.IsNullOrEmpty(logMes))
                {
                    CommonUtil.Log.WriteLog(logMes);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
                // The operate record is added after Close, with the add kind in both modes.
                OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.StockTakeAdd, string.Empty);

            }

        }
        /// <summary>
        /// 按回车查询
        /// </summary>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter refreshes as btnSearch does, asking before discarding the entered counts.
                this.btnSearch_Click(sender, e);
            }
        }
    }
}
