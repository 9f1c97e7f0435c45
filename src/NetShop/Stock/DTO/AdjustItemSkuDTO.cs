/*
 * Plain data holder for one quantity adjustment of an item SKU, with a remark and a modification
 * time.
 */
using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 货品数量调整dto
    /// </summary>
    public class AdjustItemSkuDTO
    {
        public int AdjustItemId { get; set; }
        public int ItemId { get; set; }
        public int ItemSkuId { get; set; }
        public int Nums { get; set; }
        public string Remark { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
