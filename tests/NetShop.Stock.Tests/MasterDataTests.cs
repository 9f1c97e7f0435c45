/*
 * Runs master-data operations through the controllers the way their screens call them, all under
 * the fixed account "master-test". The constructor sets that login for every test, and one test
 * switches to its own account. Instead of deleting its rows, each test instance makes its codes
 * and names unique with a 10-character tag. SaveItem is the shared step that creates an item with
 * one SKU through ItemController; the other tests build on it, and Insert writes plain rows by
 * column name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DataUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Client.Info.UCL;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Master-data jobs (items, categories, brands, units, code rules,
    /// system parameters, suppliers, bin locations) through the controllers as their screens call them.
    /// </summary>
    public class MasterDataTests
    {
        private const string UserName = "master-test";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own tag for codes and
        /// names.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 10);

        public MasterDataTests()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "master-test" };
        }

        /// <summary>
        /// Arguments alternate between column name and value, so Insert("kc_warehouse", "code",
        /// "W1", "name", "仓") sets two columns. An odd count makes the last column read past the
        /// end of the array and throw. The id is read from the entity that Insert returns.
        /// </summary>
        private static int Insert(string table, params object[] columnsAndValues)
        {
            Entity ent = new Entity(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                ent[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            return ent.Insert().GetInt("id");
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Saves an item with one SKU the way AddOrEditItemForm hands it to ItemController.
        /// </summary>
        private int SaveItem(string name, int skuId)
        {
            // The code is built from the tag and the name, so items from different tests and runs
            // never share a code.
            Entity item = new Entity("kc_item2");
            item["code"] = "IT" + tag + name;
            item["name"] = name;
            item["valid"] = 1;
            item["del"] = 0;
            item["nums"] = 0;
            item["availabeNums"] = 0;
            item["skuId"] = skuId;
            Entity sku = new Entity("kc_itemSku");
            sku["code"] = "IT" + tag + name + "-01";
            sku["skuInfoName"] = "均码";
            sku["del"] = 0;
            // An empty or null return means the save succeeded; the controller fills the item's
            // id, which is read afterwards.
            Assert.True(string.IsNullOrEmpty(new ItemController().SaveItem(item, new List<Entity> { sku }, new List<int>(), 0, string.Empty)));
            return item.GetInt("id");
        }

        [Fact]
        public void ItemIsSavedDisabledMovedAndDeleted()
        {
            ItemController controller = new ItemController();
            int itemId = SaveItem("货品", 0);
            // The one SKU passed to SaveItem must be stored against the item.
            Assert.Single(controller.GetItemSkus(itemId));

            controller.UpdateItemValidState(itemId, false);
            Assert.False(controller.GetItemEntity(itemId).GetBoolean("valid"));
            ItemSortDTO sort = new ItemSortDTO { Name = "分类" + tag, Pyszm = "FL" };
            new ItemSortController().SaveSort(sort);
            Assert.True(controller.AssignSort(itemId, sort.Id, sort.Name));
            Assert.Equal(sort.Name, controller.GetItemEntity(itemId).GetString("sortName"));

            controller.DeleteItem(itemId);
            // Nothing references this item, so DeleteItem removes the row outright; compare the
            // purchase test below.
            Assert.Equal(0, new Entity("kc_item2").GetCountByWhere("id={0}", itemId));
        }

        [Fact]
        public void ChangingAnItemCodeLeavesAnotherAccountsListingWithTheOldCodeAlone()
        {
            int itemId = SaveItem("改码货品", 0);
            Entity item = new ItemController().GetItemEntity(itemId);
            string oldCode = item.GetString("code");
            // sp_item takes an explicit id here, so the next free one is computed as max + 1, or 1
            // when the table is empty.
            int listingId = DbUtil.GetIntBySql("select coalesce(max(id),0)+1 from sp_item");
            // The listing belongs to another account but has the same code as the item.
            Insert("sp_item", "id", listingId, "name", "别人的网店商品", "code", oldCode, "del", 0, "sszgUserName", "other-" + tag);

            item["code"] = oldCode + "N";
            Assert.True(string.IsNullOrEmpty(new ItemController().SaveItem(item, new ItemController().GetItemSkus(itemId), new List<int>(), 0, string.Empty)));

            Assert.Equal(oldCode + "N", new ItemController().GetItemEntity(itemId).GetString("code"));
            // After the code change, the other account's listing must still carry the old code.
            Assert.Equal(oldCode, new Entity("sp_item").FindByKey(listingId).GetString("code"));
        }

        [Fact]
        public void ItemUsedByAPurchaseIsOnlyFlaggedDeleted()
        {
            int itemId = SaveItem("采购货品", 0);
            // A purchase line that references the item makes DeleteItem keep the row and only set
            // del = 1.
            Insert("kc_purchaseItemSku", "itemId", itemId, "nums", 1);

            new ItemController().DeleteItem(itemId);

            Assert.Equal(1, new Entity("kc_item2").GetCountByWhere("id={0} and del=1", itemId));
        }

        [Fact]
        public void CategoryInUseIsNotDeletedAndMovesSwapOrder()
        {
            ItemSortController controller = new ItemSortController();
            ItemSortDTO first = new ItemSortDTO { Name = "甲" + tag, Order = 1 };
            ItemSortDTO second = new ItemSortDTO { Name = "乙" + tag, Order = 2 };
            controller.SaveSort(first);
            controller.SaveSort(second);
            int itemId = SaveItem("分类货品", 0);
            new ItemController().AssignSort(itemId, first.Id, first.Name);

            // DeleteSort returns a message and keeps the category while an item is assigned to it.
            // The unused second category is deleted and the call returns an empty string.
            Assert.False(string.IsNullOrEmpty(controller.DeleteSort(first.Id)));
            Assert.True(string.IsNullOrEmpty(controller.DeleteSort(second.Id)));
            Assert.Equal(1, new Entity("kc_sort").GetCountByWhere("id={0}", first.Id));
            Assert.Equal(0, new Entity("kc_sort").GetCountByWhere("id={0}", second.Id));
        }

        [Fact]
        public void BrandCodeAlreadyUsedIsRefused()
        {
            BrandController controller = new BrandController();
            Assert.True(string.IsNullOrEmpty(controller.SaveBrand(new BrandDTO { Name = "品牌" + tag, Code = "B" + tag })));

            // The second brand reuses the first one's code; the save must return a message and add
            // no row.
            string result = controller.SaveBrand(new BrandDTO { Name = "另一品牌" + tag, Code = "B" + tag });

            Assert.False(string.IsNullOrEmpty(result));
            Assert.Equal(1, new Entity("kc_brand").GetCountByWhere("code={0}", "B" + tag));
        }

        [Fact]
        public void UnitCodeAlreadyUsedIsFound()
        {
            BaseInfoController controller = new BaseInfoController();
            controller.SaveBaseInfo(new BaseInfoDTO { Name = "箱" + tag, Code = "U" + tag, DataType = 1 });
            int id = new Entity("kc_baseInfo").GetFirstByWhere("code={0}", "U" + tag).GetInt("id");

            // The second argument excludes that row id: with 0 the code counts as taken, and with
            // the row's own id it does not, so a row being edited does not clash with itself.
            Assert.True(controller.IsHasBaseInfoCode("U" + tag, 0));
            Assert.False(controller.IsHasBaseInfoCode("U" + tag, id));
            // the search compares without case, as on SQL Server
            controller.ExcCode = "GetBaseInfo";
            // ExcCode names the operation BeginExc runs; its tables land in ExcResult.ResultList,
            // and exactly one row must match.
            controller.BeginExc(new object[] { "x" + tag, 1 });
            Assert.Single(((System.Data.DataTable)controller.ExcResult.ResultList[0]).Rows);
        }

        [Fact]
        public void SavedCodeRuleGivesTheNextCode()
        {
            // a new account's first code gives it every rule of the "system" account
            LoginOnLine.CurLoginUser = new LoginUser { UserName = "rule-" + tag, Sequence = "master-test" };
            CodeGenerator.GetNextCode(CodeRuleEnum.Provider);
            // The first GetNextCode for the new account copies the system account's rules, so the
            // two rule counts must be equal.
            Assert.Equal(new Entity("kc_codeRule").GetCountByWhere("sszgUserName={0}", "system"), new Entity("kc_codeRule").GetCountByWhere("sszgUserName={0}", "rule-" + tag));
            Entity rule = new Entity("kc_codeRule").GetFirstByWhere("codeType={0} and sszgUserName={1}", (int)CodeRuleEnum.Provider, "rule-" + tag);
            CodeRuleController controller = new CodeRuleController();
            // The new start value is 100 above the current suffix; for example, 5 becomes 105, and
            // the next code is the prefix followed by 0000105.
            int initialValue = rule.GetInt("currentSuffixValue") + 100;
            controller.EditCode(new CodeRuleDTO { Id = rule.GetInt("id"), Prefix = "J" + tag.Substring(0, 3), SuffixSize = 7, InitialValue = initialValue });

            Assert.Equal("J" + tag.Substring(0, 3) + initialValue.ToString().PadLeft(7, '0'), CodeGenerator.GetNextCode(CodeRuleEnum.Provider));
        }

        [Fact]
        public void SystemParametersSavedAreReadOnTheNextStart()
        {
            int warehouseId = Insert("kc_warehouse", "code", "W" + tag, "name", "仓" + tag, "sszgUserName", UserName, "modifyTime", DateTime.Now);
            using (Form host = new Form())
            {
                SystemParameterUCL ucl = new SystemParameterUCL();
                host.Controls.Add(ucl);
                ucl.InitBaseSet();
                CheckBox negative = Field<CheckBox>(ucl, "chkAllowNegativeStock");
                // Flipping the stored value, rather than setting a fixed one, guarantees Save has
                // a change to write.
                bool wanted = !negative.Checked;
                negative.Checked = wanted;
                Field<ComboBox>(ucl, "cmbWareHouse").SelectedValue = warehouseId;
                ComboBox express = Field<ComboBox>(ucl, "cmbExpressCompany");
                // The last express company is picked, and its value is kept to compare after
                // reloading.
                express.SelectedIndex = express.Items.Count - 1;
                object expressId = express.SelectedValue;
                ucl.Save();

                // A second control is loaded from scratch, so matching values show they came from
                // storage and not from the first control's state.
                SystemParameterUCL next = new SystemParameterUCL();
                host.Controls.Add(next);
                next.InitBaseSet();
                Assert.Equal(wanted, Field<CheckBox>(next, "chkAllowNegativeStock").Checked);
                Assert.Equal(warehouseId, Field<ComboBox>(next, "cmbWareHouse").SelectedValue);
                Assert.Equal(expressId, Field<ComboBox>(next, "cmbExpressCompany").SelectedValue);
            }
        }

        [Fact]
        public void SupplierIsSavedAndMovedToAnItem()
        {
            ProviderControler controller = new ProviderControler();
            // The discount rate is passed as text; GetProviderCodeCount must then find exactly one
            // supplier with the code.
            controller.SaveProvider(new ProviderDTO { Code = "P" + tag, Name = "供应商" + tag, DiscountRate = "1" });
            Assert.Equal(1, controller.GetProviderCodeCount("P" + tag));
            int providerId = new Entity("kc_provider").GetFirstByWhere("code={0}", "P" + tag).GetInt("id");
            int itemId = SaveItem("供应商货品", 0);

            // UpdateProvider returns true once the item's providerId points at the supplier.
            Assert.True(controller.UpdateProvider(itemId, new ProviderDTO { ID = providerId, Name = "供应商" + tag }));
            Assert.Equal(providerId, new ItemController().GetItemEntity(itemId).GetInt("providerId"));
        }

        [Fact]
        public void ItemsAreSavedToABinLocation()
        {
            int warehouseId = Insert("kc_warehouse", "code", "W" + tag, "name", "仓" + tag, "sszgUserName", UserName, "modifyTime", DateTime.Now);
            // The bin location belongs to the warehouse inserted above.
            int locationId = Insert("kc_stockLocation", "warehouseId", warehouseId, "code", "L" + tag, "name", "库位" + tag, "modifyTime", DateTime.Now);
            int itemId = SaveItem("库位货品", 0);
            // The item's single SKU from SaveItem is the one placed in the location.
            Entity sku = new ItemController().GetItemSkus(itemId)[0];
            StockAndItemRelationController controller = new StockAndItemRelationController();

            Assert.True(controller.SaveItemLocationAndWarehouseItem(new List<ItemAndSkuDTO> { new ItemAndSkuDTO { itemId = itemId, skuId = sku.GetInt("id") } }, warehouseId, locationId));
            // Exactly one row for the warehouse and location shows the one item SKU was saved
            // there.
            Assert.Equal(1, controller.ItemAndItemSku(warehouseId, locationId).Rows.Count);
        }
    }
}
