/*
 * Lets the UI look up a shop's items by name and an item's sell properties, with each call
 * forwarding to the one SelectShopItemService created in the constructor.
 */
namespace NetShop.Stock.Controller
{
    using System.Data;

    public class SelectShopItemController : BaseController
    {
        private NetShop.Stock.Service.SelectShopItemService _service;

        public SelectShopItemController()
        {
            this._service = new NetShop.Stock.Service.SelectShopItemService();
        }

        public DataTable GetShopItems(int shopId, string itemName)
        {
            return this._service.GetShopItems(shopId, itemName);
        }

        public DataTable GetItemSellProperties(int itemId)
        {
            return this._service.GetItemSellProperties(itemId);
        }
    }
}
