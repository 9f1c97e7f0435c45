/*
 * Empty internal class with no members, visible only within its assembly.
 */
namespace NetShop.Stock.DTO.Sale
{
    class SaleCheckItemSkuDTO
    {
    }
}
