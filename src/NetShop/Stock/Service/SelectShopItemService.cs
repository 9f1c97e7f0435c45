/*
 * Reads the current user's items for one shop, joined with their system sort rows and optionally
 * narrowed by a name contains-match, and lists the sell-property rows of a single item.
 */
using System.Data;
using NetShop.Stock.DTO;
using DataUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Service
{
    public class SelectShopItemService : BaseService
    {
        /// <summary>
        /// 获取商品列表
        /// </summary>
        public DataTable GetShopItems(int shopId, string itemName)
        {
            string strSql = "select i.id,i.sysId,i.shopId,i.name,i.code,i.shopSortNames,s.sysSortName,s.sysSortPath from sp_item i inner join sp_sysSort s on s.itemId=i.id where i.sszgUserName={0} and i.shopId={1} ";
            // The {2} placeholder and its third argument are added together, and only when a name
            // is given; a null or empty name leaves both out.
            if (!string.IsNullOrEmpty(itemName))
            {
                strSql = strSql + " and name like {2}";
                return DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName, shopId, "%" + itemName + "%");
            }
            return DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName, shopId);
        }

        /// <summary>
        /// 获取商品的销售属性列表
        /// </summary>
        public DataTable GetItemSellProperties(int itemId)
        {
            // The item id is written into the SQL as a number, so no parameters are passed.
            string strSql = "select id,code,skuName,price,nums from sp_sellProperty where itemId= " + itemId;
            return DbUtil.FindDtBySql(strSql);
        }
    }
}
