/*
 * Mutable data carrier for one line of a sale check, holding its own Id, a SaleCheckId, an ItemId,
 * quantity, price and amount as independent auto-properties. Amount is not computed from Price and
 * Nums.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class SaleCheckItemDTO
    {
        public int Id { get; set; }
        public int SaleCheckId { get; set; }
        public int ItemId { get; set; }
        public string UnitName { get; set; }
        public string DetailInfo { get; set; }
        public double Nums { get; set; }
        public decimal Amount { get; set; }
        public string Remark { get; set; }
        public DateTime ModifyTime { get; set; }
        public decimal Price { get; set; }
    }
}
