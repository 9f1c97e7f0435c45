namespace NetShop.Stock.Common
{
    /// <summary>
    /// Numbers are fixed because SaleCheckDTO.CheckType stores them as int; renumbering changes
    /// what saved values mean.
    /// </summary>
    public enum SaleCheckEnum
    {
        /// <summary>
        /// 销售出库
        /// </summary>
        SaleOut = 1,
        /// <summary>
        /// 销售退货入库
        /// </summary>
        SaleIn = 2,
        /// <summary>
        /// Zero is the default for an unset int CheckType.
        /// </summary>
        NoSale = 0
    }
}
