/*
 * Drives sales outbound bills through SaleCheckController against the database and checks the
 * stock rows they change. Each test instance signs in a fixed user, turns off negative stock, and
 * inserts its own warehouse, item, SKU and warehouse stock row, all holding 10 pieces. SaveBill
 * builds a one-line bill, either saves it or saves and audits it, and finds its id by its unique
 * code. WarehouseNums, SkuNums and State read back the values the assertions compare with the
 * starting 10. GetField and Invoke reach private form fields and handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.Client.DTO;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Sales outbound bills through SaleCheckController, as kcSaleCheckUCL and
    /// AddOrEditSaleCheckForm call it, and the save path of the sales-return editor.
    /// Each test makes its own warehouse, item, SKU and stock row.
    /// </summary>
    public class SaleCheckTests
    {
        /// <summary>
        /// Written both to the login user and to each inserted row's sszgUserName, so the session
        /// and the test rows carry one account name.
        /// </summary>
        private const string UserName = "sale-check-test";

        /// <summary>
        /// Set by CreateStock in the constructor; xUnit builds a new instance for each test, so
        /// every test gets fresh ids.
        /// </summary>
        private int warehouseId;
        private int itemId;
        private int itemSkuId;
        private readonly SaleCheckController controller;

        public SaleCheckTests()
        {
            // CurLoginUser is reached through the type, so it is static and shared with other test
            // classes; each constructor sets it again before building the controller.
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "sale-check-test" };
            controller = new SaleCheckController();
            // AuditBeyondStockFailsWhenNegativeStockIsNotAllowed depends on this setting: an
            // 11-piece bill against 10 must be refused.
            controller.SetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false");
            // Every expected count below is derived from these 10 pieces, for example 10 - 3 = 7
            // after one audit.
            CreateStock(10);
        }

        private static string NewCode(string prefix)
        {
            // "N" formats the GUID as 32 hex digits with no hyphens; keeping 12 of them after the
            // prefix makes each code distinct in practice, so a lookup by code finds this test's
            // row.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Item, SKU and warehouse row all get the same nums and availabeNums, so the three levels
        /// agree before any bill touches them.
        /// </summary>
        private void CreateStock(int nums)
        {
            Entity warehouse = new Entity("kc_warehouse");
            warehouse["code"] = NewCode("WH");
            warehouse["name"] = "出库测试仓";
            warehouse["sszgUserName"] = UserName;
            warehouse["modifyTime"] = DateTime.Now;
            // Insert hands back the stored row, and its generated id becomes the key for the rows
            // below.
            warehouseId = warehouse.Insert().GetInt("id");

            Entity item = new Entity("kc_item2");
            item["code"] = NewCode("IT");
            item["name"] = "出库测试货品";
            item["unitName"] = "件";
            item["nums"] = nums;
            item["availabeNums"] = nums;
            item["del"] = 0;
            item["valid"] = 1;
            item["sszgUserName"] = UserName;
            item["modifyTime"] = DateTime.Now;
            itemId = item.Insert().GetInt("id");

            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = NewCode("SK");
            sku["skuInfoName"] = "红色";
            sku["nums"] = nums;
            sku["availabeNums"] = nums;
            sku["del"] = 0;
            sku["modifyTime"] = DateTime.Now;
            itemSkuId = sku.Insert().GetInt("id");

            // This row links warehouse, item and SKU; WarehouseNums finds it by warehouse and SKU
            // id.
            Entity stock = new Entity("kc_warehouseItem");
            stock["warehouseId"] = warehouseId;
            stock["itemId"] = itemId;
            stock["itemSkuId"] = itemSkuId;
            stock["nums"] = nums;
            stock["availabeNums"] = nums;
            stock["modifyTime"] = DateTime.Now;
            stock.Insert();
        }

        /// <summary>
        /// Saves a bill of one SKU line the way AddOrEditSaleCheckForm hands it over.
        /// </summary>
        private int SaveBill(int nums, bool audit, string sourceIds)
        {
            SaleCheckDTO dto = new SaleCheckDTO();
            dto.Code = NewCode("XS");
            // The test checks this back as checkType 1 on the saved bill.
            dto.CheckType = 1;
            dto.CreateTime = DateTime.Now;
            dto.WarehouseId = warehouseId;
            dto.WarehouseName = "出库测试仓";
            dto.Customer = "买家";
            dto.SourceIds = sourceIds;
            dto.ItemNums = 1;
            dto.Nums = nums;
            // Amounts are quantity times the fixed price of 5, for example 3 pieces give 15.
            dto.Amount = nums * 5m;
            dto.TotalAmount = nums * 5m;
            SaleCheckItemDTO line = new SaleCheckItemDTO();
            line.ItemId = itemId;
            line.Nums = nums;
            line.Price = 5m;
            line.Amount = nums * 5m;
            // SKU quantities travel apart from the bill lines, in a dictionary keyed by item id;
            // NewNums carries the SKU's share of the line.
            ItemSkuDTO sku = new ItemSkuDTO();
            sku.Id = itemSkuId;
            sku.ItemId = itemId;
            sku.NewNums = nums;
            sku.NewPrice = 5m;
            Dictionary<int, List<ItemSkuDTO>> skus = new Dictionary<int, List<ItemSkuDTO>>();
            skus.Add(itemId, new List<ItemSkuDTO> { sku });
            // Only the controller method changes with audit; both calls get the same arguments,
            // including false and an empty dictionary.
            bool ok = audit
                ? controller.SaleCheckSaveAndChecked(dto, new List<SaleCheckItemDTO> { line }, skus, false, new Dictionary<int, int>())
                : controller.SaleCheckSave(dto, new List<SaleCheckItemDTO> { line }, skus, false, new Dictionary<int, int>());
            Assert.True(ok);
            // Neither save call returns the new id, so it is looked up by the unique code.
            return new Entity("kc_saleCheck").GetFirstByWhere("code = {0}", dto.Code).GetInt("id");
        }

        private int WarehouseNums()
        {
            return new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuId).GetInt("nums");
        }

        private int SkuNums()
        {
            return new Entity("kc_itemSku").FindByKey(itemSkuId).GetInt("nums");
        }

        private int State(int id)
        {
            // The tests read 0 as unaudited, 1 as audited and 2 as voided.
            return controller.GetEntBySaleCheck(id).GetInt("state");
        }

        [Fact]
        public void SaveKeepsBillUnauditedAndStockUnchanged()
        {
            int id = SaveBill(3, false, null);

            Entity bill = controller.GetEntBySaleCheck(id);
            Assert.Equal(1, bill.GetInt("checkType"));
            Assert.Equal(0, bill.GetInt("state"));
            DataTable lines = controller.GetSaleCheckItemList(id);
            Assert.Single(lines.Rows);
            Assert.Equal(3, DataConvert.ToInt(lines.Rows[0]["nums"]));
            // Saving only records the bill; the warehouse still holds 10.
            Assert.Equal(10, WarehouseNums());
        }

        [Fact]
        public void AuditTakesStockOutAndReverseAuditPutsItBack()
        {
            int id = SaveBill(3, false, null);

            // The audit takes 3 from the warehouse, the SKU and the item, leaving 7 at each level,
            // and logs one stock change of -3.
            Assert.True(controller.Adudit(id));
            Assert.Equal(1, State(id));
            Assert.Equal(7, WarehouseNums());
            Assert.Equal(7, SkuNums());
            Assert.Equal(7, new Entity("kc_item2").FindByKey(itemId).GetInt("nums"));
            Assert.Equal(1, new Entity("kc_stockChanges").GetCountByWhere("itemSkuId = {0} and alterNums = {1}", itemSkuId, -3));

            // Reverse audit returns the bill to state 0 and puts the 3 pieces back at every level.
            Assert.True(controller.RAdudit(id));
            Assert.Equal(0, State(id));
            Assert.Equal(10, WarehouseNums());
            Assert.Equal(10, SkuNums());
        }

        [Fact]
        public void AuditBeyondStockFailsWhenNegativeStockIsNotAllowed()
        {
            int id = SaveBill(11, false, null);

            // The refused audit leaves the state at 0 and the stock at 10, so nothing is deducted
            // in part.
            Assert.False(controller.Adudit(id));
            Assert.Equal(0, State(id));
            Assert.Equal(10, WarehouseNums());
        }

        [Fact]
        public void CancelOfAuditedBillRestoresStockAndVoidsIt()
        {
            // Saving and auditing in one call deducts at once: 10 - 4 = 6.
            int id = SaveBill(4, true, null);
            Assert.Equal(6, WarehouseNums());

            // Cancelling an audited bill voids it (state 2) and returns the 4 pieces.
            Assert.True(controller.Cancel(id));
            Assert.Equal(2, State(id));
            Assert.Equal(10, WarehouseNums());
        }

        [Fact]
        public void DeleteRemovesOnlyUnauditedBills()
        {
            int audited = SaveBill(1, true, null);
            int unaudited = SaveBill(1, false, null);

            // An audited bill cannot be deleted and is still there afterwards.
            Assert.False(controller.Delete(audited));
            Assert.NotNull(controller.GetEntBySaleCheck(audited));
            Assert.True(controller.Delete(unaudited));
            Assert.Null(controller.GetEntBySaleCheck(unaudited));
            // Deleting the unaudited bill also removes its lines.
            Assert.Equal(0, new Entity("kc_saleCheckItem").GetCountByWhere("saleCheckId = {0}", unaudited));
        }

        [Fact]
        public void AnOrderIsSentOutOnlyOnce()
        {
            // The order row is inserted with an explicit id, so a random one in
            // 100000000–199999999 keeps repeated runs from colliding in practice.
            int orderId = new Random().Next(100000000, 200000000);
            Entity order = new Entity("bill_order");
            order["id"] = orderId;
            order["orderCode"] = NewCode("O");
            order["sszgUserName"] = UserName;
            order["isDelete"] = 0;
            order.Insert();

            // SourceIds carries the order id as text; auditing the linked bill sets the order's
            // KcSaleCheckState to 1.
            SaveBill(1, true, orderId.ToString());
            Assert.Equal(1, new Entity("bill_order").FindByKey(orderId).GetInt("KcSaleCheckState"));

            // A second bill for the same order still saves, but its audit is refused, so the
            // warehouse shows only the first piece gone (9).
            int second = SaveBill(1, false, orderId.ToString());
            Assert.False(controller.Adudit(second));
            Assert.Equal(9, WarehouseNums());
        }

        [Fact]
        public void SaleReturnEditorSavesItsLinesAsAReturnBill()
        {
            int shopId = new Random().Next(100000000, 200000000);
            Entity shop = new Entity("sys_shop");
            shop["id"] = shopId;
            shop["name"] = "测试网店";
            shop["sysId"] = 1;
            shop["isDelete"] = 0;
            shop["sszgUserName"] = UserName;
            shop.Insert();
            Entity employee = new Entity("kc_employee");
            employee["code"] = NewCode("E");
            employee["name"] = "经办人";
            employee["sszgUserName"] = UserName;
            employee.Insert();
            // The random shop id is reused as the order id and the order product id, which keeps
            // all three inserted keys unique together.
            int orderId = shopId;
            string orderCode = NewCode("O");
            Entity order = new Entity("bill_order");
            order["id"] = orderId;
            order["orderCode"] = orderCode;
            order["shopId"] = shopId;
            order["buyerNick"] = "退货买家";
            order["sszgUserName"] = UserName;
            order["isDelete"] = 0;
            order.Insert();
            Entity product = new Entity("bill_orderProduct");
            product["id"] = orderId;
            product["bill_order_id"] = orderId;
            product["orderCode"] = orderCode;
            product["productName"] = "退货货品";
            // The order product reaches the test SKU only through this code.
            product["skuOuterCode"] = new Entity("kc_itemSku").FindByKey(itemSkuId).GetString("code");
            product["nums"] = 2;
            product["price"] = 5m;
            product["adjustFee"] = 0m;
            product.Insert();

            // An id of 0 and an empty code open the editor for a new bill; the edit below passes
            // the saved id and code.
            using (AddOrEditSaleReturnForm form = new AddOrEditSaleReturnForm(0, string.Empty))
            {
                form.IsSave = true;
                List<Entity> orders = new List<Entity> { new Entity("bill_order").FindByKey(orderId) };
                // getSkuItemData turns the order's products into return lines; a null ShowMessage
                // means the load left no message.
                Assert.True(form.getSkuItemData(orders));
                Assert.Null(form.ShowMessage());
                form.tempEntOrderList = orders;
                // Show runs Load, which fills the controls, so the warehouse is chosen afterwards.
                form.Show();
                ((ComboBox)GetField(form, "cmbWarehouseName")).SelectedValue = warehouseId;
                // The editor generates the bill code; it is read here to find the saved bill.
                string code = ((TextBox)GetField(form, "txtCode")).Text;
                // An empty string from Check means the input passed.
                Assert.Equal(string.Empty, (string)Invoke(form, "Check"));

                Invoke(form, "btnSaveAndAdjust_Click", form, EventArgs.Empty);

                Entity bill = new Entity("kc_saleCheck").GetFirstByWhere("code = {0}", code);
                Assert.Equal(2, bill.GetInt("checkType"));
                Assert.Equal(1, bill.GetInt("state"));
                // A return bill holds a negative quantity; auditing it puts the 2 pieces back,
                // giving 10 + 2 = 12.
                Assert.Equal(-2, bill.GetInt("nums"));
                Assert.Equal(12, WarehouseNums());

                // Opened again for editing (KcSaleReturnUCL), the form shows what was saved.
                using (AddOrEditSaleReturnForm edit = new AddOrEditSaleReturnForm(bill.GetInt("id"), code))
                {
                    edit.Show();
                    // The reopened editor shows the stored -2 and the customer taken from the
                    // order's buyerNick.
                    Assert.Equal("-2", ((TextBox)GetField(edit, "txtNums")).Text);
                    Assert.Equal("退货买家", ((TextBox)GetField(edit, "txtCustomer")).Text);
                }
            }
        }

        [Fact]
        public void ReturnBillLineWithoutSkuRowsIsListedWithItsOwnQuantity()
        {
            SaleReturnController returns = new SaleReturnController();
            SaleCheckDTO dto = new SaleCheckDTO { Code = NewCode("XT"), CheckType = 2, CreateTime = DateTime.Now, WarehouseId = warehouseId, WarehouseName = "出库测试仓" };
            SaleCheckItemDTO line = new SaleCheckItemDTO { ItemId = itemId, Nums = -1, Price = 5m, Amount = -5m };
            // An empty SKU dictionary saves the line with no SKU rows behind it.
            Assert.True(returns.SaleCheckSave(dto, new List<SaleCheckItemDTO> { line }, new Dictionary<int, List<ItemSkuDTO>>()));

            // KcSaleReturnUCL lists the lines of the selected bill.
            DataTable lines = returns.GetSaleCheckItemList(new Entity("kc_saleCheck").GetFirstByWhere("code = {0}", dto.Code).GetInt("id"));
            // The line is still listed, with its own -1 rather than a total from SKU rows.
            Assert.Single(lines.Rows);
            Assert.Equal(-1, DataConvert.ToInt(lines.Rows[0]["nums"]));
        }

        [Fact]
        public void PrintGivesOneRecordPerSkuLineAndMarksTheBillPrinted()
        {
            Entity order = new Entity("bill_order");
            // A random id in 600000000–699999999 for the inserted order; the id Insert returns is
            // used from here on.
            order["id"] = new Random().Next(600000000, 700000000);
            order["orderCode"] = NewCode("O");
            order["receiverName"] = "收货人";
            order["receiverDistrict"] = "北京";
            order["receiverStreetAddress"] = "旧街道1号";
            order["sszgUserName"] = UserName;
            order["isDelete"] = 0;
            int orderId = order.Insert().GetInt("id");
            int id = SaveBill(2, true, orderId.ToString());
            List<int> ids = new List<int> { id };
            // SaleCheckPrint is non-public and called by reflection; it gives one row per SKU
            // line, so the one-line bill yields one row carrying the bill code.
            DataTable dtSource = (DataTable)controller.GetType().GetMethod("SaleCheckPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, new object[] { ids });
            Assert.Single(dtSource.Rows);
            Assert.Equal(controller.GetEntBySaleCheck(id).GetString("code"), DataConvert.ToString(dtSource.Rows[0]["saleCheckCode"]));

            using (ReportSaleOutForm form = new ReportSaleOutForm("发货单", dtSource, ids.Count))
            {
                form.Show();
                // 修改收货人: the dialog hands back the edited receiver
                DeliveryProductDTO receiver = (DeliveryProductDTO)GetField(form, "deliveryProductDTO");
                receiver.receiverDistrict = "北京";
                receiver.receiverAddress = "新街道2号";
                form.GetType().GetField("isEditRecevier", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
                Invoke(form, "btnPrint_Click", form, EventArgs.Empty);
                // Printing with an edited receiver writes the new street address back to the
                // order.
                Assert.Equal("新街道2号", new Entity("bill_order").FindByKey(orderId).GetString("receiverStreetAddress"));
                grproLib.GridppReport report = (grproLib.GridppReport)GetField(form, "report");
                Assert.Single(report.DetailGrid.Recordset.Records);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // UpdateSaleCheckPrint is non-public as well; it sets the bill's printed flag to 1.
            controller.GetType().GetMethod("UpdateSaleCheckPrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, new object[] { ids });
            Assert.Equal(1, controller.GetEntBySaleCheck(id).GetInt("printed"));
        }

        /// <summary>
        /// Reads a non-public instance field; a wrong name makes GetField return null, and the call
        /// then throws NullReferenceException.
        /// </summary>
        private static object GetField(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Calls a non-public instance method and returns its result, null for void handlers.
        /// </summary>
        private static object Invoke(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
