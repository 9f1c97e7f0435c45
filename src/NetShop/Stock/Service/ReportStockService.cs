/*
 * Builds stock report queries as SQL text, runs them through DbUtil and returns the DataTables.
 * The queries are limited to rows whose sszgUserName is the logged-in user's, so
 * LoginOnLine.CurLoginUser must be set before any call. SearchStockChangesDT joins stock-change
 * rows to their item and SKU. SearchStockList joins warehouse stock to item, SKU and warehouse.
 * After its query it fills two added columns row by row with further entity lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonUtil;
using DataUtil;
using System.Data;
using NetShop.OperateUtil;


namespace NetShop.Stock.Service
{
    public class ReportStockService : BaseService
    {
        /// <summary>
        /// Each filter beyond the user check is optional: empty search text is skipped, and so is a
        /// warehouse or function type whose converted value is 0 or less.
        /// </summary>
        public DataTable SearchStockChangesDT(string searchText, DateTime beginTime, DateTime endTime, string warehouseId, string functionType)
        {
            StringBuilder strsql = new StringBuilder("select a.*,b.id as itId,b.name as itemName,b.pyszm as itempyszm,b.shortName as itemShortName ,b.code as itemCode,c.id as itSkuId ,c.code as skuCode,c.skuInfoName as skuInfo from kc_stockChanges as a,kc_item2 as b, kc_itemSku as c where a.itemId=b.id and a.itemSkuId =c.id and a.sszgUserName='" + EscapeSql(LoginOnLine.CurLoginUser.UserName) + "'");
            if (!string.IsNullOrEmpty(searchText))
            {
                // The same text is matched as a substring of item code, name or pyszm, so a hit in
                // any one of the three keeps the row.
                strsql.Append(" and (b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
            }
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                // Both bounds are formatted to the second, and BETWEEN includes both ends, so a
                // change stamped exactly at endTime is returned.
                strsql.Append(" and a.modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (DataConvert.ToInt(warehouseId) > 0)
            {
                strsql.Append(" and a.warehouseId=" + DataConvert.ToInt(warehouseId));
            }
            if (DataConvert.ToInt(functionType) > 0)
            {
                strsql.Append(" and a.functionType=" + DataConvert.ToInt(functionType));
            }
            return DbUtil.FindDtBySql(strsql.ToString());
        }

        /// <summary>
        /// wareHouseId and sortId filter only when positive. validName and warnName filter only on
        /// the exact strings checked below. Any other value, including null, leaves that filter
        /// off.
        /// </summary>
        public DataTable SearchStockList(string searchText, int wareHouseId, int sortId, string warnName, string validName)
        {
            string strsql = @"SELECT  a.warehouseId, a.itemId, a.itemSkuId, a.nums, a.availabeNums, a.takeDate, b.name, b.shortName, b.code, b.unitName, b.brandName, c.code AS skuCode, c.skuInfoName, c.barCode, c.standardPurchasePrice, c.standardSalePrice, c.costPrice,c.lowestNums,c.highestNums,d.name AS wareHouseName FROM kc_warehouseItem AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id INNER JOIN kc_itemSku AS c ON a.itemSkuId = c.id INNER JOIN kc_warehouse AS d ON a.warehouseId = d.id  where b.del=0 and b.sszgUserName = '" + EscapeSql(LoginOnLine.CurLoginUser.UserName) + "'";

            if (!string.IsNullOrEmpty(searchText))
            {
                strsql += " and (b.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')";
            }
            if (wareHouseId > 0)
            {
                strsql += " and a.warehouseId=" + wareHouseId;
            }
            if (sortId > 0)
            {
                strsql += " and b.sortId=" + sortId;
            }
            if (validName == "停用")
            {
                strsql += " and b.valid<>1";
            }
            else if (validName == "正常")
            {
                strsql += " and b.valid=1";
            }
            if (warnName == "预警")
            {
                // A missing lower limit counts as 0 and a missing upper limit as none. With lowest
                // 5 and highest 100, available 5 and 100 warn and 50 does not.
                strsql += " and (a.availabeNums<=COALESCE(c.lowestNums,0) or (c.highestNums IS NOT NULL and a.availabeNums>=c.highestNums))";
            }
            else if (warnName == "正常")
            {
                // For a non-null availabeNums this is the exact opposite of the warning condition
                // above, so with the same limits a row appears in exactly one of the two lists.
                strsql += " and a.availabeNums >COALESCE(c.lowestNums,0) and (c.highestNums IS NULL or a.availabeNums<c.highestNums)";
            }

            DataTable dt = DbUtil.FindDtBySql(strsql);
            // The added columns have no type given, so DataColumnCollection.Add makes them string
            // columns. They start as DBNull until the loop fills them.
            dt.Columns.Add("stockLocation");
            dt.Columns.Add("warehouseType");
            foreach (DataRow dr in dt.Rows)
            {
                // Each row costs further queries: one for the SKU's location links, one per link,
                // and one for the warehouse.
                int itemSkuId = DataConvert.ToInt(dr["itemSkuId"]);
                int warehouseId = DataConvert.ToInt(dr["warehouseId"]);
                string stockLocation = string.Empty;
                IList<Entity> entitys = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0}", itemSkuId);
                foreach (Entity ent in entitys)
                {
                    // The linked location is kept only if it belongs to this row's warehouse. The
                    // same SKU in another warehouse therefore lists only its own locations.
                    IList<Entity> entitys1 = new Entity("kc_stockLocation").FindByWhere("id={0} and warehouseId={1}", ent.GetInt("warehouseLocationId"), warehouseId);
                    if (entitys1 != null && entitys1.Count > 0)
                    {
                        Entity ent1 = entitys1[0];
                        if (ent1 != null)
                            stockLocation += ent1.GetString("name") + ",";
                    }
                }
                // Strips the trailing separator, so "A1,B2," becomes "A1,B2". A SKU with no
                // matching location gets an empty string.
                dr["stockLocation"] = stockLocation.TrimEnd(new char[] { ',' });
                Entity entity = new Entity("kc_warehouse").FindByKey(warehouseId);
                // If no warehouse is found, warehouseType stays DBNull for that row.
                if (entity != null)
                {
                    dr["warehouseType"] = entity.GetString("warehouseType");
                }
            }
            return dt;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; "a'b" becomes
        /// "a''b". Null returns null, and concatenating null yields empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
