/*
 * Defines the order, order-item, payment-account and logistics enums, whose numbers match database
 * columns. Each enum has a static dictionary that maps its members to Chinese display names; the
 * dictionary is built once when its class is first used and shared through an Instance property.
 * OrderStatusGetter turns a raw column value into an OrderStatusEnum through DataConvert.ToInt.
 */
using System.Collections.Generic;

namespace CommonUtil
{
    /// <summary>
    /// 订单状态（bill_order.state）
    /// </summary>
    public enum OrderStatusEnum
    {
        /// <summary>
        /// WaitBuyerPay is 0, which is also what a null or unparsable state becomes in
        /// GetOrderStatus.
        /// </summary>
        WaitBuyerPay = 0,
        WaitSellerSend = 1,
        WaitBuyerConfirmGoods = 2,
        PayingRefund = 3,
        TradeFinished = 4,
        TradeClose = 5
    }

    /// <summary>
    /// 订单状态的名称
    /// </summary>
    public static class OrderStateDictionary
    {
        /// <summary>
        /// Instance hands out this dictionary itself, so a caller that adds or removes entries
        /// changes it for every other caller.
        /// </summary>
        private static readonly Dictionary<OrderStatusEnum, string> instance = new Dictionary<OrderStatusEnum, string>
        {
            { OrderStatusEnum.WaitBuyerPay, "等待买家付款" },
            { OrderStatusEnum.WaitSellerSend, "等待卖家发货" },
            { OrderStatusEnum.WaitBuyerConfirmGoods, "等待买家收货" },
            { OrderStatusEnum.PayingRefund, "退款中" },
            { OrderStatusEnum.TradeFinished, "交易成功" },
            { OrderStatusEnum.TradeClose, "交易关闭" }
        };

        /// <summary>
        /// Instance[status] gives a status name. A status with no entry throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<OrderStatusEnum, string> Instance
        {
            get { return instance; }
        }
    }

    /// <summary>
    /// 由数据库的值得到订单状态
    /// </summary>
    public static class OrderStatusGetter
    {
        public static OrderStatusEnum GetOrderStatus(object state)
        {
            // The value is cast without checking that it is a member. "4" gives TradeFinished,
            // null or "abc" gives 0 (WaitBuyerPay), and 9 gives an enum value with no name and no
            // dictionary entry.
            return (OrderStatusEnum)DataConvert.ToInt(state);
        }
    }

    /// <summary>
    /// 订单商品状态（bill_orderProduct.productState），编号与订单状态相同
    /// </summary>
    public enum OrderProductStatusEnum
    {
        /// <summary>
        /// These use the same numbers as OrderStatusEnum, so casting through int maps one to the
        /// other. For example, (OrderProductStatusEnum)(int)OrderStatusEnum.PayingRefund is
        /// PayingRefund.
        /// </summary>
        WaitBuyerPay = 0,
        WaitSellerSend = 1,
        WaitBuyerConfirmGoods = 2,
        PayingRefund = 3,
        TradeFinished = 4,
        TradeClose = 5
    }

    /// <summary>
    /// 订单商品状态的名称
    /// </summary>
    public static class OrderProductStatusDictionary
    {
        /// <summary>
        /// The names match those for order status one for one.
        /// </summary>
        private static readonly Dictionary<OrderProductStatusEnum, string> instance = new Dictionary<OrderProductStatusEnum, string>
        {
            { OrderProductStatusEnum.WaitBuyerPay, "等待买家付款" },
            { OrderProductStatusEnum.WaitSellerSend, "等待卖家发货" },
            { OrderProductStatusEnum.WaitBuyerConfirmGoods, "等待买家收货" },
            { OrderProductStatusEnum.PayingRefund, "退款中" },
            { OrderProductStatusEnum.TradeFinished, "交易成功" },
            { OrderProductStatusEnum.TradeClose, "交易关闭" }
        };

        public static Dictionary<OrderProductStatusEnum, string> Instance
        {
            get { return instance; }
        }
    }

    /// <summary>
    /// 支付账户类型（bill_order.payAcountType）
    /// </summary>
    public enum PayAcountTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1, so a column value of 0 matches no member.
        /// </summary>
        Alipay = 1,
        Tenpay = 2,
        Bank = 3,
        Other = 4
    }

    /// <summary>
    /// 支付账户类型的名称
    /// </summary>
    public static class PayAcountTypeDictionary
    {
        /// <summary>
        /// Covers all four payment-account members, so Instance[x] succeeds for any defined member.
        /// </summary>
        private static readonly Dictionary<PayAcountTypeEnum, string> instance = new Dictionary<PayAcountTypeEnum, string>
        {
            { PayAcountTypeEnum.Alipay, "支付宝" },
            { PayAcountTypeEnum.Tenpay, "财付通" },
            { PayAcountTypeEnum.Bank, "网上银行" },
            { PayAcountTypeEnum.Other, "其他" }
        };

        public static Dictionary<PayAcountTypeEnum, string> Instance
        {
            get { return instance; }
        }
    }

    /// <summary>
    /// 物流方式（bill_order.logisticsType）
    /// </summary>
    public enum LogisticsTypeEnum
    {
        /// <summary>
        /// These numbers are what bill_order.logisticsType holds, so changing them changes the
        /// meaning of stored orders.
        /// </summary>
        Post = 1,
        Express = 2,
        Ems = 3,
        Other = 4
    }

    /// <summary>
    /// 物流方式的名称
    /// </summary>
    public static class LogisticsTypeDictionary
    {
        /// <summary>
        /// Covers all four logistics members. Ems is named with the Latin letters EMS, while the
        /// others have Chinese names.
        /// </summary>
        private static readonly Dictionary<LogisticsTypeEnum, string> instance = new Dictionary<LogisticsTypeEnum, string>
        {
            { LogisticsTypeEnum.Post, "平邮" },
            { LogisticsTypeEnum.Express, "快递" },
            { LogisticsTypeEnum.Ems, "EMS" },
            { LogisticsTypeEnum.Other, "其他" }
        };

        public static Dictionary<LogisticsTypeEnum, string> Instance
        {
            get { return instance; }
        }
    }
}
