/*
 * Exposes exchange-order (换货单) operations by forwarding each call to one SaleReturnService created
 * in the constructor. These operations include saving, auditing, cancelling, deleting, looking up,
 * building items and printing. Return values and out parameters come back from the service
 * unchanged, and no input is validated here. The only local logic is the ExcFactInProgessBar
 * override, which maps a command code and a positional argument array to the service's search and
 * places the resulting table in the output list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetShop.Stock.Service;
using NetShop.Common;
using NetShop.Stock.DTO;
using DataUtil;
using CommonUtil;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 换货出库单
    /// </summary>
    public class SaleReturnController : BaseController
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method, so all calls on one
        /// controller go through the same service object.
        /// </summary>
        private SaleReturnService saleReturnService;

        public SaleReturnController()
        {
            saleReturnService = new SaleReturnService();
        }

        /// <summary>
        /// 保存换货单
        /// </summary>
        /// <param name="saleCheckDTO">换货单主体</param>
        /// <param name="saleCheckItemDTOList">换货单明细</param>
        /// <param name="dicItemIdAndItemSku">词典（商品ID， SKU列表）</param>
        /// <returns>True 则表示保存成功，False则表示保存失败</returns>
        public bool SaleCheckSave(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // The header, the detail lines and the item-ID-to-SKU dictionary are handed over
            // together, so any consistency between them is checked by the service, not here.
            return saleReturnService.SaleCheckSave(saleCheckDTO, saleCheckItemDTOList, dicItemIdAndItemSku);
        }

        /// <summary>
        /// 根据换货单编码获换货单数量
        /// </summary>
        /// <param name="saleCheckCode">换货单编码</param>
        /// <returns>0：则表示没有相同的编码，1：则表示有相同的编码</returns>
        public int GetSaleCheckCodeCount(string saleCheckCode)
        {
            return saleReturnService.GetSaleCheckCodeCount(saleCheckCode);
        }

        /// <summary>
        /// 保存换货单并审核
        /// </summary>
        /// <param name="saleCheckDTO">换货单主体</param>
        /// <param name="saleCheckItemDTOList">换货单明细</param>
        /// <returns>True 则表示保存成功，False则表示保存失败</returns>
        public bool SaleCheckSaveAndChecked(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // Takes the same arguments as SaleCheckSave but calls the service's
            // SaleCheckSaveChecked, which combines saving with checking.
            return saleReturnService.SaleCheckSaveChecked(saleCheckDTO, saleCheckItemDTOList, dicItemIdAndItemSku);
        }

        /// <summary>
        /// 根据换货单号，查询换货单
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>换货单Entity</returns>
        public Entity GetEntBySaleCheck(int saleCheckId)
        {
            return saleReturnService.GetEntBySaleCheck(saleCheckId);;
        }

        /// <summary>
        /// 获取换货单明细
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>换货单明细</returns>
        public DataTable GetSaleCheckItemList(int saleCheckId)
        {
            return saleReturnService.GetSaleCheckItemList(saleCheckId);
        }

        /// <summary>
        /// 执行方法带进度条执行
        /// </summary>
        /// <param name="excCode">执行代码</param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // Both out parameters must be assigned on every path. An unrecognised excCode
            // therefore yields an empty list and a null ex.
            resultList = new List<object>();
            ex = null;

            // Only this one command code is handled. The match uses ordinary case-sensitive string
            // equality, so any other spelling falls through to the empty result.
            if (excCode == "GetSaleCheckInfo")
            {

                // argArr is positional: [0] exchange-order code, [1] begin time, [2] end time, [3]
                // source platform code, [4] filter DTO. An array with fewer than five elements
                // throws IndexOutOfRangeException. Nothing here catches exceptions, so ex stays
                // null and the exception propagates to the caller.
                String saleCheckCode = DataConvert.ToString(argArr[0]);
                DateTime beginOperateTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endOperateTime = DataConvert.ToDateTime(argArr[2]);
                String sourcePlateformCode = DataConvert.ToString(argArr[3]);
                // The as cast gives null when element 4 is not a SaleCheckDTO, and that null is
                // passed to the search as it stands.
                SaleCheckDTO saleCheckDTO = argArr[4] as SaleCheckDTO;

                DataTable GetSaleCheckInfoDT = saleReturnService.SearchSaleCheckDT(saleCheckCode, beginOperateTime, endOperateTime, sourcePlateformCode, saleCheckDTO);

                // The search table is the sole element of the result list, at index 0.
                resultList.Add(GetSaleCheckInfoDT);
            }
        }

        /// <summary>
        /// 根据换货单ID，审核状态
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>审核状态</returns>
        public bool Adudit(int saleCheckId)
        {
            // Audit, reverse audit, cancel and delete each take only the exchange-order ID and
            // return the service's boolean as is.
            return saleReturnService.Adudit(saleCheckId);
        }

        /// <summary>
        /// 根据换货单ID，反审核状态
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>反审核状态</returns>
        public bool RAdudit(int saleCheckId)
        {
            return saleReturnService.RAdudit(saleCheckId);;
        }

        /// <summary>
        /// 根据换货单ID，作废
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>返回作废状态</returns>
        public bool Cancel(int saleCheckId)
        {
            return saleReturnService.Cancel(saleCheckId);
        }

        /// <summary>
        /// 根据换货单ID，删除
        /// </summary>
        /// <param name="saleCheckId">换货单ID</param>
        /// <returns>返回删除状态</returns>
        public bool Delete(int saleCheckId)
        {
            return saleReturnService.Delete(saleCheckId);
        }

        /// <summary>
        /// 根据订单明细，获取换货单明细数据
        /// </summary>
        /// <param name="entOrder">订单明细</param>
        /// <param name="itemDTOList">商品DTO</param>
        /// <param name="itemIdAndItemSkuDTO">商品ID，SKU列表</param>
        /// <param name="failOrderCode">不完整的订单编号</param>
        public void GetSaleReturnItem(List<Entity> entOrder, out IList<ItemDTO> itemDTOList, out Dictionary<int, List<ItemSkuDTO>> itemIdAndItemSkuDTO, out String failOrderCode, out String sucOrderCode, out String sucOrderId, out List<String> codeAndNameList)
        {
            // All seven out values are produced by the service. This overload starts from order
            // entities, while the internal overload below starts from an existing exchange-order
            // ID.
            saleReturnService.GetSaleReturnItem(entOrder, out itemDTOList, out itemIdAndItemSkuDTO, out failOrderCode, out sucOrderCode, out sucOrderId, out codeAndNameList);
        }

        /// <summary>
        /// 根据换货单ID获取换货单明细数据
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <param name="itemIdAndItemSkuEnt">商品ID，SKU集合</param>
        /// <returns></returns>
        internal DataTable GetSaleReturnItem(int saleCheckId, out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            return saleReturnService.GetSaleReturnItem(saleCheckId, out itemIdAndItemSkuEnt);
        }

        /// <summary>
        /// 换货单，打印
        /// </summary>
        /// <param name="idsList">换货单ID集合</param>
        /// <returns>换货单，打印数据</returns>
        internal DataTable SaleReturnPrint(List<int> idsList)
        {
             // This method only produces the print data. Print counts and print status are changed
             // separately through UpdateSaleReturnPrint.
             return saleReturnService.SaleReturnPrint(idsList);
        }

        /// <summary>
        /// 更新换货单打印数与打印状态
        /// </summary>
        /// <param name="idsList">换货单ID集合</param>
        internal void UpdateSaleReturnPrint(List<int> idsList)
        {
            saleReturnService.UpdateSaleReturnPrint(idsList);
        }
    }
}
