/*
 * Plain data holder for a purchase-check SKU line, holding item, SKU and purchase check item ids
 * with quantity, price, amount and timestamp.
 */
using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 采购检查的子项
    /// </summary>
    public class PurchaseCheckItemSkuDTO
    {
        public int ItemId { get; set; }
        public int ItemSkuId { get; set; }
        public int PurchaseCheckItemId { get; set; }
        public int Nums { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
