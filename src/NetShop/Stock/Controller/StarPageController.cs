/*
 * Serves start-page counts: the constructor creates one StarPageService, and GetCount passes the
 * name straight to it and returns the StarPageDTO it builds.
 */
using NetShop.Common;
using NetShopEngine;
using CommonUtil;
using DataUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using NetShop.Stock.View;


namespace NetShop.Stock.Controller
{
    public class StarPageController : BaseController
    {
        private Stock.Service.StarPageService starPageService;

        public StarPageController()
        {
            starPageService = new Service.StarPageService();
        }

        public StarPageDTO GetCount(string name)
        {
            return starPageService.GetCount(name);
        }

    }
}
