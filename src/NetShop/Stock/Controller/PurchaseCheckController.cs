/*
 * Sits in front of PurchaseCheckService for purchase return documents. Every method, apart from
 * the progress-bar hook, forwards its arguments to a service made in the constructor and returns
 * the service's result unchanged. The hook unpacks a positional argument array for the search.
 * Saving, auditing, reverse auditing, deleting, cancelling, report data and print-status updates
 * are all done by the service, so rules about document state are enforced there, not here.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using CommonUtil;
using DataUtil;
using System.Data;

namespace NetShop.Stock.Controller
{
    public class PurchaseCheckController : BaseController
    {
        /// <summary>
        /// Single service instance, created in the constructor and shared by every method.
        /// </summary>
        PurchaseCheckService purchaseCheckService;
        public PurchaseCheckController()
            : base()
        {
            this.purchaseCheckService = new PurchaseCheckService();
        }

        #region 保存退货单数据和退货单项信息
        /// <summary>
        /// 保存退货单数据和退货单项信息
        /// </summary>
        /// <param name="purchaseCheckDTO">退货单信息</param>
        /// <param name="purchaseCheckItemDTOList">退货单项数据</param>
        /// <returns>保存结果</returns>
        internal bool PurchaseCheckSaveAndChecked(PurchaseCheckDTO purchaseCheckDTO,
            List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // Takes the same three inputs as PurchaseCheckSave; the two differ only in which
            // service method they call. The lists and the dictionary are passed on as they are,
            // without checks.
            return this.purchaseCheckService.PurchaseCheckSaveAndChecked(purchaseCheckDTO,
                purchaseCheckItemDTOList, dicItemIdAndItemSku);
        }

        internal bool PurchaseCheckSave(PurchaseCheckDTO purchaseCheckDTO,
            List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            return this.purchaseCheckService.PurchaseCheckSave(purchaseCheckDTO,
                purchaseCheckItemDTOList, dicItemIdAndItemSku);
        }
        #endregion

        /// <summary>
        /// Passes the id through; what true or false means is decided by the service.
        /// </summary>
        public bool CheckIfPurchaseRetruned(int purchaseCheckId)
        {
            return purchaseCheckService.CheckIfPurchaseRetruned(purchaseCheckId);
        }
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // Only "GetPurchaseCheckInfo" is handled. Any other code leaves resultList empty and
            // ex null.
            if (excCode == "GetPurchaseCheckInfo")
            {
                // argArr is read by position and needs at least five entries: code, begin time,
                // end time, warehouse id and a PurchaseCheckDTO. Fewer entries throw an index
                // exception here.
                string code = DataConvert.ToString(argArr[0]);
                DateTime beginTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                string warehouseId = DataConvert.ToString(argArr[3]);
                // A fifth argument of another type becomes null through as, rather than throwing.
                PurchaseCheckDTO purchaseCheckDTO = argArr[4] as PurchaseCheckDTO;
                // The warehouse id goes to the service as a string, converted with DataConvert,
                // not as a number.
                DataTable table = this.purchaseCheckService.SearchPurchaseCheckDT(code,
                     beginTime, endTime, warehouseId, purchaseCheckDTO);

                // The search table is the only entry in resultList.
                resultList.Add(table);
            }
        }

        /// <summary>
        /// 根据退货单的编号获取退货单数据实体
        /// </summary>
        /// <param name="purchaseCheckId">退货单编号</param>
        /// <returns>退货单数据实体</returns>
        public Entity GetEntByPurchaseCheck(int purchaseCheckId)
        {
            return this.purchaseCheckService.GetEntByPurchaseCheck(purchaseCheckId);
        }
        /// <summary>
        /// 根据退货单编号获取退货单中商品的信息
        /// </summary>
        /// <param name="purchaseCheckId">退货单编号</param>
        /// <returns></returns>
        public DataTable GetPurchaseCheckItemList(int purchaseCheckId)
        {
            return this.purchaseCheckService.GetPurchaseCheckItemList(purchaseCheckId);
        }

        /// <summary>
        /// 根据退货单编号获取退货单项信息和对应的薄码
        /// </summary>
        /// <param name="purchaseCheckId">退货单编号</param>
        /// <param name="itemIdAndItemSkuEnt">退货单项中所有商品的薄码</param>
        /// <returns>退货单项信息</returns>
        public DataTable GetPurchaseCheckItem(int purchaseCheckId,
            out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            // The out dictionary is filled by the service; this method only passes it through to
            // the caller.
            return this.purchaseCheckService.GetPurchaseCheckItem(purchaseCheckId,
                out itemIdAndItemSkuEnt);
        }

        /// <summary>
        /// 根据编码获取此编码的数量
        /// </summary>
        /// <param name="code">编码</param>
        /// <returns>此编码的数量</returns>
        internal int GetProviderCodeCount(string code)
        {
            // Returns the service's count for this code, with no checks of its own.
            return this.purchaseCheckService.GetProviderCodeCount(code);
        }

        /// <summary>
        /// 采购退单的审核
        /// </summary>
        /// <param name="purchaseCheckId">采购退货单编号</param>
        /// <returns>审核结果</returns>
        public bool Adudit(int purchaseCheckId)
        {
            // The bool from the service is returned as is; no state is checked in the controller.
            return this.purchaseCheckService.Adudit(purchaseCheckId);
        }

        /// <summary>
        /// 采购退单的反审核
        /// </summary>
        /// <param name="purchaseCheckId">采购退货单编号</param>
        /// <returns>审核结果</returns>
        public bool RAdudit(int purchaseCheckId)
        {
            return this.purchaseCheckService.RAdudit(purchaseCheckId);
        }

        //删除 
        public bool Delete(int purchaseCheckId)
        {
            // Deletion is decided entirely by the service; the controller does not check whether
            // the document was audited.
            return this.purchaseCheckService.Delete(purchaseCheckId);
        }

        public bool Cancel(int purchaseCheckId)
        {
            return this.purchaseCheckService.Cancel(purchaseCheckId);
        }

        /// <summary>
        /// 获取报表打印的信息
        /// </summary>
        /// <param name="ids">退货单的id</param>
        /// <returns>报表打印的结果集</returns>
        public DataTable GetReportDt(List<int> ids)
        {
            // The id list goes to the service unchanged, whether it is empty or not.
            return purchaseCheckService.GetReportDt(ids);
        }

        /// <summary>
        /// 根据退货单id修改退货单的状态
        /// </summary>
        /// <param name="ids">退货单编号</param>
        /// <param name="isCheck">是否是审核报表，如果是审核报表则改变他的checkPrintStatus为已审核打印，如果打印则为一次打印status=已打打印状态</param>
        internal void UpdatePurchaseCheckPrint(List<int> ids, bool isCheck)
        {
            purchaseCheckService.UpdatePurchaseCheckPrint(ids, isCheck);
        }
    }
}
