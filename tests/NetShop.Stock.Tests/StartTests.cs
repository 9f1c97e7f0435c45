using System;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataUtil;
using NetShop.OperateUtil;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// The program's start: Program.CreateMainForm signs in the account of the setting and
    /// the main window's start page shows that account's counters.
    /// </summary>
    public class StartTests : IDisposable
    {
        public void Dispose()
        {
            // The start also starts the shop-sync stand-in; stopped so it doesn't complete the queued tasks of the tests that follow.
            NetShop.Stock.Stubs.ShopSyncStandIn.Stop();
        }

        [Fact]
        public void StartSignsInTheSettingAccountAndShowsItsUnauditedStocktakes()
        {
            string code = "ST" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (MainForm main = Program.CreateMainForm())
            {
                string user = ConfigurationManager.AppSettings["LoginUserName"];
                Assert.Equal(user, LoginOnLine.CurLoginUser.UserName);
                Entity take = new Entity("kc_stockTake");
                take["code"] = code;
                take["state"] = 0;
                take["sszgUserName"] = user;
                take.Insert();
                try
                {
                    main.Show();    // Load fills the start page
                    int expected = new Entity("kc_stockTake").GetCountByWhere("state = {0} and sszgUserName = {1}", 0, user);
                    Label counters = (Label)typeof(MainForm).GetField("lblStarPage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                    Assert.Contains("未审核盘点单数：" + expected + "\r\n", counters.Text);
                }
                finally
                {
                    new Entity("kc_stockTake").DeleteByWhere("code = {0}", code);
                }
            }
        }
    }
}
