/*
 * Builds report tables from the current user's sale checks. The reports are: slow-selling and
 * best-selling SKUs ranked by summed quantity or amount; a sales ranking with text search and
 * profit; SKUs with no sales in a recent window, with days since their last sale; and per-line
 * gross-profit rows with postage. The aggregate reports sum kc_saleCheckItemSku lines joined to
 * their headers. They then look up the item and SKU one result row at a time to fill the display
 * columns. Optional conditions are appended to the SQL text in a fixed order: filters first, then
 * group by and order by.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Common;

namespace NetShop.Stock.Service
{
    public class ReportItemSaleService : BaseService
    {
        #region 商品滞销排行
        /// <summary>
        /// 搜索商品滞销排行信息
        /// </summary>
        /// <param name="nums">显示列数</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <param name="sortCondition">排序条件(按 销售数量 销售金额)</param>
        /// <returns></returns>
        public DataTable SearchItemSaleBadDT(string nums, DateTime beginTime, DateTime endTime,string sortCondition)
        {
            // nums and availabeNums hold the SKU's current stock read from kc_itemSku, not the
            // quantity sold.
            DataTable resultDT = new DataTable();
            resultDT.Columns.Add("itemCode");//商品编码
            resultDT.Columns.Add("itemName");//商品名称
            resultDT.Columns.Add("shortName");//商品简称
            resultDT.Columns.Add("skuInfoName");//规格
            resultDT.Columns.Add("nums");//库存
            resultDT.Columns.Add("availabeNums");//可用
            resultDT.Columns.Add("saleNums");//销售数量
            resultDT.Columns.Add("salePrice", typeof(decimal));//销售金额

            DataRow row = null;

            DataTable dt = new DataTable();
            // Sums quantity and amount of sale-check SKU lines per item and SKU. Only checkType =
            // 1 headers of the current user and items with del=0 are included. The user name has
            // its single quotes doubled before it is embedded in the SQL text.
            StringBuilder sql = new StringBuilder("select SUM(a.nums) AS sumNums, SUM(a.amount) AS sumAmount, a.itemId, a.itemSkuId FROM kc_saleCheckItem AS c INNER JOIN kc_saleCheck AS b ON c.saleCheckId = b.id INNER JOIN kc_saleCheckItemSku AS a ON c.id = a.saleCheckItemId LEFT JOIN kc_item2 AS d on d.id= a.itemId where (b.checkType = 1 and d.del=0 and b.sszgUserName = '"
                + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "')");
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                // The range applies to the SKU line's modifyTime, formatted as yyyy-MM-dd
                // HH:mm:ss. BETWEEN includes both ends.
                sql.Append(" and a.modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (!string.IsNullOrEmpty(sortCondition))
            { 
                // Ascending order puts the weakest sellers first. 数量 ranks on summed quantity and
                // 金额 on summed amount.
                if(sortCondition=="数量")
                {
                    sql.Append(" group by a.itemSkuId,a.itemId order by sumNums ");
                }
                else if(sortCondition=="金额")
                {
                    sql.Append(" group by a.itemSkuId,a.itemId order by sumAmount ");
                }
            }
            // nums is converted with DataConvert.ToInt and passed with 1 to FindDtBySql, which
            // decides how many aggregated rows come back.
            dt = new EntityCustom().FindDtBySql(sql.ToString(), 1, DataConvert.ToInt(nums));

            foreach (DataRow dr in dt.Rows)
            {
                row = resultDT.Rows.Add();

                int itemId = DataConvert.ToInt(dr["itemId"]);//商品id
                int itemSkuId = DataConvert.ToInt(dr["itemSkuId"]);//库存商品id

                ///<remarks> 取一次 减少多次取值对数据库压力 </remarks>
                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "shortName", "standardPurchasePrice" });//商品
                // Two keyed lookups are made per result row, each reading only the listed columns.
                // The SKU lookup supplies skuInfoName and the stock figures.
                Entity itemSkuEnt = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName", "standardPurchasePrice", "nums", "availabeNums" });//商品单品

                row["itemCode"] = itemEnt.GetString("code");
                row["itemName"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortName");
                row["skuInfoName"] = itemSkuEnt.GetString("skuInfoName");
                row["saleNums"] = DataConvert.ToInt(dr["sumNums"]);
                row["salePrice"] = DataConvert.ToDecimal(dr["sumAmount"]);
                row["nums"] = DataConvert.ToInt(itemSkuEnt["nums"]);
                row["availabeNums"] = DataConvert.ToInt(itemSkuEnt["availabeNums"]);
            }
            // DefaultView.ToTable returns a new table. No sort or filter is set on the view, so
            // rows keep the SQL order.
            DataView dv = resultDT.DefaultView;
            return dv.ToTable();
        }
        #endregion

        #region 商品畅销排行
        /// <summary>
        /// 搜索商品畅销排行信息
        /// </summary>
        /// <param name="nums">显示列数</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <param name="sortCondition">降序条件</param>
        /// <returns></returns>
        public DataTable SearchItemSaleWellDT(string nums, DateTime beginTime, DateTime endTime, string sortCondition)
        {
            // Same columns as the slow-seller report, plus itemSkuId, itemId and
            // standardPurchasePrice, so each row can be identified and priced by the caller.
            DataTable resultDT = new DataTable();
            resultDT.Columns.Add("itemCode");//商品编码
            resultDT.Columns.Add("itemName");//商品名称
            resultDT.Columns.Add("shortName");//商品简称
            resultDT.Columns.Add("skuInfoName");//规格
            resultDT.Columns.Add("nums");//库存
            resultDT.Columns.Add("availabeNums");//可用
            resultDT.Columns.Add("saleNums");//销售数量
            resultDT.Columns.Add("salePrice", typeof(decimal));//销售金额
            resultDT.Columns.Add("itemSkuId", typeof(int));
            resultDT.Columns.Add("itemId", typeof(int));
            resultDT.Columns.Add("standardPurchasePrice", typeof(decimal));

            DataRow row = null;

            DataTable dt = new DataTable();
            // Unlike the slow-seller query, a.nums >= 1 drops SKU lines with a quantity below one
            // before summing.
            StringBuilder sql = new StringBuilder("select SUM(a.nums) AS sumNums, SUM(a.amount) AS sumAmount, a.itemId, a.itemSkuId FROM kc_saleCheckItem AS c INNER JOIN kc_saleCheck AS b ON c.saleCheckId = b.id INNER JOIN kc_saleCheckItemSku AS a ON c.id = a.saleCheckItemId LEFT JOIN kc_item2 AS d on d.id= a.itemId where a.nums >=1 and d.del=0 and (b.checkType = 1 and b.sszgUserName = '"
                + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "')");
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sql.Append(" and a.modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (!string.IsNullOrEmpty(sortCondition))
            {
                if (sortCondition == "数量")
                {
                    // desc puts the best sellers first, the reverse of the slow-seller report.
                    sql.Append(" group by a.itemSkuId,a.itemId order by sumNums desc ");
                }
                else if (sortCondition == "金额")
                {
                    sql.Append(" group by a.itemSkuId,a.itemId order by sumAmount desc ");
                }
            }
            dt = new EntityCustom().FindDtBySql(sql.ToString(), 1, DataConvert.ToInt(nums));

            foreach (DataRow dr in dt.Rows)
            {
                row = resultDT.Rows.Add();

                int itemId = DataConvert.ToInt(dr["itemId"]);//商品id
                int itemSkuId = DataConvert.ToInt(dr["itemSkuId"]);//库存商品id

                ///<remarks> 取一次 减少多次取值对数据库压力 </remarks>
                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "shortName", "standardPurchasePrice" });//商品
                Entity itemSkuEnt = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName", "standardPurchasePrice", "nums", "availabeNums" });//商品单品

                row["itemSkuId"] = itemSkuId;
                row["itemId"] = itemId;

                // standardPurchasePrice is taken from the SKU row, although both lookups fetch
                // that column.
                row["standardPurchasePrice"] = DataConvert.ToDecimal(itemSkuEnt["standardPurchasePrice"]);
                row["itemCode"] = itemEnt.GetString("code");
                row["itemName"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortName");
                row["skuInfoName"] = itemSkuEnt.GetString("skuInfoName");
                row["saleNums"] = DataConvert.ToInt(dr["sumNums"]);
                row["salePrice"] = DataConvert.ToDecimal(dr["sumAmount"]);
                row["nums"] = DataConvert.ToInt(itemSkuEnt["nums"]);
                row["availabeNums"] = DataConvert.ToInt(itemSkuEnt["availabeNums"]);
            }
            DataView dv = resultDT.DefaultView;
            return dv.ToTable();
        }
        #endregion

        #region 销售商品排行榜
        #region 取销售商品排行榜
        /// <summary>
        /// 取销售商品排行榜
        /// </summary>
        /// <param name="nums">显示列数</param>
        /// <param name="SortCondition">排行条件</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <param name="searchText">搜索框文本</param>
        /// <returns></returns>
        internal DataTable SearcheItemSaleRanking(string nums, string SortCondition, DateTime beginTime, DateTime endTime,string searchText)
        {
            DataTable resultDT = new DataTable();
            resultDT.Columns.Add("itemCode");//商品编码
            resultDT.Columns.Add("itemName");//商品名称
            resultDT.Columns.Add("shortName");//商品简称
            resultDT.Columns.Add("skuInfo");//规格
            resultDT.Columns.Add("nums", typeof(int));//销售数量
            resultDT.Columns.Add("price", typeof(decimal));//销售金额
            resultDT.Columns.Add("profit", typeof(decimal));//利润

            // Same aggregate as the other reports. The join to kc_item2 also lets the search below
            // match on item name, pyszm, code and barCode.
            StringBuilder sql = new StringBuilder("SELECT SUM(a.nums) AS sumNums, SUM(a.amount) AS sumAmount, a.itemId, a.itemSkuId FROM kc_saleCheckItem AS c INNER JOIN kc_saleCheck AS b ON c.saleCheckId = b.id INNER JOIN kc_saleCheckItemSku AS a ON c.id = a.saleCheckItemId LEFT JOIN kc_item2 AS d ON a.itemId = d.id WHERE (b.checkType = 1 and d.del=0 and b.sszgUserName = '" 
                + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "')");

            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sql.Append(" and a.modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (!string.IsNullOrEmpty(searchText))
            {
                // searchText goes through DbUtil.OerateSpecialChar for each of the four LIKE
                // patterns. A match on any one field keeps the line.
                sql.Append(" and (d.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' " 
                    + "or d.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%' "
                    + "or d.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%'" 
                    + "or d.barCode like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
            }
            if (!string.IsNullOrEmpty(SortCondition))
            {
                // SortCondition is trimmed before the comparison, so surrounding spaces still
                // select a sort.
                if(SortCondition.Trim() == "数量")
                {
                    sql.Append(" group by a.itemId,a.itemSkuId order by sumNums desc");
                }
                else if(SortCondition.Trim() == "金额")
                {
                    sql.Append(" group by a.itemId,a.itemSkuId order by sumAmount desc");
                }
            }
            DataTable dt = new EntityCustom().FindDtBySql(sql.ToString(), 1, DataConvert.ToInt(nums));
            DataRow row = null;
            foreach (DataRow dr in dt.Rows)
            {
                row = resultDT.Rows.Add();

                int itemId = DataConvert.ToInt(dr["itemId"]);//商品id
                int itemSkuId = DataConvert.ToInt(dr["itemSkuId"]);//库存商品id

                ///<remarks> 取一次 减少多次取值对数据库压力 </remarks>
                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "shortName" });//商品
                // costPrice is read from the SKU for the profit calculation below.
                Entity itemSkuEnt = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName" ,"costPrice"});//商品单品

                row["itemCode"] = itemEnt.GetString("code");
                row["itemName"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortName");
                row["skuInfo"] = itemSkuEnt.GetString("skuInfoName");
                row["nums"] = DataConvert.ToInt(dr["sumNums"]);
                row["price"] = DataConvert.ToDecimal(dr["sumAmount"]);
                //销售利润
                row["profit"] = DataConvert.ToDecimal(dr["sumAmount"])  - DataConvert.ToDecimal(itemSkuEnt["costPrice"]) * DataConvert.ToInt(dr["sumNums"]);
            }
            DataView dv = resultDT.DefaultView;
            return dv.ToTable();
        }
        #endregion
        #endregion

        #region 零销售商品明细表
        /// <summary>
        /// 零销售商品明细表
        /// </summary>
        /// <param name="days">时间</param>
        /// <returns></returns>
        internal DataTable SearcheNotItemSale(string days)
        {
            // Only checkType 1 sale checks of the current user count as sales here.
            string condition = "checktype=1 and sszgUserName ='" + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "'";

            if (!string.IsNullOrEmpty(days))
            {
                // days sets a window ending now, by createTime. days = 30 covers the last 30 days.
                // An empty value leaves all of the user's sale checks in scope.
                condition = condition + " and createTime between '" + DateTime.Now.AddDays(-DataConvert.ToInt(days)).ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            //日期之间的销售单的id
            IList<int> saleIdList = new Entity("kc_salecheck").FindIdsByWhere(condition);
            //日期之间的销售商品单品id的集合
            List<int> itemSkuIdList = new List<int>();
            if (saleIdList != null)
            {
                // Walks from header to detail to SKU line, with one query per sale check and one
                // per detail row. Each sold itemSkuId is collected once.
                foreach (int saleId in saleIdList)
                {
                    //该销售单的销售明细的id
                    IList<int> dtlIdList = new Entity("kc_saleCheckItem").FindIdsByWhere("saleCheckId=" + saleId);
                    foreach (int dtlId in dtlIdList)
                    {
                        // Only the itemSkuId column is loaded for each SKU line.
                        IList<Entity> dtlSkuList = new Entity("kc_saleCheckItemSku").FindByWhere("saleCheckItemId={0}", new object[] { dtlId }, new string[] {"itemSkuId" });
                        //获取itemSkuId添加到集合中
                        foreach (Entity dtlSkuEnt in dtlSkuList)
                        {
                            if (!itemSkuIdList.Contains(dtlSkuEnt.GetInt("itemSkuId")))
                            {
                                itemSkuIdList.Add(dtlSkuEnt.GetInt("itemSkuId"));
                            }
                        }
                    }
                }
            }

            //查询数据库的商品单品表的集合，减去itemSkuId集合，剩下的加入到新的单品集合中
            string sql = "select a.id,a.itemId,a.code,a.skuInfoName from kc_itemsku as a,kc_item2 as b where a.itemId=b.id and b.del=0 and b.sszgUserName='"
                + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "'";
            IList<EntityCustom> custList = DbUtil.FindBySql(sql);

            List<EntityCustom> newCustList = new List<EntityCustom>();
            if (custList != null)
            {
                foreach (EntityCustom custEnt in custList)
                {
                    if (!itemSkuIdList.Contains(custEnt.GetInt("id")))
                    {
                        newCustList.Add(custEnt);
                    }
                }
            }
            DataTable resultDT = new DataTable();
            resultDT.Columns.Add("itemCode");
            resultDT.Columns.Add("itemName");
            resultDT.Columns.Add("shortName");
            resultDT.Columns.Add("skuInfo");
            resultDT.Columns.Add("skuCode");
            resultDT.Columns.Add("notSaleDay", typeof(int));

            DataRow row = null;
            foreach (EntityCustom itemCust in newCustList)
            {
                row = resultDT.Rows.Add();
                int itemId = DataConvert.ToInt(itemCust["itemid"]);
                int itemSkuId = DataConvert.ToInt(itemCust["id"]);

                Entity itemEnt = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "shortName" });
                Entity itemSkuEnt = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName" });

                // -1 marks a SKU that appears on no sale check at all.
                int noSaleDays = -1;
                // The latest createTime is taken over every sale check holding the SKU, with no
                // user, type or date filter. The value can therefore exceed the window: with days
                // = 30 and a last sale 45 days ago, the row shows 45.
                string createTime = DbUtil.GetStringBySql("SELECT  MAX(a.createTime) FROM kc_saleCheck AS a INNER JOIN kc_saleCheckItem AS b ON a.id = b.saleCheckId INNER JOIN kc_saleCheckItemSku AS c ON b.id = c.saleCheckItemId WHERE (c.itemSkuId = {0})", itemSkuId);
                if (!string.IsNullOrEmpty(createTime))
                {
                    DateTime now = DateTime.Now;
                    DateTime createDateTime = DataConvert.ToDateTime(createTime);
                    TimeSpan span = now.Subtract(createDateTime);
                    // TimeSpan.Days counts whole days only. A sale 10 days and 20 hours ago gives
                    // 10.
                    noSaleDays = span.Days;
                }
                row["itemCode"] = itemEnt.GetString("code");
                row["itemName"] = itemEnt.GetString("name");
                row["shortName"] = itemEnt.GetString("shortName");
                row["skuCode"] = itemSkuEnt.GetString("code");
                row["skuInfo"] = itemSkuEnt.GetString("skuInfoName");
                row["notSaleDay"] = noSaleDays;
            }
            DataView dv = resultDT.DefaultView;
            return dv.ToTable();
        }
        #endregion

        #region 销售商品毛利分析单
        /// <summary>
        /// 销售商品毛利分析单
        /// </summary>
        /// <param name="warehouseId">仓库id</param>
        /// <param name="itemId">商品id</param>
        /// <param name="shopId">店铺id</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public DataTable SearchSaleProfit(int warehouseId, int itemId, int shopId, DateTime beginTime, DateTime endTime)
        {
            DataTable resultDT = null;
            // Returns rows for SKU lines of state-1 checks belonging to the user. Standard
            // purchase price and otherPrice are multiplied by quantity, and curPostFee starts at 0
            // for the postage summed below. The inner join to kc_warehouseItem keeps only SKUs
            // that have a warehouse record and carries the warehouse filter.
            string sql = @"SELECT b.id AS saleCheckId, a.itemId, a.itemSkuId, a.nums, a.price, a.amount, a.costPrice,a.costAmount,b.postFee,b.sourceCodes,0 as curPostFee,b.totalAmount, b.state, b.checkType,b.code,CONVERT(nvarchar(10), b.checkDate,121) AS checkDate,(d.standardpurchaseprice * a.nums) as standardpurchaseprice,(d.otherPrice * a.nums) as otherPrice FROM kc_saleCheckItemSku AS a INNER JOIN kc_saleCheck AS b ON a.saleCheckId = b.id INNER JOIN kc_warehouseItem AS c ON a.itemSkuId = c.itemSkuId INNER JOIN kc_itemsku d on a.itemSkuId = d.id WHERE (b.state = 1 and b.sszgUserName = {0})";
            // Each id filter is added only when positive, so 0 means all warehouses, items or
            // shops.
            if (warehouseId > 0)
            {
                sql = sql + " and c.warehouseId=" + warehouseId;
            }
            if (itemId > 0)
            {
                sql = sql + " and a.itemId=" + itemId;
            }
            if (shopId > 0)
            {
                sql = sql + " and b.shopId= " + shopId;
            }

            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                // Here the range applies to the check's checkDate rather than the line's
                // modifyTime.
                sql = sql + " and b.checkDate between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            resultDT = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
            Dictionary<int, List<DataRow>> saleCheckRowList = new Dictionary<int, List<DataRow>>();

            //邮费取值改为销售单里运费和
            ////邮费按订单 sql in格式修改
            string sourceCodes = string.Empty;

            // Every row's comma-separated sourceCodes are gathered into one quoted IN list. For
            // example, rows with A,B and C give 'A','B','C', and the trailing comma is trimmed
            // below. Codes shared by several rows are repeated.
            foreach (DataRow item in resultDT.Rows)
            {
                string[] sourceCodeArr = item["sourceCodes"].ToString().Split(',');
                for (int i = 0; i < sourceCodeArr.Length; i++)
                {
                    sourceCodes += "'" + sourceCodeArr[i].Replace("'", "''") + "',";
                }
            }
            string orderSql = "select orderCode,realPostFee from bill_order where orderCode in (" + sourceCodes.TrimEnd(',') + ")";
            DataTable orderDT = null;
            // bill_order is queried only when at least one code was collected, since an empty IN
            // () is not valid SQL.
            if (sourceCodes.Length>0)
            {
               orderDT = DbUtil.FindDtBySql(orderSql);
            }

            if (resultDT != null)
            {
                // name is added after the query. It holds the item name with the SKU description
                // in parentheses, e.g. Shirt(Red L), and stays empty if either lookup finds
                // nothing.
                resultDT.Columns.Add("name");

                foreach (DataRow dr in resultDT.Rows)
                {
                    int itemId_ = DataConvert.ToInt(dr["itemId"]);
                    int itemSkuId = DataConvert.ToInt(dr["itemSkuId"]);

                    Entity itemEnt = new Entity("kc_item2").FindByKey(itemId_, new string[] { "name" });
                    Entity itemSkuEnt = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "skuInfoName" });
                    if (itemEnt != null && itemSkuEnt != null)
                    {
                        dr["name"] = itemEnt.GetString("name") + "(" + itemSkuEnt.GetString("skuInfoName") + ")";
                    }
                    List<DataRow> rowList = new List<DataRow>();
                    int saleCheckId = DataConvert.ToInt(dr["saleCheckId"]);
                    // Rows are grouped by saleCheckId in the order they arrive. The new rowList is
                    // used only when the id is seen for the first time.
                    if (saleCheckRowList.ContainsKey(saleCheckId))
                    {
                        saleCheckRowList[saleCheckId].Add(dr);
                    }
                    else
                    {
                        rowList.Add(dr);
                        saleCheckRowList.Add(saleCheckId, rowList);
                    }

                    ///<remarks> 邮费按销售出库单 减少for格式和sql查询次数 </remarks>
                    foreach (DataRow drk in orderDT.Rows)
                    {
                        // curPostFee adds up realPostFee for each order whose code occurs in the
                        // row's sourceCodes text. A row covering orders with postage 5 and 8 gets
                        // 13.
                        if (dr["sourceCodes"].ToString().Contains(drk["orderCode"].ToString()))
                        {
                            dr["curPostFee"] = DataConvert.ToDecimal(dr["curPostFee"]) + DataConvert.ToDecimal(drk["realPostFee"]);
                        }
                    }
                }
                ///<remarks> 同一销售出库单只在第一行显示邮费，其余行置为0 </remarks>
                foreach (int k in saleCheckRowList.Keys)
                {
                    // Before this pass every row of a check carries the check's postage. Zeroing
                    // all rows but the first keeps column totals from counting it more than once:
                    // a check with three rows and postFee 10 sums to 10 instead of 30.
                    if (saleCheckRowList[k].Count > 1)
                    {
                        for (int i = 1; i < saleCheckRowList[k].Count; i++)
                        {

                            if (saleCheckRowList[k][i] != null)
                            {
                                saleCheckRowList[k][i]["postFee"] = 0;
                                saleCheckRowList[k][i]["curPostFee"] = 0;
                            }
                        }
                    }
                }
            }
            return resultDT;
        }
        #endregion
    }
}
