/*
 * Reads customer purchase data through parameterized DbUtil queries. One query returns a
 * customer's buy records joined to item and SKU names; the other returns the stored detail URL of
 * one order code within a shop.
 */
using System.Data;
using System.Linq;
using DataUtil;
using CommonUtil;
using NetShop.Common;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 客户购买记录
    /// </summary>
   public class CustomerBuyRecordService:BaseService
   {
       public DataTable GetCustomerBuyRecordDT(int customerId)
       {
           // The inner join drops records whose item row is missing; the left join keeps records
           // without a SKU, leaving skuInfoName null.
           string sql = @"SELECT c.shopId, c.buyDate, c.orderNo, c.nums, c.price, c.amount, i.code,i.name,i.shortName, s.skuInfoName FROM kc_customerBuyRecord AS c 
                            INNER JOIN kc_item2 AS i ON c.itemId = i.id 
                            LEFT OUTER JOIN kc_itemSku AS s ON c.itemSkuId = s.id 
                            WHERE (c.customerId = {0}) ";
           return DbUtil.FindDtBySql(sql, customerId);
       }
       /// <summary>
       /// 找到订单详情地址
       /// </summary>
       /// <param name="ordercode"></param>
       /// <param name="shopId"></param>
       /// <returns></returns>
       public string GetOrderUrl(string ordercode, int shopId)
       {
           string sql = "select detailUrl from bill_order where ordercode={0} and shopid={1}";
           return DbUtil.GetStringBySql(sql, ordercode, shopId);

       }
   }
}
