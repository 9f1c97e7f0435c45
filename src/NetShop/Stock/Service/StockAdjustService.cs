/*
 * Manages stock adjustment orders that move SKU quantities from a source warehouse to a
 * destination warehouse. An order is stored as a header row in kc_stockAdjust, line rows in
 * kc_adjustItem, and per-SKU rows in kc_adjustItemSku. The save methods write these three levels
 * inside one transaction. Auditing writes the header and then runs SourceOut and DestIn on the
 * same transaction. DestIn is the step that changes kc_warehouseItem quantities and records stock
 * change entries. The remaining methods build DataTables for lists, detail grids and printed
 * reports, using many small per-row lookups.
 */
using CommonUtil;
using DataUtil;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NPOI.HSSF.Record;
using NPOI.HSSF.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 类名：StockAdjustService
    /// 描述：库存调整相关操作用到的接口实现
    /// </summary>          
    public class StockAdjustService
    {

        /// <summary>
        /// 根据表头Id获取表体信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAdjustItem(int stockAdjustId)
        {
            // Returns one row per SKU line of the order, with the current stock of that SKU in
            // both warehouses added as four extra columns.
            DataTable dt = null;

            // The joins add item names and units from kc_item2, the order's two warehouse ids from
            // kc_stockAdjust and the SKU code from kc_itemSku; a SKU line whose item, order or SKU
            // row is missing drops out of the inner joins.
            string sb = "SELECT a.id, a.stockAdjustId, a.adjustItemId, a.itemId, a.itemSkuId, a.nums, a.remark, a.modifyTime, b.name, b.code, b.shortName, b.unitName, c.sourceWarehouseId,  c.destWarehouseId, d.code AS skucode, d.skuInfoName FROM kc_adjustItemSku AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id INNER JOIN kc_stockAdjust AS c ON a.stockAdjustId = c.id INNER JOIN kc_itemSku AS d ON a.itemSkuId = d.id where a.stockAdjustId ={0}";

            dt = DbUtil.FindDtBySql(sb, stockAdjustId);

            // These columns are added after the query, so every row starts with them empty and
            // only the loop below fills them.
            dt.Columns.Add("sourceNums");
            dt.Columns.Add("sourceAvaliableNums");
            dt.Columns.Add("destNums");
            dt.Columns.Add("destAvaliableNums");

            foreach (DataRow dr in dt.Rows)
            {
                int itemskuid = DataConvert.ToInt(dr["itemSkuId"]);
                int sourcewarehouseid = DataConvert.ToInt(dr["sourceWarehouseId"]);
                int destwarehouseid = DataConvert.ToInt(dr["destWarehouseId"]);

                // Each row costs two extra queries, one per warehouse, so a large order means many
                // round trips.
                Entity SourceEntity = GetWarehouseItem(sourcewarehouseid, itemskuid);
                Entity DestEntity = GetWarehouseItem(destwarehouseid, itemskuid);

                // When a warehouse has no stock row for this SKU, its two columns stay empty
                // rather than showing zero.
                if (SourceEntity != null)
                {
                    dr["sourceNums"] = SourceEntity.GetInt("nums");
                    dr["sourceAvaliableNums"] = SourceEntity.GetInt("availabeNums");
                }
                if (DestEntity != null)
                {
                    dr["destNums"] = DestEntity.GetInt("nums");
                    dr["destAvaliableNums"] = DestEntity.GetInt("availabeNums");
                }
            }           
            return dt;
        }

        /// <summary>
        /// 根据仓库Id和商品Sku获取库存信息
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <param name="skuId"></param>
        /// <returns></returns>
        public Entity GetWarehouseItem(int wareHouseId, int skuId)
        {

            // Takes only the first matching row, so if several rows share the warehouse and SKU,
            // the rest are ignored; returns null when there is no match.
            IList<Entity> listEntity = new Entity("kc_warehouseItem").FindByWhere("warehouseId={0} and itemSkuId={1}", wareHouseId, skuId);

            if (listEntity != null && listEntity.Count > 0)
            {
                return listEntity[0];
            }

            return null;

        }

        /// <summary>
        /// 根据表头ID获取表头信息
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public Entity GetEntBystockAdjust(int stockAdjustId)
        {
            // Returns null when no header has this id, going by the null checks its callers make.
            return new Entity("kc_stockAdjust").FindByKey(stockAdjustId);
        }

        /// <summary>
        /// 保存调整单并审核
        /// </summary>
        /// <param name="stockAdjustDTO"></param>
        /// <param name="adjustItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public bool StockAdjustSaveAndChecked(StockAdjustDTO stockAdjustDTO, IList<AdjustItemDTO> adjustItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // Saves the order with state 1 and also runs the outbound and inbound steps, all on
            // one helper so they commit or roll back together.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // Passing 1 as the state also stamps the check person, manipulater and check date
                // with the current user and time.
                int StockAdjustId = StockAdjustSaveOrUpdate(dbhelper, stockAdjustDTO, 1, adjustItemDTOList);
                SaveOrUpdateSAdjustItemAndItemSku(dbhelper, adjustItemDTOList, dicItemIdAndItemSku, StockAdjustId);
                // SourceOut must run before DestIn here because both reload the header by id, and
                // each adds its own flag and timestamps to that row.
                SourceOut(StockAdjustId, dbhelper);
                DestIn(StockAdjustId, dbhelper);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // Any exception in any step undoes the header, line and stock writes together; the
                // caller sees only false, and only the message goes to the log.
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存调整单
        /// </summary>
        /// <param name="stockAdjustDTO"></param>
        /// <param name="adjustItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public bool StockAdjustSave(StockAdjustDTO stockAdjustDTO, IList<AdjustItemDTO> adjustItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // Saves the order as state 0 without touching warehouse stock, so quantities only
            // change later through Adudit or StockAdjustSaveAndChecked.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                int StockAdjustId = StockAdjustSaveOrUpdate(dbhelper, stockAdjustDTO, 0, adjustItemDTOList);
                SaveOrUpdateSAdjustItemAndItemSku(dbhelper, adjustItemDTOList, dicItemIdAndItemSku, StockAdjustId);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 新增、修改调整单表头
        /// </summary>
        /// <param name="stockAdjustDTO"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private int StockAdjustSaveOrUpdate(IDbHelper dbhelper, StockAdjustDTO stockAdjustDTO, int state, IList<AdjustItemDTO> adjustItemDTOList)
        {
            // The header is matched by its code, not by an id, so saving an existing code updates
            // that order in place instead of adding a new one.
            Entity ent = new Entity("kc_stockAdjust", dbhelper).GetFirstByWhere("code = {0}", stockAdjustDTO.Code);
            // The header total is the sum of line quantities; lines of 2 and 3.5 give 5.5 before
            // DataConvert.ToLong turns it into the stored value.
            double totalNums = 0;
            foreach (AdjustItemDTO adjuseItemdto in adjustItemDTOList)
            {
                totalNums += adjuseItemdto.Nums;
            }
            if (ent == null)
            {
                // Insert branch: every header column is written from the DTO, and the owner name
                // is taken from the logged-in user.
                ent = new Entity("kc_stockAdjust", dbhelper);
                ent["code"] = stockAdjustDTO.Code;
                ent["createTime"] = stockAdjustDTO.CreateTime;
                ent["sourceWarehouseId"] = stockAdjustDTO.SourceWarehouseId;
                ent["sourceWarehouse"] = stockAdjustDTO.SourceWarehouse;
                ent["destWarehouseId"] = stockAdjustDTO.DestWarehouseId;
                ent["destWarehouse"] = stockAdjustDTO.DestWarehouse;
                ent["functionaryId"] = stockAdjustDTO.FunctionaryId;
                ent["functionary"] = stockAdjustDTO.Functionary;
                ent["manipulaterId"] = stockAdjustDTO.ManipulaterId;
                ent["itemNums"] = stockAdjustDTO.ItemNums;
                ent["nums"] = DataConvert.ToLong(totalNums);
                ent["state"] = state;
                ent["checkPersonId"] = stockAdjustDTO.CheckPersonId;
                ent["checkPerson"] = stockAdjustDTO.CheckPerson;
                ent["printedPersonId"] = stockAdjustDTO.PrintedPersonId;
                ent["printedPerson"] = stockAdjustDTO.PrintedPerson;
                ent["printed"] = stockAdjustDTO.Printed;
                ent["remark"] = stockAdjustDTO.Remark;
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["modifyTime"] = DateTime.Now;

                // For a checked save, the current user's name replaces the CheckPerson value that
                // was just copied from the DTO.
                if (state == 1)
                {
                    ent["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["checkDate"] = DateTime.Now;
                }

                // The new header's id is read from the row that Insert returns, and the caller
                // uses it as the foreign key for lines and SKU rows.
                return ent.Insert().GetInt("id");                
            }
            else
            {
                // Update branch: the same columns are overwritten, so fields that are empty in the
                // DTO also become empty in the stored row.
                ent["code"] = stockAdjustDTO.Code;
                ent["createTime"] = stockAdjustDTO.CreateTime;
                ent["sourceWarehouseId"] = stockAdjustDTO.SourceWarehouseId;
                ent["sourceWarehouse"] = stockAdjustDTO.SourceWarehouse;
                ent["destWarehouseId"] = stockAdjustDTO.DestWarehouseId;
                ent["destWarehouse"] = stockAdjustDTO.DestWarehouse;
                ent["functionaryId"] = stockAdjustDTO.FunctionaryId;
                ent["functionary"] = stockAdjustDTO.Functionary;
                ent["manipulaterId"] = stockAdjustDTO.ManipulaterId;
                ent["itemNums"] = stockAdjustDTO.ItemNums;
                ent["nums"] = DataConvert.ToLong(totalNums);
                ent["state"] = state;
                ent["checkPersonId"] = stockAdjustDTO.CheckPersonId;
                ent["checkPerson"] = stockAdjustDTO.CheckPerson;
                ent["printedPersonId"] = stockAdjustDTO.PrintedPersonId;
                ent["printedPerson"] = stockAdjustDTO.PrintedPerson;
                ent["printed"] = stockAdjustDTO.Printed;
                ent["remark"] = stockAdjustDTO.Remark;
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["modifyTime"] = DateTime.Now;

                if (state == 1)
                {
                    ent["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["checkDate"] = DateTime.Now;
                }

                // Returns the id of the updated row so that both branches give the caller the same
                // kind of key.
                return ent.UpdateByKey().GetInt("id");
            }
        }

        /// <summary>
        /// 保存调整单表体和商品sku信息
        /// </summary>
        /// <param name="adjustItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        private void SaveOrUpdateSAdjustItemAndItemSku(IDbHelper dbhelper, IList<AdjustItemDTO> adjustItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int stockAdjustId)
        {
            // Each DTO line is upserted by its own Id, and then its SKU rows are upserted under
            // the resulting line id.
            foreach (AdjustItemDTO adjuseItemdto in adjustItemDTOList)
            {
                // Despite its name, this variable holds the kc_adjustItem row id, not the product
                // id; it links the SKU rows to their line.
                int itemId = 0;
                // A DTO Id that matches no row (for example 0 on a new line) takes the insert
                // branch.
                Entity ent = new Entity("kc_adjustItem", dbhelper).FindByKey(adjuseItemdto.Id);
                if (ent == null)
                {
                    ent = new Entity("kc_adjustItem", dbhelper);
                    ent["stockAdjustId"] = stockAdjustId;
                    ent["itemId"] = adjuseItemdto.ItemId;
                    ent["unitName"] = adjuseItemdto.UnitName;
                    ent["nums"] = adjuseItemdto.Nums;
                    ent["remark"] = adjuseItemdto.Remark;
                    itemId = ent.Insert().GetInt("id");
                }
                else
                {
                    ent["stockAdjustId"] = stockAdjustId;
                    ent["itemId"] = adjuseItemdto.ItemId;
                    ent["unitName"] = adjuseItemdto.UnitName;
                    ent["nums"] = adjuseItemdto.Nums;
                    ent["remark"] = adjuseItemdto.Remark;
                    itemId = ent.UpdateByKey().GetInt("id");
                }

                // Scanning the keys has the same effect as one lookup by ItemId; a line whose item
                // has no key, or an empty list, gets no SKU rows.
                foreach (int itemid in dicItemIdAndItemSku.Keys)
                {
                    if (itemid == adjuseItemdto.ItemId)
                    {
                        if (dicItemIdAndItemSku[itemid].Count > 0)
                        {
                            foreach (ItemSkuDTO itemSkudto in dicItemIdAndItemSku[itemid])
                            {
                                // SKU rows are identified by the pair (line id, SKU id), so saving
                                // the same SKU twice under one line updates the row instead of
                                // duplicating it.
                                Entity entItemSku = new Entity("kc_adjustItemSku", dbhelper).GetFirstByWhere("adjustItemId = {0} and itemSkuId = {1}", itemId,
                                    itemSkudto.Id);
                                if (entItemSku == null)
                                {
                                    entItemSku = new Entity("kc_adjustItemSku", dbhelper);
                                    // Here itemid is the product id taken from the dictionary key,
                                    // while adjustItemId below is the line row id.
                                    entItemSku["itemId"] = itemid;
                                    entItemSku["itemSkuId"] = itemSkudto.Id;
                                    entItemSku["adjustItemId"] = itemId;
                                    entItemSku["nums"] = itemSkudto.NewNums;
                                    entItemSku["modifyTime"] = DateTime.Now;
                                    entItemSku["stockAdjustId"] = stockAdjustId;
                                    entItemSku["remark"] = itemSkudto.Remark;
                                    entItemSku.Insert();
                                }
                                else
                                {
                                    // The update keeps the stored itemId and itemSkuId and
                                    // rewrites only the quantity, remark, links and time; stored
                                    // SKU rows that are absent from the list are left as they are.
                                    entItemSku["adjustItemId"] = itemId;
                                    entItemSku["nums"] = itemSkudto.NewNums;
                                    entItemSku["modifyTime"] = DateTime.Now;
                                    entItemSku["stockAdjustId"] = stockAdjustId;
                                    entItemSku["remark"] = itemSkudto.Remark;
                                    entItemSku.UpdateByKey();
                                }


                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 验证单号是否唯一
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int stockAdjustService(string code)
        {
            Entity ent = new Entity("kc_stockAdjust");
            // Returns how many headers already use this code, so 0 means the code is free; a count
            // above 0 also means StockAdjustSaveOrUpdate would update that header.
            return ent.GetCountByWhere("code = {0}", code);
        }

        /// <summary>
        /// 查询StockAdjust信息
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="auditName"></param>
        /// <param name="isSourceOut"></param>
        /// <returns></returns>
        public DataTable SearchStockAdjustDT(string searchText, DateTime beginTime, DateTime endTime, string auditName, bool isSourceOut)
        {
            // Single quotes in the user name are doubled because the name is concatenated straight
            // into the SQL literal below.
            string userName = LoginOnLine.CurLoginUser.UserName;
            if (userName != null)
            {
                userName = userName.Replace("'", "''");
            }
            // Only orders whose sszgUserName equals the current user are listed.
            StringBuilder sb = new StringBuilder("select id, state,code,createTime,destWarehouse,sourceWarehouse,sourceOut,destIn,nums,remark from kc_stockAdjust where sszgUserName='" + userName + "'");

            if (!string.IsNullOrEmpty(searchText))
            {
                // The search text is passed through DbUtil.OerateSpecialChar and then matched as a
                // substring of the code or the remark.
                sb.Append(" and (code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" +
                          DbUtil.OerateSpecialChar(searchText) + "%')");
            }
            // A DateTime never formats to an empty string, so this date range filter is added on
            // every call.
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sb.Append(" and createTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" +
                          endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            // An auditName of "已审核" requires state 1; "未审核" accepts state 0 or null; any other
            // value adds no state filter.
            if (auditName == "已审核")
            {
                sb.Append(" and state=1");
            }
            else if (auditName == "未审核")
            {
                sb.Append(" and (state=0 or state is null)");
            }
            // The same labels also filter on sourceOut, so "已审核" returns only orders that are both
            // checked and shipped out.
            if (auditName == "已审核")
            {
                sb.Append(" and sourceOut=1");
            }
            else if (auditName == "未审核")
            {
                sb.Append(" and (sourceOut=0 or sourceOut is null)");
            }
            // Newest changes come first, ordered by modifyTime rather than by createTime.
            sb.Append(" order by modifyTime desc");

            return DbUtil.FindDtBySql(sb.ToString());
        }

        /// <summary>
        /// 根据id获取调整单的表体数据
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public DataTable GetStockAdjustItemList(int stockAdjustId)
        {
            // The right outer join keeps lines that have no SKU rows; for those, the SKU id and
            // SKU quantity columns come back null.
            string sb =
                "SELECT  a.itemSkuId, a.adjustItemId, a.nums,x.itemId, x.id, x.stockAdjustId, x.nums AS itemNums,x.remark FROM kc_adjustItemSku AS a RIGHT OUTER JOIN(SELECT id, stockAdjustId, itemId,nums,remark FROM kc_adjustItem WHERE (stockAdjustId ={0})) AS x ON a.adjustItemId = x.id";
            IList<EntityCustom> listItemSku = DbUtil.FindBySql(sb, stockAdjustId);

            // The result is built by hand with string columns, and each source row is filled by
            // separate lookups.
            DataTable result = new DataTable();
            result.Columns.Add("itemCode");
            result.Columns.Add("itemName");
            result.Columns.Add("shortName");
            result.Columns.Add("skuCode");
            result.Columns.Add("skuInfoName");
            result.Columns.Add("nums");
            result.Columns.Add("stockLocationIn");
            result.Columns.Add("stockLocationOut");
            result.Columns.Add("remark");
            result.Columns.Add("itemid");
            result.Columns.Add("unitName");
            DataRow dr = null;
            foreach (EntityCustom entCus in listItemSku)
            {
                dr = result.Rows.Add();
                // The join returns one row per SKU row, plus one row per line that has none, so a
                // line with three SKUs shows up three times.
                int itemId = entCus.GetInt("itemid");
                int itemSkuId = entCus.GetInt("itemSkuId");
                // Item and SKU details come from per-row key lookups that request only the named
                // columns.
                Entity ent = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortName", "standardPurchasePrice", "unitName");
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, "code", "skuInfoName", "standardPurchasePrice");
                // ent is used here without a null check, so the item must still exist. entItemSku
                // is null for lines that have no SKU rows.
                dr["itemCode"] = ent.GetString("code");
                dr["itemName"] = ent.GetString("name");
                dr["shortName"] = ent.GetString("shortName");
                dr["unitName"] = ent.GetString("unitName");
                if (entItemSku != null)
                {
                    dr["skuCode"] = entItemSku.GetString("code");
                    dr["skuInfoName"] = entItemSku.GetString("skuInfoName");
                }
                // Only rows with a real SKU get a quantity and location text; lines without SKUs
                // keep these columns empty.
                if (itemSkuId > 0)
                {
                    dr["nums"] = entCus.GetInt("nums");
                    string stockLocationIn = string.Empty;
                    string stockLocationOut = string.Empty;
                    // Every kc_itemLocation row for the SKU adds one label to the in-list and one
                    // to the out-list, built from each location's warehouseName and name.
                    IList<Entity> listLocation = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0}", itemSkuId);
                    foreach (Entity entLocation in listLocation)
                    {
                        Entity destLocation =
                            new Entity("kc_stockLocation").FindByKey(entLocation.GetInt("destWarehouseId"));
                        if (destLocation != null)
                        {
                            // Each label is warehouse name plus location name followed by a comma,
                            // so the list always ends with a comma before the trim.
                            stockLocationIn += destLocation.GetString("warehouseName") + destLocation.GetString("name") + ",";
                        }

                        Entity sourceLocation = new Entity("kc_stockLocation").FindByKey(entLocation.GetInt("sourceWarehouseId"));
                        if (sourceLocation != null)
                        {
                            stockLocationOut += sourceLocation.GetString("warehouseName") + sourceLocation.GetString("name") + ",";
                        }
                    }
                    // Trim removes commas at both ends, turning "W1A,W2B," into "W1A,W2B".
                    dr["stockLocationIn"] = stockLocationIn.Trim(new char[] { ',' });
                    dr["stockLocationOut"] = stockLocationOut.Trim(new char[] { ',' });
                }
                // The remark is taken from the line row through the derived table, not from the
                // SKU row.
                dr["remark"] = entCus.GetString("remark").Trim();
            }

            // ToTable copies the default view into a new table; no sort or filter is set on it
            // here.
            DataView dv = result.DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public bool Adudit(int stockAdjustId)
        {
            // Audits an order by marking it checked and then running the outbound and inbound
            // steps in one transaction.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();

                Entity ent = new Entity("kc_stockAdjust", dbhelper).FindByKey(stockAdjustId);
                // An order that already has destIn 1 returns true without further changes, so
                // auditing it twice does not move its stock a second time.
                if (ent != null && ent.GetInt("destIn") == 1)
                {
                    dbhelper.Commit();
                    return true;
                }
                // If the header is missing, no update happens; SourceOut and DestIn then find no
                // header either, so nothing changes and the method still returns true.
                if (ent != null)
                {
                    ent["state"] = 1;
                    ent["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    ent["checkDate"] = DateTime.Now;
                    ent.UpdateByKey();
                }
                // DestIn is where warehouse quantities change, so it must run within this same
                // transaction for the audit to stay atomic.
                SourceOut(stockAdjustId, dbhelper);
                DestIn(stockAdjustId, dbhelper);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 库存调整出库
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public bool SourceOut(int stockAdjustId)
        {
            // Public wrapper that runs the outbound step in its own transaction and reports
            // failure as false.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                SourceOut(stockAdjustId, dbhelper);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 库存调整出库
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <param name="dbhelper"></param>
        private void SourceOut(int stockAdjustId, IDbHelper dbhelper)
        {
            // This step only marks the header as shipped out, with the current user and time; it
            // does not change any stock quantity.
            Entity ent = new Entity("kc_stockAdjust", dbhelper).FindByKey(stockAdjustId);
            if (ent != null)
            {
                ent["sourceOut"] = 1;
                ent["sourceOutPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["sourceOUtDate"] = DateTime.Now;
                ent.UpdateByKey();
            }
        }

        /// <summary>
        /// 库存调整入库
        /// </summary>
        internal bool DestIn(int stockAdjustId)
        {
            // Runs only the inbound step in its own transaction; unlike Adudit, it has no check on
            // destIn, so a second call applies the stock movement again.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                DestIn(stockAdjustId, dbhelper);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 库存调整入库
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <param name="dbhelper"></param>
        private void DestIn(int stockAdjustId, IDbHelper dbhelper)
        {
            // Marks the header as received and then, for every SKU row of every line, moves that
            // SKU's quantity from the source warehouse to the destination warehouse.
            Entity ent = new Entity("kc_stockAdjust", dbhelper).FindByKey(stockAdjustId);
            if (ent != null)
            {
                ent["destIn"] = 1;
                ent["destInPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["destInDate"] = DateTime.Now;
                ent.UpdateByKey();
                // Lines are read through the same helper, so they come from inside the open
                // transaction.
                IList<Entity> listAjustItem = new Entity("kc_adjustItem", dbhelper).FindByWhere("stockAdjustId = {0}", stockAdjustId);
                if (listAjustItem != null && listAjustItem.Count > 0)
                {
                    foreach (Entity entItem in listAjustItem)
                    {
                        // SKU rows are fetched per line by adjustItemId, which is the link written
                        // by SaveOrUpdateSAdjustItemAndItemSku.
                        IList<Entity> listAdjustItemSku = new Entity("kc_adjustItemSku", dbhelper).FindByWhere("adjustItemId = {0}", entItem.GetInt("id"));
                        if (listAdjustItemSku != null && listAdjustItemSku.Count > 0)
                        {
                            foreach (Entity entitemsku in listAdjustItemSku)
                            {
                                // The source stock row is matched by warehouse, SKU and item
                                // together; values are passed as strings that the query text
                                // formats.
                                Entity warehouseitemSource = new Entity("kc_warehouseItem", dbhelper).
                                    GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", ent.GetString("sourceWarehouseId"), entitemsku.GetString("itemSkuId"), entitemsku.GetString("itemId"));//调出库存
                                if (warehouseitemSource != null)
                                {
                                    // Total and available stock both drop by the SKU quantity: 10
                                    // on hand and 3 moved leaves 7; the result is written without
                                    // any lower bound.
                                    warehouseitemSource["nums"] = warehouseitemSource.GetInt("nums") - entitemsku.GetInt("nums");
                                    warehouseitemSource["availabeNums"] = warehouseitemSource.GetInt("availabeNums") - entitemsku.GetInt("nums");
                                    warehouseitemSource["modifyTime"] = DateTime.Now;
                                    warehouseitemSource.UpdateByKey();
                                }

                                Entity warehouseitemDest = new Entity("kc_warehouseItem", dbhelper).
                                    GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", ent.GetString("destWarehouseId"), entitemsku.GetString("itemSkuId"), entitemsku.GetString("itemId"));
                                // A destination warehouse with no stock row for this SKU gets a
                                // new row whose total and available both equal the moved quantity.
                                if (warehouseitemDest == null)
                                {
                                    warehouseitemDest = new Entity("kc_warehouseItem", dbhelper);
                                    warehouseitemDest["warehouseId"] = ent.GetString("destWarehouseId");
                                    warehouseitemDest["itemId"] = entitemsku.GetString("itemId");
                                    warehouseitemDest["itemSkuId"] = entitemsku.GetString("itemSkuId");
                                    warehouseitemDest["nums"] = entitemsku.GetInt("nums");
                                    warehouseitemDest["availabeNums"] = entitemsku.GetInt("nums");
                                    warehouseitemDest["modifyTime"] = DateTime.Now;
                                    warehouseitemDest.Insert();
                                }
                                else
                                {
                                    // An existing destination row gains the quantity: 4 on hand
                                    // plus 3 moved becomes 7 for both total and available.
                                    warehouseitemDest["nums"] = warehouseitemDest.GetInt("nums") + entitemsku.GetInt("nums");
                                    warehouseitemDest["availabeNums"] = warehouseitemDest.GetInt("availabeNums") + entitemsku.GetInt("nums");
                                    warehouseitemDest["modifyTime"] = DateTime.Now;
                                    warehouseitemDest.UpdateByKey();
                                }

                                //保存库存变化信息
                                StockChangesDTO stockChangeSource = new StockChangesDTO();
                                // The source change record shows a negative change equal to the
                                // moved quantity for both total and available.
                                stockChangeSource.WarehouseId = ent.GetInt("sourceWarehouseId");
                                stockChangeSource.WarehouseName = ent.GetString("sourceWarehouse");
                                stockChangeSource.ItemId = entitemsku.GetInt("itemId");
                                stockChangeSource.ItemSkuId = entitemsku.GetInt("itemSkuId");
                                stockChangeSource.AlterNums = -entitemsku.GetInt("nums");
                                stockChangeSource.AlterAvailableNums = -entitemsku.GetInt("nums");
                                // Before-values are derived by undoing the move: an after-value of
                                // 7 with 3 moved gives a before-value of 10; with no source row,
                                // only the change is recorded.
                                if (warehouseitemSource != null)
                                {
                                    stockChangeSource.AfterNums = warehouseitemSource.GetInt("nums");
                                    stockChangeSource.BeforeNums = warehouseitemSource.GetInt("nums") + entitemsku.GetInt("nums");
                                    stockChangeSource.AfterAvailableNums = warehouseitemSource.GetInt("availabeNums");
                                    stockChangeSource.BeforeAvailableNums = warehouseitemSource.GetInt("availabeNums") + entitemsku.GetInt("nums");
                                }
                                // Each SKU row produces two change records, an out record for the
                                // source warehouse and an in record for the destination warehouse,
                                // both on the open transaction.
                                StockChangeOperation.SaveStockChange(StockAdjustItemOptEnum.ToWarehouseOut, stockChangeSource, dbhelper);

                                StockChangesDTO stockChangeDest = new StockChangesDTO();
                                // The destination record uses the positive quantity, mirroring the
                                // source record.
                                stockChangeDest.WarehouseId = ent.GetInt("destWarehouseId");
                                stockChangeDest.WarehouseName = ent.GetString("destWarehouse");
                                stockChangeDest.ItemId = entitemsku.GetInt("itemId");
                                stockChangeDest.ItemSkuId = entitemsku.GetInt("itemSkuId");
                                stockChangeDest.AlterNums = entitemsku.GetInt("nums");
                                stockChangeDest.AlterAvailableNums = entitemsku.GetInt("nums");
                                // warehouseitemDest is never null at this point; for a newly
                                // inserted row, after equals the quantity and before works out to
                                // 0.
                                if (warehouseitemDest != null)
                                {
                                    stockChangeDest.AfterNums = warehouseitemDest.GetInt("nums");
                                    stockChangeDest.BeforeNums = warehouseitemDest.GetInt("nums") - entitemsku.GetInt("nums");
                                    stockChangeDest.AfterAvailableNums = warehouseitemDest.GetInt("availabeNums");
                                    stockChangeDest.BeforeAvailableNums = warehouseitemDest.GetInt("availabeNums") - entitemsku.GetInt("nums");

                                }
                                // Saved with the ToWarehouseIn kind so that the destination side
                                // can be told apart from the source record.
                                StockChangeOperation.SaveStockChange(StockAdjustItemOptEnum.ToWarehouseIn, stockChangeDest, dbhelper);

                            }
                        }
                    }
                }
            }
        }
        #region
        /// <summary>
        /// 删除调整单
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        internal bool Delete(int stockAdjustId)
        {
            // Deletes an order in the order SKU rows, then lines, then header, so that child rows
            // are removed before their parents.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // An id that is not found is not an error; the transaction commits with nothing
                // deleted and the method returns true.
                Entity entEntity = new Entity("kc_stockAdjust").FindByKey(stockAdjustId);
                if (entEntity != null)
                {
                    IList<Entity> listAdjustItem = new Entity("kc_adjustItem").FindByWhere("stockAdjustId = {0}", stockAdjustId);
                    if (listAdjustItem != null && listAdjustItem.Count > 0)
                    {
                        foreach (Entity ent in listAdjustItem)
                        {
                            // SKU rows are deleted one line at a time, keyed by each line's id.
                            new Entity("kc_adjustItemSku").DeleteByWhere("adjustItemId = {0}", ent.GetInt("id"));
                        }
                    }
                    // All lines of the order go in one statement, and then the header is deleted
                    // by its key.
                    new Entity("kc_adjustItem", dbhelper).DeleteByWhere("stockAdjustId = {0}", stockAdjustId);
                    new Entity("kc_stockAdjust", dbhelper).DeleteByKey(stockAdjustId);
                }
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <returns></returns>
        internal DataTable SearchItemListDT(string searchText, int sortId, int wareHouseId)
        {
            // Sums stock per item across warehouse rows and keeps only items whose del flag is 0.
            string sb =
                "SELECT a.itemId, SUM(a.nums) AS nums, SUM(a.availabeNums) AS availabeNums FROM kc_warehouseItem AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id WHERE (b.del = 0)";
            // With a warehouse id of 0 or less there is no warehouse filter, so an item with 5 in
            // one warehouse and 3 in another shows 8.
            if (wareHouseId > 0)
            {
                sb += " and wareHouseId=" + wareHouseId;
            }
            // The search text is matched as a substring against the code, name, shortName and
            // Pyszm.
            if (!string.IsNullOrEmpty(searchText))
            {
                var s = " and (b.code like'%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.name like'%" +
                        DbUtil.OerateSpecialChar(searchText) + "%' or b.shortName like'%" +
                        DbUtil.OerateSpecialChar(searchText) + "%' or b.Pyszm like'%" + DbUtil.OerateSpecialChar(searchText) + "%') ";
                sb = sb + s;
            }
            if (sortId > 0)
            {
                sb += " and b.sortId=" + sortId;
            }
            // Grouping by item means one result row per item, however many SKUs or warehouses it
            // has.
            sb += " GROUP BY a.itemId";
            DataTable dtItemList = DbUtil.FindDtBySql(sb);
            dtItemList.Columns.Add("name");
            dtItemList.Columns.Add("shortName");
            dtItemList.Columns.Add("code");
            dtItemList.Columns.Add("costPrice");
            dtItemList.Columns.Add("unitName");
            // Names, code, cost price and unit are filled by one key lookup per row; an item that
            // has no row leaves these columns empty.
            foreach (DataRow dr in dtItemList.Rows)
            {
                int itemId = DataConvert.ToInt(dr["itemid"]);
                Entity ent = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortName", "costPrice", "unitName");
                if (ent != null)
                {
                    dr["name"] = ent.GetString("name");
                    dr["shortName"] = ent.GetString("shortName");
                    dr["code"] = ent.GetString("code");
                    dr["costPrice"] = ent.GetString("costPrice");
                    dr["unitName"] = ent.GetString("unitName");
                }
            }
            return dtItemList;
        }

        /// <summary>
        /// 获取商品sku列表
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="wareHouseId"></param>
        /// <returns></returns>
        internal DataTable GetItemSkuDT(int itemId, int wareHouseId)
        {
            // The inner join keeps only SKUs that have a stock row in the given warehouse, so SKUs
            // never stocked there are left out.
            string sb =
                "SELECT a.id, a.itemId, a.code, a.skuInfoName, a.remark, b.warehouseId,b.nums ,b.availabeNums FROM kc_itemSku AS a INNER JOIN kc_warehouseItem AS b ON a.id = b.itemSkuId WHERE a.itemid={0} and del=0 and b.warehouseId={1} ";
            return DbUtil.FindDtBySql(sb, itemId, wareHouseId);
        }

        /// <summary>
        /// 获取调整单报表形式显示
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        internal DataTable GetReportDt(List<int> ids)
        {
            // Builds a flat print table with one row per SKU row, for every order id given.
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("sourceWarehouse");
            dt.Columns.Add("shortName");
            dt.Columns.Add("skuCode");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("skuNums");
            dt.Columns.Add("createTime");
            dt.Columns.Add("destWarehouse");
            dt.Columns.Add("manipulater");
            dt.Columns.Add("skuRemark");
            DataRow dr = null;
            // Ids with no header row are skipped, and the order of the ids decides the order of
            // the output rows.
            foreach (int id in ids)
            {
                // Each id is loaded on its own, followed by its lines and SKU rows, so each id
                // costs several queries.
                Entity entStockAdjust = new Entity("kc_stockAdjust").FindByKey(id);
                if (entStockAdjust != null)
                {
                    IList<Entity> listAdjstItem = new Entity("kc_adjustItem").FindByWhere("stockAdjustId = {0}", id);
                    if (listAdjstItem != null && listAdjstItem.Count > 0)
                    {
                        foreach (Entity ent in listAdjstItem)
                        {
                            IList<Entity> listAdjustSku = new Entity("kc_adjustItemSku").FindByWhere("adjustItemId = {0}", ent.GetInt("id"));
                            if (listAdjustSku != null && listAdjustSku.Count > 0)
                            {
                                foreach (Entity entAdjusSku in listAdjustSku)
                                {
                                    int itemId = entAdjusSku.GetInt("itemid");
                                    int itemSkuId = entAdjusSku.GetInt("itemSkuId");
                                    Entity entItem = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortName");
                                    Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, "code", "skuInfoName");
                                    // Header fields are repeated on every SKU row so that each
                                    // printed row stands on its own.
                                    dr = dt.Rows.Add();
                                    dr["code"] = entStockAdjust.GetString("code");
                                    dr["createTime"] = entStockAdjust.GetDate("createTime").ToShortDateString();
                                    dr["sourceWarehouse"] = entStockAdjust.GetString("sourceWarehouse");
                                    dr["destWarehouse"] = entStockAdjust.GetString("destWarehouse");
                                    dr["manipulater"] = entStockAdjust.GetString("manipulater");
                                    if (entItemSku != null)
                                    {
                                        dr["skuCode"] = entItemSku.GetString("code");
                                    }
                                    // The display name has the form "name(skuInfoName)" and is
                                    // only set when both the item and the SKU are found.
                                    if (entItem != null && entItemSku != null)
                                    {
                                        dr["skuInfoName"] = entItem.GetString("name") + "(" + entItemSku.GetString("skuInfoName") +
                                                            ")";
                                    }

                                    dr["skuNums"] = entAdjusSku.GetString("nums");
                                    dr["skuRemark"] = entAdjusSku.GetString("remark");
                                }
                            }
                        }
                    }
                }
            }
            // Returns a copy made from the default view, which has no sort or filter set here.
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }
        #endregion
        /// <summary>
        /// 更新调整单的打印次数
        /// </summary>
        internal void UpdateStockAjustPrint(List<int> ids)
        {
            // Marks each found order as printed by the current user, writes an operation log entry
            // with its code, and saves each row on its own, outside any transaction.
            foreach (int id in ids)
            {
                Entity ent = new Entity("kc_stockAdjust").FindByKey(id);
                if (ent != null)
                {
                    // The printer id is always set to 0, and printed is set to 1 rather than being
                    // increased, so printing again does not raise it.
                    ent["printedPersonId"] = 0;
                    ent["printedPerson"] = LoginOnLine.CurLoginUser.UserName;
                    ent["printed"] = 1;
                    ent["printedDate"] = DateTime.Now;
                    string msg = string.Empty;
                    // SaveLog returns a message, and only a non-empty message is written to the
                    // log.
                    msg = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemPrint, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(msg))
                        Log.WriteLog(msg);
                    ent["modifyTime"] = DateTime.Now;
                    // The update is run for each order one at a time, so orders already updated
                    // stay updated if a later id fails.
                    ent.UpdateByKey();
                }
            }
        }
    }
}
