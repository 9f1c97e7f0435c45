using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataUtil;
using NetShop.Client.DTO;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Every screen of the main window's menus, and every dialog the screens open, is created
    /// and shown without an exception (none from a Load handler, none from a missing resource).
    /// </summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// This is both the signed-in user name and the sszgUserName of the rows written here, so
        /// Dispose can delete those rows by it.
        /// </summary>
        private const string User = "t-screens";
        private readonly LoginUser savedUser;
        private readonly MainForm main;
        /// <summary>
        /// xUnit creates a new instance for each test, so this list starts empty in each test and
        /// gathers the failures of all of that test's checks.
        /// </summary>
        private readonly List<string> errors = new List<string>();

        public ScreensTests()
        {
            // Kept so that Dispose can restore whichever user was signed in before the test.
            savedUser = LoginOnLine.CurLoginUser;
            // Built before the test user is set, because building the main window signs in the
            // account from the configuration setting and would replace that user.
            main = Program.CreateMainForm();
            LoginOnLine.CurLoginUser = new LoginUser { UserName = User, Sequence = "x" };
        }

        public void Dispose()
        {
            main.Dispose();
            NetShop.Stock.Stubs.ShopSyncStandIn.Stop();
            // Removes rows that any screen may have saved under the test account, including the
            // shop inserted by the dialog test.
            foreach (string table in new[] { "sys_shop", "sys_userConfig", "kc_sort", "kc_log", "kc_baseInfo", "kc_warehouse", "kc_provider", "kc_employee", "kc_codeRule", "kc_codeRecord" })
            {
                new Entity(table).DeleteByWhere("sszgUserName={0}", User);
            }
            LoginOnLine.CurLoginUser = savedUser;
        }

        /// <summary>
        /// Runs the action with Application.ThreadException hooked (Load handlers throw there),
        /// lets the queued events run, and notes any exception under the name.
        /// </summary>
        private void Check(string name, Action action)
        {
            // Exceptions raised by Load handlers while messages are pumped arrive here rather than
            // at the catch below.
            ThreadExceptionEventHandler handler = (s, e) => errors.Add(name + ": " + e.Exception);
            Application.ThreadException += handler;
            try
            {
                // Exceptions thrown directly by the action, for example from a constructor, land
                // in the catch.
                action();
                // Three passes let the messages posted by Show, and those posted while handling
                // them, run while the hook is attached.
                for (int i = 0; i < 3; i++)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                errors.Add(name + ": " + ex);
            }
            finally
            {
                // Always unhooked, so that a later check's exceptions are not also reported under
                // this name.
                Application.ThreadException -= handler;
            }
        }

        [Fact]
        public void EveryMenuEntryOpensItsTab()
        {
            Check("MainForm", main.Show);
            // Single throws unless the main window holds exactly one menu strip.
            MenuStrip menu = main.Controls.OfType<MenuStrip>().Single();
            // Only entries one level down from each top menu are collected; deeper submenus are
            // never clicked.
            List<ToolStripMenuItem> items = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).ToList();
            // 初始化库存 and 初始化数据 open modal dialogs; the other test shows them
            foreach (ToolStripMenuItem item in items.Where(i => i.Text != "初始化库存" && i.Text != "初始化数据"))
            {
                // Each click runs inside Check, so a failing entry is recorded and the remaining
                // entries still run.
                Check(item.Text, item.PerformClick);
            }
            Assert.Empty(errors);
            // Each clicked entry must add exactly one tab, and the extra 1 is the tab already
            // present after Show. For example, 20 collected entries mean 18 clicks, which must
            // leave 19 tabs.
            Assert.Equal(items.Count - 2, main.Controls.OfType<TabControl>().Single().TabCount - 1);
        }

        [Fact]
        public void EveryDialogOfTheScreensShows()
        {
            // The order download lists the account's shops and selects the first
            int shopId = 800000 + new Random().Next(99999);
            // Inserted under the test account with the random id above, which falls between 800000
            // and 899998. Dispose removes it by the account name.
            Entity shop = new Entity("sys_shop");
            shop["id"] = shopId;
            shop["name"] = "屏幕测试店";
            shop["sysId"] = 1;
            shop["isDefault"] = 1;
            shop["isDelete"] = 0;
            shop["sszgUserName"] = User;
            shop.Insert();
            // Every receiver field is an empty string, and the DTO points at the inserted shop.
            DeliveryProductDTO receiver = new DeliveryProductDTO { receiverName = "", receiverPhone = "", receiverMobile = "", receiverZip = "", receiverAddress = "", receiverDistrict = "", ShopID = shopId };

            // Factories rather than ready forms, so that each constructor runs inside its own
            // Check and a throwing constructor is reported under its index.
            Func<Form>[] dialogs =
            {
                () => new StockInitForm(), () => new InitialDatabaseForm(),
                () => new AddAddressForm(shopId, 1), () => new AddCustomerMemoForm(0), () => new AddCustomerRoleForm(0, new List<int>()),
                () => new AddOrEditBaseInfoForm(1, 0), () => new AddOrEditBrandForm(), () => new AddOrEditEmployeeForm(0),
                () => new AddOrEditItemForm(), () => new AddOrEditItemSortForm(0, string.Empty), () => new AddOrEditProviderForm(0, ""),
                () => new AddOrEditPurchaseCheckForm(0, ""), () => new AddOrEditPurchaseForm(false, 0), () => new AddOrEditPurchaseReturnForm(0, null),
                () => new AddOrEditRoleForm(0), () => new AddOrEditSaleCheckForm(0, ""), () => new AddOrEditSaleReturnForm(0, ""),
                () => new AddOrEditSkuForm(), () => new AddOrEditStockAdjustForm(0, ""), () => new AddOrEditStockTakeForm(0, 0),
                () => new AddOrEditStockLocationForm(0, ""), () => new AddOrEditWarehouseForm(0, "", ""), () => new AddOrEditWarehouseTypeForm(0, ""),
                () => new AddOrUpdateCustomerForm(0), () => new AddRelateShopItemForm(0), () => new AddStockAndItemRelationForm(),
                () => new ChangeShopItemRelateItemForm(new RelateShopItemDTO()), () => new ChooseAdjustItemForm(0, "", false),
                () => new ChooseCustomerForm(), () => new ChooseOrderForm(), () => new ChoosePurchaseCheckForm(), () => new ChoosePurchaseForm(),
                () => new ChoosePurchaseItemForm(false, false), () => new ChoosePurchaseReturnItemForm(0, false, true),
                () => new DeleverBillSetCntForm(1), () => new EditCodeForm(0), () => new EditItemCodeForm(0),
                () => new EditDeliveryAddressFrom(0, shopId, "1"), () => new EditReciverInfoFrom(receiver),
                () => new EditPurchaseItemForm(0, new List<ItemSkuDTO>(), false, false), () => new ExportExcelForm(new DataTable(), "导出"),
                () => new ImportExcelForm(), () => new ImportItemFromShopItemForm(), () => new ImportSkuFromShopItemForm(),
                () => new ImportSortFromShopForm(0, string.Empty), () => new OrderDownForm(), () => new ProfitRegularForm(),
                () => new PurchaseQueryForm(), () => new ReportConfirmForm("采购单", new DataTable()), () => new ReportSaleOutForm("发货单", new DataTable(), 0),
                () => new SaleQueryForm(), () => new SelectItemForm(false), () => new SelectItemSortForm(), () => new SelectProviderForm(),
                () => new SelectShopItemForm(), () => new SelectSkuForm(), () => new ShowMessageForm(new List<string>()),
                () => new StockSynchForm(new Dictionary<int, string>(), true),
            };
            for (int i = 0; i < dialogs.Length; i++)
            {
                Form form = null;
                // The lambda runs inside Check before the loop advances, so i still identifies
                // this dialog.
                Check("dialog " + i, () => { form = dialogs[i](); form.Show(); });
                // If creation failed, form is still null and Close throws, which adds a second
                // error under the closing name.
                Check("dialog " + i + " closing", () => form.Close());
            }
            Assert.Empty(errors);
        }
    }
}
