/*
 * Tests three screens by placing each user control on a bare Form, or creating the form directly,
 * and reaching private controls, handlers and builders through reflection. Each test runs under a
 * fresh account set in the constructor. Dispose deletes that account's rows and restores the
 * previous login. Purchase records go first because they are found through a subquery on
 * kc_customer, which the loop deletes afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// The screens written for jobs without a host: warehouses (KcWarehouseUCL), the customer
    /// purchase-cycle report (ReportCustomerCycleUCL) and the data reset (InitialDatabaseForm).
    /// </summary>
    public class HostScreenTests : IDisposable
    {
        /// <summary>
        /// The login that was current before the test, restored in Dispose.
        /// </summary>
        private readonly LoginUser savedUser;
        private readonly string user;

        public HostScreenTests()
        {
            savedUser = LoginOnLine.CurLoginUser;
            // A unique account per test instance; the rows tagged with it are removed by Dispose.
            user = "host-screen-test" + Guid.NewGuid().ToString("N").Substring(0, 10);
            LoginOnLine.CurLoginUser = new LoginUser { UserName = user, Sequence = "host-screen-test" };
        }

        public void Dispose()
        {
            new Entity("kc_customerBuyRecord").DeleteByWhere("customerId in (select id from kc_customer where sszgUserName={0})", user);
            foreach (string table in new[] { "kc_customer", "kc_warehouse", "kc_brand", "kc_provider", "kc_log" })
            {
                new Entity(table).DeleteByWhere("sszgUserName={0}", user);
            }
            LoginOnLine.CurLoginUser = savedUser;
        }

        /// <summary>
        /// Reads an instance field by name from the runtime type, whether private or protected. If
        /// the name is wrong GetField returns null and the call throws before GetValue.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Invokes a non-public instance method by name. Arguments must match its parameters, for
        /// example (null, EventArgs.Empty) for a click handler.
        /// </summary>
        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Returns the first row whose cell text equals value, or null when there is none; the
        /// warehouse test uses it to prove both presence and absence.
        /// </summary>
        private static DataGridViewRow FindRow(DataGridView dgv, string column, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == value)
                {
                    return row;
                }
            }
            return null;
        }

        [Fact]
        public void WarehouseAddedAppearsInListAndDeleteRemovesIt()
        {
            // Ticks make the code unique between runs, so FindRow can single out this warehouse in
            // a shared table.
            string code = "WT" + DateTime.Now.Ticks;
            new WarehouseController().SaveWarehouseData(new WarehouseDTO { Code = code, Name = "测试仓库" + code, Pyszm = "CSCK" });

            using (Form host = new Form())
            {
                KcWarehouseUCL ucl = new KcWarehouseUCL();
                host.Controls.Add(ucl);
                // Show raises Load, which fills the grid that the saved warehouse must appear in.
                host.Show();
                DataGridView dgv = Field<DataGridView>(ucl, "dgvWarehouse");
                DataGridViewRow row = FindRow(dgv, "whCode", code);
                Assert.NotNull(row);

                dgv.ClearSelection();
                row.Selected = true;
                // The delete works on the selected rows, so the selection is cleared and only the
                // new row is selected first.
                Call(ucl, "DelSelectedRows");

                Assert.Null(FindRow(dgv, "whCode", code));
                // The row must leave both the grid and the kc_warehouse table.
                Assert.Equal(0, new Entity("kc_warehouse").GetCountByWhere("code = {0}", code));
            }
        }

        [Fact]
        public void CycleReportShowsDaysBetweenTheLastTwoPurchases()
        {
            string code = "CC" + DateTime.Now.Ticks;
            Entity customer = new Entity("kc_customer");
            customer["code"] = code;
            customer["name"] = "周期客户";
            customer["sszgUserName"] = user;
            customer["modifyTime"] = DateTime.Now;
            customer.Insert();
            // The id is read back by the unique code, which the purchase records need as their
            // customerId.
            int customerId = DbUtil.GetIntBySql("select id from kc_customer where code={0}", code);
            // Purchases 3 and 10 days ago give two buys 10 - 3 = 7 days apart, which is the
            // buyWeek value checked below. Both dates fall inside the last-month range Load sets.
            foreach (int daysAgo in new int[] { 3, 10 })
            {
                Entity record = new Entity("kc_customerBuyRecord");
                record["customerId"] = customerId;
                record["orderNo"] = code + "-" + daysAgo;
                record["nums"] = 1;
                record["amount"] = 10m;
                record["buyDate"] = DateTime.Today.AddDays(-daysAgo);
                record["modifyTime"] = DateTime.Now;
                record.Insert();
            }

            using (Form host = new Form())
            {
                ReportCustomerCycleUCL ucl = new ReportCustomerCycleUCL();
                host.Controls.Add(ucl);
                host.Show();    // Load sets the last month and queries
                Field<TextBox>(ucl, "txtSearch").Text = code;
                // The refresh handler is called directly with a null sender so the search text set
                // above takes effect.
                Call(ucl, "btnRefresh_Click", null, EventArgs.Empty);

                DataGridView dgv = Field<DataGridView>(ucl, "dgvList");
                // The unique code in the search box narrows the list to this one customer.
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal("2", Convert.ToString(dgv.Rows[0].Cells["buyCount"].Value));
                Assert.Equal("7", Convert.ToString(dgv.Rows[0].Cells["buyWeek"].Value));
            }
        }

        [Fact]
        public void ResetClearsTickedAreaAndKeepsTheOthers()
        {
            string code = "RS" + DateTime.Now.Ticks;
            Entity brand = new Entity("kc_brand");
            brand["code"] = code;
            brand["name"] = "清除品牌";
            brand["sszgUserName"] = user;
            brand.Insert();
            Entity provider = new Entity("kc_provider");
            provider["code"] = code;
            provider["name"] = "保留供应商";
            provider["sszgUserName"] = user;
            provider.Insert();

            using (InitialDatabaseForm form = new InitialDatabaseForm())
            {
                // Only the brand box is ticked. The provider surviving depends on the form opening
                // with the supplier box unticked.
                Field<CheckBox>(form, "chkBrand").Checked = true;
                // GetInitialDatabaseDTO turns the checkbox states into the request the controller
                // clears by; ClearDataBase returns an empty string on success.
                InitialDatabaseDTO dto = (InitialDatabaseDTO)form.GetType().GetMethod("GetInitialDatabaseDTO", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal(string.Empty, new InitialDatabaseController().ClearDataBase(dto));
            }

            Assert.Equal(0, new Entity("kc_brand").GetCountByWhere("code = {0}", code));
            Assert.Equal(1, new Entity("kc_provider").GetCountByWhere("code = {0}", code));
        }
    }
}
