namespace NetShop.Common
{
    /// <summary>
    /// 销售出库单引起库存变动的操作
    /// </summary>
    public enum StockSaleCheckOutOptEnum
    {
        /// <summary>审核</summary>
        SaleCheckAuditing = 1,
        /// <summary>反审核</summary>
        SaleCheckUndo = 2,
        /// <summary>作废</summary>
        SaleCheckInvalid = 3
    }
}
