/*
 * Lists the kinds of code rule, whose numbers are stored in kc_codeRule.codeType and
 * kc_codeRecord.codeRuleType. The values run from 1 to 17 with no gaps, and changing any of them
 * changes what stored rows mean.
 */
namespace CommonUtil
{
    /// <summary>
    /// 编码规则类型，值为 kc_codeRule.codeType 和 kc_codeRecord.codeRuleType
    /// （与 NetShop.Common.CodeRuleEnum 的值相同）
    /// </summary>
    public enum EnumCodeRuleType
    {
        商品编码 = 1,
        商品款号编码 = 2,
        品牌编码 = 3,
        客户编码 = 4,
        角色编码 = 5,
        员工编码 = 6,
        供应商编码 = 7,
        采购单编码 = 8,
        采购退货单编码 = 9,
        采购入库单编码 = 10,
        零售单编码 = 11,
        零售退货单编码 = 12,
        库存调整编码 = 13,
        盘点方案编码 = 14,
        货位编码 = 15,
        仓库类型编码 = 16,
        仓库编码 = 17
    }
}
