/*
 * Shows a paged, filtered list of log entries in a grid. On load it fills the function filter,
 * sets a default date range and runs a first query through the refresh handler. The refresh
 * handler copies the filter controls into the shared logDTO. BindLogGrid then counts matches,
 * works out the page count, fetches one page through a wait form and refills the grid. The page
 * links and the page text boxes only change pageindex, pageSize and logDTO before calling
 * BindLogGrid again, so paging reuses the filters stored by the last refresh rather than rereading
 * the filter controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 库存用日志自定义控件
    /// </summary>
    public partial class KcLogUCL : UserControl
    {
        public KcLogUCL()
        {
            InitializeComponent();
            // One controller and one query DTO are created per control and reused by every query,
            // so filter and paging values persist between calls.
            logController = new LogController();
            logDTO = new LogDTO();
        }

        #region 窗体初始化
        /// <summary>
        /// The current page is 1-based, and BindLogGrid resets it to 1 when it points past the
        /// data.
        /// </summary>
        int pageindex = 1;
        int pageSize = 15;   //模式下每页显示的记录数

        /// <summary>
        /// 加载
        /// </summary>
        private void KcLogUCL_Load(object sender, EventArgs e)
        {
            DataTable dtblData = logController.GetFunctionTypeData();
            // When the function list is empty, Load stops here: the dates keep their defaults and
            // no first query runs, so the grid stays empty.
            if (dtblData.Rows.Count == 0) return;
            // A blank entry with id -1 is put first as the "no filter" choice; its id of -1 is
            // non-positive, which the selection handler treats as "clear the operation list".
            DataRow dr = dtblData.NewRow();
            dr["name"] = "";
            dr["id"] = -1;
            dtblData.Rows.InsertAt(dr, 0);

            cmbFuction.DataSource = dtblData;
            cmbFuction.DisplayMember = "name";
            cmbFuction.ValueMember = "id";
            // The handler is attached only after binding, so the selection change caused by
            // binding itself does not call it.
            cmbFuction.SelectedIndexChanged += new EventHandler(cmbFuction_SelectedIndexChanged);

            dtpTimeEnd.Value = DateTime.Now;
            // Start at six days back plus today gives a seven-day range including the current day.
            dtpTimeStar.Value = DateTime.Now.AddDays(-6);

            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindLogGrid()
        {

            #region 获取数据集
            //获取总记录数
            count = logController.GetLogListCount(logDTO);

            //如果直接恢复，将pageindex置为1 ，以防pagecount为0
            if (count < (pageindex - 1) * pageSize)
            {
                txtPageIndex.Text = "1";
                pageindex = 1;
                logDTO.Pageindex = 1;
            }

            // Ceiling division; for example, count 31 with pageSize 15 gives 31 % 15 = 1, so 2 + 1
            // = 3 pages, while count 30 gives exactly 2.
            pageCount = count % pageSize == 0 ? count / pageSize : count / pageSize + 1;  //计算总页数


            // These settings are placed on the controller before it is handed to the wait form,
            // which runs it with logDTO as its only parameter.
            logController.ExcCode = "GetLogInfo";
            logController.ExcText = "获取日志列表";
            logController.ExcName = "获取日志列表";
            logController.CurOpereateInfo = "正在获取日志列表，请稍候";
            logController.MaxProgress = 100;
            logController.AutoChangeProgerss = true;
            logController.TimerInterval = 100;

            //组织参数
            object[] parameters = new object[] {logDTO };
            WaitExcFinishForm frm = new WaitExcFinishForm();
            frm.BeginExc(logController, parameters);

            // The result is read from the wait form's Tag after BeginExc returns; when it is
            // missing or empty the method returns before clearing, so the grid keeps its previous
            // rows.
            ExcResult eventResult = frm.Tag as ExcResult;
            if (eventResult == null || eventResult.ResultList == null || eventResult.ResultList.Count < 1)
                return;

            DataTable dtbl = eventResult.ResultList[0] as DataTable;
            #endregion

            #region 数据赋予表格

            //先清除
            dgvLog.Rows.Clear();
            dgvLog.SuspendLayout();
            DataRow dr = null;
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                dr = dtbl.Rows[i];
                int rowIndex = dgvLog.Rows.Add();
                DataGridViewRow row = dgvLog.Rows[rowIndex];
                row.Cells["id"].Value = dr["id"];
                row.Cells["functionName"].Value = DataConvert.ToString(dr["functionName"]);
                row.Cells["content"].Value = DataConvert.ToString(dr["content"]);
                row.Cells["operateName"].Value = DataConvert.ToString(dr["operateName"]);
                row.Cells["manipulater"].Value = DataConvert.ToString(dr["manipulater"]);
                row.Cells["modifyTime"].Value = DataConvert.ToString(dr["modifyTime"]);
                // The source DataRow is kept on the grid row for later use.
                row.Tag = dr;
            }
            dgvLog.ResumeLayout();
            #endregion
            this.dgvLog.SortRowHeaderIndex();
            dgvLog.ClearSelection();
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 功能类别变化
        /// </summary>
        private void cmbFuction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Covers the blank -1 entry and any value that converts to zero or less.
            if (DataConvert.ToInt(cmbFuction.SelectedValue) <= 0)
            {
                cmbOperation.DataSource = null;
                return;
            }
            // The operation list depends on the chosen function; it gets the same blank -1 first
            // entry as the function list.
            DataTable dtblData = logController.GetOperateTypeData(DataConvert.ToInt(cmbFuction.SelectedValue));
            if (dtblData.Rows.Count == 0)
            {
                cmbOperation.DataSource = null;
                return;
            }
            DataRow dr = dtblData.NewRow();
            dr["name"] = "";
            dr["id"] = -1;
            dtblData.Rows.InsertAt(dr, 0);

            cmbOperation.DataSource = dtblData;
            cmbOperation.DisplayMember = "name";
            cmbOperation.ValueMember = "id";
        }
        #endregion

        #region 翻页相关

        /// <summary>
        /// 首页
        /// </summary>
        private void lbFirst_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pageindex = 1;
            logDTO.Pageindex = pageindex;
            OnChangePage();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void lbPrev_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Only reached while the link is enabled, which ChangePageState limits to pages after
            // the first.
            pageindex--;
            logDTO.Pageindex = pageindex;
            OnChangePage();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void lbNext_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pageindex++;
            logDTO.Pageindex = pageindex;
            OnChangePage();
        }

        /// <summary>
        /// 尾页
        /// </summary>
        private void lbLast_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Uses the page count from the last query or the last page-size edit.
            pageindex = pageCount;
            logDTO.Pageindex = pageindex;
            OnChangePage();
        }

        /// <summary>
        /// 翻页操作
        /// </summary>
        private void OnChangePage()
        {
            // The query runs first so that pageCount and pageindex are current before the text
            // boxes and link states are refreshed.
            BindLogGrid();
            //改变页码文本框信息
            ChangePageInfo();
            //改变页码标签内的内容
            ChangePageState();
        }

        /// <summary>
        /// 改变页码文本框和共几页等信息
        /// </summary>
        private void ChangePageInfo()
        {
            // Writing these texts raises the TextChanged handlers of both boxes; with the values
            // just written they accept them without changing state.
            this.txtPageIndex.Text = pageindex.ToString();
            this.lblPageCount.Text = string.Format("共{0}页", pageCount.ToString());
            this.txtPageSize.Text = pageSize.ToString();
            ChangePageState();
        }

        /// <summary>
        /// 改变页码标签的状态
        /// </summary>
        private void ChangePageState()
        {
            //只有一页或没有数据
            if (pageindex == 1 && pageindex == pageCount || pageCount == 0)
            {
                // Because && binds tighter than ||, this branch runs when there is exactly one
                // page on page 1, or when there are no pages at all.
                this.lbFirst.Enabled = false;
                this.lbPrev.Enabled = false;
                this.lbNext.Enabled = false;
                this.lbLast.Enabled = false;
            }
            //首页状态
            else if (pageindex == 1 && pageindex < pageCount)
            {
                this.lbFirst.Enabled = false;
                this.lbPrev.Enabled = false;
                this.lbNext.Enabled = true;
                this.lbLast.Enabled = true;
            }
            //尾页
            else if (pageindex == pageCount && pageindex > 1)
            {
                this.lbFirst.Enabled = true;
                this.lbPrev.Enabled = true;
                this.lbNext.Enabled = false;
                this.lbLast.Enabled = false;
            }

            // Applied after the chain, so any page strictly between the first and last enables all
            // four links.
            if (pageindex > 1 && pageindex < pageCount)
            {
                this.lbFirst.Enabled = true;
                this.lbPrev.Enabled = true;
                this.lbNext.Enabled = true;
                this.lbLast.Enabled = true;
            }
        }

        /// <summary>
        /// 修改“当前页”文本框点击事件
        /// </summary>
        private void txtPageIndex_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtPageIndex.SelectAll();
        }

        /// <summary>
        /// 修改“当前页”值事件
        /// </summary>
        private void txtPageIndex_TextChanged(object sender, EventArgs e)
        {
            // With no pages, typed page numbers are ignored and left as entered.
            if (pageCount == 0) return;
            int value = 0;
            bool ok = Int32.TryParse(this.txtPageIndex.Text.Trim(), out value);
            if (ok && value > 0)
            {
                // Out-of-range input is clamped; for example, with 4 pages typing 9 rewrites the
                // box to "4" and moves to page 4. Nothing is queried here; Enter triggers the
                // query.
                if (value > pageCount)
                {
                    this.txtPageIndex.Text = pageCount.ToString();
                    pageindex = pageCount;
                }
                else
                {
                    pageindex = value;
                }
                logDTO.Pageindex = pageindex;
                ChangePageState();
            }
            else
            {
                // Unparsable, zero or negative text is replaced by the current page.
                this.txtPageIndex.Text = pageindex.ToString();
            }
        }

        /// <summary>
        /// 修改“每页显示条数”值事件
        /// </summary>
        private void txtPageSize_TextChanged(object sender, EventArgs e)
        {
            int value;
            bool ok = Int32.TryParse(this.txtPageSize.Text.Trim(), out value);
            if (ok && value > 0)
            {
                pageSize = value;
                // Recomputed from the count of the last query without querying again; for example,
                // count 31 with pageSize 10 gives 4 pages.
                pageCount = count % pageSize == 0 ? count / pageSize : count / pageSize + 1;
                this.lblPageCount.Text = string.Format("共{0}页", pageCount.ToString());
                logDTO.PageSize = pageSize;
                ChangePageState();
            }
            else
            {
                this.txtPageSize.Text = pageSize.ToString();
            }

            int shownPage;
            // When the shown page no longer exists under the new size, jumping to the first page
            // runs a new query through OnChangePage.
            if (Int32.TryParse(this.txtPageIndex.Text.Trim(), out shownPage) && shownPage > pageCount)
            {
                lbFirst_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// 修改“每页显示条数”点击事件
        /// </summary>
        private void txtPageSize_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtPageSize.SelectAll();
        }

        /// <summary>
        /// 修改“每页显示条数”按键事件
        /// </summary>
        private void txtPageSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in either box runs the query for the page held in pageindex, using the
                // filters stored by the last refresh.
                logDTO.Pageindex = pageindex;
                OnChangePage();
            }
        }

        /// <summary>
        /// 修改“当前页”按键事件
        /// </summary>
        private void txtPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                logDTO.Pageindex = pageindex;
                OnChangePage();
            }
        }
        #endregion

        private LogController logController;
        private LogDTO logDTO;  //日志检索条件设置
        /// <summary>
        /// Set by each BindLogGrid call and used to recompute pageCount when the page size changes.
        /// </summary>
        private int count;      //总的日志条数
        private int pageCount; //总的页数

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The order check applies only when both dates are checked; one unchecked date leaves
            // that bound open.
            if (dtpTimeStar.Checked && dtpTimeEnd.Checked && dtpTimeEnd.Value < dtpTimeStar.Value)
            {
                MessageBox.Show("结束时间应该比开始时间大");
                return;
            }

            if (dtpTimeStar.Checked)
            {
                // The start date begins at midnight and the end date runs to 23:59:59, so both
                // days are included. The date text follows the current culture's short date
                // format.
                logDTO.StarTime = dtpTimeStar.Value.ToShortDateString() + " 00:00:00";
            }
            else
            {
                // An empty string means no bound on that side.
                logDTO.StarTime = "";
            }
            if (dtpTimeEnd.Checked)
            {
                logDTO.EndTime = dtpTimeEnd.Value.ToShortDateString() + " 23:59:59";
            }
            else
            {
                logDTO.EndTime = "";
            }
            logDTO.FunctionType = DataConvert.ToInt(cmbFuction.SelectedValue);
            logDTO.OperateType = DataConvert.ToInt(cmbOperation.SelectedValue);
            logDTO.Content = txtLogName.Text.Trim();

            // Keeps the current page, so refreshing with new filters stays on the same page unless
            // BindLogGrid resets it to 1 because the count is too small.
            logDTO.Pageindex = pageindex;
            logDTO.PageSize = pageSize;
            //根据条件查询相应的日志表
            BindLogGrid();

            //改变页码文本框信息
            ChangePageInfo();
            //改变页码标签内的内容
            ChangePageState();
        }

    }
}
