/*
 * Builds the stock list for the logged-in user: one query selects warehouse stock rows joined with
 * item, SKU and warehouse data, narrowed by the optional search arguments, and a second query
 * totals the last month's sales per warehouse, item and SKU. The totals are then merged into a
 * string column saledNums added to the first result.
 */
using System;
using System.Data;
using DataUtil;

namespace NetShop.Stock.Service
{
    public class StockListService : BaseService
    {
        public DataTable SearchStockList(string searchText, int wareHouseId, int sortId, string warnName, string validName, int providerId)
        {
            // Single quotes are doubled so the user name stays inside the SQL string literal it is
            // concatenated into.
            string userName = (OperateUtil.LoginOnLine.CurLoginUser.UserName ?? string.Empty).Replace("'", "''");

            string sql = "SELECT a.id, a.warehouseId, a.itemId,b.providerName,a.itemSkuId, a.nums, a.availabeNums, a.takeDate," +
                         "  b.name, b.shortName, b.code, b.unitName, b.brandName,b.remark, " +
                         "c.code AS skuCode, c.skuInfoName, c.barCode, c.standardPurchasePrice, c.standardSalePrice,c.otherPrice, c.costPrice,c.lowestNums,c.highestNums,d.name AS wareHouseName " +
                         "FROM kc_warehouseItem AS a INNER JOIN kc_item2 AS b " +
                         "    ON a.itemId = b.id INNER JOIN kc_itemSku AS c " +
                         "    ON a.itemSkuId = c.id INNER JOIN kc_warehouse AS d " +
                         "    ON a.warehouseId = d.id " +
        " where b.del=0 and d.sszgUserName='" + userName + "'";

            // Sums quantity and amount of checkType 1 records modified between the start of the
            // day one month ago and the end of today, grouped by warehouse, item and SKU.
            string sql2 = "SELECT SUM(a.nums) AS sumNums, SUM(a.amount) AS sumAmount, a.itemId, a.itemSkuId,b.warehouseId FROM  " +
" kc_saleCheckItem AS c INNER JOIN kc_saleCheck AS b ON c.saleCheckId = b.id INNER JOIN " +
" kc_saleCheckItemSku AS a ON c.id = a.saleCheckItemId LEFT JOIN kc_item2 AS d ON a.itemId = d.id WHERE  " +
" (b.checkType = 1 and d.del=0 and b.sszgUserName = '" + userName + "') and a.modifyTime between '" + DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") 
+ " 00:00:00' and '" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59' group by a.itemId,a.itemSkuId,b.warehouseId order by sumNums desc";
            // Each filter appends an AND clause; empty text and zero or negative ids mean no
            // filter for that argument.
            if (!string.IsNullOrEmpty(searchText))
            {
                sql += " and (b.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or b.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')";
            }
            if (wareHouseId > 0)
            {
                sql += " and a.warehouseId=" + wareHouseId;
            }
            if (sortId > 0)
            {
                // Matches the chosen category and its direct children only, not deeper levels.
                sql += " and (sortId in (select id from kc_sort where parentId =" + sortId + ") or sortId=" + sortId + ")";
            }
            if (providerId > 0)
            {
                sql += "and b.providerId = " + providerId;
            }
            // Any value other than these two literals leaves validity unfiltered; warnName below
            // works the same way.
            if (validName == "停用")
            {
                sql += " and b.valid<>1";
            }
            else if (validName == "正常")
            {
                sql += " and b.valid=1";
            }
            if (warnName == "预警")
            {
                // A missing lowest level counts as 0 and a missing highest level is ignored: with
                // lowestNums NULL and highestNums 50, available 0 or 60 warns while 10 does not;
                // the 正常 branch selects exactly the other rows.
                sql += " and (a.availabeNums<= COALESCE (c.lowestNums, 0) or (c.highestNums IS NOT NULL and a.availabeNums>= c.highestNums))";
            }
            else if (warnName == "正常")
            {
                sql += " and a.availabeNums > COALESCE (c.lowestNums, 0) and (c.highestNums IS NULL or a.availabeNums < c.highestNums)";
            }
            System.Data.DataTable dt = DbUtil.FindDtBySql(sql);
            DataColumn column = new DataColumn();
            column.ColumnName = "saledNums";
            column.DataType = typeof(string);
            dt.Columns.Add(column);
            
                DataTable dt2 = DbUtil.FindDtBySql(sql2);
                // For each stock row the sales rows are scanned in order: the first match on
                // warehouse, item and SKU, compared as strings, sets saledNums and stops; each
                // non-matching row seen before that writes 0, so unmatched stock shows 0, while an
                // empty sales table leaves the column DBNull.
                foreach (DataRow rowItem in dt.Rows)
                {
                    foreach (DataRow row in dt2.Rows)
                    {
                        if (row["warehouseId"].ToString() == rowItem["warehouseId"].ToString() && row["itemId"].ToString() == rowItem["itemId"].ToString() && row["itemSkuId"].ToString() == rowItem["itemSkuId"].ToString())
                        {
                            rowItem["saledNums"] = row["sumNums"].ToString();
                            break;
                        }
                        else
                            rowItem["saledNums"] = "0";
                    }
                }
            
            return dt;
        }
    }
}
