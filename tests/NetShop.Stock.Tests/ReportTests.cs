/*
 * Tests for the sales, member-activity and log reports. Each test instance signs in under a new
 * random account. NewStock inserts a warehouse, an item, a SKU and a stock row for one code. Sell
 * saves an outbound bill for that stock through SaleCheckController, audited or only saved. Report
 * controllers are run through Exc, which returns the first result table. Report screens are hosted
 * in a shown Form, so their Load queries run, and their grids are read by reflection. Column turns
 * a result column into a list in row order, so list equality checks both which codes appear and
 * their ranking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// The sales reports, the member-activity report and the operation log, on audited outbound
    /// bills made through SaleCheckController. Each test signs in a new account, so the reports
    /// see only the documents the test makes.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The name is written into sszgUserName of the warehouses, items and customers made here.
        /// </summary>
        private readonly string user = "report-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// From midnight today to 23:59:59 today.
        /// </summary>
        private readonly DateTime dayStart = DateTime.Today;
        private readonly DateTime dayEnd = DateTime.Today.AddDays(1).AddSeconds(-1);

        public ReportTests()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = user, Sequence = "report-test" };
        }

        private static string NewCode()
        {
            // R followed by 12 hex characters of a new GUID. It is the warehouse, item and SKU
            // code of one NewStock call.
            return "R" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// A new item with one SKU (standard purchase and cost price 2) and its stock row.
        /// </summary>
        private Entity NewStock(string code, int stock)
        {
            // Each call makes its own warehouse, so no two stock rows share one.
            Entity warehouse = new Entity("kc_warehouse");
            warehouse["code"] = code;
            warehouse["name"] = "报表仓" + code;
            warehouse["sszgUserName"] = user;
            int warehouseId = warehouse.Insert().GetInt("id");
            Entity item = new Entity("kc_item2");
            item["code"] = code;
            item["name"] = "报表货品" + code;
            item["unitName"] = "件";
            // The same stock figure goes on the item, the SKU and the warehouse row, so all three
            // agree.
            item["nums"] = stock;
            item["availabeNums"] = stock;
            item["del"] = 0;
            item["valid"] = 1;
            item["sszgUserName"] = user;
            int itemId = item.Insert().GetInt("id");
            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = code;
            sku["skuInfoName"] = "红色";
            sku["nums"] = stock;
            sku["availabeNums"] = stock;
            // The cost price of 2 per unit is what the profit assertions subtract.
            sku["standardPurchasePrice"] = 2m;
            sku["costPrice"] = 2m;
            sku["del"] = 0;
            int skuId = sku.Insert().GetInt("id");
            Entity row = new Entity("kc_warehouseItem");
            row["warehouseId"] = warehouseId;
            row["itemId"] = itemId;
            row["itemSkuId"] = skuId;
            row["nums"] = stock;
            row["availabeNums"] = stock;
            // Callers take warehouseId, itemId and itemSkuId from the returned stock row.
            return row.Insert();
        }

        /// <summary>
        /// Sells nums of a new item at price on an outbound bill, audited unless told otherwise;
        /// returns the item code.
        /// </summary>
        private string Sell(int nums, decimal price, int stock = 100, bool audit = true)
        {
            string code = NewCode();
            Entity stockRow = NewStock(code, stock);
            int itemId = stockRow.GetInt("itemId");
            // Example: Sell(7, 4m) gives a bill of 7 units with Amount and TotalAmount 28.
            SaleCheckDTO dto = new SaleCheckDTO { Code = code, CheckType = 1, CreateTime = DateTime.Now, WarehouseId = stockRow.GetInt("warehouseId"), ItemNums = 1, Nums = nums, Amount = nums * price, TotalAmount = nums * price };
            SaleCheckItemDTO line = new SaleCheckItemDTO { ItemId = itemId, Nums = nums, Price = price, Amount = nums * price };
            Dictionary<int, List<ItemSkuDTO>> skus = new Dictionary<int, List<ItemSkuDTO>>();
            skus.Add(itemId, new List<ItemSkuDTO> { new ItemSkuDTO { Id = stockRow.GetInt("itemSkuId"), ItemId = itemId, NewNums = nums, NewPrice = price } });
            SaleCheckController controller = new SaleCheckController();
            // With audit false the bill is only saved, which lets the profit test check that
            // unaudited sales are left out.
            Assert.True(audit
                ? controller.SaleCheckSaveAndChecked(dto, new List<SaleCheckItemDTO> { line }, skus, false, new Dictionary<int, int>())
                : controller.SaleCheckSave(dto, new List<SaleCheckItemDTO> { line }, skus, false, new Dictionary<int, int>()));
            return code;
        }

        /// <summary>
        /// Runs an ExcCode the way WaitExcFinishForm does and returns its first result.
        /// </summary>
        private static object Exc(BaseController controller, string excCode, params object[] args)
        {
            // ExcCode names the operation that BeginExc runs with args. ExcResult is read as soon
            // as BeginExc returns.
            controller.ExcCode = excCode;
            controller.BeginExc(args);
            // On failure, the assertion message carries the exception text.
            Assert.True(controller.ExcResult.ExcSuc, Convert.ToString(controller.ExcResult.Exception));
            return controller.ExcResult.ResultList[0];
        }

        private static List<string> Column(DataTable dt, string column)
        {
            List<string> values = new List<string>();
            // Keeps row order, so comparing two lists also checks the ranking.
            foreach (DataRow row in dt.Rows)
            {
                values.Add(DataConvert.ToString(row[column]));
            }
            return values;
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void SlowSellersListFewestSoldFirstAndOnlySalesInTheRange()
        {
            // Three items sold, 7, 3 and 1 units. The sale lines of the third are backdated ten
            // days, taking it out of today's range.
            string seven = Sell(7, 4m);
            string three = Sell(3, 5m);
            string old = Sell(1, 5m);
            foreach (Entity line in new Entity("kc_saleCheckItemSku").FindByWhere("itemSkuId = {0}", new Entity("kc_itemSku").GetFirstByWhere("code = {0}", old).GetInt("id")))
            {
                line["modifyTime"] = DateTime.Now.AddDays(-10);
                line.UpdateByKey();
            }

            // Arguments are the line count "20", today's range and 数量.
            DataTable dt = (DataTable)Exc(new ReportItemSaleController(), "GetItemSaleBadInfo", "20", dayStart, dayEnd, "数量");

            // Fewest sold first: 3 before 7, and the backdated item is absent.
            Assert.Equal(new List<string> { three, seven }, Column(dt, "itemCode"));
            Assert.Equal(new List<string> { "3", "7" }, Column(dt, "saleNums"));
        }

        [Fact]
        public void BestSellersListMostSoldFirstUpToTheLineCount()
        {
            string three = Sell(3, 1m);
            string seven = Sell(7, 1m);
            string five = Sell(5, 1m);

            // Line count "2" keeps the top two of 3, 7 and 5, most sold first, so the item with 3
            // is dropped.
            DataTable dt = (DataTable)Exc(new ReportItemSaleController(), "GetItemSaleWellInfo", "2", dayStart, dayEnd, "数量");

            Assert.Equal(new List<string> { seven, five }, Column(dt, "itemCode"));
        }

        [Fact]
        public void RankingByAmountTakesTheSkuCostPriceOffTheProfit()
        {
            // 10 units at 1 make an amount of 10; 2 units at 10 make 20.
            string cheap = Sell(10, 1m);
            string dear = Sell(2, 10m);

            DataTable dt = (DataTable)Exc(new ReportItemSaleController(), "GetItemSaleRankingInfo", "20", "金额", dayStart, dayEnd, "");

            Assert.Equal(new List<string> { dear, cheap }, Column(dt, "itemCode"));
            // dear's profit: an amount of 20 less 2 units at the cost price of 2, which is 16.
            Assert.Equal(20m - 2 * 2m, DataConvert.ToDecimal(dt.Rows[0]["profit"]));
        }

        [Fact]
        public void UnsoldReportListsOnlySkusWithoutSales()
        {
            string sold = Sell(1, 1m);
            // The report's range ends at the current second: the sale is an hour old.
            Entity bill = new Entity("kc_saleCheck").GetFirstByWhere("code = {0}", sold);
            // Moved an hour back so the sale lies inside a range that ends at the current second.
            bill["createTime"] = DateTime.Now.AddHours(-1);
            bill.UpdateByKey();
            string unsold = NewCode();
            NewStock(unsold, 5);

            // 30 is the only argument passed to this report.
            DataTable dt = (DataTable)Exc(new ReportItemSaleController(), "GetNotItemSaleInfo", 30);

            Assert.Equal(new List<string> { unsold }, Column(dt, "itemCode"));
            // The unsold SKU shows -1 in notSaleDay.
            Assert.Equal(-1, DataConvert.ToInt(dt.Rows[0]["notSaleDay"]));
            Assert.DoesNotContain(sold, Column(dt, "itemCode"));
        }

        [Fact]
        public void MonthReportOrdersThePurchaseOfSalesBeyondStock()
        {
            // Sells 8 from a stock of 10, which leaves 2.
            string code = Sell(8, 3m, 10);
            DataGridView purchaseLines = null;
            // Started just before tsbPurchase_Click. It grabs the purchase grid of the
            // AddOrEditPurchaseForm that the click opens, then closes the form so the click
            // returns.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is AddOrEditPurchaseForm && form.Visible)
                    {
                        timer.Stop();
                        purchaseLines = Field<DataGridView>(form, "dgvPurchase");
                        form.BeginInvoke(new MethodInvoker(form.Close));
                        return;
                    }
                }
            };

            using (Form host = new Form())
            {
                ReportItemSaleByMonthUCL ucl = new ReportItemSaleByMonthUCL();
                host.Controls.Add(ucl);
                host.Show();    // Load queries the last month
                DataGridView dgv = Field<DataGridView>(ucl, "dgvItemSale");
                // Only this account's single sale appears in the month.
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal(8, dgv.Rows[0].Cells["saleNums"].Value);
                dgv.Rows[0].Selected = true;
                timer.Start();
                Call(ucl, "tsbPurchase_Click", null, EventArgs.Empty);
            }

            Assert.Equal(code, Convert.ToString(purchaseLines.Rows[0].Cells["skuCode"].Value));
            // 8 sold less the 2 left in stock gives 6 to order.
            Assert.Equal(8 - 2, DataConvert.ToInt(purchaseLines.Rows[0].Cells["newNums"].Value));
        }

        [Fact]
        public void ProfitReportSumsTheAuditedSalesOfTheDay()
        {
            // Audited sale of 2 at 6, and an unaudited sale of 5 that the report must ignore.
            Sell(2, 6m);
            Sell(5, 6m, 100, false);

            using (Form host = new Form())
            {
                ReportSaleProfitUCL ucl = new ReportSaleProfitUCL();
                host.Controls.Add(ucl);
                host.Show();    // Load queries the last week
                DataGridView dgv = Field<DataGridView>(ucl, "dgvProfit");
                Assert.Equal(2, dgv.Rows.Count);    // today and 总计
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), dgv.Rows[0].Cells["createTime"].Value);
                Assert.Equal(2, dgv.Rows[0].Cells["saleNums"].Value);
                // Only the audited sale counts: 2 × 6 = 12 in sales, 2 × 2 = 4 in cost, 12 − 4 = 8
                // in profit.
                Assert.Equal(12m, DataConvert.ToDecimal(dgv.Rows[0].Cells["saleAmount"].Value));
                Assert.Equal(2 * 2m, DataConvert.ToDecimal(dgv.Rows[0].Cells["costPrice"].Value));
                Assert.Equal(8m, DataConvert.ToDecimal(dgv.Rows[0].Cells["pureProfit"].Value));
            }
        }

        [Fact]
        public void ActivityReportCountsTheMemberPurchasesInTheRange()
        {
            string code = NewCode();
            Entity customer = new Entity("kc_customer");
            customer["code"] = code;
            customer["name"] = "活跃会员";
            customer["sszgUserName"] = user;
            int customerId = customer.Insert().GetInt("id");
            // A day of its own, so no other account's records share the range.
            DateTime day = new DateTime(1990, 1, 1).AddDays(new Random().Next(3000));
            // Two purchases at 9:00 and 20:00 of the day, and one at midnight of the next day,
            // just outside the range.
            foreach (DateTime time in new DateTime[] { day.AddHours(9), day.AddHours(20), day.AddDays(1) })
            {
                Entity record = new Entity("kc_customerBuyRecord");
                record["customerId"] = customerId;
                record["nums"] = 1;
                record["amount"] = 15m;
                record["buyDate"] = time;
                record["modifyTime"] = time;
                record.Insert();
            }

            DataTable dt = (DataTable)Exc(new ReportCustomerController(), "GetCustomerActiveInfo", "20", day, day.AddDays(1).AddSeconds(-1), "数量");

            Assert.Equal(new List<string> { code }, Column(dt, "code"));
            // Two purchases in range, at 15 each, make 30.
            Assert.Equal(2, DataConvert.ToInt(dt.Rows[0]["buyerCount"]));
            Assert.Equal(30m, DataConvert.ToDecimal(dt.Rows[0]["sumAmount"]));
        }

        [Fact]
        public void LogPagesTheRowsOfTheChosenFunctionAndOperationInTheRange()
        {
            // 17 delete entries and one add entry for providers. The operation filter below keeps
            // only the 17 deletes.
            for (int i = 0; i < 17; i++)
            {
                LogOperation.SaveLog(ProviderInfoOptEnum.ProviderInfoDel, "P" + i);
            }
            LogOperation.SaveLog(ProviderInfoOptEnum.ProviderInfoAdd, "P");

            using (Form host = new Form())
            {
                KcLogUCL ucl = new KcLogUCL();
                host.Controls.Add(ucl);
                host.Show();
                DataGridView dgv = Field<DataGridView>(ucl, "dgvLog");
                Field<ComboBox>(ucl, "cmbFuction").SelectedValue = (int)LogFunctionOptEnum.ProviderInfo;
                Field<ComboBox>(ucl, "cmbOperation").SelectedValue = (int)ProviderInfoOptEnum.ProviderInfoDel;
                Call(ucl, "btnRefresh_Click", null, EventArgs.Empty);
                // A page holds 15 rows, so 17 rows make two pages.
                Assert.Equal(15, dgv.Rows.Count);
                Assert.Equal("共2页", Field<Label>(ucl, "lblPageCount").Text);

                Call(ucl, "lbNext_LinkClicked", null, null);
                // The second page holds the remaining 17 − 15 = 2 rows.
                Assert.Equal(2, dgv.Rows.Count);

                DateTimePicker start = Field<DateTimePicker>(ucl, "dtpTimeStar");
                // The pickers are checked so their dates apply. A range covering only tomorrow
                // excludes every entry written today.
                start.Checked = true;
                start.Value = DateTime.Today.AddDays(1);
                Field<DateTimePicker>(ucl, "dtpTimeEnd").Checked = true;
                Field<DateTimePicker>(ucl, "dtpTimeEnd").Value = DateTime.Today.AddDays(1);
                Call(ucl, "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Equal(0, dgv.Rows.Count);
            }
        }
    }
}
