/*
 * Sits between the UI and SaleCheckService/UploadOrderPostService, and most public and internal
 * methods pass their arguments straight to one of the two services built in the constructor.
 * Long-running work arrives through the ExcFactInProgessBar override, which picks a branch by a
 * string code and unpacks positional arguments from an object array. The upload branches report
 * progress through CurProgress, CurOpereateInfo and MaxProgress from BaseController. They collect
 * the items that failed in resultList and turn a non-empty failure list into one Exception, which
 * is handed back through the out parameter rather than thrown. Delivery saving, task creation and
 * task starting go through UploadOrderPostService, and the other calls go to SaleCheckService.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataUtil;
using CommonUtil;
using NetShop.Stock.Service;
using NetShop.Common;
using NetShop.Client.DTO;
using NetShopEngine;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Controller
{
    public class SaleCheckController : BaseController
    {
        /// <summary>
        /// Handles saving, auditing, querying, printing and address work for sale checks.
        /// </summary>
        private SaleCheckService saleCheckService;

        private UploadOrderPostService postService; //上传订单服务

        /// <summary>
        /// Both services are created once per controller and are reused by every call on it.
        /// </summary>
        public SaleCheckController()
        {
            saleCheckService = new SaleCheckService();
            postService = new UploadOrderPostService();
        }

        #region 保存
        /// <summary>
        /// 保存销售单
        /// </summary>
        /// <param name="saleCheckDTO"></param>
        /// <param name="saleCheckItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <param name="isEdit"></param>
        /// <param name="itemSkuIdAndNums"></param>
        /// <returns></returns>
        public bool SaleCheckSave(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<Stock.DTO.ItemSkuDTO>> dicItemIdAndItemSku,
            bool isEdit,Dictionary<int,int> itemSkuIdAndNums)
        {
            // Returns the service's success flag as it is, because this controller adds no
            // validation of its own.
            return saleCheckService.SaleCheckSave(saleCheckDTO, saleCheckItemDTOList, dicItemIdAndItemSku, isEdit, itemSkuIdAndNums);
        }

        public int GetSaleCheckCodeCount(string saleCheckCode)
        {
            // Returns whatever count the service reports for this code, with no check made here.
            return saleCheckService.GetSaleCheckCodeCount(saleCheckCode);
        }
        /// <summary>
        /// 保存并审核
        /// </summary>
        /// <param name="saleCheckDTO"></param>
        /// <param name="saleCheckItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public bool SaleCheckSaveAndChecked(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<Stock.DTO.ItemSkuDTO>> dicItemIdAndItemSku,
            bool isEdit, Dictionary<int, int> itemSkuIdAndNums)
        {
            // Routes to the service's SaleCheckSaveChecked rather than SaleCheckSave, and the
            // arguments are otherwise the same.
            return saleCheckService.SaleCheckSaveChecked(saleCheckDTO, saleCheckItemDTOList, dicItemIdAndItemSku, isEdit, itemSkuIdAndNums);
        }
        #endregion

        /// <summary>
        /// 获取销售单Ent
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public Entity GetEntBySaleCheck(int saleCheckId)
        {
            return saleCheckService.GetEntBySaleCheck(saleCheckId);
        }

        /// <summary>
        /// 获取销售单子表数据
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public DataTable GetSaleCheckItemList(int saleCheckId)
        {
            return saleCheckService.GetSaleCheckItemList(saleCheckId);
        }
        /// <summary>
        /// Dispatches on excCode and unpacks argArr by position, so each caller must put the
        /// arguments in the order the matching branch reads them.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // Both out values are set before the branch, so an unknown excCode returns an empty
            // list and no exception.
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetSaleCheckInfo")
            {
                // This branch expects argArr as order code, begin time, end time, shop name and
                // SaleCheckDTO. The first four are converted through DataConvert, and the fifth
                // becomes null if it is not a SaleCheckDTO.
                string orderCode = DataConvert.ToString(argArr[0]);
                DateTime beginTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                string shopName = DataConvert.ToString(argArr[3]);
                SaleCheckDTO _dto = argArr[4] as SaleCheckDTO;
                DataTable retDtSaleCheckList = saleCheckService.SearchSaleCheckDT(orderCode, beginTime, endTime, shopName, _dto);
                // The search result table is the only item placed in resultList for this branch.
                resultList.Add(retDtSaleCheckList);
            }
            else if (excCode == "beginUpload")
            {
                // argArr[0] must be a Dictionary<int, UploadStateEnum>, and BeginTask replaces
                // both ex and resultList.
                Dictionary<int, UploadStateEnum> dicTaskIdAndUploadState = argArr[0] as Dictionary<int, UploadStateEnum>;
                BeginTask(dicTaskIdAndUploadState, out ex, out resultList);
            }
            else if (excCode == "saveUpload")
            {
                // The as cast needs argArr[0] to be a List<WaitUploadDataDTO>, and any other type
                // gives null here.
                IList<WaitUploadDataDTO> listWaitUploadDataDTO = argArr[0] as List<WaitUploadDataDTO>;
                SaveTasks(listWaitUploadDataDTO, out ex, out resultList);
            }
        }

        /// <summary>
        /// 创建上传任务
        /// </summary>
        /// <param name="listWaitUploadDataDTO">待上传数据</param>
        /// <param name="ex"></param>
        /// <param name="resultList"></param>
        private void SaveTasks(IList<WaitUploadDataDTO> listWaitUploadDataDTO, out Exception ex, out IList<object> resultList)
        {
            ex = null;
            resultList = new List<object>();
            // One helper is shared by every per-row transaction and by the grouped save at the end
            // of the method.
            IDbHelper helper = DbHelperFactory.GetDbHelper();
            int i = 0;
            int cnt = listWaitUploadDataDTO.Count;
            // The message prefix is built once and reused for every progress update below.
            string msg = "共有" + cnt + "条上传任务需要创建," + Environment.NewLine;
            BaseService baseService = new BaseService();
            IList<Entity> shopList = baseService.GetShopList();
            Dictionary<int, int> shopIdAndSysId = new Dictionary<int, int>();
            Dictionary<int, string> shopIdAndName = new Dictionary<int, string>();
            // Builds id-to-sysId and id-to-name lookups from the shop list, and if two shops share
            // an id only the first one seen is kept.
            foreach (Entity shopEnt in shopList)
            {
                if (!shopIdAndSysId.ContainsKey(shopEnt.GetInt("id")))
                {
                    shopIdAndSysId.Add(shopEnt.GetInt("id"), shopEnt.GetInt("sysId"));
                    shopIdAndName.Add(shopEnt.GetInt("id"), shopEnt.GetString("name"));
                }

            }
 
            // Rows of shops with sysId 5 are not saved inside the loop. They are grouped here by
            // shop id into task lists and saved together after it.
            Dictionary<int, IList<AmazonUploadTaskDTO>> shopIdAndAmazonUploadTaskList = new Dictionary<int, IList<AmazonUploadTaskDTO>>();
            foreach (WaitUploadDataDTO waitUploadDataDTO in listWaitUploadDataDTO)
            {
                // Rows whose shop id is not in the shop list are skipped, and they are neither
                // saved nor counted as failures.
                if (!shopIdAndSysId.ContainsKey(waitUploadDataDTO.ShopId))
                {
                    continue;
                }
                if (shopIdAndSysId[waitUploadDataDTO.ShopId] == 5)
                {//亚马逊FBA
                    // The first row seen for a shop creates that shop's task list. Any later row
                    // for the same shop is merged into the order task when ContentType is 2; rows
                    // of other content types join a task of the same ContentType or start a new one.
                    if (shopIdAndAmazonUploadTaskList.ContainsKey(waitUploadDataDTO.ShopId))
                    {
                        if (waitUploadDataDTO.ContentType == 2)
                        {
                            IList<AmazonUploadTaskDTO> amazonUploadTaskList = shopIdAndAmazonUploadTaskList[waitUploadDataDTO.ShopId];
                            bool isOrderTask = false;
                            // The loop has no break, so every task with Type 订单 in the shop's list
                            // receives the row. When none exists, a new order task is created
                            // below.
                            foreach (AmazonUploadTaskDTO amazonUploadTaskDTO in amazonUploadTaskList)
                            {
                                if (amazonUploadTaskDTO.Type == "订单")
                                {
                                    isOrderTask = true;
                                    IList<WaitUploadDataDTO> amazonUploadTaskList1 = amazonUploadTaskDTO.amazonUploadTaskList;
                                    // A task reached here may have a null row list, so a list is
                                    // created on demand.
                                    if (amazonUploadTaskList1 != null)
                                    {
                                        amazonUploadTaskList1.Add(waitUploadDataDTO);
                                    }
                                    else
                                    {
                                        List<WaitUploadDataDTO> lWaitUploadDataDTO = new List<WaitUploadDataDTO>();
                                        lWaitUploadDataDTO.Add(waitUploadDataDTO);
                                        amazonUploadTaskDTO.amazonUploadTaskList = lWaitUploadDataDTO;
                                    }
                                }
                            }
                            if (!isOrderTask)
                            {
                                // In this branch ContentType is 2, so the new task gets Type 订单
                                // along with DataName and OperateName.
                                AmazonUploadTaskDTO amazonUploadTaskDTO = new AmazonUploadTaskDTO();
                                amazonUploadTaskDTO.ShopId = waitUploadDataDTO.ShopId;
                                if (waitUploadDataDTO.ContentType == 2)
                                {
                                    amazonUploadTaskDTO.Type = "订单";
                                }
                                amazonUploadTaskDTO.ContentType = waitUploadDataDTO.ContentType;
                                amazonUploadTaskDTO.DataName = "订单发货";
                                amazonUploadTaskDTO.OperateName = "发货";
                                if (shopIdAndName.ContainsKey(waitUploadDataDTO.ShopId))
                                {
                                    amazonUploadTaskDTO.ShopName = shopIdAndName[waitUploadDataDTO.ShopId];
                                }
                                List<WaitUploadDataDTO> lWaitUploadDataDTO = new List<WaitUploadDataDTO>();
                                lWaitUploadDataDTO.Add(waitUploadDataDTO);
                                amazonUploadTaskDTO.amazonUploadTaskList = lWaitUploadDataDTO;
                                amazonUploadTaskList.Add(amazonUploadTaskDTO);
                            }
                        }
                        else
                        {
                            IList<AmazonUploadTaskDTO> amazonUploadTaskList = shopIdAndAmazonUploadTaskList[waitUploadDataDTO.ShopId];
                            AmazonUploadTaskDTO sameTypeTask = null;
                            foreach (AmazonUploadTaskDTO amazonUploadTaskDTO in amazonUploadTaskList)
                            {
                                // Only a task with the same ContentType and a non-null row list
                                // takes the row, and the first match wins. For example, with tasks
                                // of ContentType 3 and 4, a ContentType 4 row joins the second
                                // task, while a ContentType 5 row starts a third.
                                if (amazonUploadTaskDTO.ContentType == waitUploadDataDTO.ContentType && amazonUploadTaskDTO.amazonUploadTaskList != null)
                                {
                                    sameTypeTask = amazonUploadTaskDTO;
                                    break;
                                }
                            }
                            if (sameTypeTask != null)
                            {
                                sameTypeTask.amazonUploadTaskList.Add(waitUploadDataDTO);
                            }
                            else
                            {
                                // Tasks created for content types other than 2 get no Type,
                                // DataName or OperateName.
                                AmazonUploadTaskDTO amazonUploadTaskDTO = new AmazonUploadTaskDTO();
                                amazonUploadTaskDTO.ShopId = waitUploadDataDTO.ShopId;
                                amazonUploadTaskDTO.ContentType = waitUploadDataDTO.ContentType;
                                if (shopIdAndName.ContainsKey(waitUploadDataDTO.ShopId))
                                {
                                    amazonUploadTaskDTO.ShopName = shopIdAndName[waitUploadDataDTO.ShopId];
                                }
                                List<WaitUploadDataDTO> lWaitUploadDataDTO = new List<WaitUploadDataDTO>();
                                lWaitUploadDataDTO.Add(waitUploadDataDTO);
                                amazonUploadTaskDTO.amazonUploadTaskList = lWaitUploadDataDTO;
                                amazonUploadTaskList.Add(amazonUploadTaskDTO);
                            }
                        }
                    }
                    else
                    {
                        // A shop's first row opens its list with one task, and only a ContentType
                        // 2 row sets Type, DataName and OperateName.
                        AmazonUploadTaskDTO amazonUploadTaskDTO = new AmazonUploadTaskDTO();
                        amazonUploadTaskDTO.ShopId = waitUploadDataDTO.ShopId;
                        amazonUploadTaskDTO.ContentType = waitUploadDataDTO.ContentType;
                        if (waitUploadDataDTO.ContentType == 2)
                        {
                            amazonUploadTaskDTO.Type = "订单";
                            amazonUploadTaskDTO.DataName = "订单发货";
                            amazonUploadTaskDTO.OperateName = "发货";
                        }
                        if (shopIdAndName.ContainsKey(waitUploadDataDTO.ShopId))
                        {
                            amazonUploadTaskDTO.ShopName = shopIdAndName[waitUploadDataDTO.ShopId];
                        }
                        List<WaitUploadDataDTO> lWaitUploadDataDTO = new List<WaitUploadDataDTO>();
                        lWaitUploadDataDTO.Add(waitUploadDataDTO);
                        amazonUploadTaskDTO.amazonUploadTaskList = lWaitUploadDataDTO;
                        IList<AmazonUploadTaskDTO> lAmazonUploadTaskDTO = new List<AmazonUploadTaskDTO>();
                        lAmazonUploadTaskDTO.Add(amazonUploadTaskDTO);
                        shopIdAndAmazonUploadTaskList.Add(waitUploadDataDTO.ShopId, lAmazonUploadTaskDTO);
                    }

                }
                else
                {
                    // The number shown is CurProgress + 1, so it follows the shared progress
                    // value.
                    i = CurProgress + 1;
                    CurOpereateInfo = msg + "正在创建第" + i + "条上传任务";
                    try
                    {
                        // Each row is saved in its own transaction, so a failing row is rolled
                        // back alone and the other rows still commit.
                        helper.BeginTransaction();
                        postService.SaveTask(helper, waitUploadDataDTO);
                        helper.Commit();
                    }
                    catch (Exception eee)
                    {
                        helper.Rollback();
                        // The failed row itself is kept, so the caller receives the exact items
                        // that were not created.
                        resultList.Add(waitUploadDataDTO);
                        ExceptionLog.WriteLog(eee);
                    }
                    // Progress advances whether the row succeeded or failed.
                    CurProgress += 1;
                }
            }
            // The grouped tasks are saved in one call even when the dictionary is empty. This call
            // is outside any try block, so an exception from it leaves SaveTasks before ex is set.
            postService.SaveTask(helper, shopIdAndAmazonUploadTaskList);
            if (resultList.Count > 0)
            {
                // For example, 5 rows with 2 failed transactions give a message counting 2.
                // Grouped rows never add to this count.
                ex = new Exception("共有" + resultList.Count + "条上传任务未创建成功");
            }
        }

        /// <summary>
        /// 按任务Id开始任务
        /// </summary>
        /// <param name="dicTaskIdAndUploadState">任务ID，目标上传状态</param>
        /// <param name="ex"></param>
        /// <param name="resultList"></param>
        private void BeginTask(Dictionary<int, UploadStateEnum> dicTaskIdAndUploadState, out Exception ex, out IList<object> resultList)
        {
            ex = null;
            resultList = new List<object>();
            List<int> taskIds = new List<int>();
            // Only tasks whose target state is WAITSTART or WAITUPLOAD are started, and other
            // entries are ignored without being reported. For example, {7: WAITSTART, 8: another
            // state, 9: WAITUPLOAD} starts tasks 7 and 9 with MaxProgress 2.
            foreach (int taskId in dicTaskIdAndUploadState.Keys)
            {
                UploadStateEnum state = dicTaskIdAndUploadState[taskId];
                if (state == UploadStateEnum.WAITSTART || state == UploadStateEnum.WAITUPLOAD)
                {
                    taskIds.Add(taskId);
                }
            }
            if (taskIds.Count > 0)
            {
                int i = 0;
                int cnt = taskIds.Count;
                // MaxProgress is set only when at least one task qualifies.
                this.MaxProgress = cnt;
                string msg = "共有" + cnt + "个任务需要开始," + Environment.NewLine;
                foreach (int taskId in taskIds)
                {
                    i++;
                    CurOpereateInfo = msg + "正在开始第" + i + "个任务";
                    try
                    {
                        // Tasks are started one at a time. A failure is logged and its id
                        // recorded, and the loop moves on to the next task.
                        postService.BeginTask(taskId);
                    }
                    catch (Exception eee)
                    {
                        ExceptionLog.WriteLog(eee);
                        resultList.Add(taskId);
                    }
                    CurProgress += 1;
                }
            }
            if (resultList.Count > 0)
            {
                // The message counts only the task ids that threw, not the entries that were
                // filtered out above.
                ex = new Exception("共有" + resultList.Count + "个任务未开始成功");
            }
        }
        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public bool Adudit(int saleCheckId)
        {
            return saleCheckService.Adudit(saleCheckId);
        }
        #endregion

        #region 取消审核
        /// <summary>
        /// 取消审核
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public bool RAdudit(int saleCheckId)
        {
            return saleCheckService.RAdudit(saleCheckId);
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public bool Cancel(int saleCheckId)
        {
            return saleCheckService.Cancel(saleCheckId);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除订单
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <returns></returns>
        public bool Delete(int saleCheckId)
        {
            return saleCheckService.Delete(saleCheckId);
        }
        #endregion

        #region 自动生成销售明细
        /// <summary>
        /// 自动生成销售明细
        /// </summary>
        /// <param name="entOrderList"></param>
        /// <param name="itemDTOList"></param>
        /// <param name="itemIdAndItemSkuDTO"></param>
        /// <param name="failOrderCode"></param>
        /// <param name="sucOrderCode"></param>
        /// <param name="sucOrderId"></param>
        /// <param name="codeAndNameList"></param>
        /// <returns></returns>
        internal bool GetSaleCheckItem(List<Entity> entOrderList, int warehouseId, out IList<Stock.DTO.ItemDTO> itemDTOList, out Dictionary<int, List<Stock.DTO.ItemSkuDTO>> itemIdAndItemSkuDTO, out string failOrderCode, out string sucOrderCode, out string sucOrderId, out List<string> codeAndNameList)
        {
            // Passes every out parameter straight through, so all the result values come from the
            // service.
            return saleCheckService.GetSaleCheckItem(entOrderList, warehouseId, out itemDTOList, out itemIdAndItemSkuDTO, out failOrderCode, out sucOrderCode, out sucOrderId, out  codeAndNameList);
        }
        #endregion

        #region 根据销售单Id获取销售单明细
        /// <summary>
        /// 根据销售单Id获取销售单明细
        /// </summary>
        /// <param name="saleCheckId"></param>
        /// <param name="itemIdAndItemSkuEnt"></param>
        /// <returns></returns>
        internal DataTable GetSaleCheckItem(int saleCheckId, out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            // This overload is served by the service's GetSaleReturnItem, which also fills
            // itemIdAndItemSkuEnt.
            return saleCheckService.GetSaleReturnItem(saleCheckId, out itemIdAndItemSkuEnt);
        }
        #endregion

        public List<WaitUploadDataDTO> SaveDelivery(List<NetShop.Client.DTO.OrderSaveMessageDTO> orderList, string shopName, int sysid,out Dictionary<int, UploadStateEnum> dicBeginUpload)
        {
            // This empty dictionary only satisfies the out rule and is replaced below by what
            // GetOrderTask returns.
            dicBeginUpload = new Dictionary<int, UploadStateEnum>();
            List<WaitUploadDataDTO> lWaitUploadDataDTO = postService.SaveDelivery(orderList, shopName);
            // GetOrderTask takes the saved rows and returns task ids mapped to upload states.
            // Through its out parameter it replaces lWaitUploadDataDTO with the list this method
            // returns, and sysid is used only by this call.
            dicBeginUpload = postService.GetOrderTask(lWaitUploadDataDTO, out lWaitUploadDataDTO, sysid);
            return lWaitUploadDataDTO;
        }

        internal bool GetDeliveryAddress(int shopId, out int deliveryAddressId)
        {
            deliveryAddressId = 0;
            bool result = false;
            saleCheckService.GetDeliveryId(shopId, out deliveryAddressId);
            // Returns true only when the service reports an id above zero, so an id of 0 or below
            // gives false.
            if (deliveryAddressId > 0)
            {
                result = true;
            }

            return result;
        }

        internal void UpdateSaleCheckPrint(List<int> idsList)
        {
            saleCheckService.UpdateSaleCheckPrint(idsList);
        }

        internal DataTable SaleCheckPrint(List<int> idsList)
        {
            // Returns the service's print data for the listed ids, with no filtering here.
            return saleCheckService.SaleCheckPrint(idsList);
        }

        internal void SaveAddress(NetShop.Client.DTO.DeliveryAddressDTO dto)
        {
            saleCheckService.SaveAddress(dto);
        }




        /// <summary>
        /// Unlike the bool overload, this returns the address table and fills a second table
        /// through disDt, both taken from the service.
        /// </summary>
        internal DataTable GetDeliveryAddress(int shopid,int sysId,out DataTable disDt)
        {
            return saleCheckService.GetDeliveryAddress(shopid,sysId, out disDt);
        }


        public bool GetAddressInfo(int districtId, ref string addressStr)
        {
            // addressStr is passed by ref so the service can write the built address into the
            // caller's variable.
            return saleCheckService.GetAddressInfo(districtId, ref addressStr);
        }

        public void CreateSaleInfo(Dictionary<string, List<Entity>> codeAndEntOrder)
        {
            saleCheckService.CreateSaleInfo(codeAndEntOrder);
        }

	    internal void SaveDeliveryInfo(DataTable dataTable)
        {
            saleCheckService.SaveDeliveryInfo(dataTable);
        }

        internal void OnGetSettings(ref NetShop.Client.DTO.LogisiticsBillPrintSettingDTO dto,ref Exception ex)
        {
            // Both ref values are cleared first, so after a failure dto is null and ex holds the
            // exception instead of it being thrown.
            ex = null;
            dto = null;
            try
            {
                dto = saleCheckService.ReadPrintCnt();

            }
            catch (Exception e)
            {
                ex = e;
            }
        }

        internal void OnWriteSettings(NetShop.Client.DTO.LogisiticsBillPrintSettingDTO dto)
        {
            // Unlike the read, a write failure is not caught here and reaches the caller.
            saleCheckService.WritePrintCnt(dto);
            
        }

        internal void OnGetDeliveryAddress(string deliveryAddressId,string shopId, ref DataTable dtAddress, ref Exception ex)
        {
            // Clears both outputs first, so on failure the exception is logged and returned
            // through ex and dtAddress stays null.
            dtAddress = null;
            ex = null;
            try
            {
                dtAddress = saleCheckService.GetDeliveryAddress(deliveryAddressId, shopId);
            }
            catch (Exception e)
            {
                ex = e;
                WriteLog(e, "获取模板列表出现异常");
            }
        }

        internal int GetAutoReduceItemWarehouseId(List<Entity> entOrderList)
        {
            // The warehouse choice for these orders is made entirely by the service.
            return saleCheckService.GetAutoReduceItemWarehouseId(entOrderList);
        }
    }
}
