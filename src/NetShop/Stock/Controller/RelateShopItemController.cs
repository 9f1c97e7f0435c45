/*
 * Links online shop items or SKUs to system stock items or SKUs for the UI layer, and hands all
 * reads and writes to a RelateShopItemService created once per controller. Lookups come in two
 * forms: a progress-bar dispatch that returns the raw relation table, and GetShopItemDto, which
 * turns a single matching row into a RelateShopItemDTO. UpdateShopItemCode takes such a DTO with
 * its New* fields set and rewrites the link in one database transaction. It clears the old online
 * key first and then writes the new pairing.
 */
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using NetShopControls.Common;
using NetShopEngine;

namespace NetShop.Stock.Controller
{
    public class RelateShopItemController : BaseController
    {
        /// <summary>
        /// Created in the constructor and reused by every call on this controller instance.
        /// </summary>
        private RelateShopItemService _service;

        public RelateShopItemController()
        {
            _service = new RelateShopItemService();
        }


        /// <summary>
        /// 覆写执行
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        /// <param name="resultList"></param>
        /// <param name="ex"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out System.Exception ex)
        {
            // "Get" is the only code recognised here; for any other code the list stays empty and
            // ex stays null, so the caller sees neither a result nor an error.
            resultList = new List<object>();
            ex = null;
            if (excCode == "Get")
            {
                // argArr is read by position: shop id, shop item code, then system item code. The
                // table from the service becomes the only entry in resultList.
                int shopId = DataConvert.ToInt(argArr[0]);
                string shopItemCode = DataConvert.ToString(argArr[1]);
                string sysItemCode = DataConvert.ToString(argArr[2]);
                DataTable dt = _service.GetRelateItems(shopId, shopItemCode, sysItemCode);
                resultList.Add(dt);
            }
            
        }

        public RelateShopItemDTO  GetShopItemDto(int shopId, string shopItemName, string shopItemCode , int shopItemId, int sellPropertyId)
        {
            // A shopItemId of 0 or below means there is no linked shop item to look up, so null is
            // returned without querying.
            if (shopItemId <= 0)//关联商品为空的时候不返回信息
            {
                return null;
            }
            DataTable dt = _service.GetRelateItems(shopId, shopItemName,shopItemCode,shopItemId, sellPropertyId);
            // Only an unambiguous match is converted: a null table, zero rows, or for example two
            // rows for the same shop item all give null.
            if (dt == null || dt.Rows.Count != 1)//没有或不止一条记录的时候不返回信息
            {
                return null;
            }
            DataRow dr = dt.Rows[0];
            int relateType = DataConvert.ToInt(dr["relateType"]);
            int sysId = DataConvert.ToInt(dr["shopItemSysId"]);
            string shopItemOnlineKey=DataConvert.ToString(dr["shopItemOnlineKey"]);
            int shopItemSellPropertyId = DataConvert.ToInt(dr["shopItemSellPropertyId"]);
            string shopItemSkuOnlineKey =DataConvert.ToString( dr["shopItemSkuOnlineKey"]);
            string shopItemSkuName=DataConvert.ToString(dr["shopItemSkuName"]);
            string shopName = DataConvert.ToString(dr["shopName"]);

            string sysItemCode = DataConvert.ToString(dr["sysItemCode"]);
            int sysItemId = DataConvert.ToInt(dr["sysItemId"]);
            string sysItemName = DataConvert.ToString(dr["sysItemName"]);
            string sysItemSkuCode = DataConvert.ToString(dr["sysItemSkuCode"]);
            int sysItemSkuId = DataConvert.ToInt(dr["sysItemSkuId"]);
            string sysItemSkuInfo = DataConvert.ToString(dr["sysItemSkuInfo"]);
            // Every field comes from the single row except ShopItemId and ShopItemName, which come
            // from the arguments. ShopItemSkuId is filled from the shopItemSellPropertyId column.
            RelateShopItemDTO dto = new RelateShopItemDTO()
            {
                RelateType=relateType,
                SysId = sysId,
                ShopItemId = shopItemId,
                ShopItemOnlieKey = shopItemOnlineKey,
                ShopItemName=shopItemName,
                ShopItemSkuId = shopItemSellPropertyId,
                ShopItemSkuOnlineKey = shopItemSkuOnlineKey,
                ShopItemSkuName = shopItemSkuName,
              
                ShopName = shopName,

                SysItemCode = sysItemCode,
                SysItemId = sysItemId,
                SysItemName = sysItemName,
                SysItemSkuCode = sysItemSkuCode,
                SysItemSkuId = sysItemSkuId,
                SysItemSkuInfo = sysItemSkuInfo

            };
            return dto ;
        }

