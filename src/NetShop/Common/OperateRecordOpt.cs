/*
 * Turns a user action into one line of text and hands it to Log.WriteLog; nothing is returned or
 * kept here.
 */
using System;
using CommonUtil;

namespace NetShop.Common
{
    /// <summary>
    /// 记录用户用过的界面和操作（写入程序自己的日志，不向外发送）
    /// </summary>
    public static class OperateRecordOpt
    {
        /// <summary>
        /// 用户操作
        /// </summary>
        public enum UserOperateEnum
        {
            ImportShopItem,
            库存同步,
            盘点报表,
            滞销售货品统计,
            库存统计,
            QUERY,
            StockInit,
            StockTakeAdd,
            SaveStockPurchase,
            SaleOutStock,
            StockAdd,
            SaleReturnStock,
            会员购买量活跃度统计,
            打开月销售统计报表,
            查看货品销售排行,
            货品滞销信息,
            StockSaleOut,
            打开货品未销售统计界面
        }

        /// <summary>
        /// 记录一次操作
        /// </summary>
        /// <param name="shopId">相关店铺（0 表示不针对店铺）</param>
        /// <param name="operate">操作</param>
        /// <param name="remark">说明</param>
        public static void AddOperateRecord(int shopId, UserOperateEnum operate, string remark)
        {
            // The enum member name goes in as written, e.g. shop 12, StockInit and remark ok give
            // 操作记录：StockInit，店铺：12，ok; shop 0 and an empty or null remark leave those parts out.
            string msg = "操作记录：" + operate.ToString();
            if (shopId != 0)
            {
                msg += "，店铺：" + shopId;
            }
            if (!string.IsNullOrEmpty(remark))
            {
                msg += "，" + remark;
            }
            Log.WriteLog(msg);
        }
    }
}
