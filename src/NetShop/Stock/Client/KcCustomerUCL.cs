/*
 * Implements a customer panel with a filter bar and toolbar above a customer grid, and a tab
 * control below that shows details for the selected customer. The search text, source system and
 * shop feed BindGrid, which runs a query on the customer controller inside a WaitExcFinishForm and
 * rebuilds the grid from the returned DataTable. Selecting a row stores its id in
 * currentCustomerId and replaces the per-tab load map, so each detail tab queries its controller
 * the first time it is shown for that customer. Add, edit, delete and memo actions open dialogs or
 * run controller operations the same way, then either requery or remove rows locally. Order links
 * in two tabs open the order page through the shared browser helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using CommonUtil;
using DataUtil;
using System.Data;


namespace NetShop.Stock.Client
{
    /// <summary>
    /// 业务伙伴管理界面
    /// </summary>
    public partial class KcCustomerUCL : UserControl, ITabUCL
    {
        /// <summary>
        /// 会员管理控制器
        /// </summary>
        CustomerController customerController;
        /// <summary>
        /// 会员便签管理控制器
        /// </summary>
        CustomerMemoController customerMemoController;
        /// <summary>
        /// 会员消费管理控制器
        /// </summary>
        CustomerBuyRecordController customerBuyRecordController;
        /// <summary>
        /// 当前选中的会员Id
        /// </summary>
        int currentCustomerId;
        /// <summary>
        /// 选项卡数据是否已加载
        /// </summary>
        Dictionary<TabPage, bool> dicTabPageAndLoadState;

        /// <summary>
        /// Order matters here: the designer must create the controls first, and the controllers
        /// must exist before InitSysInfo queries source systems. The tab change handler is attached
        /// in code after that setup, not in the designer file.
        /// </summary>
        public KcCustomerUCL()
        {
            InitializeComponent();
            customerController = new CustomerController();
            customerMemoController = new CustomerMemoController();
            customerBuyRecordController = new CustomerBuyRecordController();
            dgvCustomer.AddCheckBoxColumn();
            dgvCustomer.SortRowHeaderIndex();
            // Binding the source list fires cmbSysInfo_SelectedIndexChanged, which is already
            // wired by InitializeComponent, so the shop list is filled or cleared during
            // construction too.
            InitSysInfo();
            // With the grid still empty, this disables edit, delete and the whole detail tab
            // control. The user therefore cannot switch tabs before dgvCustomer_SelectionChanged
            // has created dicTabPageAndLoadState, which is null until the first selection.
            SetControlEnable();
            this.tabBase.SelectedIndexChanged += tabBase_SelectedIndexChanged;
        }

        /// <summary>
        /// Load handler wired by the designer; all setup runs in the constructor instead.
        /// </summary>
        private void KcCustomerUCL_Load(object sender, EventArgs e)
        {

        }

        #region 控制

        /// <summary>
        /// 初始化来源系统数据
        /// </summary>
        private void InitSysInfo()
        {
            // Source systems come from GetNotQQInfo. On a null table the method returns at once,
            // the combo stays unbound and no shop list is built.
            DataTable dtSystemInfo = customerController.GetNotQQInfo();
            if (dtSystemInfo == null)
            {
                return;
            }
            IList<Bean> lstBean = new List<Bean>();
            cmbSysInfo.DataSource = null;
            // A first entry with value "0" stands for no source filter.
            // cmbSysInfo_SelectedIndexChanged treats index 0 as sysId 0 rather than reading this
            // value.
            Bean roleBean = new Bean("全部", "0");
            lstBean.Add(roleBean);
            cmbSysInfo.Items.Add(roleBean);
            foreach (DataRow row in dtSystemInfo.Rows)
            {
                roleBean = new Bean(row["name"].ToString(), row["id"].ToString());
                lstBean.Add(roleBean);

            }
            //绑定之前填充数据
            cmbSysInfo.DataSource = lstBean;
            // The bound items expose members named Name and Value; Value holds the id string,
            // which is what SelectedValue returns later.
            cmbSysInfo.DisplayMember = "Name";
            cmbSysInfo.ValueMember = "Value";
            //设置初始选中项
            cmbSysInfo.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化店铺名称
        /// </summary>
        /// <param name="sysId"></param>
        private void InitShopName(int sysId)
        {
            // Reads every shop and then filters in memory with a DataTable.Select expression. For
            // example, sysId 2 builds the filter "sysId=2".
            DataTable dtStock = customerController.GetAllShopInfo();
            if (dtStock == null)
            {
                return;
            }
            DataRow[] rows = null;
            if (sysId > 0)
            {
                rows = dtStock.Select("sysId=" + sysId);
            }
            else
            {
                // sysId 0, the first source entry, empties the shop combo, so BindGrid then finds
                // no shop in SelectedValue.
                cmbShopName.DataSource = null;
                cmbShopName.Items.Clear();
                return;
            }
            // When no shop belongs to the chosen system, the method returns and the previously
            // bound shop list stays as it was.
            if (rows.Length <= 0)
            {
                return;
            }
            IList<Bean> lstStock = new List<Bean>();
            //店铺图标
            ImageList imgList = new ImageList();
            //店铺 对象
            Bean baseStock = new Bean();
            int sourceId;
            foreach (DataRow rowStock in rows)
            {
                sourceId = DataConvert.ToInt(rowStock["sysId"].ToString());
                // Only source ids 1, 2 and 5 add an icon to the ImageList. Every matching row adds
                // a Bean, whatever its id.
                if (sourceId == 1)
                {
                    imgList.Images.Add(global::NetShop.Stock.Properties.Resources.taobao);
                }
                else if (sourceId == 2)
                {
                    imgList.Images.Add(global::NetShop.Stock.Properties.Resources.paipai);
                }
                else if (sourceId == 5)
                {
                    imgList.Images.Add(global::NetShop.Stock.Properties.Resources.amazon);
                }
                baseStock = new Bean(rowStock["name"].ToString(), rowStock["id"].ToString());
                lstStock.Add(baseStock);
            }

            // The icons go to the combo's ImageList and the first shop is selected, so a shop
            // filter is active as soon as a source system is picked.
            cmbShopName.DataSource = lstStock;
            cmbShopName.DisplayMember = "Name";
            cmbShopName.ValueMember = "Value";
            cmbShopName.ImageList = imgList;
            cmbShopName.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        private void BindGrid()
        {
            // One controller instance serves every query on this panel. Each call therefore sets
            // its Exc* and progress settings again just before BeginExc.
            customerController.ExcCode = "GetCustomerInfo";
            customerController.ExcText = "获取会员列表";
            customerController.ExcName = "获取会员列表";
            customerController.CurOpereateInfo = "正在获取会员列表，请稍候";
            customerController.MaxProgress = 100;
            customerController.AutoChangeProgerss = true;
            customerController.TimerInterval = 100;

            // BeginExc runs the controller with prm and leaves the outcome in the form's Tag as an
            // ExcResult. A null result or an empty ResultList ends the method with the old rows
            // still shown.
            WaitExcFinishForm wef = new WaitExcFinishForm();
            // The parameters are the trimmed search text, the selected shop id converted by
            // DataConvert.ToInt, and false.
            object[] prm = new object[3] { this.txtSearchText.Text.Trim(), DataConvert.ToInt(cmbShopName.SelectedValue), false };
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            // The first result item is taken as the customer DataTable.
            DataTable dt = er.ResultList[0] as DataTable;

            // Rows are cleared only after a usable result has arrived, so a failed query keeps the
            // previous list.
            dgvCustomer.Rows.Clear();

            this.dgvCustomer.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvCustomer.Rows.Add();
                DataGridViewRow dataRow = this.dgvCustomer.Rows[rowIndex];
                dataRow.Cells["id"].Value = row["id"];
                dataRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                dataRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dataRow.Cells["contact"].Value = DataConvert.ToString(row["contact"]);
                // DataGridView looks up column names without regard to case, so "sysinfo",
                // "shopname" and "isbad" reach the sysInfo, shopName and isBad columns.
                dataRow.Cells["sysinfo"].Value = DataConvert.ToString(row["sysinfo"]);
                dataRow.Cells["shopname"].Value = DataConvert.ToString(row["shopname"]);
                dataRow.Cells["email"].Value = DataConvert.ToString(row["email"]);
                // Phone and mobile are merged into one cell. Phone "123" with mobile "456" gives
                // "123,456", only a mobile gives "456", and neither gives an empty string.
                string contactPhone = string.Empty;
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["phone"])))
                {
                    contactPhone = DataConvert.ToString(row["phone"]);
                }
                if (!string.IsNullOrEmpty(DataConvert.ToString(row["mobile"])))
                {
                    contactPhone = string.IsNullOrEmpty(contactPhone) ? DataConvert.ToString(row["mobile"]) : contactPhone + "," + DataConvert.ToString(row["mobile"]);
                }
                dataRow.Cells["phone"].Value = contactPhone;

                dataRow.Cells["isbad"].Value = DataConvert.ToBoolean(row["isbad"]);
                // With no last buy time the day count shows 0. Otherwise it is the whole days
                // since that time, so a purchase 3 days and 20 hours ago shows 3.
                if (string.IsNullOrEmpty(DataConvert.ToString(row["lastBuyTime"])))
                {
                    dataRow.Cells["notComeDays"].Value = 0;
                }
                else
                {
                    DateTime lastBuyTime = DataConvert.ToDateTime(row["lastBuyTime"]);
                    TimeSpan ts = DateTime.Now - lastBuyTime;
                    int notComeDays = ts.Days;
                    dataRow.Cells["notComeDays"].Value = notComeDays;
                }
                // Counts become ints and amounts decimals, so the C2 currency style on the amount
                // columns applies to them.
                dataRow.Cells["totalbuyTimes"].Value = DataConvert.ToInt(row["totalbuyTimes"]);
                dataRow.Cells["totalBuyAmount"].Value = DataConvert.ToDecimal(row["totalBuyAmount"]);
                dataRow.Cells["totalRefundTimes"].Value = DataConvert.ToInt(row["totalRefundTimes"]);
                dataRow.Cells["totakRefundAmount"].Value = DataConvert.ToDecimal(row["totakRefundAmount"]);
                dataRow.Cells["normalRate"].Value = DataConvert.ToInt(row["normalRate"]);
                dataRow.Cells["badRate"].Value = DataConvert.ToInt(row["badRate"]);
                // Each grid row keeps its source DataRow in Tag.
                dataRow.Tag = row;
            }
            dgvCustomer.ResumeLayout();
            this.dgvCustomer.SortRowHeaderIndex();
            // After refilling, no row is selected, so SetControlEnable disables edit, delete and
            // the detail tabs until the user picks a customer.
            dgvCustomer.ClearSelection();
            SetControlEnable();
        }

        #endregion

        #region  事件

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets id 0 here and a real customer id when editing. The list is requeried
            // only when the dialog closes with OK.
            AddOrUpdateCustomerForm addOrUpdateCustomerForm = new AddOrUpdateCustomerForm(0);
            if (addOrUpdateCustomerForm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            List<int> lstCustomIds = new List<int>();
            // GetSelectedCoustomerIds already shows a prompt when nothing is selected. With
            // several rows selected, only the first id in the list is edited.
            if (!GetSelectedCoustomerIds(out lstCustomIds))
            {
                return;
            }
            if (lstCustomIds.Count <= 0)
            {
                return;
            }
            AddOrUpdateCustomerForm addOrUpdateCustomerForm = new AddOrUpdateCustomerForm(lstCustomIds[0]);
            if (addOrUpdateCustomerForm.ShowDialog() == DialogResult.OK)
            {
                BindGrid();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the selection is read. Cancel ends the method, and the
            // button is disabled anyway while nothing is selected.
            DialogResult tipResult = MessageBox.Show("你确定要删除吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (tipResult == DialogResult.Cancel)
            {
                return;
            }

            // Keys are customer ids and values are "code,name". For example, id 7 with code C01
            // and name Li gives 7 → "C01,Li", and ContainsKey skips an id that is already present.
            Dictionary<int, string> dicCustomerIdAndCode = new Dictionary<int, string>();
            if (dgvCustomer.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dgvCustomer.SelectedRows.Count; i++)
                {
                    if (!dicCustomerIdAndCode.ContainsKey(DataConvert.ToInt(dgvCustomer.SelectedRows[i].Cells["id"].Value)))
                    {
                        dicCustomerIdAndCode.Add(DataConvert.ToInt(dgvCustomer.SelectedRows[i].Cells["id"].Value), DataConvert.ToString(dgvCustomer.SelectedRows[i].Cells["code"].Value) + "," + DataConvert.ToString(dgvCustomer.SelectedRows[i].Cells["name"].Value));
                    }
                }
            }

            // Only AutoChangeProgerss is set among the progress settings; MaxProgress and
            // TimerInterval keep whatever an earlier call on this controller set.
            this.customerController.ExcCode = "DelCustomerInfo";
            this.customerController.ExcText = "删除会员信息";
            this.customerController.ExcName = "删除会员信息";
            this.customerController.CurOpereateInfo = "正在删除会员信息，请稍候";
            this.customerController.AutoChangeProgerss = false;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { dicCustomerIdAndCode };
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }
            // The first result item is read as a failure count. Zero or less removes the selected
            // rows from the grid without requerying; a positive count leaves the grid untouched
            // and reports the number.
            int failCount = DataConvert.ToInt(er.ResultList[0]);
            if (failCount <= 0)
            {
                dgvCustomer.DeleteSelectedRows();
            }
            else
            {
                MessageBox.Show("共有" + failCount + "个会员信息删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbSysInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first entry, so sysId stays 0 and the shop list is emptied. Any other
            // entry passes its id value, converted to int.
            int sysId = 0;
            if (cmbSysInfo.SelectedIndex > 0)
            {
                sysId = DataConvert.ToInt(cmbSysInfo.SelectedValue);
            }
            InitShopName(sysId);

        }

        private void txtSearchText_Enter(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Selects all existing text on mouse down, so typing replaces the previous search term.
        /// </summary>
        private void txtSearchText_MouseDown(object sender, MouseEventArgs e)
        {
            if (txtSearchText.Text.Length > 0)
            {
                txtSearchText.SelectAll();
            }
        }

        private void KcCustomerUCL_SizeChanged(object sender, EventArgs e)
        {
            // Keeps about 280 pixels for the fixed lower detail panel: at Height 592 the splitter
            // moves to 312. A height of 280 or less leaves the splitter where it is.
            if (Height > 280)
            {
                splPrd.SplitterDistance = Height - 280;
            }
        }

        private void dgvCustomer_SelectionChanged(object sender, EventArgs e)
        {
            // Returns early while the grid's NotCauseSelectionChanged flag is set, leaving the
            // details, toolbar state and load map as they were.
            if (dgvCustomer.NotCauseSelectionChanged)
            {
                return;
            }

            int selectedRowCount = this.dgvCustomer.SelectedRows.Count;

            // Toolbar and tab enablement follow the new selection count before the details are
            // refreshed.
            SetControlEnable();
            if (selectedRowCount == 0)
            {
                // With nothing selected, only the visible tab is cleared and currentCustomerId
                // keeps its old value.
                ClearControl();
                return;
            }
            if (selectedRowCount >= 1)
            {
                // With several rows selected, the details follow the first entry of SelectedRows.
                DataGridViewRow selectedRow = this.dgvCustomer.SelectedRows[0];
                currentCustomerId = DataConvert.ToInt(selectedRow.Cells["id"].Value);

                // A fresh map marks every tab as not loaded for the new customer, so tabs loaded
                // for the previous customer query again when shown.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();

                // Called directly so the tab that is already visible loads now, because no tab
                // change event fires on a row change.
                tabBase_SelectedIndexChanged(null, null);
            }

        }

        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果首次加载当前选项卡，则先加载该选项卡的数据

            if (!dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
            {
                if (this.tabBase.SelectedTab == this.tabBaseInfo)
                {
                    dicTabPageAndLoadState[this.tabBaseInfo] = true;
                    BindBaseInfo();
                }
                else if (this.tabBase.SelectedTab == this.tabVipInfo)
                {
                    dicTabPageAndLoadState[this.tabVipInfo] = true;
                    BindMemoInfo();
                }
                else if (this.tabBase.SelectedTab == this.tabExpenseLink)
                {
                    dicTabPageAndLoadState[this.tabExpenseLink] = true;
                    BindConsumption();
                }
                else if (this.tabBase.SelectedTab == this.tabOrder)
                {
                    dicTabPageAndLoadState[this.tabOrder] = true;
                    BindOrder();
                }
                else if (this.tabBase.SelectedTab == this.tabSaleOut)
                {
                    dicTabPageAndLoadState[this.tabSaleOut] = true;
                    BindSaleOut();
                }
                else if (this.tabBase.SelectedTab == this.tabSaleIn)
                {
                    dicTabPageAndLoadState[this.tabSaleIn] = true;
                    BindSaleIn();
                }

            }
        }
        /// <summary>
        /// 显示销售退货记录
        /// </summary>
        private void BindSaleIn()
        {
            // Runs the GetSaleInList operation for currentCustomerId through the wait form. A null
            // result, an empty list or a first item that is not a DataTable leaves the grid as it
            // was.
            customerController.ExcCode = "GetSaleInList";
            customerController.ExcText = "获取销售退货记录";
            customerController.ExcName = "获取销售退货记录";
            customerController.CurOpereateInfo = "正在获取销售退货记录，请稍候";
            customerController.MaxProgress = 100;
            customerController.AutoChangeProgerss = true;
            customerController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { this.currentCustomerId };
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = er.ResultList[0] as DataTable;
            if (dt == null)
            {
                return;
            }

            this.dgvSaleInList.Rows.Clear();
            this.dgvSaleInList.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvSaleInList.Rows.Add();
                DataGridViewRow dataRow = this.dgvSaleInList.Rows[rowIndex];
                // Rows are built from createTime, code, amount, postFee and totalAmount. The date
                // is formatted with the pattern yyyy:MM:dd and the amounts are stored as strings.
                dataRow.Cells["saleInTime"].Value = DataConvert.ToDateTime(row["createTime"]).ToString("yyyy:MM:dd");
                dataRow.Cells["saleInCode"].Value = DataConvert.ToString(row["code"]);
                dataRow.Cells["saleInMoney"].Value = DataConvert.ToString(row["amount"]);
                dataRow.Cells["saleInPostFee"].Value = DataConvert.ToString(row["postFee"]);
                dataRow.Cells["saleInAmount"].Value = DataConvert.ToString(row["totalAmount"]);
                dataRow.Tag = row;
            }
            this.dgvSaleInList.ResumeLayout();
            this.dgvSaleInList.SortRowHeaderIndex();
            this.dgvSaleInList.ClearSelection();
        }
        /// <summary>
        /// 显示销售出库记录
        /// </summary>
        private void BindSaleOut()
        {
            // Mirrors BindSaleIn with the GetSaleOutList operation and the saleOut columns, on the
            // same shared customer controller.
            customerController.ExcCode = "GetSaleOutList";
            customerController.ExcText = "获取销售出库记录";
            customerController.ExcName = "获取销售出库记录";
            customerController.CurOpereateInfo = "正在获取销售出库记录，请稍候";
            customerController.MaxProgress = 100;
            customerController.AutoChangeProgerss = true;
            customerController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { this.currentCustomerId };
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = er.ResultList[0] as DataTable;
            if (dt == null)
            {
                return;
            }

            this.dgvSaleOutList.Rows.Clear();
            this.dgvSaleOutList.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvSaleOutList.Rows.Add();
                DataGridViewRow dataRow = this.dgvSaleOutList.Rows[rowIndex];
                dataRow.Cells["saleOutTime"].Value = DataConvert.ToDateTime(row["createTime"]).ToString("yyyy:MM:dd");
                dataRow.Cells["saleOutCode"].Value = DataConvert.ToString(row["code"]);
                dataRow.Cells["saleOutMoney"].Value = DataConvert.ToString(row["amount"]);
                dataRow.Cells["saleOutPostFee"].Value = DataConvert.ToString(row["postFee"]);
                dataRow.Cells["saleOutAmount"].Value = DataConvert.ToString(row["totalAmount"]);
                dataRow.Tag = row;
            }
            this.dgvSaleOutList.ResumeLayout();
            this.dgvSaleOutList.SortRowHeaderIndex();
            this.dgvSaleOutList.ClearSelection();

        }
        /// <summary>
        /// 显示订单记录
        /// </summary>
        private void BindOrder()
        {
            // Fills the order tab for currentCustomerId with the GetOrderList operation, using the
            // same guards as the sale loaders.
            customerController.ExcCode = "GetOrderList";
            customerController.ExcText = "获取订单记录";
            customerController.ExcName = "获取订单记录";
            customerController.CurOpereateInfo = "正在获取订单记录，请稍候";
            customerController.MaxProgress = 100;
            customerController.AutoChangeProgerss = true;
            customerController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { this.currentCustomerId };
            wef.BeginExc(this.customerController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = er.ResultList[0] as DataTable;
            if (dt == null)
            {
                return;
            }

            this.dgvOrderList.Rows.Clear();
            this.dgvOrderList.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvOrderList.Rows.Add();
                DataGridViewRow dataRow = this.dgvOrderList.Rows[rowIndex];
                dataRow.Cells["orderTime"].Value = DataConvert.ToDateTime(row["tradeTime"]).ToString("yyyy:MM:dd");
                dataRow.Cells["orderCode"].Value = DataConvert.ToString(row["orderCode"]);
                // The raw state value becomes a status through OrderStatusGetter, and that status
                // becomes display text through the OrderStateDictionary singleton.
                dataRow.Cells["orderState"].Value = OrderStateDictionary.Instance[OrderStatusGetter.GetOrderStatus(row["state"])];
                dataRow.Cells["orderItem"].Value = DataConvert.ToString(row["productName"]);
                dataRow.Cells["orderShopName"].Value = DataConvert.ToString(row["shopName"]);
                // The amount column shows newPayment from the source row, as a string.
                dataRow.Cells["orderAmount"].Value = DataConvert.ToString(row["newPayment"]);
                // dgvOrderList_CellMouseDown reads the order code and shop id from this Tag
                // DataRow.
                dataRow.Tag = row;
            }
            this.dgvOrderList.ResumeLayout();
            this.dgvOrderList.SortRowHeaderIndex();
            this.dgvOrderList.ClearSelection();
        }


        /// <summary>
        /// Returns true with the ids of all selected customer rows, in SelectedRows order. With no
        /// selection, it shows a prompt, leaves the list empty and returns false.
        /// </summary>
        public bool GetSelectedCoustomerIds(out List<int> lstCoustomIds)
        {
            lstCoustomIds = new List<int>();
            int coustomerId = 0;
            foreach (DataGridViewRow row in this.dgvCustomer.SelectedRows)
            {
                coustomerId = DataConvert.ToInt(row.Cells["id"].Value);
                lstCoustomIds.Add(coustomerId);
            }
            if (lstCoustomIds.Count == 0)
            {
                MessageBox.Show("请先选择要操作的会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 任意选中数据则工具栏按钮生效，否则失效
        /// </summary>
        private void SetControlEnable()
        {

            // Enables everything first, then disables delete, edit and the whole detail tab
            // control when no customer row is selected.
            this.tsbDelete.Enabled = true;
            this.tsbEdit.Enabled = true;
            this.tabBase.Enabled = true;
            if (this.dgvCustomer.SelectedRows.Count <= 0)
            {
                this.tsbDelete.Enabled = false;
                this.tsbEdit.Enabled = false;
                this.tabBase.Enabled = false;
            }
        }

        /// <summary>
        /// 清除内容
        /// </summary>
        private void ClearControl()
        {
            // Only the tab currently shown is cleared, and only the base info, memo and
            // consumption tabs have clearing here. Rows in the other tabs stay as they are.
            if (this.tabBase.SelectedTab == this.tabBaseInfo)
            {
                this.txtAddress.Clear();
                this.txtCode.Clear();
                this.txtContact.Clear();
                this.txtEmail.Clear();
                this.txtGender.Clear();
                this.txtMobile.Clear();
                this.txtName.Clear();
                this.txtPhone.Clear();
                this.txtRemark.Clear();
                this.txtShopName.Clear();
                this.txtSysInfo.Clear();
                this.txtZip.Clear();
            }
            if (this.tabBase.SelectedTab == this.tabVipInfo)
            {
                this.dgvCustomerMemo.Rows.Clear();
            }
            if (this.tabBase.SelectedTab == this.tabExpenseLink)
            {
                this.dgvConsumption.Rows.Clear();
            }

        }

        /// <summary>
        /// 显示基本信息
        /// </summary>
        private void BindBaseInfo()
        {
            // Reads the customer synchronously with GetCustomerById, without the wait form. A null
            // entity leaves every field unchanged.
            DataUtil.Entity retInfo = customerController.GetCustomerById(currentCustomerId);
            if (retInfo != null)
            {
                // District and street address are joined without a separator.
                this.txtAddress.Text = retInfo.GetString("sysDistrict") + retInfo.GetString("address");
                this.txtCode.Text = retInfo.GetString("code");
                this.txtContact.Text = retInfo.GetString("contact");
                this.txtEmail.Text = retInfo.GetString("email");
                int sex = retInfo.GetInt("gender");


                string gender = string.Empty;
                // Gender code 0 shows 女, 1 shows 男, and 2 or any other value shows 无.
                switch (sex)
                {
                    case 0:
                        gender = "女";
                        break;
                    case 1:
                        gender = "男";
                        break;
                    case 2:
                        gender = "无";
                        break;
                    default:
                        gender = "无";
                        break;
                }

                this.txtGender.Text = gender;
                this.txtMobile.Text = retInfo.GetString("mobile");
                this.txtName.Text = retInfo.GetString("name");
                this.txtPhone.Text = retInfo.GetString("phone");
                this.txtRemark.Text = retInfo.GetString("remark");
                this.txtShopName.Text = retInfo.GetString("shopname");
                this.txtSysInfo.Text = retInfo.GetString("sysinfo");
                this.txtZip.Text = retInfo.GetString("zip");
                this.txtReceiver.Text = retInfo.GetString("consignee");
                this.chkIsBad.Checked = retInfo.GetBoolean("isBad");
                this.txtShopAccount.Text = retInfo.GetString("shopAccount");
            }
        }
        /// <summary>
        /// 绑定会员便签
        /// </summary>
        private void BindMemoInfo()
        {
            // Loads memos for currentCustomerId with GetCustomerMemoInfo. btnAddCustomerMemo_Click
            // also calls it to refresh the list after a memo is added.
            customerMemoController.ExcCode = "GetCustomerMemoInfo";
            customerMemoController.ExcText = "获取会员便签";
            customerMemoController.ExcName = "获取会员便签";
            customerMemoController.CurOpereateInfo = "正在获取会员便签，请稍候";
            customerMemoController.MaxProgress = 100;
            customerMemoController.AutoChangeProgerss = true;
            customerMemoController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { currentCustomerId };
            wef.BeginExc(this.customerMemoController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = er.ResultList[0] as DataTable;

            dgvCustomerMemo.Rows.Clear();

            this.dgvCustomerMemo.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvCustomerMemo.Rows.Add();
                DataGridViewRow dataRow = this.dgvCustomerMemo.Rows[rowIndex];
                // The memo id goes to the hidden memoid column, which btnDel_Click reads to build
                // the delete list.
                dataRow.Cells["memoid"].Value = row["id"];
                dataRow.Cells["manipulater"].Value = DataConvert.ToString(row["manipulater"]);
                dataRow.Cells["remark"].Value = DataConvert.ToString(row["remark"]);
                dataRow.Cells["modifyTime"].Value = DataConvert.ToDateTime(row["modifyTime"]).ToString("yyy-MM-dd hh:mm:ss");
                dataRow.Tag = row;
            }
            dgvCustomerMemo.ResumeLayout();
            this.dgvCustomerMemo.SortRowHeaderIndex();
            this.dgvCustomerMemo.ClearSelection();
        }
        /// <summary>
        /// 绑定消费记录
        /// </summary>
        private void BindConsumption()
        {
            // Uses the buy record controller instead of the customer controller, running
            // GetCustomerBuyRecordInfo for currentCustomerId.
            this.customerBuyRecordController.ExcCode = "GetCustomerBuyRecordInfo";
            this.customerBuyRecordController.ExcText = "获取消费记录";
            this.customerBuyRecordController.ExcName = "获取消费记录";
            this.customerBuyRecordController.CurOpereateInfo = "正在获取消费记录，请稍候";
            this.customerBuyRecordController.MaxProgress = 100;
            this.customerBuyRecordController.AutoChangeProgerss = true;
            this.customerBuyRecordController.TimerInterval = 100;

            WaitExcFinishForm wef = new WaitExcFinishForm();
            object[] prm = new object[1] { currentCustomerId };
            wef.BeginExc(this.customerBuyRecordController, prm);
            ExcResult er = wef.Tag as ExcResult;
            if (er == null || er.ResultList == null || er.ResultList.Count < 1)
            {
                return;
            }

            DataTable dt = er.ResultList[0] as DataTable;

            dgvConsumption.Rows.Clear();

            this.dgvConsumption.SuspendLayout();
            int count = dt.Rows.Count;
            DataRow row = null;
            for (int i = 0; i < count; i++)
            {
                row = dt.Rows[i];
                int rowIndex = this.dgvConsumption.Rows.Add();
                DataGridViewRow dataRow = this.dgvConsumption.Rows[rowIndex];
                dataRow.Cells["buyDate"].Value = DataConvert.ToDateTime(row["buyDate"]).ToString("yyyy:MM:dd");
                dataRow.Cells["orderNo"].Value = DataConvert.ToString(row["orderNo"]);
                // The shop id goes to a hidden column so dgvConsumption_CellMouseDown can find the
                // shop for each row's order link.
                dataRow.Cells["shopId"].Value = DataConvert.ToString(row["shopId"]);
                dataRow.Cells["itemCode"].Value = DataConvert.ToString(row["code"]);
                dataRow.Cells["itemName"].Value = DataConvert.ToString(row["name"]);
                dataRow.Cells["itemSku"].Value = DataConvert.ToString(row["skuInfoName"]);
                // nums becomes an int, and price and amount become decimals, so the N2 and C2
                // styles of those columns format them.
                dataRow.Cells["count"].Value = DataConvert.ToInt(row["nums"]);
                dataRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                dataRow.Cells["salePrice"].Value = DataConvert.ToDecimal(row["price"]);
                dataRow.Cells["saleTotalPrice"].Value = DataConvert.ToDecimal(row["amount"]);
                dataRow.Tag = row;
            }
            dgvConsumption.ResumeLayout();
            this.dgvConsumption.SortRowHeaderIndex();
            this.dgvConsumption.ClearSelection();
        }

        private void btnAddCustomerMemo_Click(object sender, EventArgs e)
        {
            // The memo dialog gets the current customer id. On OK only the memo grid reloads, and
            // the other tabs keep their data.
            AddCustomerMemoForm frm = new AddCustomerMemoForm(currentCustomerId);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BindMemoInfo();
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            List<int> lstIds = new List<int>();
            int id = 0;
            // Collects ids from the hidden memoid column of every selected memo row. With nothing
            // selected, it shows a prompt and stops before asking for confirmation.
            foreach (DataGridViewRow row in this.dgvCustomerMemo.SelectedRows)
            {
                id = DataConvert.ToInt(row.Cells["memoid"].Value);
                lstIds.Add(id);
            }
            if (lstIds.Count == 0)
            {
                MessageBox.Show("请先选择要删除的会员便签!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                DialogResult tipResult = MessageBox.Show("确定删除选中便签!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (tipResult == DialogResult.Cancel)
                {
                    return;
                }

                this.customerMemoController.ExcCode = "DelCustomerMemoInfo";
                this.customerMemoController.ExcText = "删除会员便签";
                this.customerMemoController.ExcName = "删除会员便签";
                this.customerMemoController.CurOpereateInfo = "正在删除会员便签，请稍候";
                // Only AutoChangeProgerss is changed among the progress settings; MaxProgress and
                // TimerInterval remain from earlier calls on this controller.
                this.customerMemoController.AutoChangeProgerss = false;

                WaitExcFinishForm wef = new WaitExcFinishForm();
                object[] prm = new object[1] { lstIds };
                wef.BeginExc(this.customerMemoController, prm);
                ExcResult er = wef.Tag as ExcResult;
                if (er == null || er.ResultList == null || er.ResultList.Count < 1)
                {
                    return;
                }
                // A failure count of zero or less removes the selected memo rows locally.
                // Otherwise the count is reported and the grid stays as it is.
                int failCount = DataConvert.ToInt(er.ResultList[0]);
                if (failCount <= 0)
                {
                    dgvCustomerMemo.DeleteSelectedRows();
                }
                else
                {
                    MessageBox.Show("共有" + failCount + "个会员便签删除失败", "失败提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dgvConsumption_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only to a left press on a data cell, because header cells have index -1. A
            // held Shift or Control alone skips the link, which leaves those clicks to the grid's
            // selection.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
               && e.Button == MouseButtons.Left && Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Control)
            {

                DataGridViewRow dgvRow = this.dgvConsumption.Rows[e.RowIndex];
                // Only the orderNo link column opens an order. The order number and hidden shop id
                // come from the grid cells, and GetOrderUrl builds the address for that shop.
                if (this.dgvConsumption.Columns[e.ColumnIndex].Name == "orderNo")
                {
                    string orderCode = DataConvert.ToString(dgvRow.Cells["orderNo"].Value);
                    int shopId = DataConvert.ToInt(dgvRow.Cells["shopId"].Value);
                    string openUrl = this.customerBuyRecordController.GetOrderUrl(orderCode, shopId);
                    Dictionary<string, string> dicOrderUrl = new Dictionary<string, string>();
                    dicOrderUrl.Add("ORDERCODE", orderCode);
                    // The ORDERCODE entry passes the order number to the browser helper, together
                    // with the URL and a tab title of 订单 followed by the code.
                    NetShop.Common.CommonMethod.OpenFlowUseSszgBrowser(shopId, NetShopEngine.ContentTypeEnum.Html, 3, openUrl, "订单" + orderCode, dicOrderUrl);
                }
            }
        }
        #endregion

        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Clicking the search box sets the tooltip icon to Info.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same query as the 查询 button.
            if (e.KeyCode == Keys.Return)
            {
                BindGrid();
            }
        }

        private void dgvCustomer_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits the first selected customer like tsbEdit_Click, but shows no
            // prompt on an empty selection, and requeries on OK.
            int selectedRowCount = this.dgvCustomer.SelectedRows.Count;

            if (selectedRowCount >= 1)
            {
                DataGridViewRow selectedRow = this.dgvCustomer.SelectedRows[0];
                int customerId = DataConvert.ToInt(selectedRow.Cells["id"].Value);
                AddOrUpdateCustomerForm addOrUpdateCustomerForm = new AddOrUpdateCustomerForm(customerId);
                if (addOrUpdateCustomerForm.ShowDialog() == DialogResult.OK)
                {
                    BindGrid();
                }
            }
        }

        /// <summary>
        /// Public ITabUCL member; reruns the customer query with the current filter values.
        /// </summary>
        public void RefreshTab()
        {
            BindGrid();
        }

        private void dgvOrderList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0
               && e.Button == MouseButtons.Left && Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Control)
            {

                // Unlike dgvConsumption_CellMouseDown, this handler takes the order code and shop
                // id from the DataRow kept in the row's Tag, not from the cells.
                DataRow dataRow = this.dgvOrderList.Rows[e.RowIndex].Tag as DataRow;
                if (this.dgvOrderList.Columns[e.ColumnIndex].Name == "orderCode")
                {
                    // DataTable column lookup falls back to a case-insensitive match, so
                    // "ordercode" finds an orderCode column.
                    string orderCode = DataConvert.ToString(dataRow["ordercode"]);
                    int shopId = DataConvert.ToInt(dataRow["shopId"]);
                    string openUrl = this.customerBuyRecordController.GetOrderUrl(orderCode, shopId);
                    Dictionary<string, string> dicOrderUrl = new Dictionary<string, string>();
                    dicOrderUrl.Add("ORDERCODE", orderCode);
                    NetShop.Common.CommonMethod.OpenFlowUseSszgBrowser(shopId, NetShopEngine.ContentTypeEnum.Html, 3, openUrl, "订单" + orderCode, dicOrderUrl);
                }
            }
        }
    }
}
