namespace CommonUtil
{
    /// <summary>
    /// 库存变动的功能，值为 kc_stockChanges.functionType
    /// （库存跟踪报表按这些值筛选：1 采购入库单、2 采购退货单、3 销售出库单、4 退货入库、5 查看订单、6 库存盘点、7 货品移仓）
    /// </summary>
    public enum EnumFunctionType
    {
        采购入库 = 1,
        采购退货 = 2,
        零售出库 = 3,
        零售退货 = 4,
        /// <summary>
        /// 按订单减库存（kc_stockReduceByOrder），在查看订单里做
        /// </summary>
        库存报损 = 5,
        盘点 = 6,
        库存调整 = 7
    }
}
