/*
 * Shows a searchable grid of suppliers above a tabbed detail pane. BindGrid runs a
 * "GetProviderInfo" call through ProviderControler inside a WaitExcFinishForm, fills dgvProvider
 * and keeps each source DataRow in its grid row's Tag. Selecting a row copies that row's id and
 * code into providerId and providerCode, resets the per-tab load map and loads only the tab on
 * screen; the other tabs load the first time they are shown. Add, Edit and double-click open
 * AddOrEditProviderForm and rebind the list on OK. Delete sends the selected ids to the
 * controller. SetControlEnable disables and clears the pane whenever no row is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class KcProviderUCL : UserControl, ITabUCL
    {
        /// <summary>
        /// A single controller is shared by every call here. Each call sets ExcCode and the
        /// progress settings before BeginExc, so any setting a call leaves out keeps the value from
        /// the previous call.
        /// </summary>
        ProviderControler providerControler;
        /// <summary>
        /// Records which tabs have already been loaded for the current supplier. A new empty
        /// dictionary replaces it on each row selection, so each tab is fetched once per supplier.
        /// It is null until a row with a DataRow tag has been selected.
        /// </summary>
        Dictionary<TabPage, bool> dicTabPageAndLoadState;//窗口与数据加载状态

        /// <summary>
        /// Holds the code of the selected supplier, taken from the row's Tag. Edit passes it to the
        /// dialog.
        /// </summary>
        string providerCode = "";
        /// <summary>
        /// Holds the id of the selected supplier, taken from the row's Tag. Edit and all three tab
        /// loaders read it. It is 0 before the first selection and keeps its last value after the
        /// selection is cleared.
        /// </summary>
        int providerId;//当前选择了id

        #region 构造

        public KcProviderUCL()
        {
            InitializeComponent();
            // The checkbox column is added at run time, after InitializeComponent has created the
            // grid and its designer columns.
            dgvProvider.AddCheckBoxColumn();
            dgvProvider.SortRowHeaderIndex();

            providerControler = new ProviderControler();
        }

        private void KcProviderUCL_Load(object sender, EventArgs e)
        {
            // Edit and Delete start disabled. The SelectionChanged handler enables them once a row
            // is selected.
            dgvProvider.SelectionChanged += new EventHandler(dgvProvider_SelectionChanged);
            tsbDelete.Enabled = false;
            tsbEdit.Enabled = false;

            tabBase.SelectedIndexChanged += new EventHandler(tabBase_SelectedIndexChanged);
        }

        #endregion

        /// <summary>
        /// 获得供应商
        /// </summary>
        public void BindGrid()
        {
            // ExcCode selects the operation the controller runs. The object array that follows
            // carries its argument, here the trimmed search text.
            providerControler.ExcCode = "GetProviderInfo";
            providerControler.ExcText = "获取供应商列表";
            providerControler.ExcName = "获取供应商列表";
            providerControler.CurOpereateInfo = "正在获取供应商列表，请稍候";
            providerControler.MaxProgress = 100;
            providerControler.AutoChangeProgerss = true;
            providerControler.TimerInterval = 100;

            WaitExcFinishForm result = new WaitExcFinishForm();
            object[] objects = { txtSearchText.Text.Trim() };
            // The result is read from result.Tag straight after BeginExc returns.
            result.BeginExc(providerControler, objects);

            ExcResult excResult = result.Tag as ExcResult;
            // If the result is missing or has no entries, the method returns and the grid keeps
            // its current rows.
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }

            // The first entry of ResultList is taken as the supplier table.
            DataTable dt = excResult.ResultList[0] as DataTable;

            #region 绑定已存在记录列表

            // Rows are cleared first, so each rebind replaces the list rather than appending to
            // it.
            dgvProvider.Rows.Clear();
            dgvProvider.SuspendLayout();

            DataRow drCurrency = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                drCurrency = dt.Rows[i];
                int rowIndex = dgvProvider.Rows.Add();
                DataGridViewRow row = dgvProvider.Rows[rowIndex];
                row.Cells["id"].Value = drCurrency["id"];
                row.Cells["code"].Value = DataConvert.ToString(drCurrency["code"]);
                row.Cells["name"].Value = DataConvert.ToString(drCurrency["name"]);
                row.Cells["contact"].Value = DataConvert.ToString(drCurrency["contact"]);
                row.Cells["email"].Value = DataConvert.ToString(drCurrency["email"]);
                // Builds the phone column from the phone and mobile fields. Phone "A" with mobile
                // "B" gives "A,B". Mobile alone gives "B", phone alone gives "A", and neither
                // gives an empty string.
                string phone = string.Empty;
                if (!string.IsNullOrEmpty(DataConvert.ToString(drCurrency["phone"])))
                {
                    phone = DataConvert.ToString(drCurrency["phone"]);
                }
                if (!string.IsNullOrEmpty(DataConvert.ToString(drCurrency["mobile"])) && !string.IsNullOrEmpty(phone))
                {
                    phone += "," + DataConvert.ToString(drCurrency["mobile"]);
                }
                else if (!string.IsNullOrEmpty(DataConvert.ToString(drCurrency["mobile"])))
                {
                    phone = DataConvert.ToString(drCurrency["mobile"]);
                }
                row.Cells["phone"].Value = phone;
                row.Cells["remark"].Value = DataConvert.ToString(drCurrency["remark"]);
                // The DataRow kept in Tag is what SelectionChanged and DoubleClick read the id and
                // code from, so the hidden id cell is not used there.
                row.Tag = drCurrency;
            }
            dgvProvider.ResumeLayout();
            dgvProvider.SortRowHeaderIndex();

            // A rebind ends with no row selected, so SetControlEnable clears the visible tab and
            // disables the pane until the user picks a row.
            dgvProvider.ClearSelection();
            SetControlEnable();
            #endregion
        }

        /// <summary>
        /// 绑定供应商详情
        /// </summary>
        /// <param name="entProvider"></param>
        private void BindProviderDetail(DataUtil.Entity entProvider)
        {
            // The entity keys differ from some control names: "aliIm" fills txtWanWan and
            // "webSite" fills txtWebUrl. These are the same 16 boxes that ClearDetail blanks.
            txtAddress.Text = entProvider.GetString("address");
            txtWanWan.Text = entProvider.GetString("aliIm");
            txtCode.Text = entProvider.GetString("code");
            txtContact.Text = entProvider.GetString("contact");
            txtDiscountRate.Text = entProvider.GetString("discountRate");
            txtEmail.Text = entProvider.GetString("email");
            txtFax.Text = entProvider.GetString("fax");
            txtMobile.Text = entProvider.GetString("mobile");
            txtMSN.Text = entProvider.GetString("msn");
            txtName.Text = entProvider.GetString("name");
            txtPhone.Text = entProvider.GetString("phone");
            txtQQ.Text = entProvider.GetString("qq");
            txtRemark.Text = entProvider.GetString("remark");
            txtWebUrl.Text = entProvider.GetString("webSite");
            txtZip.Text = entProvider.GetString("zip");
            txtTaxId.Text = entProvider.GetString("taxId");
        }

        private void ClearDetail()
        {
            txtAddress.Text = "";
            txtWanWan.Text = "";
            txtCode.Text = "";
            txtContact.Text = "";
            txtDiscountRate.Text = "";
            txtEmail.Text = "";
            txtMobile.Text = "";
            txtMSN.Text = "";
            txtName.Text = "";
            txtPhone.Text = "";
            txtQQ.Text = "";
            txtRemark.Text = "";
            txtWebUrl.Text = "";
            txtZip.Text = "";
            txtTaxId.Text = "";
            txtFax.Text = "";
        }


        #region 工具栏事件

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // A zero id and an empty code are what the dialog gets for a new supplier. These locals
            // shadow the fields, so the current selection is kept for Edit and the tabs.
            int providerId = 0;
            string providerCode = "";
            AddOrEditProviderForm f = new AddOrEditProviderForm(providerId, providerCode);
            // Only OK triggers a rebind. Cancelling leaves the grid as it was.
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Passes the id and code saved at the last selection, not values read from the row
            // when the button is clicked.
            AddOrEditProviderForm f = new AddOrEditProviderForm(providerId, providerCode);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Choosing Cancel returns before anything is collected or sent.
            if (MessageBox.Show("你确定要删除吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The dictionary is keyed by id, so a duplicate id among the selected rows is sent
            // once. Each value is "code,name"; for example, id 7 with code "P01" and name "X"
            // gives {7: "P01,X"}. With no rows selected, an empty dictionary is sent.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            if (dgvProvider.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dgvProvider.SelectedRows.Count; i++)
                {
                    if (!dic.ContainsKey(DataConvert.ToInt(dgvProvider.SelectedRows[i].Cells["id"].Value)))
                    {
                        dic.Add(DataConvert.ToInt(dgvProvider.SelectedRows[i].Cells["id"].Value), DataConvert.ToString(dgvProvider.SelectedRows[i].Cells["code"].Value) + "," + DataConvert.ToString(dgvProvider.SelectedRows[i].Cells["name"].Value));
                    }
                }
            }

            providerControler.ExcCode = "DelProviderInfo";
            providerControler.ExcText = "删除供应商信息";
            providerControler.ExcName = "删除供应商信息";
            providerControler.CurOpereateInfo = "正在删除供应商信息，请稍候";
            // Delete turns off automatic progress and does not set MaxProgress or TimerInterval.
            // The next BindGrid or tab load sets them again.
            providerControler.AutoChangeProgerss = false;

            WaitExcFinishForm result = new WaitExcFinishForm();
            object[] objects = { dic};
            result.BeginExc(providerControler, objects);

            ExcResult excResult = result.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }
            // The first result entry is read as the number of failed deletions. At zero or below,
            // the selected rows are removed from the grid without a server rebind. Otherwise only
            // the error count is shown and no rows are removed.
            int errorCount = DataConvert.ToInt(excResult.ResultList[0]);
            if (errorCount <= 0)
            {
                dgvProvider.DeleteSelectedRows();
                return;
            }
            MessageBox.Show("共有" + errorCount + "个商品删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 按下回车键后查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search. All other keys pass through to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 查看ToolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // This only sets the tooltip icon. The tooltip text is assigned in the designer.
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        #endregion

        #region 表格事件

        private void dgvProvider_DoubleClick(object sender, EventArgs e)
        {
            // Uses the first selected row. A row whose Tag is not a DataRow is ignored, and no
            // dialog opens.
            int selLength = dgvProvider.SelectedRows.Count;
            if (selLength > 0)
            {
                DataRow drProvider = dgvProvider.SelectedRows[0].Tag as DataRow;
                if (drProvider == null)
                {
                    return;
                }
                int providerId = DataConvert.ToInt(drProvider["id"]);
                string providerCode = DataConvert.ToString(drProvider["code"]);
                AddOrEditProviderForm f = new AddOrEditProviderForm(providerId, providerCode);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    BindGrid();
                }
            }

        }

        #endregion

        /// <summary>
        /// 刷新上层界面
        /// </summary>
        public void RefreshTab()
        {
            // Reloading the list clears the selection, so the detail pane is also cleared and
            // disabled.
            BindGrid();
        }

        void dgvProvider_SelectionChanged(object sender, EventArgs e)
        {
            // When the grid's NotCauseSelectionChanged flag is set, the event is ignored entirely,
            // so the buttons, fields and tabs keep their current state.
            if (dgvProvider.NotCauseSelectionChanged)
            {
                return;
            }
            // Called first so the tab pane is enabled before the selected tab is loaded.
            SetControlEnable();
            int selLength = dgvProvider.SelectedRows.Count;
            if (selLength > 0)
            {
                tsbDelete.Enabled = true;
                tsbEdit.Enabled = true;
                DataRow drProvider = dgvProvider.SelectedRows[0].Tag as DataRow;
                if (drProvider == null)
                {
                    return;
                }
                providerId = DataConvert.ToInt(drProvider["id"]);
                providerCode = DataConvert.ToString(drProvider["code"]);
                // A fresh map marks every tab as unloaded for the new supplier. The handler is
                // then called directly to load only the tab currently shown.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                tabBase_SelectedIndexChanged(null, null);
            }
            else
            {
                // Clears the detail boxes and disables Edit and Delete. The purchase grids keep
                // their rows here; SetControlEnable above clears only the visible tab.
                ClearDetail();
                tsbDelete.Enabled = false;
                tsbEdit.Enabled = false;
            }
        }

        #region 供应商详情TAB

        /// <summary>
        /// 切换TAB，单独加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A tab found in the map is not fetched again until the selection changes.
            if (!dicTabPageAndLoadState.ContainsKey(tabBase.SelectedTab))
            {
                if (tabBase.SelectedTab == tabBaseInfo)//供应商信息
                {
                    // The tab is marked as loaded before the fetch. If the fetch returns null, it
                    // is not retried for this supplier.
                    dicTabPageAndLoadState[tabBaseInfo] = true;

                    //读取供应商信息
                    DataUtil.Entity entProvider = providerControler.GetProviderData(providerId);
                    // This lookup calls the controller directly, not through WaitExcFinishForm. On
                    // null, the boxes keep whatever text they showed before.
                    if (entProvider == null)
                    {
                        return;
                    }
                    this.BindProviderDetail(entProvider);

                }
                else if (tabBase.SelectedTab == tabPurchase)//采购入库记录
                {
                    dicTabPageAndLoadState[tabPurchase] = true;
                    BindPurchaseList();
                }
                else if (tabBase.SelectedTab == tabPurchaseIn)//采购退货记录
                {
                    dicTabPageAndLoadState[tabPurchaseIn] = true;
                    BindPurchaseInList();
                }
            }
        }

        #endregion


        #region 采购记录tab

        /// <summary>
        /// 绑定退货记录表格
        /// </summary>
        private void BindPurchaseInList()
        {
            // The "GetPurchaseOut" result fills dgvPurchaseInList, whose columns are the
            // purchaseOut* ones, shown on the tabPurchaseIn page.
            providerControler.ExcCode = "GetPurchaseOut";
            providerControler.ExcText = "获取采购退货记录";
            providerControler.ExcName = "获取采购退货记录";
            providerControler.CurOpereateInfo = "正在获取采购退货记录，请稍候";
            providerControler.MaxProgress = 100;
            providerControler.AutoChangeProgerss = true;
            providerControler.TimerInterval = 100;

            WaitExcFinishForm result = new WaitExcFinishForm();
            object[] objects = { providerId };
            result.BeginExc(providerControler, objects);

            ExcResult excResult = result.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = excResult.ResultList[0] as DataTable;

            #region 绑定已存在记录列表

            dgvPurchaseInList.Rows.Clear();
            dgvPurchaseInList.SuspendLayout();

            DataRow drCurrency = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                drCurrency = dt.Rows[i];
                int rowIndex = dgvPurchaseInList.Rows.Add();
                DataGridViewRow row = dgvPurchaseInList.Rows[rowIndex];
                // createTime is shown as a short date in the current culture. All values are
                // stored as strings, so the "C2" format set on the count column is not applied to
                // them.
                row.Cells["purchaseOutTime"].Value = DataConvert.ToDateTime(drCurrency["createTime"]).ToShortDateString();
                row.Cells["purchaseOutCode"].Value = DataConvert.ToString(drCurrency["code"]);
                row.Cells["purchaseOutCount"].Value = DataConvert.ToString(drCurrency["itemNums"]);
                row.Cells["purchaseOutMoney"].Value = DataConvert.ToString(drCurrency["amount"]);
                row.Cells["purchaseOutWareHouse"].Value = DataConvert.ToString(drCurrency["warehouseName"]);
                // Each row keeps its source DataRow in Tag, the same way the supplier grid does.
                row.Tag = drCurrency;
            }
            dgvPurchaseInList.ResumeLayout();
            dgvPurchaseInList.SortRowHeaderIndex();

            dgvPurchaseInList.ClearSelection();

            #endregion
        }

        /// <summary>
        /// 绑定采购记录表格
        /// </summary>
        private void BindPurchaseList()
        {
            // The "GetPurchaseIn" result fills dgvPurchaseOutList, whose columns are the
            // purchaseIn* ones, shown on the tabPurchase page.
            providerControler.ExcCode = "GetPurchaseIn";
            providerControler.ExcText = "获取采购入库记录";
            providerControler.ExcName = "获取采购入库记录";
            providerControler.CurOpereateInfo = "正在获取采购入库记录，请稍候";
            providerControler.MaxProgress = 100;
            providerControler.AutoChangeProgerss = true;
            providerControler.TimerInterval = 100;

            WaitExcFinishForm result = new WaitExcFinishForm();
            object[] objects = { providerId };
            result.BeginExc(providerControler, objects);

            ExcResult excResult = result.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = excResult.ResultList[0] as DataTable;

            #region 绑定已存在记录列表

            dgvPurchaseOutList.Rows.Clear();
            dgvPurchaseOutList.SuspendLayout();

            DataRow drCurrency = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                drCurrency = dt.Rows[i];
                int rowIndex = dgvPurchaseOutList.Rows.Add();
                DataGridViewRow row = dgvPurchaseOutList.Rows[rowIndex];
                // The keys match the other loader: createTime, code, itemNums, amount and
                // warehouseName. Only the target column names differ.
                row.Cells["purchaseInTime"].Value = DataConvert.ToDateTime(drCurrency["createTime"]).ToShortDateString();
                row.Cells["purchaseInCode"].Value = DataConvert.ToString(drCurrency["code"]);
                row.Cells["purchaseInCount"].Value = DataConvert.ToString(drCurrency["itemNums"]);
                row.Cells["purchaseInMoney"].Value = DataConvert.ToString(drCurrency["amount"]);
                row.Cells["purchaseInWareHouse"].Value = DataConvert.ToString(drCurrency["warehouseName"]);
                row.Tag = drCurrency;
            }
            dgvPurchaseOutList.ResumeLayout();
            dgvPurchaseOutList.SortRowHeaderIndex();

            dgvPurchaseOutList.ClearSelection();

            #endregion
        }

        #endregion

        /// <summary>
        /// 控件状态处理
        /// </summary>
        void SetControlEnable()
        {
            // With a selection, the pane is only enabled. Loading its contents is left to the tab
            // handler.
            if (dgvProvider.SelectedRows.Count > 0)
            {
                tabBase.Enabled = true;

            }
            else
            {
                // With no selection, only the tab currently shown is cleared before the pane is
                // disabled. Rows loaded earlier on the other tabs stay in place.
                if (tabBase.SelectedTab == tabBaseInfo)//供应商信息
                {
                    ClearDetail();
                }
                else if (tabBase.SelectedTab == tabPurchase)//购入记录
                {
                    dgvPurchaseOutList.Rows.Clear();
                }
                else if (tabBase.SelectedTab == tabPurchaseIn)
                {
                    dgvPurchaseInList.Rows.Clear();
                }
                tabBase.Enabled = false;
            }
        }

    }
}
