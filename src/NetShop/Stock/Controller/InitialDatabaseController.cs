/*
 * Exposes one call that clears database data. ClearDataBase passes the flags in an
 * InitialDatabaseDTO to InitialDatabaseService and returns that service's string unchanged.
 */
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using NetShop.Common;

namespace NetShop.Stock.Controller
{
    //初始化数据库控制层
    public class InitialDatabaseController : BaseController
    {
        /// <summary>
        /// One service instance is created with the controller and reused by every call.
        /// </summary>
        private InitialDatabaseService service = new InitialDatabaseService();

        public InitialDatabaseController()
        {
        }

        /// <summary>
        /// 初始化数据库操作
        /// </summary>
        /// <param name="intitialDatabaseDto"></param>
        /// <returns></returns>
        public string ClearDataBase(InitialDatabaseDTO intitialDatabaseDto)
        {
            return service.ClearDataBase(intitialDatabaseDto);

        }
         
    }
}
