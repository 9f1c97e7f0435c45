using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Stubs;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Pushing stock to the shops (库存 › 库存同步). Each test makes an item with a red and a blue
    /// SKU (5 and 2 in stock, then counted 8 and 0 by a stocktake), a shop of the account with
    /// listing A (sell properties 红 5 and 蓝 2, 7 in all) and listing B (no sell properties, 2),
    /// and links them through ChangeShopItemRelateItemForm: A 红 to red, A 蓝 and B to blue.
    /// </summary>
    public class StockSynchTests : IDisposable
    {
        private const string UserName = "t-synch";
        /// <summary>
        /// Ten hex characters that make the codes and names of this instance's rows distinct from
        /// those of other runs.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly int itemId;
        private readonly int shopId;
        private readonly int listingA;
        private readonly int listingB;
        private readonly int redProperty;
        private readonly int blueProperty;

        public StockSynchTests()
        {
            // Stopped first so that uploads queued during setup stay waiting until
            // CompleteQueuedTasks is called.
            ShopSyncStandIn.Stop();
            // Rows saved by the controllers carry this account, and WaitingTasks filters by it.
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "t-synch" };
            new WarehouseController().SaveWarehouseData(new WarehouseDTO { Code = "W" + tag, Name = "同步仓" + tag, Pyszm = "TBC" });
            // The new warehouse id is found again by its unique code.
            int warehouseId = new Entity("kc_warehouse").GetFirstByWhere("code = {0}", "W" + tag).GetInt("id");
            Entity item = new Entity("kc_item2");
            item["code"] = "IT" + tag;
            item["name"] = "同步货品" + tag;
            item["valid"] = 1;
            item["del"] = 0;
            List<Entity> skus = new List<Entity> { NewSku("R", "红", 5), NewSku("B", "蓝", 2) };
            // An empty string means the save succeeded. After it, the item and SKU entities hold
            // their new ids, which are read below.
            Assert.Equal(string.Empty, new ItemController().SaveItem(item, skus, new List<int>(), warehouseId, string.Empty));
            itemId = item.GetInt("id");
            int red = skus[0].GetInt("id"), blue = skus[1].GetInt("id");

            // as StockTakeUCL: save a stocktake counting red 8 and blue 0, then audit it
            StockTakeController takes = new StockTakeController();
            StocktakeDTO take = new StocktakeDTO { Code = "PD" + tag, WarehouseId = warehouseId, WarehouseName = "同步仓" + tag };
            List<TakeItemSkuDTO> lines = new List<TakeItemSkuDTO>
            {
                new TakeItemSkuDTO { itemId = itemId, ItemSkuId = red, OriginalNums = 5, RealNums = "8", VarianceNums = "3" },
                new TakeItemSkuDTO { itemId = itemId, ItemSkuId = blue, OriginalNums = 2, RealNums = "0", VarianceNums = "-2" }
            };
            // The stocktake is saved through a non-public controller method that returns true on
            // success. Red goes from 5 to 8 with a variance of 3, and blue goes from 2 to 0 with a
            // variance of -2.
            Assert.True((bool)Internal(takes, "SaveStockTake", take, lines));
            // AuditStockList takes grid rows, so a throwaway grid with id and code columns carries
            // the saved stocktake's row.
            DataGridView grid = new DataGridView();
            grid.Columns.Add("id", "id");
            grid.Columns.Add("code", "code");
            grid.Rows.Add(new Entity("kc_stocktake").GetFirstByWhere("code = {0}", take.Code).GetInt("id"), take.Code);
            // The test expects the audit to hand back an empty list.
            Assert.Empty((List<DataGridViewRow>)Internal(takes, "AuditStockList", new List<DataGridViewRow> { grid.Rows[0] }));

            // the shop and its listings as the shop-sync service stores them
            shopId = Insert("sys_shop", "id", NextId("sys_shop"), "name", "同步店" + tag, "sysId", 1, "username", "seller", "isDefault", 0, "isDelete", 0, "sszgUserName", UserName);
            // NewListing reads the shopId field, so the shop must be inserted first. Listing A's
            // count of 7 is the 5 of red plus the 2 of blue.
            listingA = NewListing("A", 7);
            redProperty = Insert("sp_sellProperty", "id", NextId("sp_sellProperty"), "itemId", listingA, "shopId", shopId, "sysId", 1, "code", "", "skuName", "颜色:红", "skuOnlineKey", "r" + tag, "price", 10m, "nums", 5, "modifyTime", DateTime.Now);
            blueProperty = Insert("sp_sellProperty", "id", NextId("sp_sellProperty"), "itemId", listingA, "shopId", shopId, "sysId", 1, "code", "", "skuName", "颜色:蓝", "skuOnlineKey", "b" + tag, "price", 10m, "nums", 2, "modifyTime", DateTime.Now);
            // Listing B has no sell properties and starts at 2.
            listingB = NewListing("B", 2);
            // Each relink opens the real dialogs, so the three calls run one after another on this
            // thread.
            Relink(listingA, redProperty, red);
            Relink(listingA, blueProperty, blue);
            // Sell property 0 links listing B itself rather than one of its sell properties.
            Relink(listingB, 0, blue);
            // Marks the relinks' upload tasks done, so the tests count only the tasks their own
            // synch queues.
            ShopSyncStandIn.CompleteQueuedTasks();  // the relink's own upload tasks
        }

        public void Dispose()
        {
            ShopSyncStandIn.Stop();
        }

        /// <summary>
        /// Sets both the stock and the available count to the starting number. The entity is not
        /// inserted here; SaveItem saves it together with the item.
        /// </summary>
        private Entity NewSku(string suffix, string name, int nums)
        {
            Entity sku = new Entity("kc_itemSku");
            sku["code"] = "IT" + tag + suffix;
            sku["skuInfoName"] = name;
            sku["nums"] = nums;
            sku["availabeNums"] = nums;
            sku["del"] = 0;
            return sku;
        }

        /// <summary>
        /// Uses the shopId field, so it is valid only after the shop has been inserted.
        /// </summary>
        private int NewListing(string name, int nums)
        {
            return Insert("sp_item", "id", NextId("sp_item"), "shopId", shopId, "sysId", 1, "parentId", 0, "name", "网店商品" + name + tag, "code", "", "onlineKey", name + tag,
                "price", 10m, "nums", nums, "state", 1, "del", 0, "sszgUserName", UserName, "modifyDate", DateTime.Now);
        }

        /// <summary>
        /// Takes alternating column names and values. For example, ("t", "id", 5, "name", "x") sets
        /// two columns. An odd count makes the last i + 1 index fall outside the array.
        /// </summary>
        private static int Insert(string table, params object[] columnsAndValues)
        {
            Entity ent = new Entity(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                ent[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            // Returns the id read back from the inserted entity.
            return ent.Insert().GetInt("id");
        }

        /// <summary>
        /// If the table's max id is 40 and the largest queued uploadEntityId is 55, this returns
        /// 56. An empty table with no tasks gives 1.
        /// </summary>
        private static int NextId(string table)
        {
            // Above every queued upload's entity id too: a waiting task of any kind with a listing's id keeps it from being queued.
            return DbUtil.GetIntBySql("select greatest(coalesce(max(id),0), (select coalesce(max(uploadEntityId),0) from sys_uploadTaskDetail))+1 from " + table);
        }

        /// <summary>
        /// GetField returns null for a missing name, and GetValue then throws.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Picks the first non-public instance method with that name and argument count; parameter
        /// types are not compared. Exceptions inside it arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Internal(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        /// <summary>
        /// Runs the action on the next shown modal form whose type name contains typeName.
        /// </summary>
        private static void WhenShown(string typeName, Action<Form> action)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while a ShowDialog
            // call further down the stack runs its modal loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Checks every 100 ms for a visible modal form whose type name contains the text.
                Form found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains(typeName) && f.Visible && f.Modal);
                if (found == null) return;
                // Stopped once a form is found, so each call acts on a single form.
                timer.Stop();
                // Posted to the form so that the action runs from its own message loop. If the
                // action leaves the form open, it is cancelled so ShowDialog returns and the test
                // does not hang.
                found.BeginInvoke(new MethodInvoker(() =>
                {
                    try { action(found); }
                    finally { if (found.Visible) found.DialogResult = DialogResult.Cancel; }
                }));
            };
            timer.Start();
        }

        /// <summary>
        /// Links a listing (or one of its sell properties) to a SKU of the item as the 网店商品 tab's
        /// re-link does: ChangeShopItemRelateItemForm, 选择货品 (SelectItemForm), the SKU, 确定.
        /// </summary>
        private void Relink(int listingId, int sellPropertyId, int skuId)
        {
            // GetShopItemDto is given the listing's stored name along with its ids.
            string name = new Entity("sp_item").FindByKey(listingId).GetString("name");
            RelateShopItemDTO dto = new RelateShopItemController().GetShopItemDto(shopId, name, string.Empty, listingId, sellPropertyId);
            using (ChangeShopItemRelateItemForm form = new ChangeShopItemRelateItemForm(dto))
            {
                // Registered before the click, because btnSelectItem_Click shows SelectItemForm
                // modally and does not return until it closes.
                WhenShown("SelectItemForm", select =>
                {
                    DataGridView items = (DataGridView)Field(select, "dgvItem");
                    items.ClearSelection();
                    // First throws if the test item is not in SelectItemForm's grid.
                    items.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["code"].Value) == "IT" + tag).Selected = true;
                    Internal(select, "btnOk_Click", null, EventArgs.Empty);
                });
                // Returns after SelectItemForm closes. Its OK has then filled the item, and the
                // SKU combo can be set.
                Internal(form, "btnSelectItem_Click", null, EventArgs.Empty);
                ((ComboBox)Field(form, "cmbItemSku")).SelectedValue = skuId.ToString();
                // A successful relink leaves the dialog's result at OK, which the next line
                // requires.
                Internal(form, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        private int Nums(string table, int id)
        {
            return new Entity(table).FindByKey(id).GetInt("nums");
        }

        private int WaitingTasks(int listingId, string operateCode)
        {
            return new Entity("sys_uploadTaskDetail").GetCountByWhere("uploadEntityId = {0} and dataOperateCode = {1} and uploadState = {2} and sszgUserName = {3}",
                listingId, operateCode, (int)UploadStateEnum.waitingUpload, UserName);
        }

        [Fact]
        public void ChangedItemIsSynchedToItsListingsAndTheQueuedUploadIsCompleted()
        {
            using (MainForm main = Program.CreateMainForm())
            {
                ShopSyncStandIn.Stop();
                LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "t-synch" };
                main.Show();
                ToolStripMenuItem stockMenu = ((MenuStrip)Field(main, "menuMain")).Items.Cast<ToolStripMenuItem>().First(m => m.Text == "库存");
                stockMenu.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "库存同步").PerformClick();
                // The menu click selects the new tab, whose first control is the screen.
                StockChangedItemManageUCL screen = (StockChangedItemManageUCL)((TabControl)Field(main, "tabMain")).SelectedTab.Controls[0];
                DataGridView items = (DataGridView)Field(screen, "dgvItem");
                Internal(screen, "btnItemRefresh_Click", null, EventArgs.Empty);
                // First throws if the refreshed list of changed items does not include the test
                // item.
                DataGridViewRow row = items.Rows.Cast<DataGridViewRow>().First(r => DataConvert.ToInt(r.Cells["itemId"].Value) == itemId);

                // Only the test item's row is selected, so the synch covers just that item.
                items.ClearSelection();
                row.Selected = true;
                // btnSynchStock_Click shows StockSynchForm modally. Its OK in turn shows a message
                // box, which is answered by the nested WhenShown.
                WhenShown("StockSynchForm", synch =>
                {
                    WhenShown("MessageBox", box => box.DialogResult = DialogResult.OK);
                    Internal(synch, "btnOk_Click", null, EventArgs.Empty);   // 同步库存到网店, all shops
                });
                Internal(screen, "btnSynchStock_Click", null, EventArgs.Empty);

                // Each sell property takes its linked SKU's audited count: red 8 and blue 0.
                Assert.Equal(8, Nums("sp_sellProperty", redProperty));
                Assert.Equal(0, Nums("sp_sellProperty", blueProperty));
                // Listing A's count is the sum of its sell properties, 8 + 0 = 8.
                Assert.Equal(8, Nums("sp_item", listingA));
                // Exactly one product_update upload is waiting for listing A.
                Assert.Equal(1, WaitingTasks(listingA, "product_update"));

                ShopSyncStandIn.CompleteQueuedTasks();
                // After completion, no task for either listing may be in any state other than
                // success.
                Assert.Equal(0, new Entity("sys_uploadTaskDetail").GetCountByWhere("uploadEntityId in ({0},{1}) and uploadState <> {2} and sszgUserName = {3}", listingA, listingB, (int)UploadStateEnum.上传成功, UserName));
                Internal(screen, "btnItemRefresh_Click", null, EventArgs.Empty);
                // Once its uploads are done, the item drops off the changed-item list.
                Assert.DoesNotContain(items.Rows.Cast<DataGridViewRow>(), r => DataConvert.ToInt(r.Cells["itemId"].Value) == itemId);
            }
        }

        [Fact]
        public void ListingSynchedToNoStockIsTakenOffSaleOnlyWithUpdateStockChecked()
        {
            ItemController controller = new ItemController();
            // With ckUpdateStock set to True, a listing synched to 0 is queued to be taken off
            // sale.
            controller.SetUserConfig("NetShopStock", "Basic", "ckUpdateStock", "True");
            // An empty dictionary is passed for the last argument. Listing B follows blue, which
            // the stocktake left at 0.
            controller.SynchStockToShopItem(itemId, shopId, new Dictionary<string, int>());
            Assert.Equal(0, Nums("sp_item", listingB));
            Assert.Equal(1, WaitingTasks(listingB, "product_delist"));

            // Marks the delist task done, so the count below sees only the second synch's tasks.
            ShopSyncStandIn.CompleteQueuedTasks();
            // With the setting False, the same synch at 0 queues an update instead of a delist.
            controller.SetUserConfig("NetShopStock", "Basic", "ckUpdateStock", "False");
            controller.SynchStockToShopItem(itemId, shopId, new Dictionary<string, int>());
            Assert.Equal(0, WaitingTasks(listingB, "product_delist"));
            Assert.Equal(1, WaitingTasks(listingB, "product_update"));
        }
    }
}
