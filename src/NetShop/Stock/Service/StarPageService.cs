/*
 * Builds a StarPageDTO of counters for the tab page named by the argument. Each case fills only
 * the counters for that tab and leaves the others at their defaults, and an unmatched name returns
 * the DTO with no queries run. Pending-document counts filter on state and the current user's
 * trimmed user name. The stock alert count uses one SQL string shared by every case.
 */
using System;
using System.Linq;
using DataUtil;

namespace NetShop.Stock.Service
{
    public class StarPageService
    {
        /// <summary>
        /// 获取tabPage上面的关注数量
        /// </summary>
        /// <returns></returns>
        public DTO.StarPageDTO GetCount(string name)
        {
            DTO.StarPageDTO starDTO = new DTO.StarPageDTO();
            // Counts warehouse items whose nums is at or above the sku's highestNums (1000 when
            // null) or at or below its lowestNums (0 when null). Unlike the other counts, it has
            // no user filter. Example: lowestNums 5 with nums 3 is counted, but nums 500 with both
            // limits null is not.
            string sql = "select count(a.id) from kc_warehouseItem as a,kc_itemSku as b where a.itemSkuId = b.id and (a.nums>=COALESCE (b.highestNums,1000) or a.nums<=COALESCE (b.lowestNums,0))";
            switch (name)
            {
                // The home tab fills all nine counters that the other cases fill piecemeal.
                case "首页":
                    starDTO.UnCheckedPurchaseCount = new DataUtil.Entity("kc_purchase").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    // For kc_purchaseCheck, checkType 1 feeds the check count and 2 the check-out
                    // count. For kc_saleCheck, 2 feeds check-in and 1 check-out.
                    starDTO.UnCheckedPurchaseCheckCount = new DataUtil.Entity("kc_purchaseCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 1", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedPurchaseCheckOutCount = new DataUtil.Entity("kc_purchaseCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 2", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedSaleCheckInCount = new DataUtil.Entity("kc_saleCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 2", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedSaleCheckOutCount = new DataUtil.Entity("kc_saleCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 1", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedStockAdjustCount = new DataUtil.Entity("kc_stockAdjust").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedStockTakeCount = new DataUtil.Entity("kc_stocktake").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.StockCheckCount = DataUtil.DbUtil.GetIntBySql(sql.ToString());
                    // Orders are counted at state 1, not state 0 as for the other documents.
                    starDTO.UnDeliverGoodsOrdersCount = new DataUtil.Entity("bill_order").GetCountByWhere("state ={0} and sszgUserName = {1}", 1, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    return starDTO;
                case "采购":

                    // Purchase tab: the purchase count, both purchase check counts and the stock
                    // alert count.
                    starDTO.UnCheckedPurchaseCount = new DataUtil.Entity("kc_purchase").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedPurchaseCheckCount = new DataUtil.Entity("kc_purchaseCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 1", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedPurchaseCheckOutCount = new DataUtil.Entity("kc_purchaseCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 2", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.StockCheckCount = DataUtil.DbUtil.GetIntBySql(sql.ToString());
                    return starDTO;
                case "销售":
                    // Sales tab: both sale check counts, the stock alert count and the order
                    // count.
                    starDTO.UnCheckedSaleCheckInCount = new DataUtil.Entity("kc_saleCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 2", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedSaleCheckOutCount = new DataUtil.Entity("kc_saleCheck").GetCountByWhere("state ={0} and sszgUserName = {1} and checkType = 1", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.StockCheckCount = DataUtil.DbUtil.GetIntBySql(sql.ToString());
                    starDTO.UnDeliverGoodsOrdersCount = new DataUtil.Entity("bill_order").GetCountByWhere("state ={0} and sszgUserName = {1}", 1, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    return starDTO;
                case "库存":
                    // Stock tab: the pending kc_stockAdjust and kc_stocktake counts plus the stock
                    // alert count.
                    starDTO.UnCheckedStockAdjustCount = new DataUtil.Entity("kc_stockAdjust").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.UnCheckedStockTakeCount = new DataUtil.Entity("kc_stocktake").GetCountByWhere("state ={0} and sszgUserName = {1}", 0, OperateUtil.LoginOnLine.CurLoginUser.UserName.Trim());
                    starDTO.StockCheckCount = DataUtil.DbUtil.GetIntBySql(sql.ToString());

                    return starDTO;
                default:
                    return starDTO;
            }
            
            
        }
    }
}
