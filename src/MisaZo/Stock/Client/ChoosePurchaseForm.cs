/*
 * Shows a filterable list of purchase orders and returns the chosen order's id to the caller. On
 * load the date combo fills the two date pickers, and then BindGrid queries the controller through
 * a wait form. Selecting a row sets currentPurchaseId, clears the detail area and resets the
 * per-tab load map. Each detail tab (base info or item lines) is then bound the first time it is
 * shown for that selection. OK passes the id back through Tag with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;   
using NetShop.OperateUtil;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    public partial class ChoosePurchaseForm : Form
    {
        /// <summary>
        /// The same controller serves the list query, run through WaitExcFinishForm, and the direct
        /// calls for one order's item lines and header entity.
        /// </summary>
        private PurchaseController purchaseController;        //查询数据接口
        /// <summary>
        /// 0 means no order picked yet; btnOk_Click accepts only values above 0, and the value is
        /// taken from the id cell of the first selected row.
        /// </summary>
        private int currentPurchaseId = 0;                //当前采购单编号
        /// <summary>
        /// Records which detail tabs are already bound for the current order. It is created only in
        /// dgvPurchase_SelectionChanged, and tabBase stays disabled until then, so the tab handler
        /// is not reached from the UI before a row is selected.
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;//允许加载的页面
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChoosePurchaseForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.dgvPurchase.AddCheckBoxColumn();
            purchaseController = new PurchaseController();
        }
       
        /// <summary>
        /// 窗体Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChoosePurchaseForm_Load(object sender, EventArgs e)
        {
            // Setting the item raises cmbSearchData_SelectedIndexChanged, which fills and locks
            // the pickers (7 days ago to now) before BindGrid reads them.
            this.cmbSearchData.SelectedItem = "最近一周";
            this.tabBase.Enabled = false; 
            // chkIsAudit is disabled and chknotInNums is hidden in the designer, so these values
            // fix the query to audited orders with the all-in flag false.
            this.chkIsAudit.Checked = true;
            this.chknotInNums.Checked = false;
            BindGrid();               
        }

        #region 绑定列表
        /// <summary>
        /// 绑定采购单列表
        /// </summary>
        private void BindGrid()
        {
            //搜索内容
            string searchText = this.txtSearchText.Text.Trim();
            //开始时间
            DateTime beginTime = DataConvert.ToDateTime(this.dtpTimeOne.Value.ToShortDateString() + " 00:00:00"); ;
            //结束时间
            DateTime endTime = DataConvert.ToDateTime(this.dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            //是否已审核
            bool isAudit = this.chkIsAudit.Checked;
            // The audit filter is passed to the controller as display text, not as a boolean.
            string state = string.Empty;
            if (isAudit)
            {
                state = "已审核";
            }
            else
            {
                state = "未审核";
            }
            //是否是已全部入库
            bool isAllIn = this.chknotInNums.Checked;
            // These properties set up the controller for the next run through WaitExcFinishForm,
            // including its progress display.
            purchaseController.ExcCode = "GetPurchaseInfo";
            purchaseController.ExcText = "获取采购单列表";
            purchaseController.ExcName = "获取采购单列表";
            purchaseController.CurOpereateInfo = "正在获取采购单列表，请稍候";
            purchaseController.MaxProgress = 100;
            purchaseController.AutoChangeProgerss = true;
            purchaseController.TimerInterval = 100;
            WaitExcFinishForm waitExcFinishForm = new WaitExcFinishForm();
            // The arguments are positional: search text, begin time, end time, state text, all-in
            // flag. The times come from the picker dates only, so picking 10:30 on one day gives
            // 00:00:00 to 23:59:59 of that day.
            object[] args = new object[] { searchText, beginTime, 
                endTime, state,isAllIn };
            waitExcFinishForm.BeginExc(purchaseController, args);
            // The result comes back in the wait form's Tag. A null or empty result returns before
            // the rows are cleared, so the previous list stays on screen.
            ExcResult excResult = waitExcFinishForm.Tag as ExcResult;
            if (excResult == null || excResult.ResultList == null ||
                   excResult.ResultList.Count < 1)
            {
                return;
            }
            //采购单列表
            DataTable purchaseList = excResult.ResultList[0] as DataTable;
            this.dgvPurchase.Rows.Clear();
            this.dgvPurchase.SuspendLayout();
            //行索引
            DataRow row = null;
            DataGridViewRow newRow;
            for (int i = 0; i < purchaseList.Rows.Count; i++)
            {
                row = purchaseList.Rows[i];
                //添加一行
                newRow = dgvPurchase.Rows[this.dgvPurchase.Rows.Add()]; ;
                newRow.Cells["id"].Value = DataConvert.ToInt(row["id"]);
                // The state is stored twice: as a boolean for the hidden check column and as the
                // raw integer in the hidden stateValue column.
                newRow.Cells["state"].Value = DataConvert.ToBoolean(row["state"]);
                newRow.Cells["stateValue"].Value = DataConvert.ToInt(row["state"]);
                newRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                newRow.Cells["createTime"].Value = DataConvert.ToDateTime(row["createTime"]).ToShortDateString();
                newRow.Cells["provider"].Value = DataConvert.ToString(row["provider"]);
                newRow.Cells["billNo"].Value = DataConvert.ToString(row["billNo"]);
                newRow.Cells["itemNums"].Value =DataConvert.ToInt( row["itemNums"]);
                // The amount and discountAount columns use the "C2" format, so these decimals
                // display as currency with two decimals.
                newRow.Cells["amount"].Value =DataConvert.ToDecimal( row["amount"]);
                newRow.Cells["discountAount"].Value =DataConvert.ToDecimal( row["discountAount"]);
                newRow.Cells["functionary"].Value = DataConvert.ToString(row["functionary"]);
                newRow.Cells["remark"].Value = DataConvert.ToString(row["remark"]);
            }
            this.dgvPurchase.ResumeLayout();
            this.dgvPurchase.SortRowHeaderIndex();//排序
            // Clearing the selection raises SelectionChanged with no rows selected, unless the
            // grid's NotCauseSelectionChanged flag is set, which empties and disables the detail
            // tabs.
            this.dgvPurchase.ClearSelection();
        }
        /// <summary>
        /// 绑定采购货品
        /// </summary>
        private void BindItemGrid()
        {
            //加载货品列表;
            DataTable dt = purchaseController.GetPurchaseItemList(currentPurchaseId);
            // Several source columns feed grid columns with other names: standardPrice to
            // standardPurchasePrice, standardAmount to purchaseItemPrice, totalAmount to
            // totalPrice, noInNums to notInNums, remark to purchaseItemRemark.
            this.dgvItem.Rows.Clear();
            this.dgvItem.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                //添加一行
                int newRowIndex = this.dgvItem.Rows.Add();
                DataGridViewRow newRow = this.dgvItem.Rows[newRowIndex];
                newRow.Cells["itemCode"].Value = DataConvert.ToString(row["itemCode"]);
                newRow.Cells["itemName"].Value = DataConvert.ToString(row["itemName"]);
                newRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
                newRow.Cells["skuCode"].Value = DataConvert.ToString(row["skuCode"]);
                newRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);

                newRow.Cells["price"].Value = DataConvert.ToDecimal(row["price"]);
                newRow.Cells["nums"].Value = DataConvert.ToInt(row["nums"]);
                newRow.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(row["standardPrice"]);
                newRow.Cells["purchaseItemPrice"].Value = DataConvert.ToDecimal(row["standardAmount"]);
                newRow.Cells["totalPrice"].Value = DataConvert.ToDecimal(row["totalAmount"]);
                //折扣
                newRow.Cells["discount"].Value = null;
                newRow.Cells["inNums"].Value = DataConvert.ToInt(row["inNums"]);
                newRow.Cells["notInNums"].Value = DataConvert.ToInt(row["noInNums"]);
                newRow.Cells["finalPrice"].Value = DataConvert.ToDecimal(row["finalPrice"]);
                newRow.Cells["purchaseItemRemark"].Value = DataConvert.ToString(row["remark"]);

            }
            this.dgvItem.ResumeLayout();
            this.dgvItem.SortRowHeaderIndex();//排序
            this.dgvItem.ClearSelection();
        }
        /// <summary>
        /// 绑定基本信息
        /// </summary>
        private void BindBaseInfo()
        {
            //采购单信息
            DataUtil.Entity porchaseInfoEnt = purchaseController.GetEntByPurchase(currentPurchaseId);
            // A null entity leaves the fields blank, as ClearData left them. The keys billno and
            // warehousename are lower-case here, unlike the grid column names.
            if (porchaseInfoEnt != null)
            {
                this.txtCode.Text = porchaseInfoEnt.GetString("code");
                this.txtAmount.Text = porchaseInfoEnt.GetString("amount");
                this.txtArrivalDate.Text = porchaseInfoEnt.GetString("arrivalDate");
                this.txtBillNo.Text = porchaseInfoEnt.GetString("billno");
                this.txtCreateTime.Text = porchaseInfoEnt.GetString("createTime");
                this.txtFunctionary.Text = porchaseInfoEnt.GetString("functionary");
                this.txtManipulater.Text = porchaseInfoEnt.GetString("manipulater");
                this.txtNums.Text = porchaseInfoEnt.GetString("nums");
                this.txtProvider.Text = porchaseInfoEnt.GetString("provider");
                this.txtRemark.Text = porchaseInfoEnt.GetString("remark");
                this.txtWarehouseName.Text = porchaseInfoEnt.GetString("warehousename");               
            }
        }
        #endregion

        #region 相关事件


        /// <summary>
        /// 查询数据范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "自定义" unlocks both pickers and keeps their current values; every other choice locks
            // them and sets them below.
            if (DataConvert.ToString(this.cmbSearchData.SelectedItem)=="自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
                return;
            }
            ///如果不是自定义则不可编辑
            this.dtpTimeOne.Enabled = false;
            this.dtpTimeTwo.Enabled = false;

            string chooseSearchData = DataConvert.ToString(this.cmbSearchData.SelectedItem);
            switch (chooseSearchData)
            {
                //今天
                case "今天":
                    this.dtpTimeOne.Value = DateTime.Now;
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                //昨天
                case "昨天":
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                    this.dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                    break;
                //前天
                case "前天":
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                    this.dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                    break;
                //最近一周
                case "最近一周":
                    // This spans 8 calendar days once BindGrid widens it to whole days: on the
                    // 10th it covers the 3rd through the 10th.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-7);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                //最近一个月
                case "最近一个月":
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(-30);
                    this.dtpTimeTwo.Value = DateTime.Now;
                    break;
                //本月
                case "本月":
                    // Stepping back Day-1 days lands on the 1st of the month: on the 15th, 1 - 15
                    // = -14 gives the 1st.
                    this.dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                    this.dtpTimeTwo.Value = DateTime.Now ;
                    break;
                //上月
                case "上月":
                    // This parses the 1st of the current month and steps back one month: on 12
                    // March it gives 1 February.
                    this.dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    // Subtracting the day number lands on the last day of the previous month: 12
                    // March minus 12 days gives the end of February, whether the 28th or the 29th.
                    this.dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now .Day);
                    break;
            }
        }

        /// <summary>
        /// 列表选择项发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurchase_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvPurchase.NotCauseSelectionChanged)
            {
                return;
            }
            //选择的记录的个数
            int selectCount = this.dgvPurchase.SelectedRows.Count;
            // Disabling and clearing first means an empty selection leaves blank, disabled detail
            // tabs.
            this.tabBase.Enabled = false;
            //先清除基本资料的数据
            ClearData();
            if (selectCount > 0)
            {
                this.tabBase.Enabled = true;
                //获取选择的采购单Id
                DataGridViewRow row = this.dgvPurchase.SelectedRows[0];
                // The grid is single-select in the designer, so this loop normally finds only this
                // row. Any other selected row with a different id has its first cell set to false.
                currentPurchaseId = DataConvert.ToInt(row.Cells["id"].Value);
                //选中的行的个数
                foreach (DataGridViewRow Initrow in dgvPurchase.SelectedRows)
                {                    
                        //选中的其他行的采购单号与主选中行的采购单号不同，则取消采购单号的CheckBox选中状态
                        if(currentPurchaseId!=DataConvert.ToInt(Initrow.Cells["id"].Value))
                        {
                            //改变选择行上CheckBox列的状态
                            Initrow.Cells[0].Value = false;
                        }                    
                }
                // A fresh map forgets earlier bindings. The direct call binds the visible tab now,
                // and the other tab binds on its first switch.
                dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                tabBase_SelectedIndexChanged(null, null);               
            }
        }

        /// <summary>
        /// Tab页面切换触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果当前页面可以加载，则加载BindXXXGrid;
            if (!dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
            {
                //基本信息加载
                if (this.tabBase.SelectedTab == this.tabBaseInfo)
                {
                    //设为以加载
                    dicTabPageAndLoadState[this.tabBaseInfo] = true;
                    //绑定基本信息
                    BindBaseInfo();
                }
                    //货品明细信息
                else if (this.tabBase.SelectedTab == this.tabItemInfo)
                {
                    // Each tab is marked before it is bound, so switching back and forth calls the
                    // controller only once per selected order.
                    dicTabPageAndLoadState[this.tabItemInfo] = true;
                    //绑定货品明细信息
                    BindItemGrid();
                }
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // Resets every base-info box and the item grid. It runs on every selection change,
            // before any new order is loaded.
            this.txtAmount.Text = string.Empty;
            this.txtArrivalDate.Text =string.Empty;
            this.txtBillNo.Text = string.Empty;
            this.txtCode.Text = string.Empty;
            this.txtCreateTime.Text = string.Empty;
            this.txtFunctionary.Text = string.Empty;
            this.txtManipulater.Text = string.Empty;
            this.txtNums.Text =string.Empty;
            this.txtProvider.Text =string.Empty;
            this.txtRemark.Text = string.Empty;
            this.txtWarehouseName.Text = string.Empty;

            this.dgvItem.Rows.Clear();
        }


        /// <summary>
        /// 点击文本框清空提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking only sets the tooltip icon; the search text is left as typed.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 搜索按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reruns the query with the current text, dates and check boxes.
            BindGrid();            
        }

        /// <summary>
        /// 选定采购单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The caller reads the id from Tag after DialogResult.OK. Setting DialogResult closes
            // a form shown with ShowDialog.
            if (currentPurchaseId > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Tag = currentPurchaseId;
                return;
            }
            // With no order picked, the form stays open and shows this notice.
            MessageBox.Show("请选择采购单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// 退出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Tag is not set on cancel, so the caller should check DialogResult before reading
            // Tag.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

       

        /// <summary>
        /// 文本框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Same effect as the MouseClick handler: it only sets the tooltip icon.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// 搜索项按下回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the search button.
            if (e.KeyCode==Keys.Return)
            {
                BindGrid();
            }
        }
        #endregion

       


    }
}
