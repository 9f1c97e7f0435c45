/*
 * Declares the handler signature for import-complete events that carry ImportCompleteEventArgs.
 */
namespace NetShop.Stock
{
    public delegate void ImportCompleteEventHandler(object sender,NetShop.Common.ImportCompleteEventArgs e);
}
