namespace CommonUtil
{
    /// <summary>
    /// 采购入库单的库存变动操作
    /// </summary>
    public enum StockPurchaseCheckInOptEnum
    {
        /// <summary>
        /// 保存并审核
        /// </summary>
        purchaseCheckInSaveAndChecked = 1,
        /// <summary>
        /// 反审核
        /// </summary>
        purchaseCheckInUndoAudit = 2,
        /// <summary>
        /// 作废
        /// </summary>
        purchaseCheckInCancel = 3
    }

    /// <summary>
    /// 采购退货单的库存变动操作
    /// </summary>
    public enum StockPurchaseCheckOutOptEnum
    {
        purchaseCheckOutSaveAndChecked = 1,
        purchaseCheckOutUndoAudit = 2,
        purchaseCheckOutCancel = 3
    }

    /// <summary>
    /// 库存调整（移仓）的库存变动操作
    /// </summary>
    public enum StockAdjustItemOptEnum
    {
        /// <summary>
        /// 调出仓库
        /// </summary>
        ToWarehouseOut = 1,
        /// <summary>
        /// 调入仓库
        /// </summary>
        ToWarehouseIn = 2
    }

    /// <summary>
    /// 盘点的库存变动操作
    /// </summary>
    public enum StockStocktakeOptEnum
    {
        SaveOrder = 1
    }
}