        public string UpdateShopItemCode(RelateShopItemDTO relateShopItemDto)
        {
            string returnString = string.Empty;
            // The same helper is passed to every service call below, so the clear and the update
            // commit or roll back together.
            IDbHelper newHelper = DbHelperFactory.GetDbHelper();
            
            try
            {
                newHelper.BeginTransaction();
                #region 清空以前的Code
                // The old link is found from the DTO's current system side: a positive
                // SysItemSkuId clears the key on that SKU, otherwise on SysItemId. Clearing runs
                // before the update inside the transaction.
                if (relateShopItemDto.SysItemSkuId > 0)
                {
                    _service.ClearOldItemSkuOnlineKey(newHelper, relateShopItemDto.SysId, relateShopItemDto.SysItemSkuId);
                }
                else
                {
                    _service.ClearOldItemOnlineKey(newHelper, relateShopItemDto.SysId, relateShopItemDto.SysItemId);
                }
                #endregion 清空以前的Code

                #region 更新Code
                // The four update calls cover each pairing of shop side (SKU when ShopItemSkuId >
                // 0, else item) with new system side (SKU when NewSysItemSkuId > 0, else item).
                // For example, ShopItemSkuId 12 with NewSysItemSkuId 0 links shop SKU 12 to
                // NewSysItemId.
                if (relateShopItemDto.ShopItemSkuId > 0)//当前网店的有的对应的是网店sku
                {
                    if (relateShopItemDto.NewSysItemSkuId > 0)//是Sku对Sku
                    {
                        _service.UpdateShopItemSkuAndKuItemSku(newHelper, relateShopItemDto.SysId, relateShopItemDto.ShopItemSkuId, relateShopItemDto.ShopItemSkuOnlineKey,
                            relateShopItemDto.NewSysItemSkuId, relateShopItemDto.NewSysItemSkuCode);
                    }
                    else//是商品对Sku
                    {
                        _service.UpdateShopItemSkuAndKuItem(newHelper, relateShopItemDto.SysId, relateShopItemDto.ShopItemSkuId, relateShopItemDto.ShopItemSkuOnlineKey,
                           relateShopItemDto.NewSysItemId, relateShopItemDto.NewSysItemCode);
                    }
                }
                else//当前网店对应的是网店商品
                {
                    if (relateShopItemDto.NewSysItemSkuId > 0)//是Sku对商品
                    {
                        _service.UpdateShopItemAndKcItemSku(newHelper, relateShopItemDto.SysId, relateShopItemDto.ShopItemId, relateShopItemDto.ShopItemOnlieKey,
                            relateShopItemDto.NewSysItemSkuId, relateShopItemDto.NewSysItemSkuCode);
                    }
                    else//是商品对商品
                    {
                        _service.UpdateShopItemAndKcItem(newHelper, relateShopItemDto.SysId, relateShopItemDto.ShopItemId, relateShopItemDto.ShopItemOnlieKey,
                           relateShopItemDto.NewSysItemId, relateShopItemDto.NewSysItemCode);
                    }
                }
                #endregion 更新Code
                newHelper.Commit();
            }
            catch (System.Exception ex)
            {
                
                // On any exception the transaction is rolled back, the exception is logged and its
                // message is returned. An empty return string therefore means the change was
                // committed.
                newHelper.Rollback();
                Log.WriteLog(ex);
                returnString += ex.Message;
            }
            return returnString;
        }

       

        internal void SaveTask(RelateShopItemDTO _relateShopItemDto)
        {
            // The DTO goes straight to the service; this method adds no transaction or error
            // handling.
            _service.SaveTask(_relateShopItemDto); 
        }
    }
}
