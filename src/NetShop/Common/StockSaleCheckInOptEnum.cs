namespace NetShop.Common
{
    /// <summary>
    /// 销售退货单引起库存变动的操作
    /// </summary>
    public enum StockSaleCheckInOptEnum
    {
        /// <summary>审核</summary>
        SaleCheckAuditing = 1,
        /// <summary>反审核</summary>
        SaleCheckUndo = 2,
        /// <summary>作废</summary>
        SaleCheckInvalid = 3
    }
}
