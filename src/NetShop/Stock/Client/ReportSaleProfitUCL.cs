/*
 * Builds a sales profit report over a chosen date range, warehouse, shop and item, shown as one
 * summary row per date plus a total row, with a tree of item details for the selected date. The
 * constructor fills the filter combos and sets the default range, and loading the control runs the
 * first query. BindGrid sends the filters to the report controller through a wait form and stores
 * the returned rows, keyed by date string, in dicprofitDetails. That dictionary feeds both the
 * detail tree, rebuilt whenever the grid selection changes, and the two Excel exports, which act
 * only on checked date rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataUtil;
using NetShop.OperateUtil;
using CommonUtil;
using NetShop.Client.Presenter;
using NetShop.Controls;
using NetShop.Stock.Controller;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// <para>Desc: 销售毛利报表</para>
    /// </summary>
    public partial class ReportSaleProfitUCL : UserControl
    {
        #region 字段
        /// <summary>
        /// Report controller used for the warehouse and shop lookups when the combos are filled,
        /// and as the asynchronous task whose Exc* properties BindGrid sets before each query.
        /// </summary>
        ReportItemSaleController reportItemSaleController; 
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportSaleProfitUCL()
        {
            // InitializeComponent must come first: it creates the controls and wires
            // cmbSearchData_SelectedIndexChanged, which the SelectedItem assignment below relies
            // on.
            InitializeComponent();
            // Created before BindComBox, which reads the warehouse and shop tables through this
            // controller.
            reportItemSaleController = new ReportItemSaleController();
            // Fills the warehouse and shop combos, each with a leading "全部" entry of value "0"
            // that is selected by default.
            BindComBox();
            // Selecting this item raises SelectedIndexChanged, which disables the pickers and sets
            // them to the last seven days, so the query made on Load has a range without user
            // input.
            cmbSearchData.SelectedItem = "最近一周";
            // Adds the check box column to the summary grid; both export handlers read the
            // "checkBox" cell of each row to decide what to export.
            this.dgvProfit.AddCheckBoxColumn();
            imageStrip.ImageSize = new Size(16, 16);
            imageStrip.TransparentColor = Color.Magenta;
            imageStrip.ImageSize = new Size(16, 16);
            // The three strips are appended in order, so the image at index 0 is the one the
            // detail tree uses for per-item parent nodes and index 1 for its child rows.
            imageStrip.Images.AddStrip(NetShop.Stock.Properties.Resources.newGroupPostIconStrip);
            imageStrip.Images.AddStrip(NetShop.Stock.Properties.Resources.添加);
            imageStrip.Images.AddStrip(NetShop.Stock.Properties.Resources.展开);
            // Attaching the list lets the ImageIndex values set in BindProfitDetails take effect.
            tgvPrd.ImageList = imageStrip;
        }
        #endregion


        #region 事件
        /// <summary>
        /// 绑定combox
        /// </summary>
        private void BindComBox()
        {
            //仓库信息
            this.cmbWareHouse.DataSource = null;
            // Bean list used as the warehouse DataSource; its first entry carries value "0", which
            // BindGrid passes on as warehouseId when no particular warehouse is chosen.
            IList<Bean> list = new List<Bean>();
            Bean bean = new Bean("全部", "0");
            list.Add(bean);
            // This Items.Add runs while DataSource is null, before the list is bound below.
            cmbWareHouse.Items.Add(bean);
            // Each returned row becomes a Bean whose display text is its "name" column and whose
            // value is its "id" column.
            DataTable fillData = this.reportItemSaleController.GetAllWarehouse();
            foreach (DataRow dr in fillData.Rows)
            {
                bean = new Bean(DataConvert.ToString(dr["name"]), DataConvert.ToString(dr["id"]));
                list.Add(bean);
            }

            // Binding the list replaces any items in the combo; DisplayMember and ValueMember map
            // the Bean's Name and Value properties to the shown text and to SelectedValue.
            this.cmbWareHouse.DataSource = list;
            this.cmbWareHouse.DisplayMember = "Name";
            this.cmbWareHouse.ValueMember = "Value";
            // Shop rows are turned into Beans the same way, and an image list is built beside them
            // for the owner-drawn shop combo.
            DataTable resultTable = this.reportItemSaleController.GetAllShopInfo();
            IList<Bean> values = new List<Bean>();
            ImageList shoplist = new ImageList();
            Bean netshops = new Bean();
            // First image, placed at index 0 to line up with the leading "全部" shop entry added
            // next.
            shoplist.Images.Add(NetShop.Stock.Properties.Resources.甩手);
            netshops = new Bean("全部", "0");
            values.Add(netshops);
            foreach (DataRow dr in resultTable.Rows)
            {
                // sysId picks which image resource is appended for the shop; only the four values
                // tested here add an image, any other value adds none.
                int sysId = DataConvert.ToInt(dr["sysId"].ToString());
                if (sysId == 1)
                {
                    shoplist.Images.Add(NetShop.Stock.Properties.Resources.taobao);
                }
                else if (sysId == 2)
                {
                    shoplist.Images.Add(NetShop.Stock.Properties.Resources.paipai);
                }
                else if (sysId == 8)
                {
                    shoplist.Images.Add(NetShop.Stock.Properties.Resources.QQBuy);
                }
                else if (sysId == 5)
                {
                    shoplist.Images.Add(NetShop.Stock.Properties.Resources.amazon);
                }
                // Every shop row adds a Bean whether or not an image was added for it.
                netshops = new Bean(dr["name"].ToString(), dr["id"].ToString());
                values.Add(netshops);
            }
            // The shop combo gets values, display and value members and the image list, then index
            // 0 selects "全部", so BindGrid reads netShopId 0 until the user picks a shop.
            this.cmbNetShop.DataSource = values;
            this.cmbNetShop.DisplayMember = "Name";
            this.cmbNetShop.ValueMember = "Value";
            this.cmbNetShop.ImageList = shoplist;
            this.cmbNetShop.SelectedIndex = 0;
        }

        /// <summary>
        /// 选择货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Opens the item picker modally; on OK the item name is shown in the read-only box and
            // its id is kept in Tag, which BindGrid reads as itemId.
            SelectItemForm frm = new SelectItemForm(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Tag is only written here and is not cleared by other code in this class, so a
                // chosen item stays in the filter for later queries.
                this.txtItem.Text = frm.SelectedItemName;
                this.txtItem.Tag = frm.SelectedItemId;
            }
        }

        /// <summary>
        /// 选择查询时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "自定义" enables the date pickers for manual input; every preset disables them and
            // writes both dates itself.
            if (DataConvert.ToString(cmbSearchData.SelectedItem) == "自定义")
            {
                dtpTimeOne.Enabled = true;
                dtpTimeTwo.Enabled = true;
                return;
            }
            else
            {
                dtpTimeOne.Enabled = false;
                dtpTimeTwo.Enabled = false;
            }
            // Each preset sets a start and end day; BindGrid later widens them to 00:00:00 and
            // 23:59:59, so both days are included.
            string what = DataConvert.ToString(cmbSearchData.SelectedItem);
            switch (what)
            {
                case "今天":
                    dtpTimeOne.Value = DateTime.Now;
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                    break;
                case "前天":
                    dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                    break;
                case "最近一周":
                    // AddDays(-6) with today as the end gives seven days inclusive, for example
                    // day 9 through day 15.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-6);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    // AddDays(-29) likewise gives thirty days inclusive including today.
                    dtpTimeOne.Value = DateTime.Now.AddDays(-29);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "本月":
                    // Moves back Day-1 days to the first of the month, for example on day 15
                    // AddDays(-14) lands on day 1.
                    dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                    dtpTimeTwo.Value = DateTime.Now;
                    break;
                case "上月":
                    // Start is the first of this month, built by formatting the day as 01 and
                    // parsing, then moved back one month.
                    dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                    // Moving back Day days from today lands on the last day of the previous month,
                    // for example on day 15 AddDays(-15) gives day 0 of this month, which is the
                    // last day of the month before.
                    dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs the same query as on Load, using the current filter values.
            BindGrid();
        }

        /// <summary>
        /// 绑定Grid
        /// </summary>
        private void BindGrid()
        {
            // itemId stays 0 when no item has been chosen through btnSelect, since Tag is then
            // null.
            int itemId = 0;
            int warehouseId = DataConvert.ToInt(this.cmbWareHouse.SelectedValue);
            if (txtItem.Tag != null)
            {
                itemId = DataConvert.ToInt(this.txtItem.Tag);
            }
            string itemName = txtItem.Text.Trim();
            // Shop value is read as a string and converted, so the "0" of the "全部" entry gives
            // netShopId 0.
            int netShopId = DataConvert.ToInt(this.cmbNetShop.SelectedValue.ToString());
            DateTime beginTime = this.dtpTimeOne.Value;
            // Keeps only the date part of the picker value and appends midnight, so the range
            // starts at the beginning of the first day.
            beginTime = DataConvert.ToDateTime(beginTime.ToShortDateString() + " 00:00:00");
            DateTime endTime = this.dtpTimeTwo.Value;
            // Appends 23:59:59 to the end date so that day's records fall inside the range.
            endTime = DataConvert.ToDateTime(endTime.ToShortDateString() + " 23:59:59");
            //异步操作
            this.reportItemSaleController.ExcCode = "GetSaleProfitInfo";
            // These texts and progress settings are read while the wait form runs the controller
            // task; AutoChangeProgerss with a 100 interval and MaxProgress 100 lets progress
            // advance on a timer.
            this.reportItemSaleController.ExcText = "获取货品销售排行列表";
            this.reportItemSaleController.ExcName = "获取货品销售排行列表";
            this.reportItemSaleController.CurOpereateInfo = "正在获取货品销售排行列表，请稍候";
            this.reportItemSaleController.MaxProgress = 100;
            this.reportItemSaleController.AutoChangeProgerss = true;
            this.reportItemSaleController.TimerInterval = 100;

            // The wait form runs the controller with the parameters and leaves the outcome in its
            // Tag as an ExcResult.
            WaitExcFinishForm frmWait = new WaitExcFinishForm();
            // The controller receives the filters in this order: warehouse, item, begin, end,
            // shop; changing the order changes what the controller gets.
            object[] param = new object[] { warehouseId, itemId, beginTime, endTime, netShopId };
            frmWait.BeginExc(this.reportItemSaleController, param);
            ExcResult exr = frmWait.Tag as ExcResult;
            // On a missing result or an empty result list the method returns before clearing the
            // grid, so the previous rows and dicprofitDetails stay as they were.
            if (exr == null || exr.ResultList == null || exr.ResultList.Count < 1)
            {
                return;
            }
            // First result entry maps each date string to its raw detail rows; it is kept for the
            // selection handler and the detail export.
            this.dicprofitDetails = exr.ResultList[0] as Dictionary<string, List<DataRow>>;
            // Layout is suspended while rows are rebuilt and resumed after the total row is added.
            this.dgvProfit.SuspendLayout();
            this.dgvProfit.Rows.Clear();
            // Grand totals gathered across the date rows for the total row at the end.
            int totalSaleNums = 0;                  //合计 销售数量
            decimal totalSaleAmount = 0.0M;         //合计 销售总金额
            decimal totalCostPrice = 0.0M;          //合计 货品成本
            decimal totalPostFee = 0.0M;            //合计 总运费
            decimal totalcurPostFee = 0.0M;         //合计 实际总运费
            decimal totalGrossProfit = 0.0M;        //合计 总毛利
            decimal totalGrossMargin = 0.0M;        //合计 总毛利率
            decimal totalpureProfit = 0.0M;         //合计 纯毛利
            decimal totaltotalProfit = 0.0M;        //合计 总利润



            // One grid row per date key; each row's figures are sums over that date's detail rows.
            foreach (string date in dicprofitDetails.Keys)
            {
                List<DataRow> listRow = dicprofitDetails[date];
                int indexRow = this.dgvProfit.Rows.Add();
                // Per-date accumulators reset for each key.
                int nums = 0;               //销售数量
                decimal saleAmout = 0.0M;    //销售总金额 
                decimal costPrice = 0.0M;   //货品成本
                decimal postFee = 0.0M;     //订单总运费
                decimal curPostFee = 0.0M;  //实际订单总运费
                foreach (DataRow row in listRow)
                {
                    nums += DataConvert.ToInt(row["nums"]);
                    saleAmout += DataConvert.ToDecimal(row["amount"]);
                    // Item cost for a detail row is standardpurchaseprice plus otherPrice.
                    costPrice += DataConvert.ToDecimal(row["standardpurchaseprice"]) + DataConvert.ToDecimal(row["otherPrice"]);
                    postFee += DataConvert.ToDecimal(row["postFee"]);
                    //计算实际总运费
                    if (DataConvert.ToDecimal(row["curpostFee"]) > 0.0M)
                    {
                        // A positive curpostFee is taken as the actual freight; zero or less falls
                        // back to postFee, for example postFee 10 with curpostFee 0 adds 10 here
                        // and leaves freight profit at 0.
                        curPostFee += DataConvert.ToDecimal(row["curpostFee"]);
                    }
                    else
                    {
                        curPostFee += DataConvert.ToDecimal(row["postFee"]);
                    }
                }
                // Cells are filled by column name; with sale 100, cost 60, postFee 10 and actual
                // freight 8, this row shows pure profit 40, pure rate 0.4, freight profit 2,
                // freight rate 0.2, total profit 42, total rate 0.3818, gross profit 50 and gross
                // margin 50/110.
                DataGridViewRow dr = this.dgvProfit.Rows[indexRow];
                dr.Cells["createTime"].Value = date;              //创建时间
                dr.Cells["saleNums"].Value = nums;                //销售数量
                dr.Cells["saleAmount"].Value = saleAmout;         //销售总金额
                dr.Cells["costPrice"].Value = costPrice;          //货品成本
                dr.Cells["pureProfit"].Value = saleAmout - costPrice;    //纯利润
                //纯利润等于销售额减去货品成本价
                if (saleAmout != 0)
                {
                    // Rate rounded to four places; the zero test on sales avoids a division by
                    // zero and shows 0 instead.
                    dr.Cells["pureRate"].Value = Math.Round((saleAmout - costPrice) / saleAmout, 4);        //纯利率
                }
                else
                {
                    dr.Cells["pureRate"].Value = 0;
                }
                dr.Cells["postFee"].Value = postFee;                //运费
                dr.Cells["curpostFee"].Value = curPostFee;          //实际运费
                //邮费利润：计算公式： 运费减去实际运费
                if (postFee != 0)
                {
                    // Freight rate is (postFee - actual freight) / postFee, rounded to four
                    // places, and 0 when postFee is zero.
                    dr.Cells["postFeeRate"].Value = Math.Round((postFee - curPostFee) / postFee, 4);    //邮费利率
                }
                else
                {
                    dr.Cells["postFeeRate"].Value = 0;
                }
                dr.Cells["postFeeProfit"].Value = postFee - curPostFee;     //邮费利润
                //总利润（销售金额+邮费-货品成本价-邮费）
                if (saleAmout + postFee != 0)
                {
                    // Total rate divides total profit by sales plus postFee, for example 42 / 110
                    // rounds to 0.3818; 0 when that sum is zero.
                    dr.Cells["totalRate"].Value = Math.Round((saleAmout + postFee - costPrice - curPostFee) / (saleAmout + postFee), 4);        //总利率
                }
                else
                {
                    dr.Cells["totalRate"].Value = 0;
                }
                dr.Cells["totalProfit"].Value = saleAmout + postFee - costPrice - curPostFee;      //总利润
                // Gross profit subtracts only item cost from sales plus postFee, leaving actual
                // freight out.
                dr.Cells["grossProfit"].Value = saleAmout + postFee - costPrice;         //毛利润
                dr.Cells["postFeeProfit"].Value = postFee - curPostFee;                    //实际运费利润
                if ((saleAmout + postFee) == 0)
                {
                    dr.Cells["grossMargin"].Value = 0;
                }
                else
                {
                    // Gross margin is gross profit over sales plus postFee, unrounded here; the
                    // column's C3 format controls how it is shown.
                    dr.Cells["grossMargin"].Value = DataConvert.ToDecimal(DataConvert.ToDecimal(dr.Cells["grossProfit"].Value) / (saleAmout + postFee));
                }
                totalSaleNums += nums;
                totalSaleAmount += saleAmout;
                totalCostPrice += costPrice;
                totalPostFee += postFee;
                totalcurPostFee += curPostFee;
                totalGrossProfit += DataConvert.ToDecimal(dr.Cells["grossProfit"].Value);
                // The total row's gross margin is the sum of the per-date margins, while its pure,
                // freight and total rates are recomputed from the summed amounts.
                totalGrossMargin += DataConvert.ToDecimal(dr.Cells["grossMargin"].Value);
                totalpureProfit += DataConvert.ToDecimal(dr.Cells["pureProfit"].Value);
                totaltotalProfit += DataConvert.ToDecimal(dr.Cells["totalProfit"].Value);
                // Only date rows get a Tag; both export handlers use a non-null Tag to skip the
                // total row.
                dr.Tag = date;

            }
            // Total row is appended even when the dictionary is empty, in which case it shows
            // zeros.
            int allIndexRow = this.dgvProfit.Rows.Add();
            DataGridViewRow drAll = this.dgvProfit.Rows[allIndexRow];
            // The total row's createTime text is "总计", which the selection handler looks up as a
            // date key.
            drAll.Cells["createTime"].Value = "总计";              //创建时间
            drAll.Cells["saleNums"].Value = totalSaleNums;                //销售数量
            drAll.Cells["saleAmount"].Value = totalSaleAmount;         //销售总金额
            drAll.Cells["costPrice"].Value = totalCostPrice;          //货品成本
            // Pure profit written here is replaced further down by the summed per-date pure
            // profit, which equals the same difference.
            drAll.Cells["pureProfit"].Value = totalSaleAmount - totalCostPrice;    //纯利润
            //纯利润等于销售额减去货品成本价
            if (totalSaleAmount != 0)
            {
                // Rate recomputed from totals, for example sales 300 and cost 180 give 0.4, not an
                // average of daily rates.
                drAll.Cells["pureRate"].Value = Math.Round((totalSaleAmount - totalCostPrice) / totalSaleAmount, 4);        //纯利率
            }
            else
            {
                drAll.Cells["pureRate"].Value = 0;
            }
            drAll.Cells["postFee"].Value = totalPostFee;                //运费
            drAll.Cells["curpostFee"].Value = totalcurPostFee;          //实际运费
            //邮费利润：计算公式： 运费减去实际运费
            drAll.Cells["postFeeProfit"].Value = totalPostFee - totalcurPostFee;     //邮费利润
            if (totalPostFee != 0)
            {
                drAll.Cells["postFeeRate"].Value = Math.Round((totalPostFee - totalcurPostFee) / totalPostFee, 4);    //邮费利率
            }
            else
            {
                drAll.Cells["postFeeRate"].Value = 0;
            }
            //总利润（销售金额+邮费-货品成本价-邮费）
            if (totalSaleAmount + totalPostFee != 0)
            {
                // Same formula as the per-date total rate, applied to the summed amounts.
                drAll.Cells["totalRate"].Value = Math.Round((totalSaleAmount - totalCostPrice + totalPostFee - totalcurPostFee) / (totalSaleAmount + totalPostFee), 4);        //总利率
            }
            else
            {
                drAll.Cells["totalRate"].Value = 0;
            }
            // Gross profit, gross margin, pure profit and total profit come from the running sums
            // gathered in the loop.
            drAll.Cells["grossProfit"].Value = totalGrossProfit;       //总毛利
            drAll.Cells["grossMargin"].Value = totalGrossMargin;       //总毛利率
            drAll.Cells["pureProfit"].Value = totalpureProfit;         //总纯利润
            drAll.Cells["totalProfit"].Value = totaltotalProfit;       //总利润
            this.dgvProfit.ResumeLayout();
            // Called after layout is resumed and all rows, including the total row, are in place.
            dgvProfit.SortRowHeaderIndex();
            // Clearing the selection leaves no row selected after the rebuild.
            this.dgvProfit.ClearSelection();
        }


        /// <summary>
        /// 批量导出统计数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbProfitability_Click(object sender, EventArgs e)
        {
            // pass turns true for any checked row, including the total row, but rowList keeps only
            // rows with a Tag, so checking just the total row exports a table holding only a zero
            // total line.
            bool pass = false;
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            for (int i = 0; i < dgvProfit.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvProfit.Rows[i].Cells["checkBox"].Value))
                {
                    pass = true;
                    DataGridViewRow row = dgvProfit.Rows[i];
                    if (row.Tag != null)
                    {
                        rowList.Add(row);
                    }
                }
            }
            if (!pass)
            {
                // Shown and nothing exported when no row at all is checked.
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Export columns are a subset of the grid columns; all are untyped, so values go in as
            // strings or boxed numbers.
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("日期");
            dtResult.Columns.Add("销售数量");
            dtResult.Columns.Add("销售金额");
            dtResult.Columns.Add("货品成本");
            dtResult.Columns.Add("运费");
            dtResult.Columns.Add("毛利");
            dtResult.Columns.Add("毛利率");
            DataRow dr = null;
            int totalNums = 0;                     //合计 销售数量
            decimal totalSaleAmount = 0.0M;        //合计 销售总金额
            decimal totalCostPrice = 0.0M;         //合计 货品成本
            decimal totalPostFee = 0.0M;           //合计 总运费
            decimal totalGrossProfit = 0.0M;       //合计 总毛利
            decimal totalGrossMargin = 0.0M;       //合计 总毛利率
            foreach (DataGridViewRow row in rowList)
            {
                dr = dtResult.Rows.Add();
                // Cell values are copied as text, so the exported figures carry whatever the cells
                // hold rather than the grid's display formatting.
                dr["日期"] = DataConvert.ToString(row.Cells["createTime"].Value);                         //创建时间
                dr["销售数量"] = DataConvert.ToString(row.Cells["saleNums"].Value);                       //销售数量
                dr["销售金额"] = DataConvert.ToString(row.Cells["saleAmount"].Value);                     //销售总金额
                dr["货品成本"] = DataConvert.ToString(row.Cells["costPrice"].Value);                      //货品成本
                dr["运费"] = DataConvert.ToString(row.Cells["postFee"].Value);                            //运费
                dr["毛利"] = DataConvert.ToString(row.Cells["grossProfit"].Value);                        //毛利润
                // Margin is written as a plain decimal with three places, for example 0.454545
                // becomes 0.455.
                dr["毛利率"] = DataConvert.ToDecimal(row.Cells["grossMargin"].Value).ToString("F3");      //总毛利率
                totalNums += DataConvert.ToInt(row.Cells["saleNums"].Value);
                totalSaleAmount += DataConvert.ToDecimal(row.Cells["saleAmount"].Value);
                totalCostPrice += DataConvert.ToDecimal(row.Cells["costPrice"].Value);
                totalPostFee += DataConvert.ToDecimal(row.Cells["postFee"].Value);
                totalGrossProfit += DataConvert.ToDecimal(row.Cells["grossProfit"].Value);
                // Totals here cover only the checked date rows, so they can differ from the grid's
                // total row.
                totalGrossMargin += DataConvert.ToDecimal(row.Cells["grossMargin"].Value);
            }
            dr = dtResult.Rows.Add();
            dr["日期"] = "总计";                                 //创建时间
            dr["销售数量"] = totalNums;                          //销售数量
            dr["销售金额"] = totalSaleAmount;                  //销售总金额
            dr["货品成本"] = totalCostPrice;                   //货品成本
            dr["运费"] = totalPostFee;                        //运费
            dr["毛利"] = totalGrossProfit;             //毛利润
            // The exported total margin is the sum of the checked rows' margins, formatted with
            // three places.
            dr["毛利率"] = totalGrossMargin.ToString("F3");      //总毛利率

            // Title shows the picker dates, which are the range of the last query only if the
            // pickers have not been changed since.
            ExportExcelForm excelForm = new ExportExcelForm(dtResult, "销售统计（" + dtpTimeOne.Value.ToShortDateString() + "至" + dtpTimeTwo.Value.ToShortDateString() + ")");
            if (excelForm.ShowDialog() == DialogResult.OK)
            {
                // The export form does the writing; this only closes it and confirms after it
                // returns OK.
                excelForm.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 导出利润详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbProfitDetails_Click(object sender, EventArgs e)
        {
            // Collects the createTime text of each checked date row; the text matches the
            // dicprofitDetails key the row was built from.
            bool pass = false;
            List<string> dateList = new List<string>();
            for (int i = 0; i < dgvProfit.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvProfit.Rows[i].Cells["checkBox"].Value))
                {
                    pass = true;
                    DataGridViewRow row = dgvProfit.Rows[i];
                    if (row.Tag != null)
                    {
                        string date = DataConvert.ToString(row.Cells["createTime"].Value);
                        dateList.Add(date);
                    }
                }
            }
            if (!pass)
            {
                // Same guard as the summary export: nothing is exported unless some row is
                // checked.
                MessageBox.Show("请勾选要批量导出的数据", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("名称");
            dtResult.Columns.Add("类型");
            dtResult.Columns.Add("数量");
            dtResult.Columns.Add("单价");
            dtResult.Columns.Add("金额");
            dtResult.Columns.Add("运费");
            dtResult.Columns.Add("实际运费");
            dtResult.Columns.Add("成本");
            dtResult.Columns.Add("利润");
            dtResult.Columns.Add("销售出库、退货审核日期");
            // Detail rows from all checked dates are regrouped by their "code" column, so one item
            // sold on several dates yields one group.
            Dictionary<string, List<DataRow>> dic = new Dictionary<string, List<DataRow>>();
            foreach (string date in dateList)
            {
                // Dates with no entry in the stored dictionary are skipped.
                if (this.dicprofitDetails.ContainsKey(date))
                {
                    List<DataRow> prdtype = dicprofitDetails[date];
                    foreach (DataRow prd in prdtype)
                    {
                        string code = DataConvert.ToString(prd["code"]);
                        if (dic.ContainsKey(code))
                        {
                            dic[code].Add(prd);
                        }
                        else
                        {
                            List<DataRow> list = new List<DataRow>();
                            list.Add(prd);
                            dic.Add(code, list);
                        }
                    }
                }
            }

            DataRow dr = null;
            int totalNum = 0;
            decimal totalAmout = 0.0M;
            decimal totalPrice = 0.0M;
            decimal totalPost = 0.0M;
            decimal totalCurPost = 0.0M;
            decimal totalProfit = 0.0M;
            // For each code, a summary row is added first and its cells filled only after its
            // detail rows have been appended below it.
            foreach (string key in dic.Keys)
            {
                // dr is reserved now so the group summary sits above its details in the sheet.
                dr = dtResult.Rows.Add();
                dr["名称"] = key;
                string type = string.Empty;
                int nums = 0;
                decimal totalprice = 0.0M;
                decimal costprice = 0.0M;
                decimal profit = 0.0M;
                decimal postfee = 0.0M;
                decimal curpostfee = 0.0M;
                string time = string.Empty;
                if (dic[key].Count > 0)
                {
                    foreach (DataRow row in dic[key])
                    {
                        int checkType = DataConvert.ToInt(row["checkType"]);
                        // checkType 2 is labelled as a return; every other value as a sales
                        // outbound; the group row keeps the label of its last detail row.
                        if (checkType == 2)
                        {
                            type = "退货入库";
                        }
                        else
                        {
                            type = "销售出库";
                        }
                        // Detail rows get an arrow prefix on the name so they read as children of
                        // the group row above.
                        string name = "----->>" + DataConvert.ToString(row["name"]);
                        postfee += DataConvert.ToDecimal(row["postfee"]);
                        if (DataConvert.ToDecimal(row["curpostFee"]) > 0.0M)
                        {
                            curpostfee += DataConvert.ToDecimal(row["curpostFee"]);
                        }
                        else
                        {
                            // Same actual freight fallback as in BindGrid: a non-positive
                            // curpostFee counts as postFee.
                            curpostfee += DataConvert.ToDecimal(row["postfee"]);
                        }
                        costprice += DataConvert.ToDecimal(row["standardpurchaseprice"]) + DataConvert.ToDecimal(row["otherPrice"]);     //货品总成本
                        // Item profit before freight: amount minus standardpurchaseprice minus
                        // otherPrice.
                        profit += DataConvert.ToDecimal(row["amount"])-DataConvert.ToDecimal(row["standardpurchaseprice"]) - DataConvert.ToDecimal(row["otherPrice"]);  //总利润
                        nums += DataConvert.ToInt(row["nums"]);
                        totalprice += DataConvert.ToDecimal(row["amount"]);
                        // The group keeps the checkDate of its last row.
                        time = DataConvert.ToString(row["checkDate"]);
                        // Values are passed in column order: name, type, quantity, unit price,
                        // amount, freight, actual freight, cost, profit, date; the profit adds
                        // postFee and subtracts the raw curpostFee.
                        dtResult.Rows.Add(name, 
                            type, 
                            DataConvert.ToInt(row["nums"]), 
                            DataConvert.ToDecimal(row["price"]),
                            DataConvert.ToDecimal(row["amount"]), 
                            DataConvert.ToDecimal(row["postFee"]), 
                            DataConvert.ToDecimal(row["curPostFee"]),
                            DataConvert.ToDecimal(row["standardpurchaseprice"]) + DataConvert.ToDecimal(row["otherPrice"]), 
                            DataConvert.ToDecimal(row["amount"]) + DataConvert.ToDecimal(row["postFee"]) - DataConvert.ToDecimal(row["standardpurchaseprice"]) - DataConvert.ToDecimal(row["curpostFee"]) - DataConvert.ToDecimal(row["otherPrice"]),
                            time);
                    }
                }
                // Group summary: unit price is left blank, and profit is item profit plus freight
                // minus actual freight, for example 40 + 10 - 8 = 42.
                dr["类型"] = type;
                dr["数量"] = nums;
                dr["单价"] = "";
                dr["金额"] = totalprice;
                dr["运费"] = postfee;
                dr["实际运费"] = curpostfee;
                dr["成本"] = costprice;
                dr["利润"] = profit+postfee-curpostfee;
                dr["销售出库、退货审核日期"] = time;
                totalAmout += totalprice;
                totalNum += nums;
                totalPrice += costprice;
                totalPost += postfee;
                totalCurPost += curpostfee;
                totalProfit += profit + postfee-curpostfee;
            }
            // Grand total row over all groups of the checked dates, with blank type, unit price
            // and date.
            dr = dtResult.Rows.Add();
            dr["名称"] = "合计";
            dr["类型"] = "";
            dr["数量"] = totalNum;
            dr["单价"] = "";
            dr["金额"] = totalAmout;
            dr["运费"] = totalPost;
            dr["实际运费"] = totalCurPost;
            dr["成本"] = totalPrice;
            dr["利润"] = totalProfit;
            dr["销售出库、退货审核日期"] = "";
            // Uses the same picker-based title pattern as the summary export.
            ExportExcelForm excelForm = new ExportExcelForm(dtResult, "销售统计详情（" + dtpTimeOne.Value.ToShortDateString() + "至" + dtpTimeTwo.Value.ToShortDateString() + ")");
            if (excelForm.ShowDialog() == DialogResult.OK)
            {
                excelForm.Close();
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 利润详情
        /// </summary>
        private Dictionary<string, List<DataRow>> dicprofitDetails;

        /// <summary>
        /// 绑定销售详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProfit_SelectionChanged(object sender, EventArgs e)
        {
            // Skips rebuilding while the grid's NotCauseSelectionChanged flag is set.
            if (dgvProfit.NotCauseSelectionChanged)
            {
                return;
            }
            int selCount = this.dgvProfit.SelectedRows.Count;
            if (selCount > 0)
            {

                // Only the first selected row drives the tree; its createTime text is the
                // dictionary key.
                DataGridViewRow row = this.dgvProfit.SelectedRows[0];
                string code = DataConvert.ToString(row.Cells["createTime"].Value);
                // A key that has rows with at least one entry rebuilds the tree; an empty list
                // leaves the tree unchanged, and a missing key clears it.
                if (dicprofitDetails.ContainsKey(code))
                {
                    List<DataRow> itemPrice = dicprofitDetails[code];
                    if (itemPrice != null && itemPrice.Count > 0)
                    {
                        this.BindProfitDetails(itemPrice);
                    }
                }
                else
                {
                    // Both Nodes and Rows are cleared so no stale detail remains.
                    this.tgvPrd.Nodes.Clear();
                    this.tgvPrd.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Rebuilds the detail tree from one date's rows: one parent node per "code", a child node
        /// per detail row, and a final "合计" node; the figures follow the same formulas as the
        /// detail export.
        /// </summary>
        private void BindProfitDetails(List<DataRow> listRow)
        {
            // A null list returns with the tree left as it was.
            if (listRow == null) return;
            // Groups the rows by "code" so each item gets one parent node.
            Dictionary<string, List<DataRow>> dic = new Dictionary<string, List<DataRow>>();
            foreach (DataRow dr in listRow)
            {
                string code = DataConvert.ToString(dr["code"]);
                if (dic.ContainsKey(code))
                {
                    dic[code].Add(dr);
                }
                else
                {
                    List<DataRow> list = new List<DataRow>();
                    list.Add(dr);
                    dic.Add(code, list);
                }
            }
            // The tree is cleared before the new nodes are added.
            this.tgvPrd.Nodes.Clear();
            this.tgvPrd.Rows.Clear();
            this.tgvPrd.SuspendLayout();
            AdvancedDataGridView.TreeGridNode tgNode = null;
            int totalNum = 0;
            decimal totalAmout = 0.0M;
            decimal totalPrice = 0.0M;
            decimal totalPost = 0.0M;
            decimal totalCurPost = 0.0M;
            decimal totalProfit = 0.0M;
            foreach (string key in dic.Keys)
            {
                // Parent node gets image 0 and its key as name; its other cells are filled after
                // its children are added.
                tgNode = this.tgvPrd.Nodes.Add();
                tgNode.ImageIndex = 0;
                tgNode.Cells["name"].Value = key;
                string type = string.Empty;
                int nums = 0;
                decimal totalprice = 0.0M;
                decimal costprice = 0.0M;
                decimal profit = 0.0M;
                decimal postfee = 0.0M;
                decimal curpostfee = 0.0M;
                string time = string.Empty;
                if (dic[key].Count > 0)
                {
                    AdvancedDataGridView.TreeGridNode childNode = null;
                    foreach (DataRow row in dic[key])
                    {
                        int checkType = DataConvert.ToInt(row["checkType"]);
                            // checkType 2 shows as a return and any other value as a sales
                            // outbound; the parent shows the type of its last child.
                            if (checkType == 2)
                            {
                                type = "退货入库";
                            }
                            else
                            {
                                type = "销售出库";
                            }
                        postfee += DataConvert.ToDecimal(row["postfee"]);
                        // Positive curpostFee counts as actual freight; otherwise postFee is used,
                        // as in BindGrid.
                        if (DataConvert.ToDecimal(row["curpostFee"]) > 0.0M)
                        {
                            curpostfee += DataConvert.ToDecimal(row["curpostFee"]);
                        }
                        else
                        {
                            curpostfee += DataConvert.ToDecimal(row["postfee"]);
                        }
                        time = DataConvert.ToString(row["checkDate"]);
                        string name = DataConvert.ToString(row["name"]);
                        nums += DataConvert.ToInt(row["nums"]);
                        totalprice += DataConvert.ToDecimal(row["amount"]);
                        costprice += DataConvert.ToDecimal(row["standardpurchaseprice"]) + DataConvert.ToDecimal(row["otherPrice"]);
                        // Profit before freight sums amount minus standardpurchaseprice minus
                        // otherPrice.
                        profit += DataConvert.ToDecimal(row["amount"]) - DataConvert.ToDecimal(row["standardpurchaseprice"]) - DataConvert.ToDecimal(row["otherPrice"]);
                        // The child's cells follow the tree column order; its profit adds postFee
                        // and subtracts the row's curpostFee.
                        childNode = tgNode.Nodes.Add(name, 
                            type, 
                            DataConvert.ToInt(row["nums"]), 
                            DataConvert.ToDecimal(row["price"]), 
                            DataConvert.ToDecimal(row["amount"]), 
                            DataConvert.ToDecimal(row["postFee"]), 
                            DataConvert.ToDecimal(row["curPostFee"]), 
                            DataConvert.ToDecimal(row["standardpurchaseprice"])+DataConvert.ToDecimal(row["otherPrice"]),
                            DataConvert.ToDecimal(row["amount"]) + DataConvert.ToDecimal(row["postFee"]) - DataConvert.ToDecimal(row["standardpurchaseprice"]) - DataConvert.ToDecimal(row["curpostFee"])-DataConvert.ToDecimal(row["otherPrice"]),
                            time);
                        // Image 1 marks child rows.
                        childNode.ImageIndex = 1;
                    }
                }
                tgNode.Cells["type"].Value = type;
                tgNode.Cells["nums"].Value = nums;
                tgNode.Cells["price"].Value = "";
                tgNode.Cells["totalPrice"].Value = totalprice;
                tgNode.Cells["postPrice"].Value = postfee;
                tgNode.Cells["curPostPrice"].Value =curpostfee;
                tgNode.Cells["costAmont"].Value = costprice;
                // Parent profit is item profit plus freight minus actual freight, for example 40 +
                // 10 - 8 = 42.
                tgNode.Cells["profit"].Value = profit+postfee-curpostfee;
                tgNode.Cells["time"].Value = time;
                totalAmout += totalprice;
                totalNum += nums;
                totalPrice += costprice;
                totalPost += postfee;
                totalCurPost += curpostfee;
                totalProfit += profit + postfee-curpostfee;
            }
            // The total node has no ImageIndex set and sums all parents' figures.
            tgNode = this.tgvPrd.Nodes.Add();
            tgNode.Cells["name"].Value = "合计";
            tgNode.Cells["type"].Value = "";
            tgNode.Cells["nums"].Value = totalNum;
            tgNode.Cells["price"].Value = "";
            tgNode.Cells["totalPrice"].Value = totalAmout;
            tgNode.Cells["postPrice"].Value = totalPost;
            tgNode.Cells["curPostPrice"].Value = totalCurPost;
            tgNode.Cells["costAmont"].Value = totalPrice;
            tgNode.Cells["profit"].Value = totalProfit;
            tgNode.Cells["time"].Value = "";
            this.tgvPrd.ResumeLayout();
            tgvPrd.SortRowHeaderIndex();
        }
        
        /// <summary>
        /// 内部类，实现表头的添加附件图样
        /// </summary>

        internal class AttachmentColumnHeader : DataGridViewColumnHeaderCell
        {
            /// <summary>
            /// Image drawn on top of the normal header painting.
            /// </summary>
            public Image _image;
            /// <summary>
            /// Keeps the given image for every later paint of this header cell.
            /// </summary>
            public AttachmentColumnHeader(Image img)
            {
                this._image = img;
            }

            /// <summary>
            /// Lets the base class paint the header first, then draws the image 4 pixels right and
            /// 2 pixels down from the cell's top-left corner.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
                int rowIndex, DataGridViewElementStates dataGridViewElementState, object value,
                object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
                DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value,
                    formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                //画提示图标
                graphics.DrawImage(_image, cellBounds.X + 4, cellBounds.Y + 2);
            }

            /// <summary>
            /// Always returns null, so the cell reports no value of its own.
            /// </summary>
            protected override object GetValue(int rowIndex)
            {
                return null;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportSaleProfitUCL_Load(object sender, EventArgs e)
        {
            // Runs the first query with the seven-day range set in the constructor and the default
            // "全部" warehouse and shop.
            BindGrid();
        }

        /// <summary>
        /// 绑定利润规则设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblReg_Click(object sender, EventArgs e)
        {
            // Opens the profit rule form modally; nothing returned from it is read here.
            ProfitRegularForm profitRegularForm = new ProfitRegularForm();
            profitRegularForm.ShowDialog();
        }
        #endregion
    }
}
