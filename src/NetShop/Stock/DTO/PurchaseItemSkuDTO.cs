using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 采购单明细VO
    /// </summary>
    public class PurchaseItemSkuDTO
    {
        /// <summary>
        /// 商品id
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public int ItemSkuId { get; set; }
        /// <summary>/// 采购单ID/// </summary>
        public int PurchaseItemId { get; set; }


        /// <summary>
        /// 采购数量
        /// </summary>
        public int Nums { get; set; }

        /// <summary>
        /// 含税单价
        /// </summary>
        public decimal Price { get; set; }



        /// <summary>/// 入库数量/// </summary>
        public int InNums { get; set; }

        /// <summary>/// 未入库数量/// </summary>
        public int NotInNums { get; set; }


        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>/// 最终确认单价/// </summary>
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// ModifyTime is non-nullable, so an unset value reads as DateTime.MinValue. Quantities in
        /// this class are ints, while prices and amounts are decimal.
        /// </summary>
        public DateTime ModifyTime { get; set; }


    }
}
