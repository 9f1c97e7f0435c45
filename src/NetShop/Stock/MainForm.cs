/*
 * Builds the main window of the stock program. The constructor fills the menu strip with one
 * drop-down per business area, and each item either opens a user control in a tab or shows a modal
 * form. Tab items go through OpenTab, which reuses a page with the same caption instead of adding
 * a second one, and refreshes that page when its control implements ITabUCL. The start page shows
 * counts from StarPageController, reloaded on load, on returning to that tab, on its refresh
 * button and after every modal dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock
{
    /// <summary>
    /// 主窗体：菜单打开各功能页（在标签页中），首页显示关注数量
    /// </summary>
    public partial class MainForm : Form
    {
        private StarPageController starPageController = new StarPageController();

        public MainForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            // The caption reads LoginOnLine.CurLoginUser, so the form has to be built after
            // sign-in, which Program.CreateMainForm does first.
            this.Text = "进销存 - " + LoginOnLine.CurLoginUser.UserName;

            // Menus appear in the order of these calls. Each entry holds a factory lambda rather
            // than an instance, so no page or dialog is created until its item is clicked.
            AddMenu("基础资料",
                Tab("货品资料", () => new ItemManageUCL()),
                Tab("单位与编码", () => new KcBaseInfoUCL()),
                Tab("仓库", () => new KcWarehouseUCL()),
                Tab("库位货品对照", () => new StockAndItemRelationUCL()),
                Tab("供应商", () => new KcProviderUCL()),
                Tab("客户", () => new KcCustomerUCL()),
                Tab("员工与角色", () => new KcEmployeeUCL()));
            AddMenu("采购",
                Tab("采购单", () => new KcPurchaseUCL()),
                Tab("采购入库单", () => new KcPurchaseCheckUCL()),
                Tab("采购退货单", () => new KcPurchaseReturnUCL()));
            AddMenu("销售",
                Tab("查看订单", () => new OrderViewUCL()),
                Tab("销售出库单", () => new kcSaleCheckUCL()),
                Tab("销售退货单", () => new KcSaleReturnUCL()));
            AddMenu("库存",
                Dialog("初始化库存", () => new StockInitForm()),
                Tab("库存列表", () => new StockListUCL()),
                Tab("库存盘点", () => new StockTakeUCL()),
                Tab("调库", () => new StockAdjustUCL()),
                Tab("库存同步", () => new StockChangedItemManageUCL()));
            AddMenu("报表",
                Tab("库存统计", () => new ReportStockCountUCL()),
                Tab("库存跟踪记录", () => new ReportStockTrackRecordUCL()),
                Tab("滞销货品", () => new ReportItemSaleBadUCL()),
                Tab("畅销货品", () => new ReportItemSaleWellUCL()),
                Tab("销售排行", () => new ReportItemSaleRankingUCL()),
                Tab("零销售货品", () => new ReportNotItemSaleUCL()),
                Tab("月销售统计", () => new ReportItemSaleByMonthUCL()),
                Tab("销售毛利", () => new ReportSaleProfitUCL()),
                Tab("会员购买活跃度", () => new ReportCustomerBuyerActiveCountUCL()),
                Tab("客户购买周期", () => new ReportCustomerCycleUCL()));
            AddMenu("系统",
                Tab("系统参数", () => new SysParameterUCL()),
                Tab("操作日志", () => new KcLogUCL()),
                Dialog("初始化数据", () => new InitialDatabaseForm()));
        }

        private void AddMenu(string text, params ToolStripMenuItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            this.menuMain.Items.Add(menu);
        }

        /// <summary>
        /// The text is both the menu caption and the tab caption, and OpenTab finds an open page
        /// again by it, so two items with the same text would share one tab.
        /// </summary>
        private ToolStripMenuItem Tab(string text, Func<UserControl> create)
        {
            return new ToolStripMenuItem(text, null, (s, e) => OpenTab(text, create));
        }

        private ToolStripMenuItem Dialog(string text, Func<Form> create)
        {
            return new ToolStripMenuItem(text, null, (s, e) =>
            {
                // A new form is created for every click and disposed when it closes. The
                // start-page counts are then reloaded whatever the dialog result was.
                using (Form form = create())
                {
                    form.ShowDialog(this);
                }
                RefreshStarPage();
            });
        }

        /// <summary>
        /// 打开功能页；已打开时选中它，并刷新实现ITabUCL的页面
        /// </summary>
        public UserControl OpenTab(string text, Func<UserControl> create)
        {
            foreach (TabPage page in this.tabMain.TabPages)
            {
                // The first page whose caption equals the text wins, and its first control is
                // taken as the function page.
                if (page.Text == text && page.Controls.Count > 0)
                {
                    this.tabMain.SelectedTab = page;
                    ITabUCL tabUCL = page.Controls[0] as ITabUCL;
                    if (tabUCL != null)
                    {
                        tabUCL.RefreshTab();
                    }
                    // The cast holds for pages added below, whose only control is the UserControl
                    // from the factory. Returning it lets callers work on the instance that is
                    // already open.
                    return (UserControl)page.Controls[0];
                }
            }
            // The factory runs only when no matching page exists. Selecting the new page fires
            // SelectedIndexChanged, which reloads nothing unless the start page is the one
            // selected.
            UserControl ucl = create();
            ucl.Dock = DockStyle.Fill;
            TabPage tabPage = new TabPage(text);
            tabPage.Controls.Add(ucl);
            this.tabMain.TabPages.Add(tabPage);
            this.tabMain.SelectedTab = tabPage;
            return ucl;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            RefreshStarPage();
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the start page triggers a query, so switching between function tabs does not
            // reload the counts.
            if (this.tabMain.SelectedTab == this.tabStarPage)
            {
                RefreshStarPage();
            }
        }

        private void btnRefreshStarPage_Click(object sender, EventArgs e)
        {
            RefreshStarPage();
        }

        /// <summary>
        /// 首页关注数量
        /// </summary>
        public void RefreshStarPage()
        {
            // The start tab's caption (首页 in the designer) is passed to GetCount. The label then
            // lists the nine counts, separated by blank lines.
            StarPageDTO dto = this.starPageController.GetCount(this.tabStarPage.Text);
            this.lblStarPage.Text = "未出库订单数：" + dto.UnDeliverGoodsOrdersCount
                + "\r\n\r\n未审核采购单数：" + dto.UnCheckedPurchaseCount
                + "\r\n\r\n未审核采购入库单数：" + dto.UnCheckedPurchaseCheckCount
                + "\r\n\r\n未审核采购退货单数：" + dto.UnCheckedPurchaseCheckOutCount
                + "\r\n\r\n未审核销售出库单数：" + dto.UnCheckedSaleCheckOutCount
                + "\r\n\r\n未审核销售退货单数：" + dto.UnCheckedSaleCheckInCount
                + "\r\n\r\n未审核调库单数：" + dto.UnCheckedStockAdjustCount
                + "\r\n\r\n未审核盘点单数：" + dto.UnCheckedStockTakeCount
                + "\r\n\r\n库存预警数：" + dto.StockCheckCount;
        }
    }
}
