/*
 * Coordinates item maintenance for the stock module, mostly by forwarding to ItemService and
 * related services. SaveItem runs everything in one database transaction, then commits or rolls
 * back. Inside it, the method deletes the chosen SKUs, saves the item and its picture, and saves
 * either a default SKU row filled from the item or the given SKUs. It then records stock rows for
 * new SKUs and calls SaveTask for shops that need synchronizing. ExcFactInProgessBar dispatches
 * string operation codes for searches and shop imports. Shop import first maps shop categories
 * onto system categories through SaveShopSortToStock, and SaveShopItem hands that key-to-id map to
 * the service for every item group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil.Top;
using NetShop.Stock.Common;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using System.Data;
using NetShop.Common;
namespace NetShop.Stock.Controller
{
    //商品控制层
    public class ItemController : BaseController
    {
        /// <summary>
        /// _service performs the searches and saves. relateShopItemService is used only to call
        /// SaveTask for shop ids that need synchronizing.
        /// </summary>
        private ItemService _service;
        /// <summary>
        /// sortService and sortController serve the shop-category import: they read system and shop
        /// categories and save new ones.
        /// </summary>
        private ItemSortService sortService = new ItemSortService();
        private ItemSortController sortController = new ItemSortController();
        private RelateShopItemService relateShopItemService;
        public ItemController()
        {
            _service = new ItemService();
            relateShopItemService = new RelateShopItemService(); 
        }

        /// <summary>
        /// Chooses the work by excCode and returns results through resultList. ex is set to null
        /// and not assigned anywhere else here, so service exceptions propagate to the caller.
        /// Unknown codes, or argument arrays shorter than three, leave resultList empty.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;

            if (excCode == "Get")
            {
                if (argArr.Length >= 3)
                {
                    string compositionText = DataConvert.ToString(argArr[0]);
                    int sortId = DataConvert.ToInt(argArr[1]);
                    // "as bool?" yields null when argArr[2] is not a boolean, so the search then
                    // receives a null validity value.
                    bool? valid = argArr[2] as bool?;
                    int providerId = DataConvert.ToInt(argArr[3]);
                    // The DataTable is the only entry added to resultList.
                    DataTable dt = _service.SearchItems(compositionText, sortId, valid, providerId);
                    resultList.Add(dt);
                    return;
                }
            }
            else if (excCode == "GetStockChangedItems")
            {
                if (argArr.Length >= 3)
                {
                    string compositionText = DataConvert.ToString(argArr[0]);
                    int sortId = DataConvert.ToInt(argArr[1]);
                    bool? valid = argArr[2] as bool?;
                    // Same as the Get branch but without a provider id, using the stock-changed
                    // search.
                    DataTable dt = _service.SearchStockChangedItems(compositionText, sortId, valid);
                    resultList.Add(dt);
                    return;
                } 
            }
            else if (excCode == "GetImportShopItem")
            {
                if (argArr.Length >= 3)
                {
                    string shopUrl = DataConvert.ToString(argArr[0]);
                    int shopId = DataConvert.ToInt(argArr[1]);
                    int providerId = DataConvert.ToInt(argArr[2]);
                    // Shop items come back grouped by an integer key, the same dictionary type
                    // that SaveImportShopItem expects in argArr[0].
                    Dictionary<int, List<EntityCustom>> dic = _service.GetShopItemByName(shopUrl, shopId, providerId);
                    resultList.Add(dic);
                    return;
                }

            }
            else if (excCode == "SaveImportShopItem")
            {
                if (argArr.Length >= 3)
                {
                    // A null or wrongly typed argArr[0] becomes null here, and SaveShopItem then
                    // throws when it reads Count.
                    Dictionary<int, List<EntityCustom>> shopItemDic = argArr[0] as Dictionary<int, List<EntityCustom>>;
                    int warehouseId = DataConvert.ToInt(argArr[1]);
                    bool importAsNums = DataConvert.ToBoolean(argArr[2]);
                    int shopId = DataConvert.ToInt(argArr[3]);
                    // Nothing is added to resultList; SaveShopItem reports progress instead.
                    SaveShopItem(shopItemDic, warehouseId, importAsNums, shopId);
                }
            }
        }

        /// <summary>
        /// 根据组合条件搜索符合条件的商品信息
        /// </summary>
        /// <param name="compositionText"></param>
        /// <param name="sortId"></param>
        /// <param name="valid"></param>
        /// <returns></returns>
        public DataTable SearchItems(string compositionText, int sortId, bool? valid, int providerId)
        {
            return _service.SearchItems(compositionText, sortId, valid, providerId);
        }

        /// <summary>
        /// 根据商品Id，获得商品Sku列表
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public IList<Entity> GetItemSkus(int itemId)
        {
            return _service.GetItemSkus(itemId);
        }

        /// <summary>
        /// 根据商品Id，获得商品实体
        /// </summary>
        public Entity GetItemEntity(int itemId)
        {
            Entity entity= _service.GetItemEntity(itemId);
            
            return entity;
        }

        /// <summary>
        /// 保存更新，商品只提供更新功能 - []
        /// </summary>
        /// <param name="itemEntity">商品Entity</param>
        /// <param name="itemSkuEntities">商品ItemSku列表</param>
        /// <param name="needDeleteItemSkuIds">需要删除的ItemSkuId列表</param>
        /// <returns></returns>
        public string SaveItem(Entity itemEntity, IList<Entity> itemSkuEntities, IList<int> needDeleteItemSkuIds, int warehouseId, string picFile)
        {
            // A null item returns an error text before any transaction is opened.
            if (itemEntity == null)
            {
                return "itemEntity不能为空";
            }
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            // msg concatenates every service message and any exception text. The caller gets an
            // empty string only if all of them returned empty.
            string msg = string.Empty;
            IList<WarehouseItemDTO> warehouseItemDtoList = new List<WarehouseItemDTO>();
            string picPath = string.Empty;
            try
            {
                // Every database step below uses this dbHelper, so an exception undoes SKU
                // deletions, item saves and stock rows together.
                dbHelper.BeginTransaction();
                // Deletions run first, before the item and its SKUs are saved.
                foreach (int itemSkuId in needDeleteItemSkuIds)
                {
                    msg += _service.DeleteItemSku(itemSkuId, dbHelper);
                }
                itemEntity.DbHelper = dbHelper;
                // The item is saved before the picture and SKU steps, which read its id.
                msg += _service.SaveItem(itemEntity, dbHelper);
                //保存首张实体图片
                if (!string.IsNullOrEmpty(picFile))
                {
                    //删除商品图片
                    if (System.IO.File.Exists(itemEntity.GetString("pic")))
                    {
                        System.IO.File.Delete(itemEntity.GetString("pic"));
                    }

                    ImageOperator imgOpt = new ImageOperator();

                    // The pic value joins ystp's result and TransPicture's result with '|', e.g.
                    // "a|b". The item is saved a second time to store it.
                    picPath = imgOpt.ystp(picFile, itemEntity.GetInt("id"));
                    picPath += "|" + imgOpt.TransPicture(picFile, 0, itemEntity.GetInt("id"), ImageType.DataDrivenImage);
                    if (!string.IsNullOrEmpty(picPath))
                    {
                        itemEntity["pic"] = picPath;
                        msg += _service.SaveItem(itemEntity, dbHelper);
                    }
                }
                //先处理item=0，sku=0的主库位商品资料
                if (itemSkuEntities == null || itemSkuEntities.Count == 0)
                {
                    itemSkuEntities = new Entity("kc_itemSku", dbHelper).FindByWhere("del=0 and skuId=0 and itemId={0}", itemEntity["id"]);

                    if (itemSkuEntities == null || itemSkuEntities.Count == 0)
                    {
                        itemSkuEntities = new List<Entity>();
                        itemSkuEntities.Add(new Entity("kc_itemSku", dbHelper));
                    }

                    // Only the first match is filled. Any further default rows found are still
                    // saved unchanged, apart from itemId and skuId, by the loop below.
                    Entity entity = itemSkuEntities[0];
                    entity["itemId"] = itemEntity["id"];
                    entity["code"] = itemEntity["code"];
                    entity["amazonCode"] = itemEntity["amazonCode"];
                    entity["paipaiCode"] = itemEntity["paipaiCode"];
                    entity["taobaoCode"] = itemEntity["taobaoCode"];
                    entity["skuId"] = 0;
                    entity["skuInfoName"] = "默认规格";
                    entity["barCode"] = itemEntity["barCode"];
                    entity["highestNums"] = itemEntity["highestNums"];
                    entity["lowestNums"] = itemEntity["lowestNums"];
                    entity["nums"] = itemEntity["nums"];
                    entity["availabeNums"] = itemEntity["availabeNums"];
                    entity["standardPurchasePrice"] = itemEntity["standardPurchasePrice"];
                    entity["standardSalePrice"] = itemEntity["standardSalePrice"];
                    entity["costPrice"] = itemEntity["costPrice"];
                    entity["staffPrice"] = itemEntity["staffPrice"];
                    entity["lastPurchasePrice"] = itemEntity["lastPurchasePrice"];
                    entity["remark"] = "";
                    entity["modifyTime"] = DateTime.Now;
                    entity["del"] = 0;

                }
                else
                {
                    // When SKUs are supplied, every live default row of the item is soft-deleted
                    // at once with del=1 and a new modifyTime.
                    IList<Entity> entityList = new Entity("kc_itemSku", dbHelper).FindByWhere("del=0 and skuId=0 and itemId={0}", itemEntity["id"]);
                    if (entityList != null)
                    {
                        foreach (Entity entity in entityList)
                        {
                            entity["del"] = 1;
                            entity["modifyTime"] = DateTime.Now;
                            entity.UpdateByKey();
                        }
                    }
                }
                // SaveItemSku appends shop ids that need synchronizing to this list. After the
                // loop, SaveTask is called once per entry.
                List<int> shopIdsNeedSynch = new List<int>();

                //保存选中的item
                foreach (Entity itemSkuEntity in itemSkuEntities)
                {
                    // Every SKU, including a default row filled above, is tied to the item and
                    // given the item's skuId value.
                    itemSkuEntity["itemId"] = itemEntity["id"];
                    itemSkuEntity["skuId"] = itemEntity["skuId"];
                    // The id is read before saving: 0 or less marks a new SKU. For those, the
                    // stock row uses the id read again after SaveItemSku.
                    int itemSkuId = itemSkuEntity.GetInt("id");

                    msg += _service.SaveItemSku(itemSkuEntity, dbHelper, shopIdsNeedSynch);
                    if (itemSkuId <= 0)
                    {
                        //如果是新添加的ItemSku保存到库存中
                        warehouseItemDtoList.Add(new WarehouseItemDTO()
                        {
                            ItemId = itemSkuEntity.GetInt("itemid"),
                            ItemSkuId = itemSkuEntity.GetInt("id"),
                            Nums = DataConvert.ToInt(itemSkuEntity["availabeNums"]),
                            WarehouseId = warehouseId,
                            AvailabeNums = DataConvert.ToInt(itemSkuEntity["availabeNums"]),
                            CostPrice = DataConvert.ToDecimal(itemSkuEntity["costPrice"]),
                            StandardPurchasePrice = DataConvert.ToDecimal(itemSkuEntity["standardPurchasePrice"]),
                            StandardSalePrice = DataConvert.ToDecimal(itemSkuEntity["standardSalePrice"]),
                            HighestNums = DataConvert.ToDouble(itemSkuEntity["highestNums"]),
                            LowestNums = DataConvert.ToDouble(itemSkuEntity["lowestNums"])
                        });
                    }
                }
                if (shopIdsNeedSynch.Count > 0)
                {
                    // SaveTask calls happen before Commit, through relateShopItemService rather
                    // than dbHelper.
                    foreach (int shopId in shopIdsNeedSynch)
                    {
                        relateShopItemService.SaveTask(shopId);
                    }
                }
                if (warehouseItemDtoList != null && warehouseItemDtoList.Count > 0)
                {
                    // All new stock rows are saved in one call inside the transaction.
                    _service.SaveWarehouseItem(warehouseItemDtoList, dbHelper);
                }
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                // Any exception rolls back the whole transaction, and its message is appended to
                // msg instead of being rethrown.
                dbHelper.Rollback();
                msg += ex.Message;
            }
            return msg;
        }

        private void AddWarehouseItemdto(Entity itemSkuEnt)
        {
 
        }


        /// <summary>
        /// 根据商品Id删除商品，更新为删除标识 - []
        /// </summary>
        /// <param name="itemId"></param>
        public string DeleteItem(int itemId)
        {
            return _service.DeleteItem(itemId);
        }

        /// <summary>
        /// 获得商品单位
        /// </summary>
        /// <returns></returns>
        public DataTable GetUnits()
        {
            BaseInfoService bs = new BaseInfoService();
            return bs.SearchBaseInfo(string.Empty, 1);
        }

        /// <summary>
        /// 获得品牌单位
        /// </summary>
        /// <returns></returns>
        public DataTable GetBrands()
        {
            BrandService bs = new BrandService();
            return bs.GetAllBrands();
        }

        public DataTable GetRelateShopItems(int itemId)
        {
            return _service.GetRelateShopItems(itemId, 0);
        }

        public DataTable GetRelateShopItemsBy(int itemSkuId, int shopId)
        {
            return _service.GetRelateShopItemsByItemSkuId(itemSkuId, shopId);
        }

        public string UpdateItemValidState(int itemId, bool valid)
        {
            return _service.UpdateItemValidState(itemId, valid);
        }

        /// <summary>
        /// 同步库存数量
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="shopId"></param>
        /// <param name="relateItem2newNums"></param>
        /// <returns></returns>
        public string SynchStockToShopItem(int itemId, int shopId,  Dictionary<string, int> relateItem2newNums)
        {
            // The service returns a list of shop ids. A null list ends the method early, skipping
            // SaveTask and the synch-time update.
            IList<int> shopIds = _service.SynchStockToShopItems(itemId, shopId,  relateItem2newNums);
            if (shopIds == null)
            {
                return string.Empty;
            }
            foreach (int id in shopIds)
            {
                relateShopItemService.SaveTask(id);
            }
            // The synch time is updated only after every SaveTask call has returned. The method
            // returns an empty string on every path, so failures surface only as exceptions.
            _service.UpdateStockSynchTime(itemId);

            return string.Empty;
        }

        /// <summary>
        /// 取商品库存变更数量情况
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public DataTable GetStockChangedItemSkuByItemId(int itemId, bool onlyStockChanged)
        {
            return _service.GetStockChangedItemSkuByItemId(itemId, onlyStockChanged);
        }
        /// <summary>
        /// 取商品库存修改记录
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public DataTable GetItemSkuStockChangesByItemId(int itemId)
        {
            return _service.GetItemSkuStockChangesByItemId(itemId);
        }
        public bool AssignSort(int itemId, int sortId,string sortName)
        {
            return _service.AssignSort(itemId, sortId, sortName);
        }
        /// <summary>
        /// 取商品库存修改记录
        /// </summary>
        /// <param name="itemSkuId"></param>
        /// <returns></returns>
        public DataTable GetItemSkuStockChangesByItemSkuId(int itemSkuId)
        {
            return _service.GetItemSkuStockChangesByItemSkuId(itemSkuId);
        }

        /// <summary>
        /// 保存网店商品(单页)
        /// </summary>
        /// <param name="shopItemDic"></param>
        /// <param name="warehouseId"></param>
        /// <param name="importAsNums"></param>
        /// <param name="shopId"></param>
        internal void SaveShopItem(Dictionary<int, List<EntityCustom>> shopItemDic, int warehouseId, bool importAsNums, int shopId)
        {
            //先保存网店分类到系统分类  
            Dictionary<string, int> sortKey2IdDic = SaveShopSortToStock(shopId);
            // Categories are mapped before this loop, so every group uses the same sortKey2IdDic.
            // Progress counts groups, e.g. three keys give MaxProgress 3 and CurProgress 1, 2, 3
            // as each group finishes.
            int index = 0;
            int count = shopItemDic.Count;
            MaxProgress = count;
            string msg = "共有" + count + "组商品需要导入," + Environment.NewLine;
            CurProgress = 0;
            foreach (int key in shopItemDic.Keys)
            {
                index++;
                CurOpereateInfo = msg + "正在导入第" + index + "组商品";
                // The group's main item is its first entry with parentid 0 or less. If no entry
                // qualifies, an empty EntityCustom is passed as the item.
                EntityCustom item = new EntityCustom();
                foreach (EntityCustom itemSku in shopItemDic[key])
                {
                    if (itemSku.GetInt("parentid") <= 0)
                    {
                        item = itemSku;
                        break;
                    }
                }
                // The whole group, main item included, goes to the service together with the
                // warehouse, the quantity choice and the category map.
                _service.SaveShopItem(item, shopItemDic[key], warehouseId, importAsNums, sortKey2IdDic);
                CurProgress += 1;
            }
        }



        /// <summary>
        /// 保存网店分类到系统(会返回一字典给后续商品使用) 
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns>key:网店分类编号  value:系统分类ID</returns>
        public Dictionary<string, int> SaveShopSortToStock(int shopId)
        {
            // The returned map is keyed by shop category key, with the system category id as
            // value. If sortCount is 0 or less, shop categories are created as system categories.
            // Otherwise existing system categories are linked to shop categories by name.
            Dictionary<string, int> sortKey2IdDic = new Dictionary<string, int>();
            DataTable stockSortDT = sortService.GetAllItemSorts();
            DataTable shopSortDT = sortController.GetShopSortDt(shopId);
            int sortCount = sortService.GetCurItemSortsCount(shopId);
            if (sortCount <= 0)//系统没有网店分类资料
            {
                if (shopSortDT != null && shopSortDT.Rows.Count >= 1)
                {
                    DataRow[] shopSortList = null;
                    int parentId = 0;
                    string parentName = string.Empty;
                    // Only root shop categories (parentId 0) are selected here; their descendants
                    // are reached by recursion.
                    shopSortList = shopSortDT.Select(string.Format("parentId={0}", 0));
                    foreach (var item in shopSortList)
                    {
                        // stockSortDT must hold at least one row here. Each root shop category
                        // goes under that first system row, which is re-read on every pass because
                        // the callee may overwrite stockSortId and stockSortName through ref.
                        DataRow drStock = stockSortDT.Rows[0];
                        int stockSortId = DataConvert.ToInt(drStock["id"]);
                        string stockSortName = DataConvert.ToString(drStock["name"]);
                        AddShopSortToStockSort(shopId, sortKey2IdDic, shopSortDT, ref stockSortId, ref stockSortName, ref parentId, ref parentName, item);
                    }
                }
            }
            else
            {
                // Linking needs more than one system category row. With one or none, the map is
                // returned empty.
                if (stockSortDT.Rows.Count > 1)
                {
                    DataRow[] stockSortList = null;
                    stockSortList = stockSortDT.Select(string.Format("parentId={0}", 0));
                    foreach (var item in stockSortList)
                    {
                        // lastParentId starts at 0 for each root, so a root is first matched
                        // against shop categories whose parentid is 0.
                        int lastParentId = 0;
                        UpdateStockSort(shopId, sortKey2IdDic, stockSortDT, shopSortDT, item, ref lastParentId);
                    }
                }
            }
            return sortKey2IdDic;
        }

        /// <summary>
        /// 更新系统分类(KeyInShop)
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="sortKey2IdDic"></param>
        /// <param name="stockSortDT"></param> 
        /// <param name="shopSortDT"></param>
        /// <param name="item"></param>
        /// <param name="parentId"></param>
        private void UpdateStockSort(int shopId, Dictionary<string, int> sortKey2IdDic, DataTable stockSortDT, DataTable shopSortDT, DataRow item, ref int parentId)
        { 
            // If the category has no keyInShop yet, the first shop category with the same name
            // under parentId is preferred, else any shop category with that name. The matching key
            // and the shop id are then stored on the entity.
            int stockSortId = DataConvert.ToInt(item["id"]);
            string keyInShop = DataConvert.ToString(item["keyInShop"]);
            string stockSortName = DataConvert.ToString(item["name"]);
            // Single quotes are doubled so a name containing an apostrophe stays a valid literal
            // in the DataTable.Select filter.
            string escapedSortName = stockSortName.Replace("'", "''");
            DataRow[] drShopSorts = null;
            Entity ent = sortService.GetItemSortEntity(stockSortId);//根据stocksortId 取宝贝分类资料
            // A category whose entity cannot be loaded is skipped together with its whole subtree.
            if (ent != null)
            {
                if (string.IsNullOrEmpty(keyInShop))//当网店分类为空时
                {
                    // parentId is 0 for roots and the parent's system category id below them.
                    drShopSorts = shopSortDT.Select(string.Format("sortname='{0}' and parentid={1}", escapedSortName, parentId));//转入网店哪条分类
                    if (drShopSorts.Length > 0)//转入网店分类资料
                    {
                        ent["keyInShop"] = DataConvert.ToString(drShopSorts[0]["keyinshop"]);//记录
                        ent["shopid"] = shopId;//记录
                        ent["modifytime"] = DateTime.Now;
                        ent.UpdateByKey();
                    }
                    else
                    {
                        drShopSorts = shopSortDT.Select(string.Format("sortname='{0}'", escapedSortName));
                        if (drShopSorts.Length > 0)
                        {
                            ent["keyInShop"] = DataConvert.ToString(drShopSorts[0]["keyinshop"]);//记录
                            ent["shopid"] = shopId;//记录
                            ent["modifytime"] = DateTime.Now;
                            ent.UpdateByKey();
                        }
                    }
                }
                // The map keeps the first id seen for a key; later categories with the same key
                // are not added.
                if (!string.IsNullOrEmpty(ent.GetString("keyInShop")) && !sortKey2IdDic.ContainsKey(ent.GetString("keyInShop")))
                {
                    sortKey2IdDic.Add(ent.GetString("keyInShop"), DataConvert.ToInt(ent["id"]));
                }
                // parentId is passed by ref and set to this category's id; each child gets its
                // own copy, so siblings are matched against the shared parent.
                parentId = ent.GetInt("id");
               
                
                // Children are found through this row's system id, and each one receives the
                // parent entity's id as its parentId.
                DataRow[] childStockSort = stockSortDT.Select(string.Format("parentId={0}", stockSortId));// 继续往下更新
                foreach (var itemChild in childStockSort)
                {
                    int childParentId = ent.GetInt("id");
                    UpdateStockSort(shopId, sortKey2IdDic, stockSortDT, shopSortDT, itemChild,ref childParentId);
                }
            }
        }
        /// <summary>
        /// 网店分类加载到ERP分类,拥有网店分类映射
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="sortKey2IdDic"></param>
        /// <param name="shopSortDT"></param>
        /// <param name="parentId">父对应ID</param>
        /// <param name="parentName"></param>
        /// <param name="shopSortId">父映射id</param>
        /// <param name="shopSortName">父映射name</param>
        /// <param name="drShopSort"></param>
        private void AddShopSortToStockSort(int shopId, Dictionary<string, int> sortKey2IdDic, DataTable shopSortDT, ref int parentId, ref string parentName, ref int shopSortId, ref string shopSortName, DataRow drShopSort)
        {
            // Creates one system category from a shop row under the given parent, then recurses
            // into that row's shop children. shopSortId and shopSortName are overwritten from the
            // row on entry, so their incoming values are never used.
            shopSortId = DataConvert.ToInt(drShopSort["id"]);
            shopSortName = drShopSort["sortName"].ToString();

            ItemSortDTO dtoIS = new ItemSortDTO()
            {
                ParentId = parentId,
                ParentSortName = parentName,
                Order = sortController.GetMaxOrder(parentId) + 1
            };
            dtoIS.Name = DataConvert.ToString(drShopSort["sortname"]);
            dtoIS.Pyszm = Hz2Py.GetShouZhiMu(dtoIS.Name);
            dtoIS.Remark = "网店导入";
            dtoIS.KeyInShop = DataConvert.ToString(drShopSort["keyinshop"]);
            dtoIS.ShopId = shopId;
            // The map entry and the children's parentId both use dtoIS.Id as it stands after
            // SaveSort.
            sortController.SaveSort(dtoIS);
            // One log entry is written for each category added.
            LogOperation.SaveLog(ItemSortOptEnum.ItemSortAdd, dtoIS.Name);
            if (!string.IsNullOrEmpty(dtoIS.KeyInShop) && !sortKey2IdDic.ContainsKey(dtoIS.KeyInShop))
            {
                sortKey2IdDic.Add(dtoIS.KeyInShop, dtoIS.Id);
            }
            // Children are the shop rows whose parentId equals this row's shop id.
            DataRow[] drShopSorts = shopSortDT.Select(string.Format("parentId={0}", shopSortId));
            if (drShopSorts.Length > 0)
            {
                // The ref parent is set to this node; each child gets its own copy, so the
                // recursion cannot move later siblings.
                parentId = dtoIS.Id;
                parentName = dtoIS.Name;

                foreach (DataRow drShopSortChild in drShopSorts)
                {
                    int childParentId = dtoIS.Id;
                    string childParentName = dtoIS.Name;
                    AddShopSortToStockSort(shopId, sortKey2IdDic, shopSortDT, ref childParentId, ref childParentName, ref shopSortId, ref shopSortName, drShopSortChild);
                }
            }
        }
    }
}
