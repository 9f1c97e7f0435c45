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
    /// Master-data jobs (items, categories, brands, specs, shop listings, units, code rules,
    /// system parameters, suppliers, bin locations) through the controllers as their screens call them.
    /// </summary>
    public class MasterDataTests
    {
        private const string UserName = "j10-master-test";
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 10);

        public MasterDataTests()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "j10" };
        }

        private static int Insert(string table, params object[] columnsAndValues)
        {
            Entity ent = new Entity(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                ent[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            return ent.Insert().GetInt("id");
        }

        private static int NextId(string table)
        {
            return DbUtil.GetIntBySql("select coalesce(max(id),0)+1 from " + table);
        }

        /// <summary>
        /// Saves an item with one SKU the way AddOrEditItemForm hands it to ItemController.
        /// </summary>
        private int SaveItem(string name, int skuId)
        {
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
            Assert.True(string.IsNullOrEmpty(new ItemController().SaveItem(item, new List<Entity> { sku }, new List<int>(), 0, string.Empty)));
            return item.GetInt("id");
        }

        [Fact]
        public void ItemIsSavedDisabledMovedAndDeleted()
        {
            ItemController controller = new ItemController();
            int itemId = SaveItem("货品", 0);
            Assert.Single(controller.GetItemSkus(itemId));

            controller.UpdateItemValidState(itemId, false);
            Assert.False(controller.GetItemEntity(itemId).GetBoolean("valid"));
            ItemSortDTO sort = new ItemSortDTO { Name = "分类" + tag, Pyszm = "FL" };
            new ItemSortController().SaveSort(sort);
            Assert.True(controller.AssignSort(itemId, sort.Id, sort.Name));
            Assert.Equal(sort.Name, controller.GetItemEntity(itemId).GetString("sortName"));

            controller.DeleteItem(itemId);
            Assert.Equal(0, new Entity("kc_item2").GetCountByWhere("id={0}", itemId));
        }

        [Fact]
        public void ItemUsedByAPurchaseIsOnlyFlaggedDeleted()
        {
            int itemId = SaveItem("采购货品", 0);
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

            string result = controller.SaveBrand(new BrandDTO { Name = "另一品牌" + tag, Code = "B" + tag });

            Assert.False(string.IsNullOrEmpty(result));
            Assert.Equal(1, new Entity("kc_brand").GetCountByWhere("code={0}", "B" + tag));
        }

        [Fact]
        public void SpecIsSavedWithValuesAndNotDeletedWhileAnItemUsesIt()
        {
            SkuController controller = new SkuController();
            SkuDTO spec = new SkuDTO { Name = "规格" + tag, Pyszm = "GG", SkuPropertys = new List<SkuPropertyDTO>() };
            spec.SkuPropertys.Add(new SkuPropertyDTO
            {
                Name = "颜色",
                SkuPropertyValues = new List<SkuPropertyValueDTO> { new SkuPropertyValueDTO { Name = "红" }, new SkuPropertyValueDTO { Name = "蓝" } }
            });
            Assert.True(string.IsNullOrEmpty(controller.SaveSku(spec, null, null)));
            Assert.Equal(2, controller.GetSkuDto(0, spec.Id).SkuPropertys[0].SkuPropertyValues.Count);
            SaveItem("规格货品", spec.Id);

            Assert.False(string.IsNullOrEmpty(controller.DeleteSku(spec.Id)));
            Assert.Equal(1, new Entity("kc_sku").GetCountByWhere("id={0}", spec.Id));
        }

        [Fact]
        public void ShopListingRelinkedToAnItemTakesItsSkuCode()
        {
            int shopId = Insert("sys_shop", "id", NextId("sys_shop"), "name", "店" + tag, "sysId", 1, "isDefault", 0, "isDelete", 0, "sszgUserName", UserName);
            int listingId = Insert("sp_item", "id", NextId("sp_item"), "shopId", shopId, "sysId", 1, "parentId", 0, "name", "网店商品" + tag, "code", "", "onlineKey", "k" + tag, "nums", 1, "state", 1, "del", 0, "sszgUserName", UserName, "modifyDate", DateTime.Now);
            int sellPropertyId = Insert("sp_sellProperty", "id", NextId("sp_sellProperty"), "itemId", listingId, "shopId", shopId, "sysId", 1, "code", "", "skuName", "尺码:S", "skuOnlineKey", "s" + tag, "nums", 1, "modifyTime", DateTime.Now);
            int itemId = SaveItem("关联货品", 0);
            Entity sku = new ItemController().GetItemSkus(itemId)[0];

            // as AddRelateShopItemForm.btnOk_Click
            RelateShopItemController controller = new RelateShopItemController();
            RelateShopItemDTO dto = controller.GetShopItemDto(shopId, "网店商品" + tag, string.Empty, listingId, sellPropertyId);
            dto.NewSysItemId = itemId;
            dto.NewSysItemCode = "IT" + tag + "关联货品";
            dto.NewSysItemSkuId = sku.GetInt("id");
            dto.NewSysItemSkuCode = sku.GetString("code");
            dto.RelateType = 1;
            controller.UpdateShopItemCode(dto);

            Assert.Equal(sku.GetString("code"), new Entity("sp_sellProperty").FindByKey(sellPropertyId).GetString("code"));
        }

        [Fact]
        public void UnitCodeAlreadyUsedIsFound()
        {
            BaseInfoController controller = new BaseInfoController();
            controller.SaveBaseInfo(new BaseInfoDTO { Name = "箱" + tag, Code = "U" + tag, DataType = 1 });
            int id = new Entity("kc_baseInfo").GetFirstByWhere("code={0}", "U" + tag).GetInt("id");

            Assert.True(controller.IsHasBaseInfoCode("U" + tag, 0));
            Assert.False(controller.IsHasBaseInfoCode("U" + tag, id));
        }

        [Fact]
        public void SavedCodeRuleGivesTheNextCode()
        {
            CodeGenerator.GetNextCode(CodeRuleEnum.Provider);
            Entity rule = new Entity("kc_codeRule").GetFirstByWhere("codeType={0} and sszgUserName={1}", (int)CodeRuleEnum.Provider, UserName);
            CodeRuleController controller = new CodeRuleController();
            int initialValue = rule.GetInt("currentSuffixValue") + 100;
            controller.EditCode(new CodeRuleDTO { Id = rule.GetInt("id"), Prefix = "J" + tag.Substring(0, 3), SuffixSize = 7, InitialValue = initialValue });

            Assert.Equal("J" + tag.Substring(0, 3) + initialValue.ToString().PadLeft(7, '0'), CodeGenerator.GetNextCode(CodeRuleEnum.Provider));
        }

        [Fact]
        public void SystemParametersSavedAreReadOnTheNextStart()
        {
            using (Form host = new Form())
            {
                SystemParameterUCL ucl = new SystemParameterUCL();
                host.Controls.Add(ucl);
                ucl.InitBaseSet();
                CheckBox negative = (CheckBox)typeof(SystemParameterUCL).GetField("chkAllowNegativeStock", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ucl);
                bool wanted = !negative.Checked;
                negative.Checked = wanted;
                ucl.Save();

                SystemParameterUCL next = new SystemParameterUCL();
                host.Controls.Add(next);
                next.InitBaseSet();
                Assert.Equal(wanted, ((CheckBox)typeof(SystemParameterUCL).GetField("chkAllowNegativeStock", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(next)).Checked);
            }
        }

        [Fact]
        public void SupplierIsSavedAndMovedToAnItem()
        {
            ProviderControler controller = new ProviderControler();
            controller.SaveProvider(new ProviderDTO { Code = "P" + tag, Name = "供应商" + tag, DiscountRate = "1" });
            Assert.Equal(1, controller.GetProviderCodeCount("P" + tag));
            int providerId = new Entity("kc_provider").GetFirstByWhere("code={0}", "P" + tag).GetInt("id");
            int itemId = SaveItem("供应商货品", 0);

            Assert.True(controller.UpdateProvider(itemId, new ProviderDTO { ID = providerId, Name = "供应商" + tag }));
            Assert.Equal(providerId, new ItemController().GetItemEntity(itemId).GetInt("providerId"));
        }

        [Fact]
        public void ItemsAreSavedToABinLocation()
        {
            int warehouseId = Insert("kc_warehouse", "code", "W" + tag, "name", "仓" + tag, "sszgUserName", UserName, "modifyTime", DateTime.Now);
            int locationId = Insert("kc_stockLocation", "warehouseId", warehouseId, "code", "L" + tag, "name", "库位" + tag, "modifyTime", DateTime.Now);
            int itemId = SaveItem("库位货品", 0);
            Entity sku = new ItemController().GetItemSkus(itemId)[0];
            StockAndItemRelationController controller = new StockAndItemRelationController();

            Assert.True(controller.SaveItemLocationAndWarehouseItem(new List<ItemAndSkuDTO> { new ItemAndSkuDTO { itemId = itemId, skuId = sku.GetInt("id") } }, warehouseId, locationId));
            Assert.Equal(1, controller.ItemAndItemSku(warehouseId, locationId).Rows.Count);
        }
    }
}
