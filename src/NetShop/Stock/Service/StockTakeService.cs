/*
 * Handles stock-take documents. Each has a header in kc_stocktake for one warehouse and one line
 * per SKU in kc_takeItemSku, holding originalNums, realNums and varianceNums. Lists are filtered
 * by the current account and search criteria, and take lines are enriched with product, SKU and
 * storage-location names. Saving writes the header and its lines in one transaction. Auditing
 * turns each line's difference between realNums and originalNums into an adjustment of the
 * warehouse, SKU and product quantities, records a stock-change entry per line and marks the
 * header audited. Printing builds a flat table of header and line fields, and the printed headers
 * are then stamped.
 */
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using System.Text;
using DataUtil;
using System.Windows.Forms;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 库存盘点业务服务类
    /// </summary>
    public class StockTakeService : BaseService
    {
        #region Private Member
        #endregion

        #region Public Member
        /// <summary>
        /// 加载盘点单列表
        /// </summary>
        /// <param name="searchCode"></param>
        /// <param name="wareHouseId"></param>
        /// <param name="auditName"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        internal DataTable SearchStockTakeList(string searchCode, int wareHouseId, string auditName, DateTime startTime, DateTime endTime)
        {
            // Only the current account's takes are listed. Its user name is embedded as a literal,
            // with single quotes doubled.
            StringBuilder sql = new StringBuilder("SELECT id, code,warehouseId, warehouseName, beginTime, endTime, varianceNums, state,remark,modifyTime " + 
                                                "FROM kc_stocktake where sszgUserName='" + (LoginOnLine.CurLoginUser.UserName ?? string.Empty).Replace("'", "''") + "'");
            if (!string.IsNullOrEmpty(searchCode))
            {
                sql.Append(" and code like '%" + DbUtil.OerateSpecialChar(searchCode) + "%'");
            }
            // DateTime.ToString never returns an empty string, so this test always passes and the
            // beginTime range is always applied. Callers must therefore pass a meaningful start
            // and end.
            if (!string.IsNullOrEmpty(startTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                // Both bounds are formatted to the second, and BETWEEN includes them both, so a
                // take begun exactly at endTime is still listed.
                sql.Append(" and beginTime between '" + startTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (wareHouseId > 0)
            {
                sql.Append(" and warehouseId=" + wareHouseId);
            }
            // "已审核" keeps rows with state 1 and "未审核" keeps rows with state 0. Any other value,
            // including null, applies no state filter.
            if (auditName == "已审核")
            {
                sql.Append(" and state=" + 1);
            }
            else if (auditName == "未审核")
            {
                sql.Append(" and state=" + 0);
            }
            // The most recently modified takes come first.
            sql.Append(" order by modifyTime desc");
            return DbUtil.FindDtBySql(sql.ToString());
        }

        /// <summary>
        /// 获取库存商品项
        /// </summary>
        /// <param name="stockTakeId"></param>
        /// <returns></returns>
        internal DataTable GetStockItemList(int stockTakeId)
        {
          // The join with the header supplies the warehouseId that is used below to pick storage
          // locations in that warehouse only.
          string sql = "SELECT a.itemSkuId, a.itemId, a.originalNums, a.realNums, a.varianceNums, a.remark, b.warehouseId FROM kc_takeItemSku AS a " +
                "INNER JOIN kc_stocktake AS b ON a.stocktakeId = b.id WHERE (a.stocktakeId = {0})";
            IList<EntityCustom> dtTake = DbUtil.FindBySql(sql, stockTakeId);
            DataTable dtTakeItems = new DataTable();
            // The columns are added without a type, so every value in the returned table is held
            // as a string.
            dtTakeItems.Columns.Add("itemId");
            dtTakeItems.Columns.Add("itemSkuId");
            dtTakeItems.Columns.Add("itemCode");
            dtTakeItems.Columns.Add("itemName");
            dtTakeItems.Columns.Add("shortName");
            dtTakeItems.Columns.Add("skuCode");
            dtTakeItems.Columns.Add("skuInfoName");
            dtTakeItems.Columns.Add("originalNums");
            dtTakeItems.Columns.Add("realNums");
            dtTakeItems.Columns.Add("varianceNums");
            dtTakeItems.Columns.Add("stockLocation");
            dtTakeItems.Columns.Add("remark");
            DataRow row = null;
            string stockLocation = string.Empty;
            int warehouseId, itemId, itemSkuId;
            foreach (EntityCustom ent in dtTake)
            {
                row = dtTakeItems.Rows.Add();
                warehouseId = ent.GetInt("warehouseId");
                itemId = ent.GetInt("itemid");
                itemSkuId = ent.GetInt("itemSkuId");
                // Product and SKU are loaded separately for each line, fetching only the columns
                // that are needed. That costs two lookups per line, plus the location queries
                // below.
                Entity entItem = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "shortName" });
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName" });

                row["itemId"] = itemId;
                row["itemSkuId"] = itemSkuId;
                row["itemCode"] = entItem.GetString("code");
                row["itemName"] = entItem.GetString("name");
                row["shortName"] = entItem.GetString("shortName");
                row["skuCode"] = entItemSku.GetString("code");
                row["skuInfoName"] = entItemSku.GetString("skuInfoName");
                row["originalNums"] = ent.GetInt("originalNums");
                row["realNums"] = ent.GetInt("realNums");
                row["varianceNums"] = ent.GetInt("varianceNums");

                // The text is reset for each line so that the locations of one SKU do not carry
                // into the next row.
                stockLocation = string.Empty;
                IList<Entity> entListItemLocation = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0}", itemSkuId);
                foreach (Entity entItemLocation in entListItemLocation)
                {
                    // A SKU location is kept only when its stock location belongs to this take's
                    // warehouse. Locations in other warehouses are skipped.
                    IList<Entity> entList = new Entity("kc_stockLocation").FindByWhere("id={0} and warehouseId={1}",
                    	entItemLocation.GetInt("warehouseLocationId"), warehouseId);
                    if (entList != null && entList.Count > 0)
                    {
                        Entity entS = entList[0];
                        if (entS != null)
                        {
                            stockLocation += entS.GetString("name") + ",";
                        }
                    }
                }
                // Names are collected with a trailing comma, which is trimmed here. For example,
                // locations A1 and B2 give "A1,B2", and a SKU with no location gives an empty
                // string.
                row["stockLocation"] = stockLocation.Trim(',');
                row["remark"] = ent.GetString("remark").Trim();
            }
            // The rows are returned as a new table copied through the default view.
            return dtTakeItems.DefaultView.ToTable();
        }
        /// <summary>
        /// 获取仓库商品列表
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <returns></returns>
        internal DataTable GetStockWarehouseItemList(int wareHouseId, string searchText)
        {
            // Products and SKUs with del other than 0 are excluded. The "1=1" lets every later
            // condition start with "and".
            StringBuilder sql = new StringBuilder("SELECT a.id, a.warehouseId, a.itemId, a.itemSkuId,a.nums,a.availabeNums, b.name, b.shortName, b.code, c.code AS skuCode, c.skuInfoName,c.remark " +
                                                    "FROM kc_warehouseItem AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id " +
                                                    "INNER JOIN kc_itemSku AS c ON a.itemSkuId = c.id where 1=1 and b.del=0 and c.del=0 ");

            if (!string.IsNullOrEmpty(searchText))
            {
                sql.Append(" and (b.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) +
                    "%' or b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
            }
            // A wareHouseId of zero or less returns rows from every warehouse.
            if (wareHouseId > 0)
            {
                sql.Append(" and warehouseId=" + wareHouseId);
            }
            return DbUtil.FindDtBySql(sql.ToString());
        }

        /// <summary>
        /// 获取库存列表
        /// </summary>
        /// <param name="stockTakeId"></param>
        /// <returns></returns>
        internal DataTable GetStockWarehouseItemList(int stockTakeId, string searchText, CheckState isStock)
        {
            // Lines whose product or SKU is flagged deleted are left out of the result, even
            // though they remain on the take.
            StringBuilder sql = new StringBuilder("SELECT  a.itemSkuId, a.itemId, a.originalNums, a.realNums, a.varianceNums,a.remark," +
                                                    "b.name, b.shortName, b.code, c.code AS skuCode, c.skuInfoName " +
                                                    "FROM kc_takeItemSku AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id " +
                                                    "INNER JOIN kc_itemSku AS c ON a.itemSkuId = c.id  where b.del=0 and c.del=0 and stocktakeId=" + stockTakeId);

            if (!string.IsNullOrEmpty(searchText))
            {
                sql.Append(" and (b.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) +
                    "%' or b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
            }

            // Checked keeps lines whose realNums is still null, Unchecked keeps lines that have a
            // value, and Indeterminate applies no filter.
            if (isStock == CheckState.Checked)
            {
                sql.Append(" and realNums is null");
            }
            else if (isStock == CheckState.Unchecked)
            {
                sql.Append(" and realNums is not null");
            }
            return DbUtil.FindDtBySql(sql.ToString());
        }


        /// <summary>
        /// 保存盘点单
        /// </summary>
        /// <param name="stockDTO"></param>
        /// <param name="listTakeSkuDTO"></param>
        /// <returns></returns>
        internal bool SaveStockTake(StocktakeDTO stockDTO, List<TakeItemSkuDTO> listTakeSkuDTO)
        {
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                // With a null header or an empty line list nothing is written. The empty
                // transaction is still committed and true is returned.
                if (stockDTO != null && listTakeSkuDTO != null && listTakeSkuDTO.Count > 0)
                {
                    Entity entStock = new Entity("kc_stocktake", dbHelper).FindByKey(stockDTO.Id);
                    // A new take starts with state 0 and printed 0, and beginTime is set to now.
                    if (entStock == null)
                    {
                        entStock = new Entity("kc_stocktake", dbHelper);
                        entStock["code"] = stockDTO.Code;
                        entStock["warehouseId"] = stockDTO.WarehouseId;
                        entStock["warehouseName"] = stockDTO.WarehouseName;
                        entStock["beginTime"] = DateTime.Now;
                        entStock["state"] = 0;
                        entStock["printed"] = 0;
                        entStock["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                        entStock["remark"] = stockDTO.Remark;
                        entStock["modifyTime"] = DateTime.Now;
                        // The entity returned by Insert is kept, and its id is read as the
                        // stocktakeId of every line below.
                        entStock = entStock.Insert();
                    }
                    else
                    {
                        // For an existing take only the remark and modifyTime change; code,
                        // warehouse and beginTime keep the values they were first saved with.
                        entStock["remark"] = stockDTO.Remark;
                        entStock["modifyTime"] = DateTime.Now;
                        entStock = entStock.UpdateByKey();
                    }

                    Entity entTakeSku = null;
                    foreach (TakeItemSkuDTO dto in listTakeSkuDTO)
                    {
                        //修改
                        IList<Entity> entList = new Entity("kc_takeItemSku", dbHelper).FindByWhere("stocktakeId={0} and itemSkuId={1} and itemId={2}",
                            entStock.GetInt("id"), dto.ItemSkuId, dto.itemId);
                        if (entList != null && entList.Count > 0)
                        {
                            entTakeSku = entList[0];
                            // An empty realNums or varianceNums string is stored as NULL rather
                            // than converted. Any other string goes through DataConvert.ToInt.
                            if (string.IsNullOrEmpty(dto.RealNums)) entTakeSku["realNums"] = null;
                            else entTakeSku["realNums"] = DataConvert.ToInt(dto.RealNums);
                            if (string.IsNullOrEmpty(dto.VarianceNums)) entTakeSku["varianceNums"] = null;
                            else entTakeSku["varianceNums"] = DataConvert.ToInt(dto.VarianceNums);
                            // originalNums is not touched on update, so the value captured when
                            // the line was first inserted is kept.
                            entTakeSku["remark"] = dto.Remark;
                            entTakeSku["modifyTime"] = DateTime.Now;
                            entTakeSku.UpdateByKey();
                        }
                        else
                        {
                            entTakeSku = new Entity("kc_takeItemSku", dbHelper);
                            entTakeSku["stocktakeId"] = entStock.GetInt("id");
                            entTakeSku["itemSkuId"] = dto.ItemSkuId;
                            entTakeSku["itemId"] = dto.itemId;
                            entTakeSku["originalNums"] = dto.OriginalNums;
                            if (string.IsNullOrEmpty(dto.RealNums)) entTakeSku["realNums"] = null;
                            else entTakeSku["realNums"] = DataConvert.ToInt(dto.RealNums);
                            if (string.IsNullOrEmpty(dto.VarianceNums)) entTakeSku["varianceNums"] = null;
                            else entTakeSku["varianceNums"] = DataConvert.ToInt(dto.VarianceNums);
                            entTakeSku["remark"] = dto.Remark;
                            entTakeSku["modifyTime"] = DateTime.Now;
                            entTakeSku.Insert();
                        }
                    }
                }
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back the header and all lines together, logs the message and
                // returns false.
                dbHelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 删除盘点单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal bool DeleteStockList(int id)
        {
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();
                // Lines are removed before the header, inside one transaction, so a failure leaves
                // both in place.
                new Entity("kc_takeItemSku", dbHelper).DeleteByWhere("stocktakeId=" + id);
                new Entity("kc_stocktake", dbHelper).DeleteByKey(id);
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
        /// 审核盘点单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal bool AuditStock(int id)
        {
            // When the take is not found or has no lines, nothing is changed and true is still
            // returned.
            Entity entStock = new Entity("kc_stocktake").FindByKey(id);
            if (entStock != null)
            {
                IList<Entity> entList = new Entity("kc_takeItemSku").FindByWhere("stocktakeId = {0}", id);
                if (entList != null && entList.Count > 0)
                {
                    // The warehouse, SKU, product and change-log writes for all lines share this
                    // transaction, so a failure on any line undoes the whole audit.
                    IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
                    try
                    {
                        dbHelper.BeginTransaction();
                        foreach (Entity ent in entList)
                        {
                            // The header variance adds each line's varianceNums to the value
                            // already stored. It is written once, after the loop.
                            entStock["varianceNums"] = entStock.GetInt("varianceNums") + ent.GetInt("varianceNums");
                            // The adjustment is realNums minus originalNums. For example, original
                            // 10 and real 7 give -3, so an existing warehouse row with nums 12 and
                            // availabeNums 8 becomes 9 and 5.
                            int alterNums = ent.GetInt("realNums") - ent.GetInt("originalNums");

                            Entity entWareHouseItem = new Entity("kc_warehouseItem", dbHelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}",
                                entStock.GetString("warehouseId"),
                                ent.GetString("itemSkuId"),
                                ent.GetString("itemId"));
                            // With no warehouse row yet, one is created with nums and availabeNums
                            // both set to the counted quantity, rather than having the adjustment
                            // applied.
                            if (entWareHouseItem == null)
                            {
                                entWareHouseItem = new Entity("kc_warehouseItem", dbHelper);
                                entWareHouseItem["warehouseId"] = entStock.GetString("warehouseId");
                                entWareHouseItem["itemId"] = ent.GetString("itemId");
                                entWareHouseItem["itemSkuId"] = ent.GetString("itemSkuId");
                                entWareHouseItem["nums"] = ent.GetString("realNums");
                                entWareHouseItem["availabeNums"] = ent.GetString("realNums");
                                entWareHouseItem["takeDate"] = DateTime.Now;
                                entWareHouseItem["modifyTime"] = DateTime.Now;
                                entWareHouseItem.Insert();
                            }
                            else
                            {
                                entWareHouseItem["nums"] = entWareHouseItem.GetInt("nums") + alterNums;
                                entWareHouseItem["availabeNums"] = entWareHouseItem.GetInt("availabeNums") + alterNums;
                                entWareHouseItem["takeDate"] = DateTime.Now;
                                entWareHouseItem["modifyTime"] = DateTime.Now;
                                entWareHouseItem.UpdateByKey();
                            }

                            // The SKU totals and then the product totals are shifted by the same
                            // adjustment, each only when its row exists.
                            Entity entSku = new Entity("kc_itemSku", dbHelper).FindByKey(ent.GetInt("itemSkuId"));
                            if (entSku != null)
                            {
                                entSku["nums"] = entSku.GetInt("nums") + alterNums;
                                entSku["availabeNums"] = entSku.GetInt("availabeNums") + alterNums;
                                entSku["modifyTime"] = DateTime.Now;
                                entSku.UpdateByKey();
                            }

                            Entity entItem = new Entity("kc_item2", dbHelper).FindByKey(ent.GetInt("itemId"));
                            if (entItem != null)
                            {
                                entItem["nums"] = entItem.GetInt("nums") + alterNums;
                                entItem["availabeNums"] = entItem.GetInt("availabeNums") + alterNums;
                                entItem["modifyTime"] = DateTime.Now;
                                entItem.UpdateByKey();
                            }

                            // The change record is built from the warehouse row after it has been
                            // updated. Before is after minus the adjustment, for the on-hand and
                            // the available quantity alike.
                            StockChangesDTO dto = new StockChangesDTO();
                            dto.WarehouseId = entStock.GetInt("warehouseId");
                            dto.WarehouseName = entStock.GetString("warehouseName");
                            dto.ItemId = entWareHouseItem.GetInt("itemId");
                            dto.ItemSkuId = entWareHouseItem.GetInt("itemSkuId");
                            dto.AlterNums = alterNums;
                            dto.AfterNums = entWareHouseItem.GetInt("nums");
                            // For a newly created warehouse row with realNums 7 and an adjustment
                            // of -3, after is 7 and before is 10, which equals the line's
                            // originalNums.
                            dto.BeforeNums = entWareHouseItem.GetInt("nums") - alterNums;
                            dto.AlterAvailableNums = alterNums;
                            dto.AfterAvailableNums = entWareHouseItem.GetInt("availabeNums");
                            dto.BeforeAvailableNums = entWareHouseItem.GetInt("availabeNums") - alterNums;
                            // The entry is saved through the same dbHelper, so it commits or rolls
                            // back together with the quantity changes.
                            StockChangeOperation.SaveStockChange(StockStocktakeOptEnum.SaveOrder, dto, dbHelper);
                        }
                        // The header was loaded outside the transaction, so it is attached to
                        // dbHelper here so that its final update commits with the rest.
                        entStock.DbHelper = dbHelper;
                        // State 1 marks the take audited. checkDate and endTime record the
                        // completion time, and checkPerson records the current user.
                        entStock["state"] = 1;
                        entStock["checkDate"] = DateTime.Now;
                        entStock["endTime"] = DateTime.Now;
                        entStock["checkPerson"] = LoginOnLine.CurLoginUser.UserName;
                        entStock.UpdateByKey();
                        dbHelper.Commit();
                    }
                    catch (Exception ex)
                    {
                        dbHelper.Rollback();
                        Log.WriteLog(ex.Message);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 盘点单列表打印
        /// </summary>
        /// <param name="idsList"></param>
        /// <returns></returns>
        internal DataTable StockTakePrint(List<int> idsList)
        {
            DataTable dtItems = new DataTable();
            string checkIds = string.Empty;
            // The ids are joined with commas for the IN list. For example, 3, 8 and 12 give
            // "3,8,12".
            foreach (int id in idsList)
            {
                checkIds += id.ToString() + ",";
            }
            checkIds = checkIds.Trim(',');
            // The query is restricted to the current account, so ids belonging to other accounts
            // return no rows.
            string sql = "SELECT a.checkPerson, a.beginTime, a.endTime, a.warehouseName as warehouse, b.itemId, b.itemSkuId, b.originalNums as nums, b.realNums, b.varianceNums " +
                            "FROM kc_stocktake AS a INNER JOIN kc_takeItemSku AS b ON a.id = b.stocktakeId where a.id in(" + checkIds + ") and sszgUserName='" + (LoginOnLine.CurLoginUser.UserName ?? string.Empty).Replace("'", "''") + "'";
            dtItems = DbUtil.FindDtBySql(sql);
            // The two added columns are filled row by row from separate product and SKU lookups.
            dtItems.Columns.Add("skucode");
            dtItems.Columns.Add("itemName");

            foreach (DataRow dr in dtItems.Rows)
            {
                int itemid = DataConvert.ToInt(dr["itemid"]);
                int itemskuid = DataConvert.ToInt(dr["itemskuid"]);
                Entity entItem = new Entity("kc_item2").FindByKey(itemid, new string[] { "name", "code", "unitName" });
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemskuid, new string[] { "code", "skuInfoName" });
                dr["skucode"] = entItemSku.GetString("code");
                // The display name combines the product name with the SKU description. For
                // example, product "Shirt" with SKU info "Red" becomes "Shirt(Red)".
                dr["itemName"] = entItem.GetString("name") + "(" + entItemSku.GetString("skuInfoName") + ")";
                // Begin and end times are rewritten in their short date form in the same columns.
                dr["beginTime"] = DataConvert.ToDateTime(dr["beginTime"]).ToShortDateString();
                dr["endTime"] = DataConvert.ToDateTime(dr["endTime"]).ToShortDateString();
            }
            return dtItems;
        }

        /// <summary>
        /// 更新打印状态
        /// </summary>
        /// <param name="idsList"></param>
        internal void UpdateStockTakePrint(List<int> idsList)
        {
            // Each header is stamped separately, outside any transaction, and ids that are not
            // found are skipped.
            foreach (int id in idsList)
            {
                Entity ent = new Entity("kc_stocktake").FindByKey(id);
                if (ent != null)
                {
                    ent["printedPersonId"] = 0;
                    ent["printedPerson"] = LoginOnLine.CurLoginUser.UserName;
                    // printed 1 marks the take as printed, and printedPerson and printedDate
                    // record who printed it and when.
                    ent["printed"] = 1;
                    ent["printedDate"] = DateTime.Now;
                    string msg = string.Empty;
                    msg = LogOperation.SaveLog(StocktakeOptEnum.StocktakePrint, ent.GetString("code"));
                    // A non-empty string returned by SaveLog is treated as an error message and is
                    // only written to the log. The printed stamp is still saved.
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Log.WriteLog(msg);
                    }
                    ent["modifyTime"] = DateTime.Now;
                    ent.UpdateByKey();
                }
            }
        }
        #endregion
    }
}
