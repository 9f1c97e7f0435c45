/*
 * An internal class whose only member is an empty public constructor.
 */
namespace NetShop.Stock.Lib
{
    internal class StockLib
    {
        public StockLib()
        {
        }
    }
}
