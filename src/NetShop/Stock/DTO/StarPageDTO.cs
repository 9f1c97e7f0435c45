namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 服务器端 操作有变化时 ，如 新增单据 修改单据 审核单据 等操作 修改此类相应属性 
    /// 以便 广播消息 然后 在 客户端收到消息 在主窗体更新显示信息
    /// </summary>
    public class StarPageDTO
    {
        /// <summary>
        /// 未出库订单数
        /// </summary>
        public int UnDeliverGoodsOrdersCount { get; set; }
        /// <summary>
        /// 未审核采购单数
        /// </summary>
        public int UnCheckedPurchaseCount { get; set; }
        /// <summary>
        /// 未审核采购入库单数
        /// </summary>
        public int UnCheckedPurchaseCheckCount { get; set; }
        /// <summary>
        /// 未审核采购退货单数
        /// </summary>
        public int UnCheckedPurchaseCheckOutCount { get; set; }
        /// <summary>
        /// 未审核销售出库单数
        /// </summary>
        public int UnCheckedSaleCheckOutCount { get; set; }
        /// <summary>
        /// 未审核销售退货单数
        /// </summary>
        public int UnCheckedSaleCheckInCount { get; set; }
        /// <summary>
        /// 未审核库存调整单数
        /// </summary>
        public int UnCheckedStockAdjustCount { get; set; }
        /// <summary>
        /// 未审核库存盘点单数
        /// </summary>
        public int UnCheckedStockTakeCount { get; set; }
        /// <summary>
        /// 库存低库存数
        /// </summary>
        public int StockCheckCount { get; set; }
    }
}
