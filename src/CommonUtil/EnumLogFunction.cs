/*
 * Lists the log function kinds, stored as numbers in kc_log.functionType. The numbering has gaps
 * (there is no 5, 13, 14 or 15), so members must keep their explicit values and must not be
 * renumbered.
 */
namespace CommonUtil
{
    /// <summary>
    /// 日志功能，值为 kc_log.functionType（与 NetShop.Stock.Common.LogFunctionOptEnum 的值相同）
    /// </summary>
    public enum EnumLogFunction
    {
        商品 = 1,
        分类 = 2,
        品牌品项 = 3,
        商品sku = 4,
        供应商 = 6,
        客户管理 = 7,
        员工 = 8,
        权限角色 = 9,
        仓库 = 10,
        仓库类型 = 11,
        货位 = 12,
        采购单 = 16,
        采购入库 = 17,
        采购退货 = 18,
        零售单 = 19,
        零售退货单 = 20,
        /// <summary>
        /// 按订单减库存，记在查看订单（LogFunctionOptEnum.LookOrder）下
        /// </summary>
        库存报损 = 21,
        盘点单 = 22,
        库存调整单 = 23,
        商品货位 = 24
    }
}
