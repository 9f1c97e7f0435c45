namespace NetShop.Client.Service
{
    /// <summary>
    /// 网店商品列表的服务
    /// </summary>
    public class ProductListService
    {
    }
}
