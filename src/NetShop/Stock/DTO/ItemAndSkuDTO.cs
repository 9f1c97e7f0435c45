/*
 * Plain data holder that pairs a system item with one of its SKUs, carrying ids, codes and display
 * names for both.
 */
namespace NetShop.Stock.DTO
{
    public class ItemAndSkuDTO
    {
        public int itemId { get; set; }
        public int skuId { get; set; }
        public string itemCode { get; set; }
        public string itemName { get; set; }
        public string itemShortName { get; set; }
        public string itemUnitName { get; set; }
        public string skuCode { get; set; }
        public string skuName { get; set; }
        public string skuInfoName { get; set; }
    }
}
