/*
 * Links online shop products and their sell properties (sp_item, sp_sellProperty) to the system's
 * items and SKUs (kc_item2, kc_itemSku), and queues upload tasks. GetRelateItems lists the
 * logged-in user's shop products and fills in the system item or SKU whose code matches; rows
 * without a match keep relateType 0. The Update and Clear methods write a code into the shop
 * record and a platform key into the system column chosen by sysId, through the caller's
 * IDbHelper. SaveTask and CreateTask insert a waiting edit or delist task into
 * sys_uploadTaskDetail unless one is already waiting, and add a detail row for Amazon.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using NetShop.OperateUtil;
using CommonUtil;
using NetShop.Client.Service;
using DataUtil;
using NetShop.OperateUtil.DTO;
using NetShop.Stock.DTO;
using NetShopEngine;

namespace NetShop.Stock.Service
{
    public class RelateShopItemService : BaseService
    {
        private ProductListService service = new ProductListService();

        /// <summary>
        /// 获取网店商品和系统商品对应的关系
        /// </summary>
        /// <param name="shopId">网店Id,不大于0时表示查询全部网店</param>
        /// <param name="shopItemName">网店商品名称</param>
        /// <param name="shopItemCode">网店商品编码</param>
        public DataTable GetRelateItems(int shopId, string shopItemName, string shopItemCode,
            int shopItemId,int sellPropertyId)
        {
            // First pass: every shop product joined to its shop and left-joined to its sell
            // properties, so a product without any sell property still gives one row; the system
            // columns are placeholders with relateType 0, overwritten later when exactly one match
            // is found.
            string sql = @" select 0 as relateType,'' as relateName,shop.sysId as shopItemSysId,shop.id as shopItemShopId,shop.name as shopName,si.id as shopItemId,si.code as shopItemCode,si.onlineKey as shopItemOnlineKey,si.name as shopItemName,si.shopSortNames as itemShopSort,si.nums as shopItemNums,si.state as shopItemState,
                        sp.id as shopItemSellPropertyId ,sp.code as shopItemSkuCode,sp.skuOnlineKey as shopItemSkuOnlineKey,sp.skuName as shopItemSkuName,sp.nums as shopItemSkuNums,
                        0 sysItemId,'' as sysItemName ,'' as sysItemCode, '' as sysItemSort, 0 as sysItemSkuId,'' as sysItemSkuCode,'' as sysItemSkuInfo
                        from sp_item si 
                        inner join sys_shop shop on si.shopId=shop.id 
                        left join sp_sellProperty  sp on si.id=sp.itemId ";
            // FindDtBySql binds the user name to the {0} placeholder, which limits results to the
            // logged-in user's rows.
            string userName = LoginOnLine.CurLoginUser.UserName;
            string where = " si.sszgUserName={0}";
            // A shopId of 0 or less adds no shop filter; the three-argument overload relies on the
            // same rule for its zero ids.
            if (shopId > 0)
            {
                where += " and si.shopId=" + shopId;
            }
            // The name and code filters are substring matches, and the value goes through
            // DbUtil.OerateSpecialChar before it is placed inside the LIKE pattern.
            if (!string.IsNullOrEmpty(shopItemName))
            {
                where += " and si.name like'%" + DbUtil.OerateSpecialChar(shopItemName) + "%'";
            }
            if (!string.IsNullOrEmpty(shopItemCode))
            {
                where += " and si.code like'%" + DbUtil.OerateSpecialChar(shopItemCode) + "%'";
            }
            if (shopItemId > 0)
            {
                where += " and si.id=" + shopItemId;
            }
            // sp.id comes from the left join, so with this filter a product that has no sell
            // property drops out.
            if (sellPropertyId>0)
            {
                where += " and sp.id=" + sellPropertyId;
            }
            // The same where text, placeholder included, is reused in both branches of the second
            // query, so both passes select the same products.
            sql += " where " + where;

            DataTable dt = DbUtil.FindDtBySql(sql, userName);
            // Nothing to match: the empty table, or null, is returned as it is.
            if (dt == null || dt.Rows.Count == 0)
            {
                return dt;
            }

            // Second pass finds candidate links: relateType 1 when a sell property code equals a
            // system SKU code, and relateType 4 when a product with no sell property has a code
            // equal to a system SKU code. Rows with del other than 0 are excluded, and union drops
            // exact duplicates.
            sql = @"--销售属性与货品规格对应
                    select 1 as relateType,'销售属性对货品规格' as relateName,shop.sysId as shopItemSysId,shop.id as shopItemShopId,shop.name as shopName,si.id as shopItemId,si.code as shopItemCode,si.onlineKey as shopItemOnlineKey,si.name as shopItemName,si.shopSortNames as itemShopSort,si.nums as shopItemNums,si.state as shopItemState,
                    sp.id as shopItemSellPropertyId ,sp.code as shopItemSkuCode,sp.skuOnlineKey as shopItemSkuOnlineKey,sp.skuName as shopItemSkuName,sp.nums as shopItemSkuNums,
                    ki.id as sysItemId,ki.name as sysItemName ,ki.code as sysItemCode, ki.sortName as sysItemSort, kis.id as sysItemSkuId,kis.code as sysItemSkuCode,kis.skuInfoName as sysItemSkuInfo
                    from sp_item si
                    inner join sys_shop shop on si.shopId=shop.id 
                    inner join sp_sellProperty sp on si.id=sp.itemId
                    inner join kc_itemSku kis on  sp.code=kis.code
                    inner join kc_item2 ki on kis.itemId=ki.id
                    where ki.del=0 and kis.del=0 and si.del=0 and " + where + " " +
                    @"union 
                    --商品与货品规格对应
                    select 4 as relateType,'商品对货品规格' as relateName,shop.sysId as shopItemSysId,shop.id as shopItemShopId,shop.name as shopName,si.id as shopItemId,si.code as shopItemCode,si.onlineKey as shopItemOnlineKey,si.name as shopItemName,si.shopSortNames as itemShopSort,si.nums as shopItemNums,si.state as shopItemState,
                    sp.id as shopItemSellPropertyId ,sp.code as shopItemSkuCode,sp.skuOnlineKey as shopItemSkuOnlineKey,sp.skuName as shopItemSkuName,sp.nums as shopItemSkuNums,
                    ki.id as sysItemId,ki.name as sysItemName ,ki.code as sysItemCode, ki.sortName as sysItemSort, kis.id as sysItemSkuId,kis.code as sysItemSkuCode,kis.skuInfoName as sysItemSkuInfo
                    from sp_item  si 
                    inner join sys_shop shop on si.shopId=shop.id 
                    left join sp_sellProperty sp on si.id=sp.itemId 
                    inner join kc_itemSku kis on  si.code=kis.code 
                    inner join kc_item2 ki on  ki.id=kis.itemId 
                    where  ki.del=0 and kis.del=0 and si.del=0 and sp.itemId is  null and " + where;
            DataTable dtSkuCode = DbUtil.FindDtBySql(sql, userName);
            // With no candidates, every row stays unlinked and the first-pass table is returned.
            if (dtSkuCode == null || dtSkuCode.Rows.Count == 0)
            {
                return dt;
            }

            // Groups rows by "shopItemId,sellPropertyId": the first entry of each list is the
            // first-pass row, and any later entries are its candidates.
            Dictionary<string, List<DataRow>> itemRows = new Dictionary<string, List<DataRow>>();
            foreach (DataRow dr in dt.Rows)
            {
                // The shopItemId parameter is reused here as a loop variable; the filter built
                // from it is already part of the where text.
                shopItemId = CommonUtil.DataConvert.ToInt(dr["shopItemId"]);
                int sku=CommonUtil.DataConvert.ToInt(dr["shopItemSellPropertyId"]);
                // Each first-pass row is one product and sell-property pair, so each key is added
                // once; a row without a sell property converts its null id the same way in both
                // loops, so its key still pairs.
                string key = shopItemId +","+ sku;
                List<DataRow> lstRow = new List<DataRow>();
                lstRow.Add(dr);
                itemRows.Add(key, lstRow);
            }
            foreach (DataRow dr in dtSkuCode.Rows)
            {
                shopItemId = CommonUtil.DataConvert.ToInt(dr["shopItemId"]);
                int sku = CommonUtil.DataConvert.ToInt(dr["shopItemSellPropertyId"]);
                string key = shopItemId + "," + sku;
                // Candidates whose key has no first-pass row are ignored.
                if (itemRows.ContainsKey(key))
                {
                    itemRows[key].Add(dr);
                }
            }

            foreach (var item in itemRows)
            {
                // Exactly one candidate: every column of the candidate overwrites the first-pass
                // row in place, so relateType, relateName and the sys* columns in dt now show the
                // link. Example: key 12,34 with one SKU match becomes relateType 1 with that SKU's
                // ids and codes.
                if (item.Value.Count == 2)
                {
                    foreach (DataColumn column in dt.Columns)
                    {
                        string tempCol = column.ColumnName;
                        item.Value[0][tempCol] = item.Value[1][tempCol];
                    }
                }
                else if (item.Value.Count > 2)
                {
                    //找到了多项匹配的商品货品对应
                    string errotItem = "商品货品对应关系错误" + Environment.NewLine;
                    // Two or more candidates (list length above 2) leave the row unlinked; the key
                    // is logged along with the sys ids of every entry, including the first-pass
                    // row's placeholders.
                    errotItem += "spItemId,sellPropertyId:" + item.Key;
                    foreach (DataRow dr in item.Value)
                    {
                        errotItem += Environment.NewLine;
                        errotItem += "kcItemId:" + dr["sysItemId"] +", kcItemSkuId:"+ dr["sysItemSkuId"];
                        // The log call sits inside the loop, so it writes the growing text once
                        // per entry, and the last write holds all of it.
                        Log.WriteLog(errotItem);
                    }
                }
            }
            // A list of length 1 (no candidate) also stays as it is, so the returned table mixes
            // linked rows with relateType 0 rows.
            return dt;
        }

        /// <param name="shopId">网店Id,不大于0时表示查询全部网店</param>
        /// <param name="shopItemName">网店商品名称</param>
        /// <param name="shopItemCode">网店商品编码</param>
        public DataTable GetRelateItems(int shopId, string shopItemName, string shopItemCode)
        {
            // Zero ids mean no product filter and no sell-property filter.
            return GetRelateItems(shopId, shopItemName, shopItemCode,0,0);
        }

        /// <summary>
        /// 修改网店商品的商家编码、平台编码为指定的商品或者管家中的商品
        /// </summary>
        /// <param name="sysId">系统类型，如新蛋、淘宝、拍拍</param>
        /// <param name="shopItemId">网店商品id</param>
        /// <param name="onlineKey">平台编码/标识</param>
        /// <param name="newKcItemId">新的对应的管家商品Id</param>
        /// <param name="newKcItemCode">新的对应的管家商品编码（用于修改网店商品的对应编码）</param>
        public string UpdateShopItemAndKcItem(IDbHelper dbhelper, int sysId, int shopItemId, string onlineKey,
            int newKcItemId, string newKcItemCode)
        {
            string result = string.Empty;
            string spItemSql = @"update sp_item set code={0},modifyDate=getdate() where id={1}";
            // The shop product's code is replaced by the new system item code, and the database
            // clock stamps modifyDate.
            DbUtil.GetObjectBySql(dbhelper, spItemSql, newKcItemCode, shopItemId);
            string kcItemSql = @"update kc_item2 set taobaoCode={0},modifytime=getdate() where id={1} ";
            // sysId picks the system column for the platform key: 2 writes paipaiCode, 5 writes
            // amazonCode, and every other value writes taobaoCode. The same mapping is repeated in
            // each update and clear method below.
            if (sysId == 2)
            {
                kcItemSql = @"update kc_item2 set paipaiCode={0},modifytime=getdate() where id={1} ";
            }
            else if (sysId == 5)
            {
                kcItemSql = @"update kc_item2 set amazonCode={0},modifytime=getdate() where id={1} ";
            }
            // These updates pass the dbhelper argument, so they join the caller's transaction, as
            // the clear methods below do.
            DbUtil.GetObjectBySql(dbhelper, kcItemSql, onlineKey, newKcItemId);
            // Always returns an empty string.
            return result;
        }

        /// <summary>
        /// 修改网店商品的商家编码、平台编码为指定的商品或者管家中的商品
        /// </summary>
        /// <param name="sysId">系统类型，如新蛋、淘宝、拍拍</param>
        /// <param name="shopItemId">网店商品id</param>
        /// <param name="onlineKey">平台编码/标识</param>
        /// <param name="newKcItemSkuId">新的对应的管家商品SKUId</param>
        /// <param name="newKcItemSkuCode">新的对应的管家商品SKU编码（用于修改网店商品的对应编码）</param>
        public string UpdateShopItemAndKcItemSku(IDbHelper dbhelper, int sysId, int shopItemId, string onlineKey,
            int newKcItemSkuId, string newKcItemSkuCode)
        {
            string result = string.Empty;
            string spItemSql = @"update sp_item set code={0},modifyDate=getdate() where id={1}";
            // Same steps as the method above, except that the platform key goes to the system SKU
            // row in kc_itemSku.
            DbUtil.GetObjectBySql(dbhelper, spItemSql, newKcItemSkuCode, shopItemId);
            string kcSkuSql = @"update kc_itemSku set taobaoCode={0},modifytime=getdate() where id={1} ";
            if (sysId == 2)
            {
                kcSkuSql = @"update kc_itemSku set paipaiCode={0},modifytime=getdate() where id={1} ";
            }
            else if (sysId == 5)
            {
                kcSkuSql = @"update kc_itemSku set amazonCode={0},modifytime=getdate() where id={1} ";
            }
            DbUtil.GetObjectBySql(dbhelper, kcSkuSql, onlineKey, newKcItemSkuId);
            return result;
        }

        /// <summary>
        /// 修改网店商品SKU的商家编码、平台编码为指定的商品或者管家中的商品
        /// </summary>
        /// <param name="sysId">系统类型，如新蛋、淘宝、拍拍</param>
        /// <param name="shopItemSkuId">网店商品SKUId</param>
        /// <param name="skuOnlineKey">平台编码/标识</param>
        /// <param name="newKcItemId">新的对应的管家商品Id</param>
        /// <param name="newKcItemCode">新的对应的管家商品编码（用于修改网店商品的对应编码）</param>
        public string UpdateShopItemSkuAndKuItem(IDbHelper dbhelper, int sysId, int shopItemSkuId, string skuOnlineKey,
            int newKcItemId, string newKcItemCode)
        {
            string result = string.Empty;
            string spSkuSql = @"update sp_sellProperty set code={0},modifytime=getdate() where id={1}";
            // Here the shop-side row is a sell property: its code takes the system item code, and
            // the key goes to kc_item2.
            DbUtil.GetObjectBySql(dbhelper, spSkuSql, newKcItemCode, shopItemSkuId);
            string kcItemSql = @"update kc_item2 set taobaoCode={0},modifytime=getdate() where id={1} ";
            if (sysId == 2)
            {
                kcItemSql = @"update kc_item2 set paipaiCode={0},modifytime=getdate() where id={1} ";
            }
            else if (sysId == 5)
            {
                kcItemSql = @"update kc_item2 set amazonCode={0},modifytime=getdate() where id={1} ";
            }
            DbUtil.GetObjectBySql(dbhelper, kcItemSql, skuOnlineKey, newKcItemId);
            return result;
        }

        /// <summary>
        /// 修改网店商品SKU的商家编码、平台编码为指定的商品或者管家中的商品
        /// </summary>
        /// <param name="sysId">系统类型，如新蛋、淘宝、拍拍</param>
        /// <param name="shopItemSkuId">网店商品SKUId</param>
        /// <param name="skuOnlineKey">平台编码/标识</param>
        /// <param name="newKcItemSkuId">新的对应的管家商品SKUId</param>
        /// <param name="newKcItemSkuCode">新的对应的管家商品SKU编码（用于修改网店商品的对应编码）</param>
        public string UpdateShopItemSkuAndKuItemSku(IDbHelper dbhelper, int sysId, int shopItemSkuId, string skuOnlineKey,
            int newKcItemSkuId, string newKcItemSkuCode)
        {
            string result = string.Empty;
            string spSkuSql = @"update sp_sellProperty set code={0},modifytime=getdate() where id={1}";
            // Sell property to system SKU: both sides are SKU-level rows.
            DbUtil.GetObjectBySql(dbhelper, spSkuSql, newKcItemSkuCode, shopItemSkuId);
            string kcSkuSql = @"update kc_itemSku set taobaoCode={0},modifytime=getdate() where id={1} ";
            if (sysId == 2)
            {
                kcSkuSql = @"update kc_itemSku set paipaiCode={0},modifytime=getdate() where id={1} ";
            }
            else if (sysId == 5)
            {
                kcSkuSql = @"update kc_itemSku set amazonCode={0},modifytime=getdate() where id={1} ";
            }
            DbUtil.GetObjectBySql(dbhelper, kcSkuSql, skuOnlineKey, newKcItemSkuId);
            return result;
        }

        /// <summary>
        /// 清超管家商品中的对应编码
        /// </summary>
        public string ClearOldItemOnlineKey(IDbHelper dbhelper, int sysId, int kcItemId)
        {
            string kcItemSql = @"update kc_item2 set taobaoCode={0},modifytime=getdate() where id={1}";
            if (sysId == 2)
            {
                kcItemSql = @"update kc_item2 set paipaiCode={0},modifytime=getdate() where id={1}";
            }
            else if (sysId == 5)
            {
                kcItemSql = @"update kc_item2 set amazonCode={0},modifytime=getdate() where id={1}";
            }
            // Writes an empty string, not NULL, into the platform column picked by sysId; the
            // other platforms' columns on that item stay as they are.
            DbUtil.GetObjectBySql(dbhelper, kcItemSql, string.Empty, kcItemId);
            return string.Empty;
        }

        /// <summary>
        /// 清超管家商品SKU中的对应编码
        /// </summary>
        public string ClearOldItemSkuOnlineKey(IDbHelper dbhelper, int sysId, int kcItemSkuId)
        {
            string kcSkutSql = @"update kc_itemSku set taobaoCode={0},modifytime=getdate() where id={1}";
            if (sysId == 2)
            {
                kcSkutSql = @"update kc_itemSku set paipaiCode={0},modifytime=getdate() where id={1}";
            }
            else if (sysId == 5)
            {
                kcSkutSql = @"update kc_itemSku set amazonCode={0},modifytime=getdate() where id={1}";
            }
            // SKU-level counterpart of the method above: blanks the same platform column on
            // kc_itemSku.
            DbUtil.GetObjectBySql(dbhelper, kcSkutSql, string.Empty, kcItemSkuId);
            return string.Empty;
        }

        #region 创建商品发布任务
        /// <summary>
        /// //关联时关联网店商品时，创建编辑任务(系统里新增的网店)
        /// </summary>
        /// <param name="_relateShopItemDto"></param>
        public void SaveTask(RelateShopItemDTO _relateShopItemDto)
        {
            // Only a waiting item-content task for this product blocks a new one, so relinking
            // several times while a task waits still queues it once.
            Entity entUploadTask = new Entity("sys_uploadTaskDetail").GetFirstByWhere("uploadEntityId = {0} and contentType = {1} and uploadState = {2}", _relateShopItemDto.ShopItemId, (int)ContentTypeEnum.Item, (int)UploadStateEnum.waitingUpload);//查询任务
            if (entUploadTask == null)
            {
                entUploadTask = new Entity("sys_uploadTaskDetail");
                // The shop is looked up through the DTO's ShopName, and the id of the returned
                // entity becomes the task's shopId.
                Entity entShop = GetShopInforById(_relateShopItemDto.ShopName);
                entUploadTask["shopId"] = entShop.GetInt("id");
                entUploadTask["shopName"] = _relateShopItemDto.ShopName;
                entUploadTask["contentType"] = (int)ContentTypeEnum.Item;
                entUploadTask["dataOperateCode"] = "product_update";
                entUploadTask["dataOperateValue"] = "" + (int)ProductOperateEnum.update;
                entUploadTask["uploadEntityId"] = _relateShopItemDto.ShopItemId;
                entUploadTask["operateId"] = 0;
                entUploadTask["dataName"] = _relateShopItemDto.ShopItemName;
                entUploadTask["operateName"] = "编辑";
                entUploadTask["detailUrl"] = "";
                entUploadTask["uploadState"] = (int)UploadStateEnum.waitingUpload;
                entUploadTask["priority"] = (int)UploadTaskPriorityEnum.MIDDLE;
                // Times are stored as formatted local-time strings.
                entUploadTask["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["del"] = (int)Del.no;
                entUploadTask["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                // Insert returns the saved entity, and its generated id links the Amazon detail
                // row below.
                int sysUploadTaskId = entUploadTask.Insert().GetInt("id");
                // Amazon products get a second row in sys_uploadTaskDetailList that points at the
                // task, with dataPart 1,2,3; other platforms get only the task row.
                if (_relateShopItemDto.SysId == (int)SysTypeEnum.Amazon)
                {
                    Entity entUploadTaskDetail = new Entity("sys_uploadTaskDetailList");
                    entUploadTaskDetail["shopId"] = entShop.GetInt("id");
                    entUploadTaskDetail["shopName"] = _relateShopItemDto.ShopName;
                    entUploadTaskDetail["contentType"] = (int)ContentTypeEnum.Item;
                    entUploadTaskDetail["uploadTaskId"] = sysUploadTaskId;
                    entUploadTaskDetail["dataOperateCode"] = "product_update";
                    entUploadTaskDetail["dataOperateValue"] = "" + (int)ProductOperateEnum.update;
                    entUploadTaskDetail["operateId"] = 0;
                    entUploadTaskDetail["dataName"] = _relateShopItemDto.ShopItemName;
                    entUploadTaskDetail["targetId"] = _relateShopItemDto.ShopItemId;
                    entUploadTaskDetail["sysId"] = (int)SysTypeEnum.Amazon;
                    entUploadTaskDetail["uploadState"] = UploadStateEnum.waitingUpload;
                    entUploadTaskDetail["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    entUploadTaskDetail["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    entUploadTaskDetail["del"] = (int)Del.no;
                    entUploadTaskDetail["dataPart"] = "1,2,3";
                    entUploadTaskDetail["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entUploadTaskDetail.Insert().GetInt("id");
                }
            }
        }

        /// <summary>
        /// 管家商品与平台商品关联时，无变化的商品发布上传任务
        /// </summary>
        /// <param name="itemId">网店商品Id</param>
        public void SaveTask(int itemId)
        {
            // Returns without doing anything when the shop product id does not exist.
            Entity spItem = new Entity("sp_item").FindByKey(itemId);
            if (spItem == null)
            {
                return;
            }
            // User setting ckUpdateStock, read as a boolean with a default of true.
            bool isUpdateStock = CommonUtil.DataConvert.ToBoolean(GetUserConfig("NetShopStock", "Basic",
                "ckUpdateStock", "true"));
            // A non-Amazon product with a stock of 0 and the setting on gets a delist task instead
            // of an edit task. Example: nums 0 leads to product_delist; nums 5, or the setting
            // off, falls through to the edit task below.
            if (spItem.GetInt("sysId") != (int)SysTypeEnum.Amazon)
            {
                if (spItem.GetInt("nums") == 0)
                {
                    if (isUpdateStock)
                    {
                        CreateTask(spItem);
                        return;
                    }
                }
            }
            // Unlike the DTO overload, this check ignores contentType, so any waiting task for the
            // product, including a delist task, blocks the new one.
            Entity entUploadTask = new Entity("sys_uploadTaskDetail").GetFirstByWhere("uploadEntityId = {0} and uploadState = {1}",
               spItem.GetInt("id"), (int)UploadStateEnum.waitingUpload);//查询任务
            if (entUploadTask == null)
            {
                entUploadTask = new Entity("sys_uploadTaskDetail");
                Entity entShop = GetShopEntityByShopId( spItem.GetInt("shopId") );
                entUploadTask["shopId"] = spItem.GetInt("shopId");
                entUploadTask["shopName"] = entShop.GetString("name");
                // Amazon edit tasks use Stock content plus a detail row with dataPart 3; other
                // platforms use Item content.
                if (spItem.GetInt("sysId") == (int)SysTypeEnum.Amazon)
                {
                    entUploadTask["contentType"] = (int)ContentTypeEnum.Stock;
                }
                else
                {
                    entUploadTask["contentType"] = (int)ContentTypeEnum.Item;
                }
                entUploadTask["dataOperateCode"] = "product_update";
                entUploadTask["dataOperateValue"] = "" + (int)ProductOperateEnum.update;
                entUploadTask["uploadEntityId"] = spItem.GetInt("id");
                entUploadTask["operateId"] = 0;
                entUploadTask["dataName"] = spItem.GetString("name");
                entUploadTask["operateName"] = "编辑";
                entUploadTask["detailUrl"] = "";
                entUploadTask["uploadState"] = (int)UploadStateEnum.waitingUpload;
                entUploadTask["priority"] = (int)UploadTaskPriorityEnum.MIDDLE;
                entUploadTask["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["del"] = (int)Del.no;
                entUploadTask["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                int sysUploadTaskId = entUploadTask.Insert().GetInt("id");
                if (spItem.GetInt("sysId") == (int)SysTypeEnum.Amazon)
                {
                    Entity entUploadTaskDetail = new Entity("sys_uploadTaskDetailList");
                    entUploadTaskDetail["shopId"] = spItem.GetInt("shopId");
                    entUploadTaskDetail["shopName"] = entShop.GetString("name");
                    entUploadTaskDetail["contentType"] = (int)ContentTypeEnum.Stock;
                    entUploadTaskDetail["uploadTaskId"] = sysUploadTaskId;
                    entUploadTaskDetail["dataOperateCode"] = "product_update";
                    entUploadTaskDetail["dataOperateValue"] = "" + (int)ProductOperateEnum.update;
                    entUploadTaskDetail["operateId"] = 0;
                    entUploadTaskDetail["dataName"] = spItem.GetString("name");
                    entUploadTaskDetail["targetId"] = spItem.GetInt("id");
                    entUploadTaskDetail["sysId"] = (int)SysTypeEnum.Amazon;
                    entUploadTaskDetail["uploadState"] = UploadStateEnum.waitingUpload;
                    entUploadTaskDetail["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    entUploadTaskDetail["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    entUploadTaskDetail["del"] = (int)Del.no;
                    entUploadTaskDetail["dataPart"] = "3";
                    entUploadTaskDetail["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entUploadTaskDetail.Insert();
                }
            }
        }

        /// <summary>
        /// 创建下架任务
        /// </summary>
        /// <param name="entItem"></param>
        private void CreateTask(Entity entItem)
        {
            // A waiting task of any kind for the product suppresses the delist task.
            Entity entUploadTask = new Entity("sys_uploadTaskDetail").GetFirstByWhere("uploadEntityId = {0} and uploadState = {1}",
              entItem.GetInt("id"), (int)UploadStateEnum.waitingUpload);//查询任务
            if (entUploadTask == null)
            {
                entUploadTask = new Entity("sys_uploadTaskDetail");
                Entity entShop = GetShopEntityByShopId(entItem.GetInt("shopId"));
                entUploadTask["shopId"] = entItem.GetInt("shopId");
                entUploadTask["shopName"] = entShop.GetString("name");
                // Delist task: Stock content and the product_delist operation, with no detail row.
                entUploadTask["contentType"] = (int)ContentTypeEnum.Stock;
                entUploadTask["dataOperateCode"] = "product_delist";
                entUploadTask["dataOperateValue"] = "" + (int)ProductOperateEnum.delist;
                entUploadTask["uploadEntityId"] = entItem.GetInt("id");
                entUploadTask["operateId"] = 0;
                entUploadTask["dataName"] = entItem.GetString("name");
                entUploadTask["operateName"] = "下架";
                entUploadTask["detailUrl"] = "";
                entUploadTask["uploadState"] = (int)UploadStateEnum.waitingUpload;
                entUploadTask["priority"] = (int)UploadTaskPriorityEnum.MIDDLE;
                entUploadTask["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                entUploadTask["del"] = (int)Del.no;
                entUploadTask["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                entUploadTask.Insert();
            }
        }
        #endregion
    }
}
