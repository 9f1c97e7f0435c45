/*
 * Exercises the order-to-stock path without the screens' message loops: orders are written
 * straight into the database, then the sale and return dialogs are shown non-modally and their
 * private handlers are invoked by reflection. The constructor builds one shop with a default
 * sender address, an employee, a warehouse, and one item with one SKU holding 10 in stock.
 * `AddOrder` adds a waiting-to-ship order for that SKU, and `WarehouseNums` reads the warehouse
 * stock the tests assert on. Each test sets the user config it depends on through
 * `SaleCheckController`.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.Client.DTO;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShopEngine;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Shop orders (put in the database as the sync service would) turned into outbound and
    /// return documents the way OrderViewUCL, kcSaleCheckUCL and KcSaleReturnUCL do it, and the
    /// order download that OrderViewUCL waits for.
    /// </summary>
    public class OrderSaleTests
    {
        private const string UserName = "order-sale-test";

        private readonly int shopId;
        private readonly int warehouseId;
        private readonly int itemSkuId;

        public OrderSaleTests()
        {
            // Every row written here and by the controllers is owned by this user.
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "order-sale-test" };
            // Stock may not go negative, so the outbound test really needs the 10 units in stock.
            new SaleCheckController().SetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false");
            // Shop ids are drawn at random in the 400000000–500000000 range, which keeps them
            // apart from order ids drawn from 500000000–600000000.
            shopId = new Random().Next(400000000, 500000000);
            Entity shop = new Entity("sys_shop");
            shop["id"] = shopId;
            shop["name"] = "订单测试网店";
            shop["sysId"] = 1;
            shop["isDelete"] = 0;
            shop["sszgUserName"] = UserName;
            shop.Insert();
            // The shop starts with one default sender address (isDefault 1).
            AddSenderAddress(shopId, "发货人", 1);
            Entity employee = new Entity("kc_employee");
            employee["code"] = NewCode("E");
            employee["name"] = "经办人";
            employee["sszgUserName"] = UserName;
            employee.Insert();

            Entity warehouse = new Entity("kc_warehouse");
            warehouse["code"] = NewCode("WH");
            warehouse["name"] = "订单测试仓";
            warehouse["sszgUserName"] = UserName;
            warehouse["modifyTime"] = DateTime.Now;
            warehouseId = warehouse.Insert().GetInt("id");
            Entity item = new Entity("kc_item2");
            item["code"] = NewCode("IT");
            item["name"] = "订单测试货品";
            // The item, its SKU and the warehouse row each start at 10, so a movement of 4 units
            // reads as 6 and a movement of 3 reads as 13.
            item["nums"] = 10;
            item["availabeNums"] = 10;
            item["del"] = 0;
            item["valid"] = 1;
            item["sszgUserName"] = UserName;
            item["modifyTime"] = DateTime.Now;
            int itemId = item.Insert().GetInt("id");
            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = NewCode("SK");
            sku["nums"] = 10;
            sku["availabeNums"] = 10;
            sku["del"] = 0;
            sku["modifyTime"] = DateTime.Now;
            itemSkuId = sku.Insert().GetInt("id");
            Entity stock = new Entity("kc_warehouseItem");
            stock["warehouseId"] = warehouseId;
            stock["itemId"] = itemId;
            stock["itemSkuId"] = itemSkuId;
            stock["nums"] = 10;
            stock["availabeNums"] = 10;
            stock["modifyTime"] = DateTime.Now;
            stock.Insert();
        }

        /// <summary>
        /// The address is owned by the test user whatever shop it is given, so a shop id that has
        /// no `sys_shop` row works too.
        /// </summary>
        private static Entity AddSenderAddress(int shop, string deliveryName, int isDefault)
        {
            Entity address = new Entity("bill_deliveryAddress");
            address["shopId"] = shop;
            address["deliveryName"] = deliveryName;
            address["isDefault"] = isDefault;
            address["sszgUserName"] = UserName;
            return address.Insert();
        }

        private static string NewCode(string prefix)
        {
            // For example `NewCode("O")` gives "O" followed by 12 hex characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// A paid order waiting to ship (state 1), with one product line of the test SKU; a new
        /// id and code unless given.
        /// </summary>
        private Entity AddOrder(int nums, int id = 0, string code = null)
        {
            // An id of 0 means draw a random one; in the same way a null code means make a new
            // one.
            id = id == 0 ? new Random().Next(500000000, 600000000) : id;
            code = code ?? NewCode("O");
            Entity order = new Entity("bill_order");
            order["id"] = id;
            order["orderCode"] = code;
            order["shopId"] = shopId;
            order["state"] = (int)OrderState.WaitSellerSend;
            order["KcSaleCheckState"] = 0;
            order["buyerNick"] = "买家";
            order["receiverName"] = "收货人";
            order["tradeTime"] = DateTime.Now;
            order["isDelete"] = 0;
            order["sszgUserName"] = UserName;
            order.Insert();
            Entity product = new Entity("bill_orderProduct");
            // The product line reuses the order's id as its own id and as its `bill_order_id`
            // link, and it carries the order code.
            product["id"] = id;
            product["bill_order_id"] = id;
            product["orderCode"] = code;
            product["productName"] = "网店商品";
            // The sale dialogs match the line to the test SKU through this outer code.
            product["skuOuterCode"] = new Entity("kc_itemSku").FindByKey(itemSkuId).GetString("code");
            product["nums"] = nums;
            product["price"] = 10m;
            product["adjustFee"] = 0m;
            product.Insert();
            // The order is returned as `OrderViewController` reads it back by code, which is the
            // shape the dialogs take.
            return new OrderViewController().GetOrderEnt(code);
        }

        private int WarehouseNums()
        {
            // Stock of the test SKU in the test warehouse only, not the item totals.
            return new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuId).GetInt("nums");
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Calls a private click handler with the form as sender.
        /// </summary>
        private static void Click(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { target, EventArgs.Empty });
        }

        [Fact]
        public void DownloadQueuesAnOrderTaskThatTheOrderScreenWaitsFor()
        {
            OrderViewController controller = new OrderViewController();
            // Earlier tasks of this user are marked state 3, so the first assertion starts with no
            // open task.
            DbUtil.GetIntBySql("update sys_downloadTask set downloadState = 3 where sszgUserName = {0}", UserName);
            Assert.False(controller.IsOrderDownLoad());

            // As OrderDownForm hands it over: the shop, the time preset and no order state.
            DownloadTaskDTO dto = new DownloadTaskDTO();
            dto.DownloadShopID = shopId;
            dto.DownloadShopName = "订单测试网店";
            dto.DownloadShopSysID = 1;
            dto.DownloadType = ContentTypeEnum.ORDER;
            dto.DownloadName = "下单日期：过去 7 天";
            dto.DownloadOrderDTO = new DownLoadOrderDTO { StarTime = "2026-01-01", EndTime = "2026-01-08" };
            controller.SaveDownLoadTask(dto);

            Entity task = new Entity("sys_downloadTask").GetFirstByWhere("sszgUserName = {0} and shopId = {1}", UserName, shopId);
            // Saving the task also writes its conditions; two condition rows must point at the new
            // task id.
            Assert.Equal(2, new Entity("sys_downloadTaskCondition").GetCountByWhere("downloadTaskId = {0}", task.GetInt("id")));
            Assert.True(controller.IsOrderDownLoad());

            // The sync service finishes the task; the screen's timer then stops waiting.
            DbUtil.GetIntBySql("update sys_downloadTask set downloadState = 3 where id = {0}", task.GetInt("id"));
            Assert.False(controller.IsOrderDownLoad());
        }

        [Theory]
        [InlineData("true", 1)]
        [InlineData("false", 0)]
        public void OutboundFromAnOrderShipsItAndQueuesTheShipConfirmOnlyWhenSet(string deliverGoodsAfterReview, int tasks)
        {
            // With the setting "true" one ship-confirm upload task is expected; with "false",
            // none.
            new SaleCheckController().SetUserConfig("NetShopStock", "Basic", "deliverGoodsAfterReview", deliverGoodsAfterReview);
            Entity order = AddOrder(3);
            // A second order whose code and id are the ends of the first one's.
            Entity inner = AddOrder(1, order.GetInt("id") % 100000000, order.GetString("orderCode").Substring(1));
            List<Entity> orders = new List<Entity> { order, inner };

            // OrderViewUCL.tsbOutSale_Click, then 保存并审核 in the dialog.
            using (AddOrEditSaleCheckForm form = new AddOrEditSaleCheckForm(0, string.Empty))
            {
                form.IsSave = true;
                // `getSkuItemData` loads the lines from the orders, and `ShowMessage` returning
                // null means the dialog has nothing to warn about.
                form.isSuc = form.getSkuItemData(orders);
                Assert.Null(form.ShowMessage());
                form.tempEntOrderList = orders;
                form.Show();
                Field<ComboBox>(form, "cmbWarehouseName").SelectedValue = warehouseId;
                Field<TextBox>(form, "txtCode").Text = NewCode("XS");
                Field<TextBox>(form, "txtLogisticsNo").Text = "SF0001";
                // A save that fails after gathering the lines, then another: each line is sent once.
                MethodInfo gatherLines = form.GetType().GetMethod("GetSaleCheckItemData", BindingFlags.Instance | BindingFlags.NonPublic);
                // The line-gathering step is run twice by hand. Both orders are for the same SKU,
                // and the list must hold one entry, not one per call.
                gatherLines.Invoke(form, null);
                gatherLines.Invoke(form, null);
                Assert.Single(Field<IList<SaleCheckItemDTO>>(form, "saleCheckItemDTOList"));
                Click(form, "btnSaveAndAdjust_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // 10 in stock less 3 and 1 shipped leaves 6.
            Assert.Equal(6, WarehouseNums());
            Assert.Equal(1, new Entity("bill_order").FindByKey(inner.GetInt("id")).GetInt("KcSaleCheckState"));
            Entity shipped = new Entity("bill_order").FindByKey(order.GetInt("id"));
            Assert.Equal(1, shipped.GetInt("KcSaleCheckState"));
            Assert.Equal((int)OrderState.已发货, shipped.GetInt("state"));
            // 查看订单: the 已出库 filter lists the order
            using (OrderViewUCL view = new OrderViewUCL())
            {
                Bean shippedFilter = ((List<Bean>)Field<ComboBox>(view, "cmbCheckType").DataSource).Find(b => b.Name == "已出库");
                OrderViewController orderView = new OrderViewController();
                orderView.ExcCode = "GetOrderViewInfo";
                // Runs the screen's query with the first order's code, the 已出库 filter value, -1
                // and a window from yesterday to tomorrow; exactly one row must come back.
                orderView.BeginExc(new object[] { order.GetString("orderCode"), shippedFilter.Value, -1, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1) });
                Assert.Single(((System.Data.DataTable)orderView.ExcResult.ResultList[0]).Rows);
            }
            // Counts ship-confirm upload rows for the first order's code; the count must equal the
            // theory's expected value.
            Assert.Equal(tasks, new Entity("sys_uploadTaskDetail").GetCountByWhere("sszgUserName = {0} and dataName = {1} and dataOperateCode = {2}",
                UserName, order.GetString("orderCode"), "order_consign"));
        }

        [Fact]
        public void MakingAnotherSenderAddressTheDefaultLeavesOtherShopsDefaultsAlone()
        {
            // A default address for a neighbouring shop id, plus a second, non-default one for the
            // test shop.
            Entity otherShop = AddSenderAddress(shopId + 1, "别店发货人", 1);
            Entity second = AddSenderAddress(shopId, "第二发货人", 0);

            using (EditDeliveryAddressFrom form = new EditDeliveryAddressFrom(0, shopId, "1"))
            {
                // The private `Save` is called with the second address's id, which makes it the
                // test shop's default.
                form.GetType().GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { second.GetInt("id") });
            }

            // The other shop keeps its default, and the test shop ends up with exactly one default
            // address.
            Assert.Equal(1, new Entity("bill_deliveryAddress").FindByKey(otherShop.GetInt("id")).GetInt("isDefault"));
            Assert.Equal(1, new Entity("bill_deliveryAddress").GetCountByWhere("shopId = {0} and isDefault = 1", shopId));
        }

        [Fact]
        public void ReturnEditedBeforeAuditMarksItsOrdersReturnedAndMovesTheStockOnce()
        {
            Entity order = AddOrder(2);
            // A second order whose code and id are the ends of the first one's.
            Entity inner = AddOrder(1, order.GetInt("id") % 100000000, order.GetString("orderCode").Substring(1));
            List<Entity> orders = new List<Entity> { order, inner };
            string code = NewCode("TH");
            // OrderViewUCL.tsbInSale_Click, then 保存 in the dialog.
            using (AddOrEditSaleReturnForm form = new AddOrEditSaleReturnForm(0, string.Empty))
            {
                form.IsSave = true;
                // Same two orders as in the outbound test: 2 units plus 1 of the same SKU.
                form.getSkuItemData(orders);
                form.tempEntOrderList = orders;
                form.Show();
                Field<ComboBox>(form, "cmbWarehouseName").SelectedValue = warehouseId;
                Field<TextBox>(form, "txtCode").Text = code;
                Click(form, "btnSave_Click");
            }
            // The saved return is found by the code typed into the dialog.
            int id = new Entity("kc_saleCheck").GetFirstByWhere("code = {0}", code).GetInt("id");

            // KcSaleReturnUCL: 编辑 and save again, then 审核.
            using (AddOrEditSaleReturnForm edit = new AddOrEditSaleReturnForm(id, code))
            {
                edit.IsSave = true;
                edit.Show();
                Field<TextBox>(edit, "txtRemark").Text = "改过备注";
                Click(edit, "btnSave_Click");
            }
            SaleReturnController controller = new SaleReturnController();
            Assert.True(controller.Adudit(id));

            // 10 in stock plus 2 and 1 returned gives 13, and both orders must have
            // `KcSaleCheckState` 2.
            Assert.Equal(13, WarehouseNums());
            Assert.Equal(2, new Entity("bill_order").FindByKey(order.GetInt("id")).GetInt("KcSaleCheckState"));
            Assert.Equal(2, new Entity("bill_order").FindByKey(inner.GetInt("id")).GetInt("KcSaleCheckState"));
            // Audited again, then undone twice: the stock moves once each way.
            Assert.True(controller.Adudit(id));
            Assert.Equal(13, WarehouseNums());
            Assert.True(controller.RAdudit(id));
            Assert.True(controller.RAdudit(id));
            Assert.Equal(10, WarehouseNums());
        }
    }
}
