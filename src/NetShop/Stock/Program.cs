/*
 * Entry point of the program. It enables visual styles, then CreateMainForm signs in, starts the
 * shop sync and builds MainForm, which Application.Run shows until it closes.
 */
using System;
using System.Windows.Forms;

namespace NetShop.Stock
{
    public static class Program
    {
        /// <summary>
        /// 进销存程序入口：登录在线帐号，启动网店同步服务，打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        public static MainForm CreateMainForm()
        {
            Stubs.SignInStandIn.SignIn();
            Stubs.ShopSyncStandIn.Start();
            return new MainForm();
        }
    }
}
