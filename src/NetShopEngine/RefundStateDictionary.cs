/*
 * Maps every RefundStateEnum member to its display name through one static dictionary. Instance
 * returns that same object rather than a copy, so a change made by one caller is seen by all
 * callers.
 */
using System.Collections.Generic;

namespace NetShopEngine
{
    /// <summary>
    /// 退款状态的名称
    /// </summary>
    public static class RefundStateDictionary
    {
        private static readonly Dictionary<RefundStateEnum, string> instance = new Dictionary<RefundStateEnum, string>
        {
            { RefundStateEnum.WaitSellerAgree, "等待卖家同意" },
            { RefundStateEnum.WaitBuyerReturnGoods, "等待买家退货" },
            { RefundStateEnum.WaitSellerConfirmGoods, "等待卖家确认收货" },
            { RefundStateEnum.Success, "退款成功" },
            { RefundStateEnum.Closed, "退款关闭" },
            { RefundStateEnum.SellerRefuse, "卖家拒绝退款" }
        };

        public static Dictionary<RefundStateEnum, string> Instance
        {
            get { return instance; }
        }
    }
}
