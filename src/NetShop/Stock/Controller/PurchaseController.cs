/*
 * Front end to PurchaseService for stock-in and stock-out documents. ExcFactInProgessBar serves
 * two search jobs chosen by excCode, each taking positional arguments from argArr plus an optional
 * trailing one that switches to a different service overload. Every other public method forwards
 * to the service. The delete and merge methods first write an operation log built from the
 * documents' codes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CommonUtil;
using System.Data;
using NetShop.Stock.Service;
using DataUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;
using System.Collections;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 进出仓单
    /// </summary>
    public class PurchaseController : BaseController
    {
        /// <summary>
        /// 进出仓单服务对象
        /// </summary>
        private PurchaseService service;

        /// <summary>
        /// 构造方法
        /// </summary>
        public PurchaseController()
        {
            service = new PurchaseService();
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out System.Collections.Generic.IList<object> resultList, out System.Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // GetPurchaseInfo reads the stock type, begin time, end time and combined search text
            // from argArr[0] to argArr[3]; a fifth element adds the audit flag and selects the
            // five-argument SearchPurchaseDT.
            if (excCode == "GetPurchaseInfo")
            {
                string stockType = DataConvert.ToString(argArr[0]);
                DateTime beginTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                string combinSearch = DataConvert.ToString(argArr[3]);
                // argArr must hold at least four elements; with exactly four, the overload without
                // the audit flag is called.
                if (argArr.Length >= 5)
                {
                    bool isSearchAudit = DataConvert.ToBoolean(argArr[4]);
                    DataTable purchaseDT = service.SearchPurchaseDT(stockType, beginTime, endTime, combinSearch, isSearchAudit);

                    resultList.Add(purchaseDT);
                }
                else
                {
                    DataTable purchaseDT = service.SearchPurchaseDT(stockType, beginTime, endTime, combinSearch);

                    resultList.Add(purchaseDT);
                }

            }
            else if (excCode == "GetItemInfo")
            {
                // GetItemInfo takes the name and warehouse id; a third element, when present, is
                // passed as the purchase id to the three-argument SearchItems.
                string name = DataConvert.ToString(argArr[0]);

                int wareHouseId = DataConvert.ToInt(argArr[1]);
                DataTable purchaseDT = null;
                if (argArr.Length > 2)
                {
                    int purchaseId = DataConvert.ToInt(argArr[2]);
                    purchaseDT = service.SearchItems(name, wareHouseId, purchaseId);
                }
                else
                {
                    purchaseDT = service.SearchItems(name, wareHouseId);
                }
                // The single entry added here is whichever table the chosen SearchItems overload
                // returned.
                resultList.Add(purchaseDT);

            }
        }

        /// <summary>
        /// 获得进出仓单对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entity GetEntByPurchase(int id)
        {
            // DelPurcharse and CombinePurcharse also use this lookup to read each document's code.
            return service.GetEntByPurchase(id);
        }

        /// <summary>
        /// 获得进出仓单商品明细表
        /// </summary>
        /// <param name="purchaseId">进出仓单编号</param>
        /// <returns></returns>
        public DataTable GetPurchaseItemList(int purchaseId)
        {
            return service.GetPurchaseItemList(purchaseId);
        }

        /// <summary>
        /// 获得进出仓单和进出仓单商品明细
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public DataTable GetPurchaseItem(int purchaseId, out Dictionary<int, IList<Entity>> dicItemIdAndItemSku)
        {
            // dicItemIdAndItemSku is filled by the service as an out parameter alongside the
            // returned table.
            return service.GetPurchaseItem(purchaseId, out dicItemIdAndItemSku);
        }

        /// <summary>
        /// 根据进出仓单Id获取进出仓单下商品信息
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <returns></returns>
        public DataTable GetItemSkuDT(int purchaseId)
        {
            return service.GetItemSkuDT(purchaseId);
        }

        /// <summary>
        /// 获取库位下库存规格
        /// </summary>
        /// <param name="itemid">商品id</param>
        /// <param name="wareHouseId">库位id</param>
        /// <returns></returns>
        public DataTable GetItemSkuDT(int itemid, int wareHouseId)
        {
            return service.GetItemSkuDT(itemid, wareHouseId);
        }

        /// <summary>
        /// 获得所有供应商
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllProvider()
        {
            return service.GetAllProvider();
        }

        /// <summary>
        /// 获得所有客户
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllCustomer()
        {
            return service.GetAllCustomer();
        }

        /// <summary>
        /// 获得所有员工
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllEmployee()
        {
            return service.GetAllEmployee();
        }


        public DataTable GetAllWarehouse()
        {
            return service.GetAllWarehouse();
        }

        /// <summary>
        /// 获得所有物流公司
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllShipCompany()
        {
            return service.GetAllShipCompany();
        }

        /// <summary>
        /// 根据单据编号判断是否已有相同编号
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsHasCode(string code, int id)
        {
            return service.IsHasCode(code, id);
        }

        /// <summary>
        /// 保存进出仓单
        /// </summary>
        /// <param name="purchaseDTO"></param>
        /// <param name="itemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <param name="isCopy">是否复制</param>
        /// <returns></returns>
        public bool PurchaseSave(PurchaseDTO purchaseDTO, List<PurchaseItemDTO> purchaseItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, bool isCopy)
        {
            // isCopy is passed straight through with the document, its item lines and the
            // id-to-SKU map; the controller keeps no state between calls.
            return service.PurchaseSave(purchaseDTO, purchaseItemDTOList, dicItemIdAndItemSku, isCopy);
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="purchaseIdList"></param>
        public void UpdatePurchaseState(List<int> purchaseIdList, PurchaseStateEnum stateEnum)
        {
            // Like UpdatePurchasePrint, state changes are forwarded without an operation log.
            service.UpdatePurchaseState(purchaseIdList, stateEnum);
        }

        /// <summary>
        /// 删除进出仓单
        /// </summary>
        /// <param name="purchaseIdList"></param>
        public void DelPurcharse(List<int> purchaseIdList)
        {
            // Every code is looked up and logged before the single bulk delete call, so if that
            // call throws, the log already names all the documents. An empty list writes no log
            // and still calls the service.
            foreach (int id in purchaseIdList)
            {
                Entity ent = service.GetEntByPurchase(id);
                // ent is used without a null check, so each id must resolve to an entity.
                string code = ent.GetString("code");
                string optMsg = string.Empty;
                optMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchaseDel, code);
              
                if (!string.IsNullOrEmpty(optMsg))
                {
                    Log.WriteLog(optMsg);
                }
            }

            service.DelPurcharse(purchaseIdList);
        }

        /// <summary>
        /// 合并进出仓单
        /// </summary>
        /// <param name="purchaseIdList"></param>
        public void CombinePurcharse(List<int> purchaseIdList)
        {
            string code = string.Empty;
            foreach (int id in purchaseIdList)
            {
                Entity ent = service.GetEntByPurchase(id);

                 // Each code is appended with a trailing comma, then Trim removes commas at both
                 // ends: codes A1 and A2 give "A1,A2". An empty list gives an empty string, which
                 // is still passed to SaveLog.
                 code = code + ent.GetString("code") + ",";
            }
            code = code.Trim(',');
            string optMsg = string.Empty;
            // One merge log entry names all the source codes, and it is written before the service
            // merges the documents.
            optMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchaseMerge, code);

            if (!string.IsNullOrEmpty(optMsg))
            {
                Log.WriteLog(optMsg);
            }
            service.CombinePurcharse(purchaseIdList);
        }

        /// <summary>
        /// 进出仓单打印
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public System.Data.DataTable PurchasePrint(List<int> purchaseIds)
        {
            // Returns the service's print table for the given ids; this method does not change the
            // print state, which UpdatePurchasePrint does separately.
            return service.PurchasePrint(purchaseIds);
        }

        /// <summary>
        /// 修改打印状态
        /// </summary>
        /// <param name="IdsList"></param>
        public void UpdatePurchasePrint(List<int> idsList)
        {
            // Only forwards the id list; no log entry is written here, unlike delete and merge.
            service.UpdatePurchasePrint(idsList);
        }
    }
}
