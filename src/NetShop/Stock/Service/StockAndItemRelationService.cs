/*
 * Reads and writes the links between items, their SKUs, warehouses and storage locations. Some
 * read methods run SQL built as strings and limited to rows whose sszgUserName matches the
 * logged-in user. Others fetch kc_itemLocation rows through Entity, look up the matching kc_item2,
 * kc_itemSku or kc_stockLocation record one key at a time, and copy chosen fields into new
 * DataTables. The save and delete methods pass one IDbHelper to every Entity inside a transaction
 * and commit at the end. On any exception they roll back, log the message and return false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using NetShop.Stock.DAO;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Service
{
    public class StockAndItemRelationService : BaseService
    {

        /// <summary>
        /// 获取仓库关联的商品信息
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public DataTable ItemSkuAndWarehouse(int warehouseId, int  itemId)
        {
            // Columns added by name alone have string type, so every value copied into them is
            // stored as text.
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("locationCode");
            dt.Columns.Add("locationName");
            DataRow dr = null;
            // A non-positive warehouse returns null rather than the empty table, and so does a
            // warehouse/item pair with no link rows, so callers must check for null.
            if (warehouseId <= 0)
            {
                return null;
            }
            //ONE.获取仓库以及商品ID关联的库位Id
            IList<Entity> itemLocationList = new Entity("kc_itemLocation").FindByWhere("itemId = {0} and warehouseId = {1}", 
                                                                                       itemId,
                                                                                       warehouseId);
            if (itemLocationList != null && itemLocationList.Count > 0)
            {
                foreach (Entity item in itemLocationList)
                {
                  // Each link row costs two key lookups. A link whose location or SKU record is
                  // missing is dropped, so the result can be empty but is not null.
                  Entity location =  new Entity("kc_stockLocation").FindByKey(item.GetInt("warehouseLocationId"));
                  Entity itemSku = new Entity("kc_itemSku").FindByKey(item.GetInt("itemSkuId"));
                  if (location != null && itemSku != null )
                  {
                      dr = dt.Rows.Add();
                      dr["code"] = itemSku.GetString("code");
                      dr["skuInfoName"] = itemSku.GetString("skuInfoName");
                      dr["locationCode"] = location.GetString("code");
                      dr["locationName"] = location.GetString("name");
                  
                  }
                   
                }
            }
            else
            {
                return null;
            }

            // ToTable returns a new DataTable copied from the default view, which has no filter or
            // sort here, so the rows stay in insertion order.
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="validName"></param>
        /// <returns></returns>
        public DataTable ItemLocation(string searchText, string validName)
        {
            // EscapeSqlValue doubles single quotes in the user name so it stays inside the quoted
            // literal; a null name becomes an empty string.
            StringBuilder sql = new StringBuilder("select id,code,name,shortName from kc_item2 where sszgUserName = '" + EscapeSqlValue(LoginOnLine.CurLoginUser.UserName) + "'");
            if (!string.IsNullOrEmpty(searchText))
            {
                // The search text goes through DbUtil.OerateSpecialChar, is wrapped in %
                // wildcards, and matches code or name anywhere.
                sql.Append(" and (code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or name like '%"+DbUtil.OerateSpecialChar(searchText)+"%')");
            }
            // The status label picks the filter: "停用" keeps rows whose valid is 0 or null, "正常"
            // keeps valid=1, and any other label, including null or empty, adds no status filter.
            if (validName == "停用")
            {
                sql.Append(" and (valid=0 or valid is null)");
            }
            else if (validName == "正常")
            {
                sql.Append(" and valid=1");
            }
            return DbUtil.FindDtBySql(sql.ToString());
        }

        /// <summary>
        /// 获取仓库以及仓库库位
        /// </summary>
        /// <param name="serchText"></param>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        internal DataTable WarehouseAndLocation(string serchText, string warehouseId)
        {
            // Inner join of warehouses with their locations, giving one row per location; a
            // warehouse with no locations does not appear.
            StringBuilder sql = new StringBuilder("select a.id,a.code,a.name,b.id as locationId,b.code as locationCode,b.name as locationName from kc_warehouse as a,kc_stockLocation as b where b.warehouseId =a.id and  sszgUserName = '" + EscapeSqlValue(LoginOnLine.CurLoginUser.UserName) + "'");
            if (!string.IsNullOrEmpty(serchText))
            {
                sql.Append(" and (a.code like '%" + DbUtil.OerateSpecialChar(serchText) + "%' or a.name like '%" + DbUtil.OerateSpecialChar(serchText) + "%')");
            }
            // warehouseId arrives as a string, and only a value that converts to a positive int
            // adds the filter; otherwise every warehouse of the user is listed.
            if (DataConvert.ToInt(warehouseId) > 0)
            {
                sql.Append(" and a.id =" + DataConvert.ToInt(warehouseId)); 
            }
            return DbUtil.FindDtBySql(sql.ToString());
        }

        /// <summary>
        /// 获取商品对象
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="locationId"></param>
        /// <returns></returns>
        public DataTable ItemAndItemSku(int warehouseId, int locationId)
        {           
            DataTable dt = new DataTable();
            dt.Columns.Add("itemId");
            dt.Columns.Add("skuId");
            dt.Columns.Add("itemCode");
            dt.Columns.Add("itemName");
            dt.Columns.Add("itemSortName");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("itemSkuCode");
            DataRow dr =  null;
            //ONE.获取仓库库位关联的商品记录
            IList<Entity> itemLocationList = new Entity("kc_itemLocation").FindByWhere("warehouseId = {0} and warehouseLocationId = {1}",
                                                                                       warehouseId,
                                                                                       locationId);
            //TWO.根据仓库库位ID取得商品
            if (itemLocationList != null && itemLocationList.Count > 0)
            {
                foreach (Entity item in itemLocationList)
                {
                    // A link whose item is missing from kc_item2, or whose SKU is missing from
                    // kc_itemSku, is dropped; the SKU is looked up only after the item is found.
                    Entity itemEntity = new Entity("kc_item2").FindByKey(item.GetInt("itemId"));
                    if (itemEntity != null)
                    {
                        Entity itemSkuEntity = new Entity("kc_itemSku").FindByKey(item.GetInt("itemSkuId"));
                        if (itemSkuEntity == null)
                        {
                            continue;
                        }
                        dr = dt.Rows.Add();
                        // Ids are copied as strings into the untyped columns, so callers read them
                        // back as text.
                        dr["itemId"] = itemEntity.GetString("id");
                        dr["itemCode"] = itemEntity.GetString("code");
                        dr["itemName"] = itemEntity.GetString("name");
                        dr["itemSortName"] = itemEntity.GetString("shortName");
                        dr["skuInfoName"] = itemSkuEntity.GetString("skuInfoName");
                        dr["itemSkuCode"] = itemSkuEntity.GetString("code");
                        dr["skuId"] = itemSkuEntity.GetString("id");
                    }
                }
            }
            // When there are no links this returns an empty table, not null, unlike the int/int
            // overload of ItemSkuAndWarehouse.
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }
        /// <summary>
        /// 获取商品对象
        /// </summary>
        /// <param name="serchText"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        public DataTable ItemSkuAndWarehouse(string serchText, bool isValid)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("itemId");
            dt.Columns.Add("code");
            dt.Columns.Add("name");
            dt.Columns.Add("shortName");
            dt.Columns.Add("unitName");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("itemSkuId");
            dt.Columns.Add("skuCode");
            DataRow dr = null;
            // Unlike ItemLocation, the search here also matches shortName.
            StringBuilder sql = new StringBuilder("select id,code,name,shortName,pyszm,unitName from kc_item2 where sszgUserName = '" + EscapeSqlValue(LoginOnLine.CurLoginUser.UserName) + "'");
            if (!string.IsNullOrEmpty(serchText))
            {
                sql.Append(" and (code like '%" + DbUtil.OerateSpecialChar(serchText) + "%' or name like '%" + DbUtil.OerateSpecialChar(serchText) + "%' or shortName like '%" + DbUtil.OerateSpecialChar(serchText) + "%')");
            }
            if (isValid)
            {
                sql.Append(" and (valid=0 or valid is null)");
            }
            else
            {
                sql.Append(" and valid=1");
            }
            DataTable itemDt = DbUtil.FindDtBySql(sql.ToString());
            // Produces one output row per SKU. An item with three SKUs yields three rows that
            // repeat the item columns, and an item with no SKUs yields none.
            foreach (DataRow itemDr in itemDt.Rows)
            {

                // Runs one SKU query per matched item, so the cost grows with the number of items
                // found.
                IList<Entity> itemSkuList = new Entity("kc_itemSku").FindByWhere("itemId = {0}",
                                                                                           itemDr["id"].ToString());
                foreach (Entity itemSkuEnity in itemSkuList)
                {
                    dr = dt.Rows.Add();
                    dr["itemId"] = itemDr["id"].ToString();
                    dr["code"] = itemDr["code"].ToString();
                    dr["name"] = itemDr["name"].ToString();
                    dr["shortName"] = itemDr["shortName"].ToString();
                    dr["unitName"] = itemDr["unitName"].ToString();
                    dr["itemSkuId"] = itemSkuEnity.GetString("id");
                    dr["skuInfoName"] = itemSkuEnity.GetString("skuInfoName");
                    dr["skuCode"] = itemSkuEnity.GetString("code");
                }
            }
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        
        }


        /// <summary>
        /// 保存商品跟仓库的对照关系
        /// </summary>
        /// <param name="itemAndSkuDTOList"></param>
        /// <param name="warehouseId"></param>
        /// <param name="locationId"></param>
        /// <returns></returns>
        public bool SaveItemLocationAndWarehouseItem(List<ItemAndSkuDTO> itemAndSkuDTOList, int warehouseId, int locationId)
        {
            // Each DTO may add two rows: a kc_itemLocation row keyed by warehouse, location and
            // SKU, and a kc_warehouseItem row keyed by warehouse and SKU, each only when not
            // already present. Example: the same SKU saved to locations 3 and 4 of warehouse 1
            // gives two location rows but one warehouse-item row. An empty list commits nothing
            // and returns true.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                foreach (ItemAndSkuDTO itemAndSkuDTO in itemAndSkuDTOList)
                {
                    #region
                    // The same dbHelper is passed to every Entity, tying each lookup and insert to
                    // the helper whose transaction was begun above.
                    Entity locationEntity = new Entity("kc_itemLocation", dbHelper).GetFirstByWhere("warehouseId = {0} and warehouseLocationId = {1} and itemSkuId = {2}",
                                                                                          warehouseId,
                                                                                          locationId,
                                                                                          itemAndSkuDTO.skuId);
                    if (locationEntity == null)
                    {
                        locationEntity = new Entity("kc_itemLocation", dbHelper);
                        locationEntity["warehouseId"] = warehouseId;
                        locationEntity["warehouseLocationId"] = locationId;
                        locationEntity["itemId"] = itemAndSkuDTO.itemId;
                        locationEntity["itemSkuId"] = itemAndSkuDTO.skuId;
                        locationEntity["modifyTime"] = DateTime.Now;
                        locationEntity.Insert();
                    } 
                    #endregion
                    #region 
                    Entity warehouseItemEntity = new Entity("kc_warehouseItem", dbHelper).GetFirstByWhere("warehouseId= {0} and itemSkuId = {1}",
                                                                                              warehouseId,
                                                                                              itemAndSkuDTO.skuId);
                            if (warehouseItemEntity == null)
                            {
                                warehouseItemEntity = new Entity("kc_warehouseItem", dbHelper);
                                warehouseItemEntity["warehouseId"] = warehouseId;
                                warehouseItemEntity["itemId"] = itemAndSkuDTO.itemId;
                                warehouseItemEntity["itemSkuId"] = itemAndSkuDTO.skuId;
                                warehouseItemEntity["modifyTime"] = DateTime.Now;
                                warehouseItemEntity.Insert();
                            }
                    #endregion
                }
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                // Rollback is called on the transaction opened above. Only the exception message
                // is logged, and the caller sees false.
                dbHelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除商品与仓库库位的对照关系
        /// </summary>
        /// <param name="itemAndSkuDTOList"></param>
        /// <param name="warehouseId"></param>
        /// <param name="locationID"></param>
        /// <returns></returns>
        internal bool DelItemLocation(List<ItemAndSkuDTO> itemAndSkuDTOList, int warehouseId, int locationID)
        {
            // Removes only kc_itemLocation rows. The kc_warehouseItem rows created when saving
            // remain, and a SKU with no matching link is passed over. An empty list returns true.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                foreach (ItemAndSkuDTO itemAndSkuDTO in itemAndSkuDTOList)
                {
                    Entity locationEntity = new Entity("kc_itemLocation", dbHelper).GetFirstByWhere("warehouseId = {0} and warehouseLocationId = {1} and itemSkuId = {2}",
                                                                                          warehouseId,
                                                                                          locationID,
                                                                                          itemAndSkuDTO.skuId);
                    if (locationEntity != null)
                    {
                        locationEntity.DeleteByKey();
                    }
                }
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                dbHelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通过仓库Id获取仓库名称
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        internal string GetWareHouseName(int warehouseId)
        {
            // The id is passed as a format argument to GetStringBySql instead of being
            // concatenated into the string here.
            return DbUtil.GetStringBySql("select name from kc_warehouse where id={0}",warehouseId);
        }

        /// <summary>
        /// 通过库位Id获取库位名称
        /// </summary>
        /// <param name="locationId"></param>
        /// <returns></returns>
        internal string GetLocationName(int locationId)
        {
            return DbUtil.GetStringBySql("select name from kc_stockLocation where id={0}", locationId);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
