/*
 * Serves the order screens: it builds filtered order lists for the logged-in user, gathers one
 * order's detail and refund tables into a DataSet, resolves district addresses, reads order-state
 * choices and product links, and records order download tasks. Queries whose conditions vary build
 * the SQL text step by step. Values that come from callers or the login go through numbered {n}
 * placeholders given to DbUtil.FindDtBySql, and the placeholder numbers must match the order in
 * which arguments are added. SaveDownloadOrder runs its private insert helpers on one shared
 * IDbHelper, so the task row and its condition rows commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using NetShop.Client.DTO;
using NetShop.DTO;
using NetShop.OperateUtil;
using NetShop.Service;
using DataUtil;
using NetShopEngine;
namespace NetShop.Stock.Service
{
    /// <summary>
    /// 实现订单模块的业务逻辑
    /// </summary>
    public class OrderViewService :BaseService
    {
        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="saleType"></param>
        /// <param name="viewState"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public DataTable GetOrderByOrderListDTO(string searchText, int saleType, int viewState, DateTime beginTime,DateTime endTime)
        {
            // The current user's trimmed name is always argument {0}, so only that user's orders
            // can appear; the search text, when given, becomes {1}.
            List<object> searchArgs = new List<object>();
            searchArgs.Add(LoginOnLine.CurLoginUser.UserName.Trim());
            // The inner query joins each order to its shop, drops deleted orders and computes
            // newPayment as curPayment, or payment when curPayment is NULL. The outer LEFT JOIN to
            // order products lets product names be searched, and DISTINCT folds the repeated rows
            // an order with several products would otherwise give.
            string searchSql = "SELECT DISTINCT x.id, x.state, x.orderCode, x.buyerNick, x.TradeTime, x.shopName, x.shopId, x.newPayment,x.KcSaleCheckState FROM (SELECT a.id, a.state, a.shopId, a.orderCode, a.buyerNick, a.TradeTime,a.KcSaleCheckState,CASE WHEN a.curPayment IS NULL THEN a.payment ELSE a.curPayment END AS newPayment, b.name AS shopName FROM bill_order AS a INNER JOIN sys_shop AS b ON a.shopId = b.id WHERE (a.isDelete = 0) AND (a.sszgUserName = {0} )";
            // Each bound is applied only when set; an unset bound stays DateTime.MinValue and
            // adds no condition.
            if (beginTime != DateTime.MinValue)
            {
                // Dates are written into the SQL as 'yyyy-MM-dd HH:mm:ss' text, and both bounds
                // are inclusive.
                searchSql += " and a.TradeTime >= '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            if (endTime != DateTime.MinValue)
            {
                searchSql += " and a.TradeTime <= '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            // "where 1=1" lets every later filter be appended as " and ..." whether or not an
            // earlier filter was added.
            searchSql += ")AS x LEFT OUTER JOIN bill_orderProduct AS c ON x.orderCode = c.orderCode where 1=1";
            // The same {1} is matched as a substring of the order code, the buyer nick and any
            // product name of the order.
            if (!string.IsNullOrEmpty(searchText))
            {
                searchArgs.Add(searchText);
                searchSql += " and (x.ordercode like '%' + {1} + '%' or x.buyerNick like '%' + {1} + '%' or c.productName like '%' + {1} + '%')";
            }

            // A positive saleType must equal KcSaleCheckState exactly; 0 also matches rows where
            // it is NULL; a negative value adds no filter.
            if (saleType > 0)
            {
                searchSql += " and KcSaleCheckState=" + saleType;
            }
            else if (saleType == 0) {
                searchSql += " and (KcSaleCheckState=0 or KcSaleCheckState is null)";
            }

            // Values 0 to 2, 4 and 5 filter on the order state; 3 and 7 filter instead through the
            // order's refund records; any other value adds no condition.
            if (viewState >= 0)
            {
                switch (viewState)
                {
                    case -1:
                        break;
                    case 0:
                        searchSql += " and state = " + (int)OrderState.normal;
                        break;
                    case 1:
                        searchSql += " and state = " + (int)OrderState.abnormal;
                        break;
                    case 2:
                        searchSql += " and state = " + (int)OrderState.refund;
                        break;
                    case 3:
                        // Replace hits only the lowercase "where" of "where 1=1" (the inner WHERE
                        // is uppercase), so the inner join to bill_refundment is spliced in before
                        // all filters. An order with several refunds gives several joined rows,
                        // which DISTINCT merges again.
                        searchSql = searchSql.Replace("where", " inner join bill_refundment r on x.id=r.bill_order_id where 1=1 and ");
                        //未完成退款的所有订单
                        searchSql = searchSql + " and (r.refundState<>"+(int)RefundState.ReceivedSucceed+" and r.refundState<>"+(int)RefundState.RefundClosed+")";
                        break;
                    case 7:
                        // Same splice as case 3, but this one keeps only orders that have a refund
                        // in the ReceivedSucceed state.
                        searchSql = searchSql.Replace("where", " inner join bill_refundment r on x.id=r.bill_order_id where 1=1 and ");
                        //已完成退款的订单
                        searchSql = searchSql + " and r.refundState=" + (int)RefundState.ReceivedSucceed;
                        break;
                    case 4:
                        searchSql += " and state = " + (int)OrderState.wait_submit;
                        break;
                    case 5:
                        searchSql += " and state = " + (int)OrderState.wait_audit;
                        break;
                }
            }
            // The filtered orders come back first; the productName column is then added and filled
            // in memory.
            DataTable getOrders = DbUtil.FindDtBySql(searchSql, searchArgs.ToArray());
            DataColumn prcdctClmn = new DataColumn("productName");
            getOrders.Columns.Add(prcdctClmn);
            // This loads the product names of every order in a single query, and each row of the
            // result is then matched to its order with DataTable.Select, rather than querying once
            // per order.
            string productNames = "select o2.id,p2.productname,p2.productState from bill_order o2,bill_orderProduct as p2 where o2.id=p2.bill_order_id ";
            DataTable productNamesTable = new EntityCustom().FindDtBySql(productNames);
            foreach (DataRow row in getOrders.Rows)
            {
                string id = row["id"].ToString();
                // Rows match on the order id; an order with no product rows gets an empty name.
                DataRow[] newRow = productNamesTable.Select("id=" + id);
                string proName = string.Empty;
                // With several products the names are joined after a marker: products "A" and "B"
                // give "[多件] A + B", while a single product "A" gives just "A".
                if (newRow.Length > 1)
                {
                    foreach (DataRow productRow in newRow)
                    {
                        if (proName == "")
                        {
                            proName = "[多件] " + productRow["productName"].ToString();
                        }
                        else
                        {
                            proName = proName + " + " + productRow["productName"].ToString();
                        };
                    }
                }
                else if (newRow.Length == 1)
                {
                    proName = newRow[0]["productName"].ToString();
                }

                row["productName"] = proName;
            }
            return getOrders;
        }

        /// <summary>
        /// 获取订单详细信息
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public DataSet GetOrderDetail(string orderId)
        {
            // The four tables are named order, order_product, order_refundment and
            // order_refundment_product, so readers of the DataSet find them by those names.
            DataSet ds = new DataSet("orderset");
            //订单详细信息
            DataTable dtOrder = GetSingleRowOrderTableById(orderId);
            dtOrder.TableName = "order";
            ds.Tables.Add(dtOrder);
            //订单商品信息
            DataTable dtProduct = GetProductsByOrderId(orderId);
            dtProduct.TableName = "order_product";
            ds.Tables.Add(dtProduct);

            //退款记录信息
            DataTable dtrefoundement = GetRefundmentByOrderId(orderId);
            dtrefoundement.TableName = "order_refundment";
            ds.Tables.Add(dtrefoundement);

            //退款商品信息
            DataTable dtrefoundementProduct = GetRefundmentProductByOrderId(orderId);
            dtrefoundementProduct.TableName = "order_refundment_product";
            ds.Tables.Add(dtrefoundementProduct);

            return ds;
        }
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public DataTable GetSingleRowOrderTableById(string orderId)
        {
            // Returns every column of the order row; an unknown id gives an empty table.
            return DbUtil.FindDtBySql("select * from bill_order where id={0}", orderId);
        }

        /// <summary>
        /// 获取订单相关产品
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public DataTable GetProductsByOrderId(string orderId)
        {
            // The current values take over from the originals when set: a curTotalPrice above 0
            // selects both curTotalPrice and curAdjustFee, so with curTotalPrice 0 and totalPrice
            // 50 the result is 50 with the original adjustFee; a curProductState of 0 or more
            // replaces ProductState.
            string productsSql = "SELECT id, bill_order_id, orderCode, productId, productName,shorttitle,productGUID,productOnlineKey,\r\n" +
                                    "                           productSellProperty, photo, price, nums, modifyTime,\r\n" +
                                    "                           case when a.curTotalPrice>0 then a.curTotalPrice else a.totalPrice end as totalPrice,\r\n" +
                                    "                           case when a.curTotalPrice>0 then a.curAdjustFee else a.adjustFee end  as adjustFee,\r\n" +
                                    "                           case when a.curProductState>=0 then a.curProductState else a.ProductState end as productState \r\n" +
                                    "                           FROM bill_orderProduct a where a.bill_order_id={0}";
            return DbUtil.FindDtBySql(productsSql, orderId);
        }
        /// <summary>
        /// 获取退款记录
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public DataTable GetRefundmentByOrderId(string orderId)
        {
            // An order can have several refund records, and all of them are returned.
            return DbUtil.FindDtBySql("select * from bill_refundment where bill_order_id={0}", orderId);
        }
        /// <summary>
        /// 获取退款表数据By Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetRefundmentById(int id)
        {
            // The integer id is placed directly into the SQL text.
            return DbUtil.FindDtBySql("select * from bill_refundment where id=" + id);
        }
        /// <summary>
        /// 获取退款表数据By RefundmentCode
        /// </summary>
        /// <param name="refundCode"></param>
        /// <returns></returns>
        public DataTable GetRefundmentByRefundCode(string refundCode)
        {
            return DbUtil.FindDtBySql("select * from bill_refundment where refundCode={0}", refundCode);
        }
        /// <summary>
        /// 获取退款商品信息
        /// </summary>
        /// <param name="refundmentId"></param>
        /// <returns></returns>
        public DataTable GetRefundmentProductByRefundmentId(int refundmentId)
        {
            // Returns the order product rows linked through bill_refundProduct to the given refund
            // record.
            return DbUtil.FindDtBySql("select bop.* from bill_orderProduct bop,bill_refundProduct brp where bop.id=brp.bill_orderProduct_id and brp.bill_refundment_id=" + refundmentId);
        }
        /// <summary>
        /// 获取退款商品信息
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public DataTable GetRefundmentProductByOrderId(string orderId)
        {
            // Walks from the order to its refunds and then to their refunded products.
            // bill_refundment_id is kept on each row so a product can be grouped under its refund.
            return DbUtil.FindDtBySql("select bop.*,brp.bill_refundment_id from bill_refundProduct brp,bill_orderProduct bop,bill_refundment br where brp.bill_orderProduct_id=bop.id and brp.bill_refundment_id=br.id and br.bill_order_id={0}", orderId);
        }
        public DataTable GetNotUploadRefundOperationByRefundmentId(int refundmentId)
        {
            // The argument is matched against bill_order_id, and at most one refund row with
            // needRefundGoods = 0 is returned.
            return DbUtil.FindDtBySql("select top (1) * from bill_refundment where needRefundGoods=0 and bill_order_id=" + refundmentId);
        }
        /// <summary>
        /// 获得地址信息
        /// </summary>
        /// <param name="districtId"></param>
        /// <param name="addressStr"></param>
        /// <returns></returns>
        public bool GetAddressInfo(int districtId, ref string addressStr)
        {
            // Returns false and leaves addressStr unchanged when either district lookup finds
            // nothing; true means addressStr has been set.
            bool result = true;
            try
            {
                Entity district = new Entity("sys_sysDistrict").FindByKey(districtId);
                if (district == null)
                {
                    result = false;
                    return result;
                }
                // The district row supplies the county name in "district" and the city name in
                // "parent"; its parentId leads to the city row.
                int parentId = district.GetInt("parentId");
                string countyName = district.GetString("district");
                string cityName = district.GetString("parent");

                Entity city = new Entity("sys_sysDistrict").FindByKey(parentId);
                if (city == null)
                {
                    result = false;
                    return result;
                }
                // The city row's own "parent" column supplies the province, giving an address in
                // the form "province city county".
                string provinceName = city.GetString("parent");

                addressStr = provinceName + " " + cityName + " " + countyName;
            }
            catch (Exception ex)
            {
                // Errors are logged with a fixed message and then passed on to the caller.
                ExceptionLog.WriteLog(ex, "获取地址信息失败");
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 保存下载的订单
        /// </summary>
        public void SaveDownloadOrder(DownloadTaskDTO downloadTaskDTO)
        {
            // The task and all its condition rows share this helper, so they commit together or
            // are rolled back together.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbHelper.BeginTransaction();

                int taskId = 0;
                // The task is always inserted with priority 3, and its new id links every
                // condition row that follows.
                taskId = InsertDownloadTask(downloadTaskDTO, 3, dbHelper);
                //插入任务设置的条件
                if (!string.IsNullOrEmpty(downloadTaskDTO.DownloadOrderDTO.OrderState))
                {
                    // Each condition is saved only when its value is non-empty, so a task may have
                    // no condition rows at all.
                    InsertDownloadTaskCondition(taskId, "orderState", downloadTaskDTO.DownloadOrderDTO.OrderState, dbHelper);
                }
                if (!string.IsNullOrEmpty(downloadTaskDTO.DownloadOrderDTO.StarTime))
                {
                    InsertDownloadTaskCondition(taskId, "beginAccomplishedTime", downloadTaskDTO.DownloadOrderDTO.StarTime, dbHelper);
                }
                if (!string.IsNullOrEmpty(downloadTaskDTO.DownloadOrderDTO.EndTime))
                {
                    InsertDownloadTaskCondition(taskId, "endAccomplishedTime", downloadTaskDTO.DownloadOrderDTO.EndTime, dbHelper);
                }

                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                // On any failure, rows already inserted in this transaction are undone before the
                // error is logged and rethrown.
                dbHelper.Rollback();
                ExceptionLog.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// 插入下载任务
        /// </summary>
        /// <param name="downloadTaskDTO"></param>
        /// <param name="priority"></param>
        /// <param name="dbHelper"></param>
        /// <returns></returns>
        private int InsertDownloadTask(DownloadTaskDTO downloadTaskDTO, int priority, IDbHelper dbHelper)
        {
            // Because the entity is bound to the caller's IDbHelper, the insert joins that
            // caller's transaction.
            Entity downloadTask = new Entity("sys_downloadTask", dbHelper);
            downloadTask["shopId"] = downloadTaskDTO.DownloadShopID;
            downloadTask["shopName"] = downloadTaskDTO.DownloadShopName;
            downloadTask["contentType"] = (int)downloadTaskDTO.DownloadType;
            downloadTask["taskName"] = downloadTaskDTO.DownloadName;
            downloadTask["detailCreated"] = 0;
            downloadTask["downloadState"] = (int)DownloadState.WaitForExcution;
            downloadTask["priority"] = priority;
            // Creation and state-change times are set from separate DateTime.Now calls in the same
            // text format.
            downloadTask["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            downloadTask["stateChangeTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            downloadTask["del"] = 0;
            //下载人员是当前登陆人员
            downloadTask["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
            downloadTask["sysId"] = downloadTaskDTO.DownloadShopSysID;
            // synchId is written only when it is positive; otherwise the column is left out of the
            // insert.
            if (downloadTaskDTO.SynchId > 0)
            {
                downloadTask["synchId"] = downloadTaskDTO.SynchId;
            }
            // Returns the id of the inserted row, read from the entity that Insert returns.
            return downloadTask.Insert().GetInt("id");
        }

        /// <summary>
        /// 插入下载设置条件
        /// </summary>
        /// <param name="downloadTaskId"></param>
        /// <param name="conditionCode"></param>
        /// <param name="conditionValue"></param>
        /// <param name="dbHelper"></param>
        private void InsertDownloadTaskCondition(int downloadTaskId, string conditionCode, string conditionValue, IDbHelper dbHelper)
        {
            Entity downloadTaskCondition = new Entity("sys_downloadTaskCondition", dbHelper);
            downloadTaskCondition["downloadTaskId"] = downloadTaskId;
            downloadTaskCondition["conditionCode"] = conditionCode;
            downloadTaskCondition["conditionValue"] = conditionValue;
            downloadTaskCondition.Insert();
        }

        /// <summary>
        /// 获取订单状态列表
        /// </summary>
        public DataTable GetOrderStateData(int sysId)
        {
            Entity sysEnumItemEnt = new Entity(" sys_sysEnumItem");
            // Reads the enum items of type 'ddzt' for the given sales system.
            IList<Entity> entityList = sysEnumItemEnt.FindByWhere("enumTypeCode= 'ddzt' and sysid = " + sysId);

            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("enumItemName");

            // For Amazon the two shipping states are shown as one choice. The "unshipped" item
            // keeps its value but gets the label 未发货和部分发货, and the "partiallyshipped" item is left
            // out. Both comparisons ignore case and surrounding spaces.
            if (sysId == (int)XsdSaleSystemEnum.amazon)
            {
                foreach (Entity itemOrderState in entityList)
                {
                    if (itemOrderState.GetString("value").Trim().ToLower() == "unshipped")
                    {
                        DataRow newDR = dt.NewRow();
                        newDR["value"] = itemOrderState.GetString("value").Trim();
                        newDR["enumItemName"] = "未发货和部分发货";
                        dt.Rows.Add(newDR);
                    }
                    else
                        if (itemOrderState.GetString("value").Trim().ToLower() != "partiallyshipped")
                        {
                            DataRow newDR = dt.NewRow();
                            newDR["value"] = itemOrderState.GetString("value").Trim();
                            newDR["enumItemName"] = itemOrderState.GetString("enumItemName").Trim();
                            dt.Rows.Add(newDR);
                        }
                }
            }
            else
            {
                // Other systems copy every item as stored, trimmed.
                foreach (Entity itemOrderState in entityList)
                {
                    DataRow newDR = dt.NewRow();
                    newDR["value"] = itemOrderState.GetString("value").Trim();
                    newDR["enumItemName"] = itemOrderState.GetString("enumItemName").Trim();
                    dt.Rows.Add(newDR);
                }
            }
            return dt;
        }

        /// <summary>
        /// 订单是否正在下载中
        /// </summary>
        /// <returns></returns>
        public bool IsOrderDownLoad()
        {
            // Counts the current user's undeleted tasks with contentType 2 and a downloadState of
            // 0, 1 or 2; any such task makes the result true.
            string sql = "select count(*) from sys_downloadTask where sszguserName={0} and contentType={1} and downloadState in(0,1,2) and del=0";
            int downloadTaskCount = DbUtil.GetIntBySql(sql, new object[] { LoginOnLine.CurLoginUser.UserName, 2 });
            if (downloadTaskCount > 0)
            {
                return true;
            }
            return false;
        }

        public DataTable SearchOrderList(string searchText, int shopId, int state)
        {
            List<object> sqlArgs = new List<object>();
            sqlArgs.Add(LoginOnLine.CurLoginUser.UserName);
            // The same user-scoped subquery and product LEFT JOIN as the order list, but returning
            // buyer and receiver contact fields and no payment or check state.
            string sql = "SELECT DISTINCT x.id,x.state, x.orderCode, x.buyerName, x.buyerEmail, x.receiverName, x.receiverPhone, x.receiverMobile, x.receiverDistrict, x.receiverDistrictID, x.receiverStreetAddress, x.buyerMessage, x.sellerMessage, x.TradeTime, x.shopName,x.shopId FROM (SELECT a.id, a.state,a.shopId, a.orderCode, a.buyerName, a.buyerEmail, a.receiverName, a.receiverPhone, a.receiverMobile, a.receiverDistrict, a.receiverDistrictID, a.receiverStreetAddress, a.buyerMessage, a.sellerMessage, a.TradeTime, b.name AS shopName FROM bill_order AS a INNER JOIN sys_shop AS b ON a.shopId = b.id WHERE (a.isDelete = 0) AND (a.sszgUserName = {0})) AS x LEFT OUTER JOIN bill_orderProduct AS c ON x.orderCode = c.orderCode where 1=1";
            if (!string.IsNullOrEmpty(searchText))
            {
                sqlArgs.Add(searchText);
                // {1} is used as given, with no % added, so callers pass their own LIKE pattern;
                // without wildcards it matches whole values only.
                sql += " and (x.ordercode like {1}" +
                    " or x.buyername like {1}" +
                    " or x.receiverName like {1}" +
                    " or x.receiverphone like {1}" +
                    " or x.receiverMobile like {1}" +
                    " or c.productName like {1})";
            }
            if (shopId > 0)
            {
                // A shop filter applies only for a positive shopId; 0 or less means all shops.
                sql += " and x.shopid=" + shopId;
            }
            if (state >= 0)
            {
                switch (state)
                {
                    case -1:
                        break;
                    case 0:
                        sql += " and state = " + (int)OrderState.normal;
                        break;
                    case 1:
                        sql += " and state = " + (int)OrderState.abnormal;
                        break;
                    case 2:
                        sql += " and state = " + (int)OrderState.refund;
                        break;
                    case 3:
                        // The refund table is joined by comma, with the id match put in front of
                        // "1=1", so only orders that have refunds still open remain; this method
                        // has no case for completed refunds.
                        sql = sql.Replace("where", ",bill_refundment r where x.id=r.bill_order_id and ");
                        //未完成退款的所有订单
                        sql = sql + " and (r.refundState<>" + (int)RefundState.ReceivedSucceed + " and r.refundState<>" + (int)RefundState.RefundClosed + ")";
                        break;
                    case 4:
                        sql += " and state = " + (int)OrderState.wait_submit;
                        break;
                    case 5:
                        sql += " and state = " + (int)OrderState.wait_audit;
                        break;
                }
            }
            return DbUtil.FindDtBySql(sql, sqlArgs.ToArray());
        }
        public DataTable SearchOrderItem(string orderCode)
        {
            // Returns the product lines of one order, found by order code instead of by id.
            string sql = "select productName,productSellProperty,nums,price,adjustfee,totalPrice from bill_orderProduct where orderCode={0}";
            return DbUtil.FindDtBySql(sql, orderCode);
        }
        public bool CheckIfBillIsInRefound(string billOrder)
        {
            // An order counts as busy when it has a refund record whose refundState is not 5, or
            // when a kc_saleCheck row of checkType 2 contains its code within sourceCodes.
            Entity entity = new Entity("bill_refundment").GetFirstByWhere("orderCode = {0} and refundState!=5", billOrder);
            Entity entity1 = new Entity("kc_saleCheck").GetFirstByWhere(" sourceCodes like '%' + {0} + '%' and checkType =2", billOrder);
            if ((entity != null) || entity1 != null)//退款或者换货销售检查中
            {
                return true;
            }
            return false;

        }
        public Entity GetOrderEnt(string orderCode)
        {
            // The lookup is limited to the current user's orders, so another user's order code
            // yields no entity.
            return new Entity("bill_order").GetFirstByWhere("orderCode={0} and sszgusername={1}", orderCode, LoginOnLine.CurLoginUser.UserName);
        }

        public string Geturl(int shopId,string productGUID) {
            string url = "";
            // The shop's sysId chooses both the URL template row in sys_sysInfo and which
            // placeholder gets replaced.
            Entity shopEnt = new Entity("sys_shop").FindByKey(shopId);
            int sysId = shopEnt.GetInt("sysId");
            // Youzan templates use {onlineKey} and all others use {tradeId}. For example, a
            // template ending in "/{tradeId}" with productGUID "123" ends in "/123".
            if (sysId == (int)XsdSaleSystemEnum.youzan) {
                url = new Entity("sys_sysInfo").FindByKey(sysId).GetString("orderProductUrl");
                url = url.Replace("{onlineKey}", productGUID);
            } else {
                url = new Entity("sys_sysInfo").FindByKey(sysId).GetString("orderProductUrl");
                url = url.Replace("{tradeId}", productGUID);
            }
            return url;
        }
    }
}
