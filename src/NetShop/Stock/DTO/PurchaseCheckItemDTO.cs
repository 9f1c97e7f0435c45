using System;
namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 采购单项目
    /// </summary>
    public class PurchaseCheckItemDTO
    {
        /// <summary>
        /// This is a plain property bag with no checks. Amount is not derived from Price and Nums
        /// here. Nums is a double while Price and Amount are decimals, so a conversion is needed to
        /// multiply them.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public int PurchaseCheckId { get; set; }
        /// <summary>
        /// 商品id
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string DetailInfo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public double Nums { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
             /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
