/*
 * Carries one item picked for selection together with its shop, its SysId and SysInfoName pair,
 * and the chosen sale specification. SellPropertyDt holds the specification rows as a DataTable,
 * which is the only reason System.Data is imported. Every property is an auto-implemented public
 * get and set with no logic.
 */
using System.Data;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 为了选择商品，由于前端业务不确定有哪些DTO需要用到商品信息，故特制作此DTO
    /// </summary>
    public class SelectShopItemDTO
    {
        public int ShopId
        {
            get;
            set;
        }

        public string ShopName
        {
            get;
            set;
        }

        public int SysId
        {
            get;
            set;
        }

        public string SysInfoName
        {
            get;
            set;
        }

        public int ItemId
        {
            get;
            set;
        }

        public string ItemName
        {
            get;
            set;
        }

        public string ItemCode
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here ties the selected id and code to a row of SellPropertyDt, so callers must
        /// keep them consistent.
        /// </summary>
        public int SelectedSellPropertyId
        {
            get;
            set;
        }

        public string SelectedSellPropertyCode
        {
            get;
            set;
        }

        /// <summary>
        /// 销售规格,PropertyId,PropertySet,PropertyName,PropertyValuePhysics,PropertyValueSet,PropertyValueExtend,,PropertyValueName
        /// </summary>
        public DataTable SellPropertyDt
        {
            get;
            set;
        }
    }
}
