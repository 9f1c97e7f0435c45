/*
 * Code rule types whose integer values equal kc_codeRule.codeType; CodeGenerator casts a member to
 * int to look up the rule. Aliases share a value, so any of them selects the same rule.
 */
namespace NetShop.Common
{
    /// <summary>
    /// 编码规则类型，值为 kc_codeRule.codeType（同一规则的别名取相同的值）
    /// </summary>
    public enum CodeRuleEnum
    {
        /// <summary>商品编码</summary>
        Item = 1,
        /// <summary>品牌编码</summary>
        Brand = 3,
        /// <summary>客户编码</summary>
        Customer = 4,
        /// <summary>角色编码</summary>
        myRole = 5,
        /// <summary>员工编码</summary>
        employee = 6,
        /// <summary>
        /// EmployeeSetup and 职员编码 are aliases of employee and select codeType 6.
        /// </summary>
        EmployeeSetup = 6,
        职员编码 = 6,
        /// <summary>供应商编码</summary>
        Provider = 7,
        /// <summary>
        /// 供应商编码 and codeRule_ss_provider_provideRuleId are aliases of Provider and select codeType
        /// 7.
        /// </summary>
        供应商编码 = 7,
        codeRule_ss_provider_provideRuleId = 7,
        /// <summary>采购单编码</summary>
        Purchase = 8,
        /// <summary>采购退货单编码</summary>
        PurchaseReturn = 9,
        /// <summary>采购入库单编码</summary>
        PurchaseCheckIn = 10,
        /// <summary>零售单编码</summary>
        SaleCheckOut = 11,
        /// <summary>零售退货单编码</summary>
        SaleReturn = 12,
        /// <summary>库存调整编码</summary>
        StockAdjust = 13,
        /// <summary>盘点方案编码</summary>
        StocktakeOrderCode = 14,
        /// <summary>货位编码</summary>
        StokeLocation = 15,
        /// <summary>仓库类型编码</summary>
        WarehouseType = 16,
        /// <summary>仓库编码</summary>
        Warehouse = 17,
        /// <summary>
        /// 仓库编码 and RuleKCBHHZFour are aliases of Warehouse and select codeType 17.
        /// </summary>
        仓库编码 = 17,
        RuleKCBHHZFour = 17,
        /// <summary>基础信息（单位）编码</summary>
        StockBaseInfo = 18,
        /// <summary>
        /// BaseUnitCode is an alias of StockBaseInfo, codeType 18.
        /// </summary>
        BaseUnitCode = 18
    }
}
