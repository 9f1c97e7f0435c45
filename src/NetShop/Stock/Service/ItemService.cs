/*
 * Manages stock items (kc_item2) and their skus (kc_itemSku): searching, loading, saving,
 * deleting, linking them to shop listings (sp_item and sp_sellProperty), and pushing stock counts
 * out to those listings. Most queries are scoped to the logged-in user through sszgUserName, read
 * from LoginOnLine.CurLoginUser, so a login must be active before these methods run. SaveItem and
 * SaveItemSku write on a transaction helper the caller supplies, while DeleteItem,
 * SynchStockToShopItems and SaveShopItem open, commit and roll back their own. A code rename in
 * SaveItem or SaveItemSku is carried over to the matching listings. Shop import runs
 * GetShopItemByName to group listings, then SaveShopItem per group, which creates skus through
 * GetItemSku and records starting stock through SaveWarehouseItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DataUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 货品信息业务类
    /// </summary>
    public class ItemService:BaseService
    {
        /// <summary>
        /// 检索指定货品信息
        /// </summary>
        /// <param name="compositionText">组合检索条件</param>
        /// <param name="sortId">指定货品类别编码，所有为0</param>
        /// <param name="valid">有效性 null指不区分</param>
        /// <param name="providerId">供应商主键，所有为0</param>
        /// <returns>kc_item对应的db之后的datatable集合</returns>
        public DataTable SearchItems(string compositionText, int sortId,bool? valid, int providerId)
        {
            // FindDtBySql fills the {0} placeholder with the current user name. Rows with del=1
            // are soft-deleted and left out. Each optional filter below adds one more AND clause,
            // so passing an empty text and zeros lists every live item of the user.
            string sql = "SELECT [id],[name],[shortName],[code],[providerName],[barCode],[unitName],[SortName],[brandName],[skuId],[weight],[highestNums],[lowestNums],[nums],[availabeNums],[standardPurchasePrice],[standardSalePrice],[costPrice],[staffPrice],[lastPurchasePrice],[valid],[remark2],[remark3],[remark]  FROM [kc_item2] where del=0 and sszgUserName={0} ";
            string sqlPart;
            if (!string.IsNullOrEmpty(compositionText))
            {
                // One search text is matched as a substring against five columns at once (code,
                // name, shortName, Pyszm, remark). Each copy goes through DbUtil.OerateSpecialChar
                // before it is placed inside the quotes. A null or empty text adds no clause.
                sqlPart = " and (code like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or name like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or shortName like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or Pyszm like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or remark like'%" + DbUtil.OerateSpecialChar(compositionText) + "%') ";
                sql += sqlPart;
            }
            if (sortId > 0)
            {
                // A category matches itself and its direct children only. With sortId 7, an item
                // is kept when its sortId is 7 or is any kc_sort id whose parentId is 7.
                // Grandchildren of 7 are not reached, and 0 or below means all categories.
                sql += " and (sortId in (select id from kc_sort where parentId =" + sortId + ") or sortId=" + sortId + ")";
            }   
            if (providerId > 0)
            {
                // A providerId of 0 or below adds no clause, so items from every provider are
                // returned.
                sql += " and providerId = " + providerId ;
            }
            // valid has three states: null keeps both valid and invalid items, true keeps valid=1
            // and false keeps valid=0.
            if (valid != null)
            {
                if ((bool)valid)
                {
                    sql += " and valid=1";
                }
                else
                {
                    sql += " and valid=0";
                }
            }

            // SaveItem stamps modifytime on every save, so the most recently saved items come
            // first.
            sql += " order by modifytime desc";

            // The single argument is the value for {0}; the other filters are already written into
            // the SQL text.
            DataTable dataTable = DbUtil.FindDtBySql(sql, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            return dataTable;
        }

        /// <summary>
        /// 根据kc_item表的主关键字来获取一个实体指定信息
        /// </summary>
        /// <param name="itemId">kc_item表的主关键字</param>
        /// <returns>Entity</returns>       
        public Entity GetItemEntity(int itemId)
        {
            // Loads by primary key with no del or owner condition, so a soft-deleted item, or one
            // belonging to another user, is returned the same way as a live one.
            Entity itemEnt = new Entity("kc_item2").FindByKey(itemId); ;
            return itemEnt;
        }

        /// <summary>
        /// 获取一个货品存在的所有实体指定信息
        /// </summary>
        /// <param name="itemId">货品主键</param>
        /// <returns>IList(Entity)</returns>    
        public IList<Entity> GetItemSkus(int itemId)
        {
            // Only live skus (del=0) of the item are returned. There is no user-name condition;
            // the item id alone selects the rows.
            return new Entity("kc_itemSku").FindByWhere("del=0 and itemId={0} ", itemId);
        }

        /// <summary>
        /// 保存一个货品信息
        /// </summary>
        /// <param name="itemEnt">kc_item对应的实体对象</param>
        /// <returns>成功为空，否则错误信息</returns>
        public string SaveItem(Entity itemEnt,IDbHelper dbHelper)
        {
            // Each guard returns a message instead of throwing. The empty string means success, so
            // callers must test the returned string rather than rely on exceptions for these
            // cases.
            if (dbHelper == null)
            {
                return "dbhelper不能为空";
            }
            if (itemEnt == null)
            {
                return "itemEnt不能为空";
            }
            // The table name is compared after upper-casing, so an entity built for kc_item2 in
            // any letter case passes.
            if (itemEnt.TableName.ToUpper() != "KC_ITEM2")
            {
                return "itemEnt参数为kc_item2对应的实体对象";
            }

            //判断编码是否已使用
            string sql = "select count(*) from kc_item2 where del=0 and id!={0} and code={1} and sszgUserName={2}";
            // Codes are unique per user among live items only, so a code left on a soft-deleted
            // item can be reused. The item's own row is excluded through id!=, so re-saving an
            // item without changing its code does not count as a clash.
            int use = DbUtil.GetIntBySql(sql, CommonUtil.DataConvert.ToInt(itemEnt["id"]), itemEnt["code"], NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            if (use > 0)
            {
                return "货品编码" + itemEnt["code"] + "已存在，编码必须唯一";
            } 

            string originalCode = string.Empty;
            // The stored code is read only for an existing item (id above 0), so the rename step
            // below can tell whether the code changed. A new item keeps originalCode empty and
            // never triggers the listing update.
            if (itemEnt.GetInt("id") > 0)//修改
            {
                sql = "select code from kc_item2 where id={0}";
                // This read happens before InsertOrUpdateByKey, so it still holds the code as it
                // was before this save.
                originalCode = DbUtil.GetStringBySql(sql, itemEnt.GetInt("id"));
            }

            string errorMessage = string.Empty;          

            // Binding the entity to the caller's helper puts the write in the caller's
            // transaction. Commit and rollback are left to the caller.
            itemEnt.DbHelper = dbHelper;
            // The timestamp drives the newest-first order in SearchItems and
            // SearchStockChangedItems.
            itemEnt["modifytime"] = DateTime.Now;
            // The owner is overwritten with the current user on every save, so the row stays
            // visible to the user-scoped queries in this class.
            itemEnt["sszgUserName"] = NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName;
            itemEnt.InsertOrUpdateByKey();

            //保存成功，编码发生了修改，网店商品的编码也更新
            if (!string.IsNullOrEmpty(originalCode) && originalCode != itemEnt.GetString("code"))
            {
                // The current user's shop listings are matched by the old code or by any platform
                // online key, so listings linked only through taobaoCode, paipaiCode or amazonCode
                // also take the new code.
                sql = "update sp_item set code={0},modifyDate=getdate() where (code={1} or onlineKey={2} or onlineKey={3} or onlineKey={4}) and sszgUserName={5}";
                // The statement runs on the same dbHelper, so the listing codes are committed or
                // rolled back together with the item save. For example, renaming A1 to A2 gives
                // every matching sp_item row of this user the code A2 and stamps modifyDate with
                // the database time.
                DbUtil.GetObjectBySql(dbHelper,sql, itemEnt["code"], originalCode, itemEnt["taobaoCode"], itemEnt["paipaiCode"], itemEnt["amazonCode"], NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            }  

            // A run that reaches this line always returns empty. Errors from InsertOrUpdateByKey
            // or the listing update are not caught here and reach the caller as exceptions.
            return errorMessage;
        }

        /// <summary>
        /// 保存一个货品规格信息
        /// </summary>
        /// <param name="itemSkuEnt">kc_itemSku对应的实体对象</param>
        /// <param name="dbHelper">事务申明</param>
        /// <returns>成功为空，否则错误信息</returns>
        public string SaveItemSku(Entity itemSkuEnt, IDbHelper dbHelper,List<int> codeChangedItems)
        {
            // Receives the sp_item id of each listing touched below, so it can be added to
            // codeChangedItems.
            int kcItemId = 0;
            if (itemSkuEnt == null)
            {
                return "itemSkuEnt不能为空";
            }
            if (itemSkuEnt.TableName.ToUpper() != "KC_ITEMSKU")
            {
                return "itemSkuEnt参数为kc_itemSku对应的实体对象";
            }
            //判断编码是否已使用
            string sql = "select count(*) from kc_itemSku where del=0 and  id!={0} and code={1}";
            // This uniqueness check covers every live kc_itemSku row and has no user-name
            // condition, unlike the per-user check in SaveItem. The sku's own row is excluded
            // through id!=.
            int use = DbUtil.GetIntBySql(sql, CommonUtil.DataConvert.ToInt(itemSkuEnt["id"]), itemSkuEnt["code"]);
            if (use > 0)
            {
                return "货品规格编码" + itemSkuEnt["code"] + "已存在，编码必须唯一";
            } 

            string originalCode = string.Empty;
            // As in SaveItem, the old code is read only for an existing sku, before the save
            // overwrites it. A new sku never renames listings.
            if (itemSkuEnt.GetInt("id") > 0)//修改
            {
                sql="select code from kc_itemSku where id="+ itemSkuEnt.GetInt("id");
                originalCode = DbUtil.GetStringBySql(sql);
            }

            string errorMessage = string.Empty;   

            // The save joins the caller's transaction through dbHelper. Both rename passes below
            // also use it, so all of these writes commit or roll back together.
            itemSkuEnt.DbHelper = dbHelper;
            itemSkuEnt["modifytime"] = DateTime.Now;
            itemSkuEnt.InsertOrUpdateByKey();

            // codeChangedItems belongs to the caller and is only added to, never cleared, so it
            // can collect listing ids across several SaveItemSku calls. Contains keeps each id in
            // the list once.
            if (!string.IsNullOrEmpty(originalCode) && originalCode != itemSkuEnt.GetString("code"))
            {
                // First pass: variant rows (sp_sellProperty) that carry the old code and belong to
                // one of this user's listings are given the new code.
                IList<Entity> sellPropertyItems = new Entity("sp_sellProperty", dbHelper).FindByWhere("code={0} and itemId in (select id from sp_item where sszgUserName={1})", originalCode, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
                if (sellPropertyItems != null)
                {
                    foreach (Entity ent in sellPropertyItems)
                    {
                        ent["code"] = itemSkuEnt["code"];
                        ent["modifytime"] = DateTime.Now;
                        // The updated variant's itemId is the sp_item id of its listing, and that
                        // id is what gets recorded.
                        kcItemId=ent.UpdateByKey().GetInt("itemId");
                        if (!codeChangedItems.Contains(kcItemId))
                        {
                            codeChangedItems.Add(kcItemId);
                        }
                    }
                }
                // Second pass: listings with no sp_sellProperty rows at all hold the sku code on
                // sp_item itself. Those with the old code are renamed. For example, listing 12
                // with no variants and code B1 gets code B2, and 12 is recorded.
                sql = "select si.* from sp_item si where id not in (select distinct sp.itemId from  sp_sellProperty sp ) and code={0} and sszgUserName={1}";
                IList<EntityCustom> itemCustomEnts = DbUtil.FindBySql(dbHelper, sql, originalCode, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
                if (itemCustomEnts != null)
                {
                    for (int i = 0; i < itemCustomEnts.Count; i++)
                    {
                        // The raw row is turned into an sp_item entity bound to the transaction,
                        // so UpdateByKey writes through the listing's id.
                        Entity ent=itemCustomEnts[i].ToEntity(dbHelper,"sp_item");
                        ent["code"] = itemSkuEnt["code"];
                        ent["modifyDate"] = DateTime.Now;
                        // Here the entity is the listing itself, so its own id is the one
                        // recorded.
                        kcItemId =ent.UpdateByKey().GetInt("id");
                        if (!codeChangedItems.Contains(kcItemId))
                        {
                            codeChangedItems.Add(kcItemId);
                        }
                    }
                }   
            }
            
            return errorMessage;
        }
        /// <summary>
        /// 删除一个货品信息
        /// </summary>
        /// <param name="itemId">主关键字</param>
        /// <returns>成功为空，否则错误信息</returns>
        public string DeleteItem(int itemId)
        {             
           // The delete has its own transaction from the factory; nothing transactional is passed
           // in by the caller.
           IDbHelper dbhelper=DbHelperFactory.GetDbHelper();
           string errorMessage = string.Empty;
            try
            {
                dbhelper.BeginTransaction();
                string sql;
                // If purchase, purchase-check or sale-check rows refer to the item, the item and
                // its skus are only flagged del=1, so those records still point at existing rows.
                // Otherwise both are removed permanently.
                if (SelectCountByItemid(dbhelper, itemId))
                {              
                    // Skus are flagged before the item. Both get the database time as modifytime.
                    sql = "update  kc_itemSku set del=1,modifytime=getdate() where itemId={0}";
                    DbUtil.GetIntBySql(dbhelper, sql, itemId);
                    sql = "update kc_item2 set del=1,modifytime=getdate() where id={0}";
                    DbUtil.GetIntBySql(dbhelper, sql, itemId); 
                }
                else
                {
                    //直接删除
                    sql = "DELETE  from kc_itemsku where itemid={0}";
                    // Sku rows are removed before the item row they belong to.
                    DbUtil.GetIntBySql(dbhelper, sql, itemId);
                    sql = "DELETE  from kc_item2  where id={0}";
                    DbUtil.GetIntBySql(dbhelper, sql, itemId);
                }

                //删除原有图片
                string savePath = CommonUtil.AppConfig.CurrentDomainDirectory + "pic\\StockItemPic\\" + itemId;
                // The picture folder is named after the item id under pic\StockItemPic. Every file
                // is first reset to Normal attributes, so read-only files do not stop the
                // recursive Directory.Delete.
                if (System.IO.Directory.Exists(savePath))
                {
                    //删除文件
                    string[] files = System.IO.Directory.GetFiles(savePath);
                    if (files != null)
                    {
                        foreach (string fileFullName in files)
                        {
                            System.IO.File.SetAttributes(fileFullName, System.IO.FileAttributes.Normal);
                        }
                    }
                   // Removing files is not part of the database transaction. A later Rollback
                   // restores the rows but not this folder.
                   System.IO.Directory.Delete(savePath, true);
                }
                // With the helper as the first argument, this call resolves to the private
                // overload, which removes the item's kc_sku bundle. This happens for both the soft
                // and the hard delete.
                DeleteItemSku(dbhelper,itemId);

                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // On any failure the error is logged, the transaction is rolled back and the
                // exception text is returned. Success returns empty.
                CommonUtil.Log.WriteLog(ex);
                dbhelper.Rollback();
                errorMessage += ex.Message;
            }
            return errorMessage;
        }

        /// <summary>
        /// Returns true as soon as one of kc_purchaseItemSku, kc_purchaseCheckItemSku or
        /// kc_saleCheckItemSku has a row for the item, checked in that order. It returns false only
        /// when all three counts are zero. The counts have no del condition, so any row in those
        /// tables is enough.
        /// </summary>
        private bool SelectCountByItemid(IDbHelper dbhelper, int itemId)
        {
            bool result=false;
            string sql = "select count(*) from kc_purchaseItemSku where itemid={0}";
           int count= DbUtil.GetIntBySql(dbhelper, sql, itemId);
           if (count > 0)
           {
               return true;
           }

           sql = "select count(*) from kc_purchaseCheckItemSku where itemid={0}";
           count = DbUtil.GetIntBySql(dbhelper, sql, itemId);
            if (count > 0)
           {
               return true;
           }

           sql = "select count(*) from kc_saleCheckItemSku where itemid={0}";
           count = DbUtil.GetIntBySql(dbhelper, sql, itemId);
            if (count > 0)
           {
               return true;
           }

           return result;
        }


        /// <summary>
        /// Removes one kc_sku bundle for the item, namely the first id returned by top(1) with no
        /// ordering, together with its property values and properties. Everything runs on the
        /// caller's helper.
        /// </summary>
        private void DeleteItemSku(IDbHelper dbhelper, int itemId)
        {
            string sql;
            #region step1:删除套餐
            sql = "select top(1) id from kc_sku where itemId=" + itemId;
            int skuId = DbUtil.GetIntBySql(dbhelper, sql, null);
            // If no id above 0 comes back, there is nothing to remove and the method stops before
            // any delete.
            if (skuId <= 0)
            {
                return;
            }

            // Property values are deleted first, then properties, then the kc_sku row itself, so
            // child rows go before the row they point to.
            sql = "delete kc_skuPropertyValue where skuId=" + skuId;
            dbhelper.ExecuteNonQuery(sql);

            sql = "delete kc_skuProperty where skuId=" + skuId;
            dbhelper.ExecuteNonQuery(sql);

            sql = "delete kc_sku where id=" + skuId;
            dbhelper.ExecuteNonQuery(sql);

            #endregion
        }

        /// <summary>
        /// 删除一个货品规格信息
        /// </summary>
        /// <param name="itemSkuId">主关键字</param>
        /// <returns>成功为空，否则错误信息</returns>
        public string DeleteItemSku(int itemSkuId, IDbHelper dbhelper)
        {
            // This is a soft delete only. The item's kc_item2 row and its stock totals are left
            // unchanged, and the method always returns empty.
            string sql = "update  kc_itemSku set del=1,modifytime=getdate() where id={0}";
            DbUtil.GetIntBySql(dbhelper, sql, itemSkuId);
            return string.Empty;
        }

        /// <summary>
        /// 获取货品的所有有关联关系的网店商品
        /// </summary>
        /// <param name="itemId">货品主键</param>
        /// <param name="shopId">网店主键，所有为0</param>
        /// <returns>
        /// DataTable结果为--
        /// "sysItemSkuCode",
        /// "sysItemSkuName",
        /// "sysNums",
        /// "sysAvailableNums",
        /// "shopName",
        /// "shopSysId",
        /// "shopItemName",
        /// "shopItemId",
        /// "shopItemCode",
        /// "shopSortName",
        /// "shopPrice",
        /// "shopNums",
        /// "shopItemSkuId",
        /// "shopItemSkuCode",
        /// "shopItemSkuName"   
        /// </returns>
        public DataTable GetRelateShopItems(int itemId,int shopId)
        {
            // Builds a three-part UNION over every live sku of the item. Part one covers listings
            // with variants, matched when sp_sellProperty.code equals the sku code, with price and
            // count taken from the variant. Part two covers listings without any variant, matched
            // on sp_item.code, with the variant columns null. Part three covers sysId 5 listings
            // matched on sp_item.code, with shopItemSkuId fixed at 0 and shopItemCode null. UNION
            // also removes duplicate rows.
            string sql = string.Empty;
            // A shopId of 0 means all shops. Any other value uses the same three parts with a shop
            // condition added to each one.
            if (shopId == 0)
            {
                #region
                // The third part keeps sysId 5 rows whose parentId is above 0 or null, or whose id
                // is not among the parentIds of sysId 5 rows. Its shopItemSkuId of 0 makes
                // SynchStockToShopItems treat these rows as plain listings.
                sql = "select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,sp.price as shopPrice,sp.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_sellProperty sp on kis.code=sp.code \r\n                        inner join sp_item si on si.id=sp.itemId and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        where  kis.del=0  and kis.itemId="+itemId+" and si.sszgUserName={0} union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        left join sp_sellProperty sp on si.id=sp.itemId \r\n                        where  kis.del=0 and sp.itemId is null and kis.itemId=" + itemId + " and si.sszgUserName={0} union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,NULL as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        0 as shopItemSkuId, si.code as shopItemSkuCode,si.skuInfo as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId=5\r\n                        inner join sys_shop shop on si.shopId=shop.id \r\n                        where  kis.del=0  and (si.parentId>0 or si.id not in (select parentId from sp_item where sysId=5) or parentId is null)  and kis.itemId=" + itemId + " and si.sszgUserName={0}";
                #endregion
            }
            else
            {
                #region
                // The shop condition is on sp.shopId in part one and on si.shopId in part three.
                // In part two the test sp.itemId is null leaves sp.shopId null, so only si.shopId
                // decides there.
                sql = "select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,sp.price as shopPrice,sp.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_sellProperty sp on kis.code=sp.code \r\n                        inner join sp_item si on si.id=sp.itemId and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        where  kis.del=0  and kis.itemId=" + itemId + " and sp.shopId=" + shopId + " and si.sszgUserName={0} union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id \r\n                        left join sp_sellProperty sp on si.id=sp.itemId \r\n                        where  kis.del=0 and sp.itemId is null and kis.itemId=" + itemId + " and (sp.shopId=" + shopId + " or si.shopId=" + shopId + ") and si.sszgUserName={0} union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,NULL as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        0 as shopItemSkuId, si.code as shopItemSkuCode,si.skuInfo as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId=5\r\n                        inner join sys_shop shop on si.shopId=shop.id \r\n                        where  kis.del=0  and (si.parentId>0 or si.id not in (select parentId from sp_item where sysId=5) or parentId is null)  and kis.itemId=" + itemId + " and si.shopId=" + shopId + " and si.sszgUserName={0}";
                #endregion
            }
            // The one argument fills every {0}, which limits all three parts to the current user's
            // listings.
            return DbUtil.FindDtBySql(sql, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// This is the same three-part union as GetRelateShopItems, but it selects a single sku by
        /// kis.id. The parts carry no user condition; the union is wrapped in an outer query that
        /// adds it.
        /// </summary>
        public DataTable GetRelateShopItemsByItemSkuId(int itemSkuId, int shopId)
        {
            string sql = string.Empty;
            if (shopId == 0)
            {
                #region
                sql = "select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,sp.price as shopPrice,sp.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_sellProperty sp on kis.code=sp.code \r\n                        inner join sp_item si on si.id=sp.itemId and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        where  kis.del=0  and kis.id=" + itemSkuId + " union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        left join sp_sellProperty sp on si.id=sp.itemId \r\n                        where  kis.del=0  and sp.itemId is null and  kis.id=" + itemSkuId + " union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,NULL as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        0 as shopItemSkuId, si.code as shopItemSkuCode,si.skuInfo as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId=5\r\n                        inner join sys_shop shop on si.shopId=shop.id \r\n                        where  kis.del=0  and (si.parentId>0 or si.id not in (select parentId from sp_item where sysId=5) or parentId is null)  and kis.id=" + itemSkuId;
                #endregion
            }
            else
            {
                #region
                sql = "select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,sp.price as shopPrice,sp.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_sellProperty sp on kis.code=sp.code\r\n                        inner join sp_item si on si.id=sp.itemId  and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        where  kis.del=0  and  kis.id=" + itemSkuId + " and sp.shopId=" + shopId + " union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,si.code as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        sp.id as shopItemSkuId, sp.code as shopItemSkuCode,sp.skuName as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId!=5\r\n                        inner join sys_shop shop on si.shopId=shop.id\r\n                        left join sp_sellProperty sp on si.id=sp.itemId \r\n                        where  kis.del=0  and sp.itemId is null and  kis.id=" + itemSkuId + " and (sp.shopId=" + shopId + " or si.shopId=" + shopId + ") union\r\n                        select kis.code as sysItemSkuCode,kis.SkuInfoName as sysItemSkuName,kis.nums as sysNums,kis.availabeNums as sysAvailableNums,shop.name as shopName,\r\n                        si.sysId as shopSysId, si.name as shopItemName,si.id as shopItemId,NULL as shopItemCode,si.shopSortNames as shopSortName,si.price as shopPrice,si.nums as shopNums,\r\n                        0 as shopItemSkuId, si.code as shopItemSkuCode,si.skuInfo as shopItemSkuName\r\n                        from kc_itemSku kis\r\n                        inner join sp_item si on kis.code=si.code and si.sysId=5\r\n                        inner join sys_shop shop on si.shopId=shop.id \r\n                        where  kis.del=0  and (si.parentId>0 or si.id not in (select parentId from sp_item where sysId=5) or parentId is null)  and kis.id=" + itemSkuId + " and si.shopId=" + shopId;
                #endregion
            }
            // Like GetRelateShopItems, only the current user's shop listings are returned.
            return DbUtil.FindDtBySql("select * from (" + sql + ") t where t.shopItemId in (select id from sp_item where sszgUserName={0})", NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 检索有库存变化的货品信息
        /// </summary>
        /// <param name="compositionText">组合检索条件</param>
        /// <param name="sortId">指定货品类别编码，所有为0</param>
        /// <param name="onlyStockChanged">是否仅显示库存发生变化的货品</param>
        /// <returns>KC_ITEM表对应绑定之后的DataTable</returns>
        public DataTable SearchStockChangedItems(string compositionText, int sortId, bool? onlyStockChanged)
        {
            // Uses the same columns as SearchItems minus providerName. Only valid items are
            // returned, because valid=1 is always added at the end.
            string sql = "SELECT [id],[name],[shortName],[code],[barCode],[unitName],[SortName],[brandName],[skuId],[weight],[highestNums],[lowestNums],[nums],[availabeNums],[standardPurchasePrice],[standardSalePrice],[costPrice],[staffPrice],[lastPurchasePrice],[valid],[remark2],[remark3],[remark]  FROM [kc_item2] where del=0 and sszgUserName={0} ";
             string sqlPart;
             if (!string.IsNullOrEmpty(compositionText))
             {
                 sqlPart = " and (code like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or name like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or shortName like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or Pyszm like'%" + DbUtil.OerateSpecialChar(compositionText) + "%' or remark like'%" + DbUtil.OerateSpecialChar(compositionText) + "%') ";
                 sql += sqlPart;
            }
            if (sortId > 0)
            {
                // Unlike SearchItems, the category match is exact, so items in child categories
                // are not included.
                sql += " and sortId=" + sortId;
            }
            // null and false both mean that items are listed whether or not their stock changed.
            if (onlyStockChanged != null && (bool)onlyStockChanged)
            {
                // An item counts as changed when it has a kc_stockChanges row and either has never
                // been synced (lastSynchStockTime null) or that row is newer than the last sync.
                // For example, an item synced at 10:00 with a change at 10:05 is listed. After
                // UpdateStockSynchTime runs at 10:10, it drops out until a newer change arrives.
                sql += " and exists (select 1 from kc_stockChanges  where kc_stockChanges.itemId=kc_item2.id and ( kc_item2.lastSynchStockTime is null or kc_stockChanges.modifytime> kc_item2.lastSynchStockTime))";
            }
            sql += " and valid=1 order by modifytime desc";
            DataTable dataTable = DbUtil.FindDtBySql(sql, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            return dataTable;
        }

        /// <summary>
        /// 更改货品有效性
        /// </summary>
        /// <param name="itemId">货品主键</param>
        /// <param name="valid">有效性</param>
        /// <returns>成功为空，否则错误信息</returns>
        public string UpdateItemValidState(int itemId, bool valid)
        {
            string errorMessage = string.Empty;
            // Only valid and modifytime are changed. The write uses no transaction helper, and the
            // method always returns empty.
            string sql = "update kc_item2 set valid={0},modifytime=getdate() where id={1}";
            DbUtil.GetObjectBySql(sql, valid, itemId);
            return errorMessage;
        }

        /// <summary>
        /// Pushes stock from the item's skus to the linked listings in one transaction and returns
        /// the ids of the sp_item rows it changed. relateItem2newNums overrides the count per link,
        /// keyed as listingId_variantId, with 0 as the variant id for a plain listing. On error the
        /// transaction is rolled back and logged, and the ids collected up to that point are
        /// returned.
        /// </summary>
        public IList<int> SynchStockToShopItems(int itemId, int shopId, Dictionary<string, int> relateItem2newNums)
        {
            IList<int> itemIds = new List<int>();
            DataTable relateShopItems=GetRelateShopItems(itemId,shopId);
            if (relateShopItems == null)
            {
                return itemIds;
            }
            bool isAvailableNumsStock = false;
            // The setting stockSynchFrom chooses the source count. Only the exact value
            // availabenums pushes sysAvailableNums; any other value pushes sysNums.
            string stockSynchFrom = GetUserConfig("NetShopStock", "Basic", "stockSynchFrom", "availabenums");
            if (stockSynchFrom == "availabenums")
            {
                isAvailableNumsStock = true;
            }
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                foreach(DataRow dr in relateShopItems.Rows)
                {
                    // nums starts as the sku's stock count and may be replaced by an override
                    // below.
                    int nums=CommonUtil.DataConvert.ToInt(dr["sysNums"]);
                    if (isAvailableNumsStock)
                    {
                        nums = CommonUtil.DataConvert.ToInt(dr["sysAvailableNums"]);
                    }
                     int shopItemId=CommonUtil.DataConvert.ToInt(dr["shopItemId"]);
                     int shopItemSkuId=CommonUtil.DataConvert.ToInt(dr["shopItemSkuId"]);
                     int shopSysId=CommonUtil.DataConvert.ToInt(dr["shopSysId"]);
                     int shopNumsChange = 0;
                     // For a variant row, the variant's count is replaced and the difference is
                     // kept in shopNumsChange, so the listing total moves by the same amount. For
                     // example, a variant going from 4 to 7 gives +3, and a listing holding 20
                     // becomes 23.
                     if (shopItemSkuId > 0)
                     {
                         Entity sellPropertyEnt = new Entity("sp_sellProperty", dbHelper).FindByKey(shopItemSkuId);
                         if (sellPropertyEnt != null)
                         {
                             //关联套餐有同样规格ID：套餐规格ID&关联套餐 主键
                             string idKey = shopItemId + "_" + shopItemSkuId;
                             // A null dictionary or a missing key leaves the stock count in place.
                             if (relateItem2newNums != null && relateItem2newNums.ContainsKey(idKey))
                             {
                                 nums = relateItem2newNums[idKey];
                             }
                             shopNumsChange = nums - sellPropertyEnt.GetInt("nums");
                             sellPropertyEnt["nums"] = nums;
                             sellPropertyEnt["modifytime"] = DateTime.Now;
                             sellPropertyEnt.UpdateByKey();
                         }
                     }

                     if (shopItemId > 0)
                     {
                         Entity itemEnt = new Entity("sp_item", dbHelper).FindByKey(shopItemId);
                         // For a row without a variant, shopNumsChange is still 0 here, and the
                         // count is then set outright in the block below.
                         itemEnt["nums"] = itemEnt.GetInt("nums") + shopNumsChange;//总结数为规格数之和

                         // A plain listing's count is replaced, not adjusted. Its override key
                         // uses 0 as the variant part, for example 12_0.
                         if (shopItemSkuId == 0)
                         {
                             //关联套餐有同样规格ID：套餐规格ID&关联套餐 主键
                             string idKey = shopItemId + "_" + 0;
                             if (relateItem2newNums != null && relateItem2newNums.ContainsKey(idKey))
                             {
                                 nums = relateItem2newNums[idKey];
                             }
                             itemEnt["nums"] = nums;
                         }

                         // A sysId 5 listing can also appear as childItemId on a sp_sellProperty
                         // row. The first such row is given the same count as the listing.
                         if (shopSysId == 5)
                         {
                             Entity saleSkuEnt = new Entity("sp_sellProperty", dbHelper).GetFirstByWhere("childItemId=" +shopItemId);
                             if (saleSkuEnt != null)
                             {
                                 saleSkuEnt["nums"] = nums;
                                 saleSkuEnt["modifytime"] = DateTime.Now;
                                 saleSkuEnt.UpdateByKey();
                             }
                         }

                         itemEnt["modifyDate"] = DateTime.Now;
                         itemEnt.UpdateByKey();

                         // A listing with several variants appears in several rows, but its id is
                         // returned once.
                         if (!itemIds.Contains(shopItemId))
                         {
                             itemIds.Add(shopItemId);
                         }
                     }

                }
                // The commit covers every variant and listing update made in this loop at once.
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                dbHelper.Rollback();
                CommonUtil.Log.WriteLog(ex);
                return itemIds;
            }
            return itemIds;
        }

        #region 库存同步

        /// <summary>
        /// With onlyStockChanged, the inner join returns a sku once for each change row newer than
        /// its last sync, or for every change row if it was never synced, so a sku can appear more
        /// than once. Otherwise every kc_itemSku row of the item is returned, with no del
        /// condition.
        /// </summary>
        public DataTable GetStockChangedItemSkuByItemId(int itemId, bool onlyStockChanged)
        {
            string sql = string.Empty;
            if (onlyStockChanged)
            {
                sql = @"select kis.* from kc_itemSku kis inner join  kc_stockChanges ksc on kis.id=ksc.itemSkuId "
                                      + @" where kis.itemId={0} and ( kis.lastSynchStockTime is null or ksc.modifytime> kis.lastSynchStockTime)";
            }
            else
            {
                sql = @"select kis.* from kc_itemSku kis where kis.itemId={0}";
            }
            return DbUtil.FindDtBySql(sql, itemId);
        }

        /// <summary>
        /// Lists the change rows themselves, together with the sku code and name, for changes not
        /// yet covered by that sku's last sync. A sku with no lastSynchStockTime has all of its
        /// change rows listed.
        /// </summary>
        public DataTable GetItemSkuStockChangesByItemId(int itemId)
        {
            string sql = "select ksc.* ,kis.code as itemSkuCode,kis.skuInfoName as skuInfo from kc_stockChanges ksc \r\n                        inner join kc_itemSku kis on ksc.itemSkuId=kis.id and kis.itemId={0}\r\n                        where kis.lastSynchStockTime is null or ksc.modifytime> kis.lastSynchStockTime";
            return DbUtil.FindDtBySql(sql, itemId);
        }

        /// <summary>
        /// Same as GetItemSkuStockChangesByItemId, but restricted to one sku by its id.
        /// </summary>
        public DataTable GetItemSkuStockChangesByItemSkuId(int itemSkuId)
        {
            string sql = "select ksc.* ,kis.code as itemSkuCode,kis.skuInfoName as skuInfo from kc_stockChanges ksc \r\n                        inner join kc_itemSku kis on ksc.itemSkuId=kis.id and kis.id={0}\r\n                        where kis.lastSynchStockTime is null or ksc.modifytime> kis.lastSynchStockTime";
            return DbUtil.FindDtBySql(sql, itemSkuId);
        }

        /// <summary>
        /// Marks every sku of the item and the item itself as synced now, which removes them from
        /// the change queries above. The two updates are separate statements with no transaction
        /// helper.
        /// </summary>
        public void UpdateStockSynchTime(int itemId)
        {
            string sql = @"update kc_itemSku set lastSynchStockTime=getdate() where  itemId={0}";
            DbUtil.GetObjectBySql(sql, itemId);
            sql = @"update kc_item2 set lastSynchStockTime=getdate() where  id={0}";
            DbUtil.GetObjectBySql(sql, itemId);
        }

        /// <summary>
        /// Returns false when the item is not found or sortId is negative; a sortId of 0 is
        /// accepted. sortName is stored as given, with no check against kc_sort.
        /// </summary>
        public bool AssignSort(int itemId, int sortId, string sortName)
        {
            Entity itemEnt = new Entity("kc_item2").FindByKey(itemId);
            if (itemEnt == null || sortId < 0)
            {
                return false;
            }
            itemEnt["sortId"] = sortId;
            itemEnt["sortName"] = sortName;
            itemEnt["modifytime"] = DateTime.Now;
            itemEnt.UpdateByKey();
            return true;
        }

        #endregion

        #region 网店商品导入

        /// <summary>
        /// 检索指定网店商品信息
        /// </summary>
        /// <param name="itemName">商品名称</param>
        /// <param name="shopId">网店主键，所有为0</param>
        /// <param name="itemState">商品状态，-9为所有</param>
        /// <returns>网店商品主键与商品及其规格的集合</returns>
        public Dictionary<int, List<EntityCustom>> GetShopItemByName(string itemName, int shopId, int itemState)
        {
            // Groups shop listings for import. Each key is an sp_item id, and its list holds the
            // listing entry (parentid 0) plus its variant entries (parentid equal to the listing
            // id). isHasCode marks entries whose code already exists in this user's stock;
            // SaveShopItem skips variants marked this way.
            Dictionary<int, List<EntityCustom>> items = new Dictionary<int, List<EntityCustom>>();
            // Collects every live item code and sku code of the user. The left join yields one row
            // per sku, or one row for an item without skus, so the Contains checks below keep each
            // code once.
            DataTable kcTable = DbUtil.FindDtBySql("SELECT a.code, b.code AS skuCode FROM kc_item2 AS a LEFT OUTER JOIN kc_itemSku AS b ON a.id = b.itemId where a.del=0 and a.sszgusername={0}", NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            List<string> kcCodes = new List<string>();
            List<string> kcSkuCodes = new List<string>();
            foreach (DataRow dr in kcTable.Rows)
            {
                string kcCode = CommonUtil.DataConvert.ToString(dr["code"]);
                string kcSkuCode = CommonUtil.DataConvert.ToString(dr["skuCode"]);

                if (!kcCodes.Contains(kcCode))
                {
                    kcCodes.Add(kcCode);
                }

                if (!kcSkuCodes.Contains(kcSkuCode))
                {
                    kcSkuCodes.Add(kcSkuCode);
                }
            }

            //兼容老版本(1)
            int sysId = 1;
            Entity shopEnt = GetShopEntityByShopId(shopId);
            if (shopEnt != null)
            {
                // Without a shop entity, sysId stays 1 and the general query below is used.
                sysId = shopEnt.GetInt("sysid");
            }

            DataTable itemTable = new DataTable();
            string sql = string.Empty;
            if (sysId == 5)
            {
                // For sysId 5, variants are child sp_item rows (parentId above 0) joined back to
                // their parent, and only parent or standalone rows are kept as listings. A variant
                // without skuinfo is named after the child row, and the picture is the one at
                // picindex 0.
                sql = "SELECT a.id, a.name, a.code, a.price, a.nums,a.sysid,b.skuSysid,a.shopsortIds,a.shopSortNames,a.onlineKey,b.skuOnlineKey, b.itemId, a.shopId, b.sellName, b.sellPrice, b.sellNums, b.sellCode,c.localPath as pic FROM sp_item AS a LEFT OUTER JOIN  (SELECT parentId AS itemid,sysid as skuSysid,onlineKey as skuOnlineKey,  CASE WHEN (skuinfo IS NULL or skuinfo = '') THEN name ELSE skuinfo END AS sellname, price AS sellprice, nums AS sellnums, code AS sellcode FROM sp_item WHERE (del = 0) AND (sszgUserName = {0}) AND (parentId > 0)) AS b ON a.id = b.itemId left join sp_pictures c on a.id=c.itemid and c.picindex=0 where a.del=0 and a.sszgusername={0} and (a.parentid is null or a.parentid<=0 or a.parentid='')";
            }
            else
            {
                // Other shops take their variants from sp_sellProperty, named by skuName or else
                // by sellProInfos. The left joins keep listings without variants as a single row
                // whose variant columns are null.
                sql = @"SELECT a.id, a.name, a.code, a.price, a.nums,a.sysid,b.sysid as skuSysid,a.shopsortIds,a.shopSortNames,a.onlineKey,b.skuOnlineKey, b.itemId, a.shopId, CASE WHEN (b.skuName IS NULL or b.skuName = '') THEN b.sellProInfos ELSE b.skuName END  as sellName, b.price AS sellPrice, b.nums AS sellNums, b.code AS sellCode ,c.localPath as pic FROM sp_item AS a LEFT OUTER JOIN sp_sellProperty AS b ON a.id = b.itemId left OUTER join sp_pictures c on a.id=c.itemid and c.picindex=0 where (a.del = 0) AND (a.sszgUserName = {0})";
            }

            if (!string.IsNullOrEmpty(itemName))
            {
                sql = sql + " and a.name like '%" + DbUtil.OerateSpecialChar(itemName) + "%'";
            }
            if (shopId > 0)
            {
                sql = sql + " and a.shopid=" + shopId;
            }
            // An itemState of -9 means any state; any other value must match a.state exactly.
            if (itemState != -9)
            {
                sql = sql + " and a.state=" + itemState;
            }
            itemTable = DbUtil.FindDtBySql(sql, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            // Each row is one listing-and-variant pair. The first row of a listing creates its
            // list, and later rows add only their variant. For example, listing 8 with variants
            // red and blue gives the list red, listing, blue.
            foreach (DataRow dr in itemTable.Rows)
            {
                int id = CommonUtil.DataConvert.ToInt(dr["id"]);
                // itemid comes from the joined variant and points back to the listing; a value
                // above 0 means this row carries a variant.
                int parentId = CommonUtil.DataConvert.ToInt(dr["itemid"]);

                if (items.ContainsKey(id))
                {
                    if (parentId > 0)
                    {
                        #region
                        EntityCustom sellPorpertyEnt = new EntityCustom();
                        sellPorpertyEnt["name"] = dr["sellName"];//skuInfo
                        // A variant entry reuses the listing id as both id and parentid. parentid
                        // above 0 is what tells it apart from the listing entry.
                        sellPorpertyEnt["id"] = id;//套餐|banlce位置 itemId
                        sellPorpertyEnt["shopSort"] = string.Empty;//shopSortNames
                        sellPorpertyEnt["price"] = dr["sellPrice"];
                        sellPorpertyEnt["nums"] = dr["sellNums"];
                        sellPorpertyEnt["code"] = dr["sellCode"];
                        sellPorpertyEnt["onlineKey"] = dr["skuonlineKey"];
                        sellPorpertyEnt["sysid"] = dr["skusysid"];
                        sellPorpertyEnt["parentid"] = id;//0为主货品 大于0为货品规格
                        // Every entry starts with isHasCode false; the pass after the loop sets
                        // it.
                        sellPorpertyEnt["isHasCode"] = CommonUtil.DataConvert.ToInt(false);
                        sellPorpertyEnt["pic"] = CommonUtil.DataConvert.ToString(dr["pic"]);
                        items[id].Add(sellPorpertyEnt);
                        #endregion
                    }
                }
                else
                {
                    List<EntityCustom> val = new List<EntityCustom>();
                    if (parentId > 0)
                    {
                        //规格
                        EntityCustom sellPorpertyEnt = new EntityCustom();
                        sellPorpertyEnt["name"] = dr["sellName"];//skuInfo
                        sellPorpertyEnt["id"] = id;//套餐|balance位置 itemId
                        sellPorpertyEnt["shopSort"] = string.Empty;//shopSortNames
                        sellPorpertyEnt["price"] = dr["sellPrice"];
                        sellPorpertyEnt["nums"] = dr["sellNums"];
                        sellPorpertyEnt["code"] = dr["sellCode"];
                        sellPorpertyEnt["onlineKey"] = dr["skuonlineKey"];
                        sellPorpertyEnt["sysid"] = dr["skusysid"];
                        sellPorpertyEnt["parentid"] = id;//0为主货品 大于0为货品规格
                        sellPorpertyEnt["isHasCode"] = CommonUtil.DataConvert.ToInt(false);
                        sellPorpertyEnt["pic"] = CommonUtil.DataConvert.ToString(dr["pic"]);
                        val.Add(sellPorpertyEnt);
                        //主商品
                        EntityCustom itemEnt = new EntityCustom();
                        itemEnt["name"] = dr["name"];
                        itemEnt["id"] = id;//套餐&banlce位置 itemId
                        itemEnt["shopSort"] = dr["shopSortNames"];
                        itemEnt["shopSortIds"] = dr["shopsortIds"];
                        itemEnt["price"] = dr["price"];
                        itemEnt["nums"] = dr["nums"];
                        itemEnt["code"] = dr["code"];
                        itemEnt["onlineKey"] = dr["onlineKey"];
                        itemEnt["sysid"] = dr["sysid"];
                        itemEnt["parentid"] = 0;//0为主货品 大于0为货品规格
                        itemEnt["isHasCode"] = CommonUtil.DataConvert.ToInt(false);
                        itemEnt["pic"] = CommonUtil.DataConvert.ToString(dr["pic"]);
                        val.Add(itemEnt);
                    }
                    else
                    {
                        //主商品
                        EntityCustom itemEnt = new EntityCustom();
                        itemEnt["name"] = dr["name"];
                        itemEnt["id"] = id;
                        itemEnt["shopSort"] = dr["shopSortNames"];
                        itemEnt["shopSortIds"] = dr["shopsortIds"];
                        itemEnt["price"] = dr["price"];
                        itemEnt["nums"] = dr["nums"];
                        itemEnt["code"] = dr["code"];
                        itemEnt["onlineKey"] = dr["onlineKey"];
                        itemEnt["sysid"] = dr["sysid"];
                        itemEnt["parentid"] = 0;//0为主货品 大于0为货品规格
                        itemEnt["isHasCode"] = CommonUtil.DataConvert.ToInt(false);
                        itemEnt["pic"] = CommonUtil.DataConvert.ToString(dr["pic"]);
                        val.Add(itemEnt);
                    }
                    items.Add(id, val);
                }
            }

            #region 是否其他网店关联了相同编码的货品规格(多规格)
            // Second pass: in a list with more than one entry, variants are checked against sku
            // codes and the listing entry against item codes. A single-entry list, which is a
            // listing without variants, is checked against sku codes.
            foreach (int key in items.Keys)
            {
                List<EntityCustom> entienties = items[key];
                if (entienties.Count > 1)
                {
                    foreach (EntityCustom ent in items[key])
                    {
                        int parentId = ent.GetInt("parentid");
                        string entCode = ent.GetString("code");
                        if (parentId > 0)
                        {
                            if (kcSkuCodes.Contains(entCode))
                            {
                                ent["isHasCode"] = CommonUtil.DataConvert.ToInt(true);
                            }
                        }
                        else
                        {
                            if (kcCodes.Contains(entCode))
                            {
                                ent["isHasCode"] = CommonUtil.DataConvert.ToInt(true);
                            }
                        }
                    }
                    continue;
                }
                if (entienties.Count == 1)
                {
                    string entCode = entienties[0].GetString("code");
                    if (kcSkuCodes.Contains(entCode))
                    {
                        entienties[0]["isHasCode"] = CommonUtil.DataConvert.ToInt(true);
                    }
                }
            }
            #endregion

            return items;
        }

        /// <summary>
        /// Imports one listing group from GetShopItemByName in its own transaction. It finds or
        /// creates the stock item by code, then creates skus for the variants, or one default sku
        /// for a listing without variants. With importAsNums, the sku counts are also stored as
        /// warehouse stock in warehouseId. sortKey2IdDic maps a shop category key to a kc_sort id.
        /// Errors are rolled back and logged, not thrown.
        /// </summary>
        internal void SaveShopItem(EntityCustom parentEntCus, List<EntityCustom> list, int warehouseId,bool importAsNums, Dictionary<string, int> sortKey2IdDic)
        {
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                Entity kcItemEnt = null;
                IList<NetShop.Stock.DTO.WarehouseItemDTO> warehouseItemDTOList = new List<NetShop.Stock.DTO.WarehouseItemDTO>();
                List<Entity> allSkuEnts = new List<Entity>();
                string itemCode = parentEntCus.GetString("code");
                string itemOnlineCode = parentEntCus.GetString("onlineKey");
                // A listing with no code is skipped without saving; the transaction is rolled
                // back.
                if (string.IsNullOrEmpty(itemCode))
                {
                    dbhelper.Rollback();
                    return;
                }
                int sysId = parentEntCus.GetInt("sysId");
                #region 更新或者添加主货品信息
                string sqlwhere = "del=0 and code={0} and sszgUserName={1}";
                // An existing live item of this user with the same code is reused as it is, and
                // none of its fields are updated.
                kcItemEnt = new Entity("kc_item2",dbhelper).GetFirstByWhere(sqlwhere, itemCode,NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
                int kcItemId = 0;
                string kcItemCode = itemCode;
                int skuId = 0; ;
                if (kcItemEnt == null)
                {
                    kcItemEnt = new Entity("kc_item2",dbhelper);
                    kcItemEnt["code"] = kcItemCode;
                    kcItemEnt["name"] = parentEntCus.GetString("name");
                    kcItemEnt["pyszm"] = NetShop.Common.Hz2Py.GetShouZhiMu(parentEntCus.GetString("name"));
                    // The listing's online key goes into the column matching sysId. For sysId 5,
                    // the item code itself is stored in amazonCode.
                    if (sysId == 1)//淘宝
                    {
                        kcItemEnt["taobaoCode"] = itemOnlineCode;
                    }
                    else if (sysId == 2)
                    {
                        kcItemEnt["paipaiCode"] = itemOnlineCode;
                    }
                    else if (sysId == 5)//amazon amazonCode等于sku编码
                    {
                        kcItemEnt["amazonCode"] = itemCode;
                    }
                    // Without importAsNums, nums and availabeNums are not set, and only
                    // virtureNums carries the listing count.
                    if (importAsNums)
                    {
                        kcItemEnt["availabeNums"] = parentEntCus["nums"];
                        kcItemEnt["nums"] = parentEntCus["nums"];
                    }
                    kcItemEnt["virtureNums"] = parentEntCus["nums"];
                    kcItemEnt["highestNums"] = 10000;
                    kcItemEnt["lowestNums"] = 1;
                    kcItemEnt["skuId"]=0;
                    kcItemEnt["standardSalePrice"] = parentEntCus["price"];
                    kcItemEnt["sszgUserName"] = NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    kcItemEnt["valid"] = true;
                    kcItemEnt["remark3"] = "网店商品导入";
                    kcItemEnt["modifytime"] = DateTime.Now;
                    kcItemEnt["del"] = 0;
                    kcItemEnt["lastSynchStockTime"] = DateTime.Now;
                    //货品分类
                    string shopsortIds = parentEntCus.GetString("shopsortids");
                    // Only the first shop category id is used, mapped through its keyinshop value
                    // in sortKey2IdDic; if that key is missing, the item gets no category. With no
                    // shop categories at all, a kc_sort named 未分类 is used when one exists.
                    if (!string.IsNullOrEmpty(shopsortIds))
                    {
                        string[] sortIds = shopsortIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (sortIds.Length > 0)
                        {
                            Entity shopSortEnt = new Entity("sys_shopsort",dbhelper).FindByKey(sortIds[0]);
                            if (shopSortEnt != null && sortKey2IdDic.ContainsKey(shopSortEnt.GetString("keyinshop")))
                            {
                                kcItemEnt["sortid"] = sortKey2IdDic[shopSortEnt.GetString("keyinshop")];
                                Entity kcSortEnt = new Entity("kc_sort",dbhelper).FindByKey(kcItemEnt["sortid"]);
                                if (kcSortEnt != null)
                                {
                                    kcItemEnt["sortname"] = kcSortEnt["name"];
                                }
                            }
                        }
                    }
                    else
                    { 
                        Entity unclassifiedEnt = new Entity("kc_sort",dbhelper).GetFirstByWhere("name = {0}", "未分类");
                        if (unclassifiedEnt != null)
                        {
                            kcItemEnt["sortid"] = unclassifiedEnt.GetInt("id");
                            kcItemEnt["sortname"] =unclassifiedEnt.GetString("name");
                        }
                    }

                    // The row is inserted first so that its new id can be passed to the picture
                    // methods below.
                    kcItemEnt.Insert();
                    //商品图片
                    if (!string.IsNullOrEmpty(parentEntCus.GetString("pic")))
                    {
                        string resultString = string.Empty;
                        NetShop.OperateUtil.Top.ImageOperator imageOperator = new NetShop.OperateUtil.Top.ImageOperator();
                        // Both picture calls take the new item id. Their results are joined with |
                        // and stored in pic.
                        resultString = imageOperator.ystp(CommonUtil.AppConfig.CurrentDomainDirectory + "\\" + parentEntCus.GetString("pic"), kcItemEnt.GetInt("id"));
                        resultString = resultString + "|" + imageOperator.TransPicture(CommonUtil.AppConfig.CurrentDomainDirectory + "\\" + parentEntCus.GetString("pic"), 0, kcItemEnt.GetInt("id"), NetShop.OperateUtil.Top.ImageType.Small, NetShop.OperateUtil.Top.TransPictureType.Valiable);

                        if (!string.IsNullOrEmpty(resultString))
                        {
                            kcItemEnt["pic"] = resultString;
                            kcItemEnt["modifytime"] = DateTime.Now;
                            kcItemEnt.UpdateByKey();
                        }
                    }
                }
                if (kcItemEnt == null)
                {
                    return;
                }
                kcItemId = kcItemEnt.GetInt("id");
               
                #endregion

                #region 更新或者添加商品详细
                // More than one entry means the listing has variants. Each variant with a code not
                // already in stock becomes a sku through GetItemSku, while the listing entry is
                // skipped by its parentid of 0.
                if (list.Count > 1)//有规格
                {
                    foreach (EntityCustom shopItemSkuCustomEnt in list)
                    {
                        if (shopItemSkuCustomEnt.GetInt("parentid") > 0 && !shopItemSkuCustomEnt.GetBoolean("isHasCode"))
                        {
                            string code = shopItemSkuCustomEnt.GetString("code");
                            if (!string.IsNullOrEmpty(code))
                            {
                                // skuId is still 0 here, so every sku created on this path gets
                                // skuId 0. A null result means the code was taken and the variant
                                // is left out.
                                Entity itemskuEnt = GetItemSku(dbhelper, sysId, kcItemId, kcItemCode, skuId, shopItemSkuCustomEnt, importAsNums);
                                if (itemskuEnt != null)
                                {
                                    allSkuEnts.Add(itemskuEnt);
                                }
                            }
                        }

                    }
                }
                else if (list.Count == 1)
                {
                    // A single entry gets one default sku with skuId 0, reusing the item's
                    // existing live one if there is one. Its code and platform codes are copied
                    // from the item. An empty list creates no sku.
                    Entity skuEnt = new Entity("kc_itemSku",dbhelper).GetFirstByWhere("del=0 and skuId=0 and itemId={0}", kcItemEnt["id"]);
                    if (skuEnt == null)
                    {
                        skuEnt = new Entity("kc_itemSku",dbhelper);
                    }
                    skuEnt["itemId"] = kcItemEnt["id"];
                    skuEnt["code"] = kcItemEnt["code"];
                    skuEnt["amazonCode"] = kcItemEnt["amazonCode"];
                    skuEnt["paipaiCode"] = kcItemEnt["paipaiCode"];
                    skuEnt["taobaoCode"] = kcItemEnt["taobaoCode"];
                    skuEnt["skuId"] = 0;
                    skuEnt["skuInfoName"] = "默认规格";
                    skuEnt["barCode"] = kcItemEnt["barCode"];
                    skuEnt["virtureNums"] = kcItemEnt["highestNums"];
                    skuEnt["highestNums"] = 10000;
                    skuEnt["lowestNums"] = 1;
                    if (importAsNums)
                    {
                        skuEnt["nums"] = kcItemEnt["nums"];
                        skuEnt["availabeNums"] = kcItemEnt["availabeNums"];
                    }
                    skuEnt["standardPurchasePrice"] = kcItemEnt["standardPurchasePrice"];
                    skuEnt["standardSalePrice"] = kcItemEnt["standardSalePrice"];
                    skuEnt["costPrice"] = kcItemEnt["costPrice"];
                    skuEnt["staffPrice"] = kcItemEnt["staffPrice"];
                    skuEnt["lastPurchasePrice"] = kcItemEnt["lastPurchasePrice"];
                    skuEnt["remark"] = "";
                    skuEnt["modifyTime"] = DateTime.Now;
                    skuEnt["del"] = 0;
                    skuEnt["lastSynchStockTime"] = DateTime.Now;
                    skuEnt.InsertOrUpdateByKey();
                    allSkuEnts.Add(skuEnt);
                }
                #endregion

                #region 处理初始库存
                // Only with importAsNums are the new skus' counts written as warehouse rows.
                // SaveWarehouseItem runs on this same transaction.
                if (importAsNums)
                {
                    if (allSkuEnts.Count > 0)
                    {
                        foreach (Entity ent in allSkuEnts)
                        {
                            NetShop.Stock.DTO.WarehouseItemDTO warehouseItemDTO = new NetShop.Stock.DTO.WarehouseItemDTO();
                            warehouseItemDTO.ItemId = ent.GetInt("itemid");
                            warehouseItemDTO.ItemSkuId = ent.GetInt("id");
                            // The warehouse counts are read from the saved sku, which holds the
                            // listing count only when importAsNums was set.
                            warehouseItemDTO.Nums = ent.GetDouble("Nums");
                            warehouseItemDTO.WarehouseId = warehouseId;
                            warehouseItemDTO.AvailabeNums = ent.GetDouble("availabeNums");
                            warehouseItemDTO.CostPrice = CommonUtil.DataConvert.ToDecimal(ent["costPrice"]);
                            warehouseItemDTO.StandardPurchasePrice = CommonUtil.DataConvert.ToDecimal(ent["standardPurchasePrice"]);
                            warehouseItemDTO.StandardSalePrice = CommonUtil.DataConvert.ToDecimal(ent["standardSalePrice"]);
                            warehouseItemDTO.HighestNums = CommonUtil.DataConvert.ToDouble(ent["highestNums"]);//从商品中获取上下限
                            warehouseItemDTO.LowestNums = CommonUtil.DataConvert.ToDouble(ent["lowestNums"]);
                            warehouseItemDTOList.Add(warehouseItemDTO);
                        }
                        SaveWarehouseItem(warehouseItemDTOList, dbhelper);                    
                    }
                   
                }
                #endregion

                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex);
            }
        }
        #region 获取单个item的item_sku，不存在则新建放入List<Entity>中，在保存item时一起更新
        /// <summary>
        /// Finds the sku for a variant or creates it. For sysId 1 and 2 the lookup is by code
        /// within the item; for sysId 5 it is by code across all live skus; other sysId values skip
        /// the lookup. A new sku is inserted only when the code is free for this user; otherwise
        /// the method returns null.
        /// </summary>
        private Entity GetItemSku(IDbHelper dbhelper, int sysId, int kcItemId, string kcItemCode, int skuId, EntityCustom sellPropertyEnt, bool importAsNums)
        {
            string code = sellPropertyEnt.GetString("code");
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            string onlineCode = sellPropertyEnt.GetString("skuOnlineKey");
            string sqlwhere = string.Empty;
            Entity itemSkuEnt = null;
            if (sysId == 1)//taobao
            {
                sqlwhere = " del=0 and itemid={0}  and code={1}   ";
                itemSkuEnt = new Entity("kc_itemSku",dbhelper).GetFirstByWhere(sqlwhere, kcItemId, code);
            }
            else if (sysId == 2)//paipai
            {
                sqlwhere = " del=0 and itemid={0} and code={1}";
                itemSkuEnt = new Entity("kc_itemSku",dbhelper).GetFirstByWhere(sqlwhere, kcItemId, code);
            }
            else if (sysId == 5)//amazon
            {
                //AmazonCode关联库存SkuCode/淘平台关联库存kcItemCode&Code
                sqlwhere = " del=0 and  code={0} ";
                itemSkuEnt = new Entity("kc_itemSku",dbhelper).GetFirstByWhere(sqlwhere , code);
            }
            if (itemSkuEnt == null)
            {
                // A code already used by another live sku of this user, even one under a different
                // item, means nothing is created.
                if (HasKcItemSkuCodeUsed(code, dbhelper))
                {
                    return null;
                }
                itemSkuEnt = new Entity("kc_itemSku",dbhelper);

                itemSkuEnt["itemId"] = kcItemId;
                itemSkuEnt["code"] = code;
                if (sysId == 1)
                {

                    itemSkuEnt["taobaoCode"] = onlineCode;
                }
                else if (sysId == 2)
                {
                    itemSkuEnt["paipaiCode"] = onlineCode;
                }
                else if (sysId == 5)
                {
                    itemSkuEnt["amazonCode"] = onlineCode;
                }
                itemSkuEnt["skuId"] = skuId;
                itemSkuEnt["skuInfoName"] = sellPropertyEnt["name"];
                itemSkuEnt["virtureNums"] = sellPropertyEnt["nums"];
                itemSkuEnt["highestNums"] = 10000;
                itemSkuEnt["lowestNums"] = 1;
                if (importAsNums)
                {
                    itemSkuEnt["nums"] = sellPropertyEnt["nums"];
                    itemSkuEnt["availabeNums"] = sellPropertyEnt["nums"];
                }

                itemSkuEnt["standardSalePrice"] = sellPropertyEnt["price"];
                itemSkuEnt["remark"] = "网店商品导入";
                itemSkuEnt["modifytime"] = DateTime.Now;
                itemSkuEnt["del"] = 0;
                itemSkuEnt["lastSynchStockTime"] = DateTime.Now;
                // The new sku is written immediately on the import transaction, so later lookups
                // in the same import can find it.
                itemSkuEnt.Insert();
            }
            return itemSkuEnt;

        }

        /// <summary>
        /// 是否已经有编码
        /// </summary>
        /// <param name="code">货品规格编码</param>
        /// <param name="dbhelper">事务申明</param>
        /// <returns>已使用或编码为空为true</returns>
        private bool HasKcItemSkuCodeUsed(string code, IDbHelper dbhelper)
        {
            // Only live skus whose item belongs to the current user count, unlike the all-user
            // check in SaveItemSku.
            if (string.IsNullOrEmpty(code))
            {
                return true;
            }
            string sql = @"select count(1) from kc_itemsku kis inner join kc_item2 ki on kis.itemId=ki.id where kis.del=0  and kis.code={0} and ki.sszgUserName={1}";
            int count = DbUtil.GetIntBySql(dbhelper, sql, code, NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName);
            if (count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #endregion

        #region 仓库发生变动，保存warehouseItem表，更新ItemSku、Item表
        /// <summary>
        /// 仓库Item库存变动后同时更新库存变动表
        /// </summary>
        /// <param name="warehouseItemDTOList">仓库货品库存集合</param>
        /// <param name="dbHelper">事务申明</param>
        internal void SaveWarehouseItem(IList<NetShop.Stock.DTO.WarehouseItemDTO> warehouseItemDTOList, IDbHelper dbHelper)
        {
            // For each entry, upserts the kc_warehouseItem row for the warehouse and sku, shifts
            // the sku's totals by the difference from that row's previous counts, and collects
            // per-item deltas, which are then added to kc_item2. For example, an existing row
            // going from 5 to 8 turns a sku total of 12 into 12 - 5 + 8 = 15, and the item gains
            // 3.
            try
            {
                // Collects the net change of all skus of one item, so each kc_item2 row is updated
                // only once, after the loop.
                Dictionary<int, NetShop.Stock.DTO.ItemDTO> itemDictionary = new Dictionary<int,NetShop.Stock.DTO.ItemDTO>();
                foreach (NetShop.Stock.DTO.WarehouseItemDTO warehouseItemDTO in warehouseItemDTOList)
                {
                    Entity warehouseItemEnt = new Entity("kc_warehouseItem", dbHelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseItemDTO.WarehouseId, warehouseItemDTO.ItemSkuId);
                    int preNums = 0;
                    int preAvailabeNums = 0;
                    #region 创建或者更新WarehouseItem
                    if (warehouseItemEnt == null)
                    {
                        warehouseItemEnt = new Entity("kc_warehouseItem", dbHelper);
                        warehouseItemEnt["warehouseId"] = warehouseItemDTO.WarehouseId;
                        warehouseItemEnt["itemId"] = warehouseItemDTO.ItemId;
                        warehouseItemEnt["itemSkuId"] = warehouseItemDTO.ItemSkuId;
                        warehouseItemEnt["nums"] = warehouseItemDTO.Nums;
                        warehouseItemEnt["availabeNums"] = warehouseItemDTO.AvailabeNums;
                        warehouseItemEnt["modifyTime"] = System.DateTime.Now;
                        warehouseItemEnt.Insert();
                        
                        preNums = warehouseItemEnt.GetInt("nums");
                        preAvailabeNums = warehouseItemEnt.GetInt("availabeNums");
                    }
                    else
                    {
                        // The previous counts are read before being overwritten, because the sku
                        // update below needs them.
                        preNums = warehouseItemEnt.GetInt("nums");
                        preAvailabeNums = warehouseItemEnt.GetInt("availabeNums");
                        warehouseItemEnt["nums"] = warehouseItemDTO.Nums;
                        warehouseItemEnt["availabeNums"] = warehouseItemDTO.AvailabeNums;
                        warehouseItemEnt["modifyTime"] = System.DateTime.Now;
                        warehouseItemEnt.UpdateByKey();                     
                    }
                    #endregion

                    Entity kcItemSkuEnt = new Entity("kc_itemSku", dbHelper).FindByKey(warehouseItemDTO.ItemSkuId);
                    int preItemSkuNums = 0;
                    int preItemSkuAvailabeNums = 0;

                    #region 更新ItemSku
                    // A sku id without a kc_itemSku row updates only the warehouse row; no item
                    // totals are touched.
                    if (kcItemSkuEnt != null)
                    {
                        preItemSkuNums = kcItemSkuEnt.GetInt("nums");
                        preItemSkuAvailabeNums = kcItemSkuEnt.GetInt("availabeNums");
                        kcItemSkuEnt["nums"] = kcItemSkuEnt.GetInt("nums") - preNums + warehouseItemDTO.Nums;
                        kcItemSkuEnt["availabeNums"] = kcItemSkuEnt.GetInt("availabeNums") - preAvailabeNums + warehouseItemDTO.Nums;
                        kcItemSkuEnt["modifyTime"] = System.DateTime.Now;
                        // Prices and stock limits from the entry replace the sku's values
                        // outright.
                        kcItemSkuEnt["standardPurchasePrice"] =warehouseItemDTO.StandardPurchasePrice;
                        kcItemSkuEnt["standardSalePrice"] = warehouseItemDTO.StandardSalePrice;
                        kcItemSkuEnt["costPrice"] =warehouseItemDTO.CostPrice;
                        kcItemSkuEnt["HighestNums"] = warehouseItemDTO.HighestNums;
                        kcItemSkuEnt["LowestNums"] = warehouseItemDTO.LowestNums;
                        kcItemSkuEnt.UpdateByKey();

                        if (itemDictionary.ContainsKey(kcItemSkuEnt.GetInt("itemid")))
                        {
                            // Several skus of one item add into the same entry; the delta is the
                            // amount the sku's count moved in this update.
                            itemDictionary[kcItemSkuEnt.GetInt("itemid")].Nums += kcItemSkuEnt.GetInt("nums") - preItemSkuNums;
                            itemDictionary[kcItemSkuEnt.GetInt("itemid")].AvailabeNums += kcItemSkuEnt.GetInt("availabeNums") - preItemSkuAvailabeNums;
                        }
                        else
                        {
                            NetShop.Stock.DTO.ItemDTO itemDTO = new NetShop.Stock.DTO.ItemDTO();
                            // The first sku seen for an item creates its entry with that sku's
                            // change; later skus add to it through the branch above.
                            itemDTO.Nums = kcItemSkuEnt.GetInt("nums") - preItemSkuNums;
                            itemDTO.AvailabeNums= kcItemSkuEnt.GetInt("availabeNums") - preItemSkuAvailabeNums;
                            itemDictionary.Add(kcItemSkuEnt.GetInt("itemid"), itemDTO);
                        }
                    }
                    #endregion
                }

                if (itemDictionary != null && itemDictionary.Count > 0)
                {
                    #region 更新Item   
                    foreach (int itemId in itemDictionary.Keys)//更新库存量而已
                    {
                        NetShop.Stock.DTO.ItemDTO itemDTO = itemDictionary[itemId];
                        Entity kcItemEnt = new Entity("kc_item2", dbHelper).FindByKey(itemId);
                        // An item id with no kc_item2 row is skipped.
                        if (kcItemEnt != null && itemDTO != null)
                        {
                            kcItemEnt["nums"] = kcItemEnt.GetInt("nums") + itemDTO.Nums;
                            kcItemEnt["availabeNums"] = kcItemEnt.GetInt("availabeNums") + itemDTO.AvailabeNums;
                            kcItemEnt["modifyTime"] = System.DateTime.Now;
                            kcItemEnt.UpdateByKey();
                        }
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and passed on, so the caller's transaction can be rolled back.
                CommonUtil.Log.WriteLog(ex.Message);
                throw;
            }

        }
        #endregion
    }
}
