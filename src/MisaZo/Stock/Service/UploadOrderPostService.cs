/*
 * Records shipment details on orders and manages upload task rows in sys_uploadTaskDetail, plus
 * child rows in sys_uploadTaskDetailList for the ODEX platform. SaveDelivery writes logistics data
 * onto bill_order and returns a pending-upload DTO for each order now in the 已发货 state.
 * GetOrderTask then splits such DTOs into those that already have task rows, returning their
 * states, and new ones. The SaveTask overloads insert new ones as 待上传 rows through an IDbHelper
 * supplied by the caller. BeginTask puts an existing task back into a pending or uploading state.
 * Task rows are tagged with the logged-in user's sszgUserName, so these calls need a login.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Client.DTO;

namespace NetShop.Stock.Service
{
    class UploadOrderPostService
    {
        /// <summary>
        /// Orders are matched by orderCode, and codes with no bill_order row are skipped. Returns
        /// null for a null list; otherwise it returns a list that may be empty.
        /// </summary>
        public List<WaitUploadDataDTO> SaveDelivery(List<OrderSaveMessageDTO> orderList, string shopName)
        {
            List<WaitUploadDataDTO> waitUploadDataList = new List<WaitUploadDataDTO>();
            if (orderList == null)
            {
                return null;
            }
            // The order_consign operation among the order modify types; if none exists, orders are
            // still updated but nothing is queued for upload.
            NetShopEngine.DataOpeType DataOpeType = null;
            IList<NetShopEngine.DataOpeType> dataOpeTypeList = NetShopEngine.DataOpeTypeGetter.GetList(NetShopEngine.ContentTypeEnum.订单, NetShopEngine.OpeTypeEnum.修改);
            foreach (NetShopEngine.DataOpeType dopt in dataOpeTypeList)
            {
                if (dopt.Code == "order_consign")
                {
                    DataOpeType = dopt;
                    break;
                }
            }

            foreach (OrderSaveMessageDTO order in orderList)
            {
                DataUtil.Entity dteOrder = new DataUtil.Entity("bill_order").GetFirstByWhere("ordercode= {0}", new object[] { order.orderCode });
                if (dteOrder != null)
                {
                    // Platform (sysid) of the order's shop, used to pick that platform's courier
                    // record.
                    int sysid = new Entity("sys_shop").FindByKey(dteOrder.GetInt("shopid")).GetInt("sysid");
                    // The client's courier id maps through sys_shipCompanyRel to one or more
                    // platform courier ids; with no mapping, the order keeps its current courier
                    // fields.
                    IList<DataUtil.Entity> shipCompanyRelList = new DataUtil.Entity("sys_shipCompanyRel").FindByWhere("shipCompanyId = {0} and del=0", new object[] { order.logisticsCompanyId });
                    if (shipCompanyRelList != null && shipCompanyRelList.Count > 0)
                    {
                        string sShipCompanyId = string.Empty;
                        foreach (DataUtil.Entity shipCompanyRel in shipCompanyRelList)
                        {
                            // Builds a comma list: ids 7 and 9 give "7,9,", which is trimmed to
                            // "7,9" and becomes the filter "id in(7,9) and sysid=…". The first
                            // matching platform courier supplies the name and id.
                            sShipCompanyId = sShipCompanyId + shipCompanyRel.GetString("sysShipCompanyId") + ",";
                        }
                        if (!string.IsNullOrEmpty(sShipCompanyId))
                        {
                            sShipCompanyId = sShipCompanyId.TrimEnd(',');
                        }
                        string sqlShipCompany = string.Format("id in({0}) and sysid={1} and del=0", sShipCompanyId, sysid);
                        DataUtil.Entity entShipCompany = new DataUtil.Entity("sys_sysShipCompany").GetFirstByWhere(sqlShipCompany);
                        if (entShipCompany != null)
                        {
                            dteOrder["logisticscompany"] = entShipCompany.GetString("name");
                            dteOrder["logisticscompanyid"] = entShipCompany.GetInt("id");
                        }
                    }
                    // The tracking number and delivery address are written whether or not a
                    // courier match was found.
                    dteOrder["logisticsno"] = order.logisticsNo;
                    dteOrder["deliveryAddressId"] = order.deliveryAddressId;
                    dteOrder["deliveryAddress"] = order.deliveryAddress;
                    dteOrder["modifyTime"] = DateTime.Now;
                    // Reassigned to the entity that UpdateByKey returns, whose state is checked
                    // next.
                    dteOrder = dteOrder.UpdateByKey();

                    // 发货信息上传
                    if (dteOrder.GetInt("state") == (int)NetShopEngine.OrderState.已发货 && DataOpeType != null)
                    {
                        // Only orders already in the 已发货 state are queued; OperateId 0 and an
                        // empty DetailUrl are fixed for these entries.
                        WaitUploadDataDTO waitUploadDataDTO = new WaitUploadDataDTO();
                        waitUploadDataDTO.ShopId = dteOrder.GetInt("shopId");
                        waitUploadDataDTO.ShopName = shopName;
                        waitUploadDataDTO.ContentType = (int)NetShopEngine.ContentTypeEnum.订单;
                        waitUploadDataDTO.ContentName = "订单";
                        waitUploadDataDTO.DataOperateCode = DataOpeType.Code;
                        waitUploadDataDTO.DataOperateValue = DataOpeType.Value;
                        waitUploadDataDTO.UploadEntityId = dteOrder.GetInt("id");
                        waitUploadDataDTO.OperateId = 0;
                        waitUploadDataDTO.DetailUrl = "";
                        waitUploadDataDTO.DataName = dteOrder.GetString("orderCode");
                        waitUploadDataDTO.OperateName = DataOpeType.Name;
                        waitUploadDataList.Add(waitUploadDataDTO);
                    }
                }
            }
            return waitUploadDataList;
        }
        /// <summary>
        /// For ODEX, existing rows are looked up in sys_uploadTaskDetailList and grouped by their
        /// parent uploadtaskid. For every other sysid they are looked up in sys_uploadTaskDetail
        /// and keyed by their own id. A DTO with no row matching its operation code, data name and
        /// user goes to newWaitDtoList, and waitDtoList must not be null.
        /// </summary>
        public Dictionary<int, UploadStateEnum> GetOrderTask(List<WaitUploadDataDTO> waitDtoList, out List<WaitUploadDataDTO> newWaitDtoList, int sysid)
        {
            //先给新的赋值吧
            newWaitDtoList = new List<WaitUploadDataDTO>();
            //填充任务字典，先开个变量赋值，任务状态>成功>失败>待上传
            Dictionary<int, UploadStateEnum> retDic = new Dictionary<int, UploadStateEnum>();
            if (sysid == (int)NetShopEngine.SysInfoID.ODEX)
            {
                foreach (WaitUploadDataDTO dto in waitDtoList)
                {
                    DataUtil.Entity en = new DataUtil.Entity("sys_uploadTaskDetailList");
                    string whereClazz = "dataOperateCode = {0} AND dataName = {1} and del=0 and sszgUserName={2}";
                    object[] paraClazz = new object[] { dto.DataOperateCode, dto.DataName, LoginOnLine.CurLoginUser.UserName };

                    // Only the parent task id and state are selected, and only the first matching
                    // list row counts for each DTO.
                    DataUtil.Entity result = en.GetFirstByWhere(whereClazz, paraClazz, new string[] { "uploadtaskid", "uploadState" });
                    if (result == null)//表里没有的话，就是新的记录，新记录要插入任务表，以及任务详细表
                    {
                        newWaitDtoList.Add(dto);
                    }
                    else//用到此功能的，就是手工上传以及手工上传导入的情况下，通过已经存在的来获取。
                    {
                        // Several list rows can share one parent task. A later state replaces an
                        // earlier one only when it ranks higher (uploading > success > failure >
                        // pending), so the dictionary holds one state per task.
                        if (!retDic.ContainsKey(result.GetInt("uploadtaskid")))
                        {
                            retDic.Add(result.GetInt("uploadtaskid"), UploadStateGetter.GetUploadState(result.GetInt("uploadState")));
                        }
                        else
                        {
                            UploadStateEnum rowState = UploadStateGetter.GetUploadState(result.GetInt("uploadState"));
                            // Example: rows for one task arrive as 待上传 (rank 0), then 上传成功 (2),
                            // then 全部失败 (1), which leaves 上传成功 in the dictionary.
                            if (GetStateRank(rowState) > GetStateRank(retDic[result.GetInt("uploadtaskid")]))
                            {
                                retDic[result.GetInt("uploadtaskid")] = rowState;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (WaitUploadDataDTO dto in waitDtoList)
                {
                    DataUtil.Entity en = new DataUtil.Entity("sys_uploadTaskDetail");
                    string whereClazz = "dataOperateCode = {0} AND dataName = {1} and del=0 and sszgUserName={2}";
                    object[] paraClazz = new object[] { dto.DataOperateCode, dto.DataName, LoginOnLine.CurLoginUser.UserName };

                    DataUtil.Entity result = en.GetFirstByWhere(whereClazz, paraClazz, new string[] { "id", "uploadState" });
                    if (result == null)//表里没有的话，就是新的记录，新记录要插入任务表，以及任务详细表
                    {
                        newWaitDtoList.Add(dto);
                    }
                    else//用到此功能的，就是手工上传以及手工上传导入的情况下，通过已经存在的来获取。
                    {
                        // Here the key is the detail row's own id; a repeated key simply
                        // overwrites the entry without any ranking.
                        if (!retDic.ContainsKey(result.GetInt("id")))
                        {
                            retDic.Add(result.GetInt("id"), UploadStateGetter.GetUploadState(result.GetInt("uploadState")));
                        }
                        else
                        {
                            retDic[result.GetInt("id")] = UploadStateGetter.GetUploadState(result.GetInt("uploadState"));
                        }
                    }
                }
            }
            return retDic;
        }
        /// <summary>
        /// Any state not named here, such as 全部失败, ranks 1, between 待上传 and 上传成功.
        /// </summary>
        private static int GetStateRank(UploadStateEnum state)
        {
            if (state == UploadStateEnum.上传中) return 3;
            if (state == UploadStateEnum.上传成功) return 2;
            if (state == UploadStateEnum.待上传) return 0;
            return 1;
        }
        /// <summary>
        /// taskId is a sys_uploadTaskDetail id, and it is also used as uploadTaskId to reach the
        /// child list rows.
        /// </summary>
        public void BeginTask(int taskId)
        {
            Entity entUpTaskDetail = new Entity("sys_uploadTaskDetail").FindByKey(taskId);
            int shopId = entUpTaskDetail.GetInt("shopId");
            int sysId = DbUtil.GetIntBySql("select sysId from sys_shop where id={0}", shopId);
            // For shops whose platform sysId is 5, the parent row and its child list rows are
            // reset together in one transaction; other shops only reset the parent row.
            if (sysId == 5)
            {
                // The parent entity is rebound to the new helper so both updates run inside the
                // same transaction.
                IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
                entUpTaskDetail.DbHelper = dbHelper;
                Entity entUpTaskDetailList = new Entity("sys_uploadTaskDetailList", dbHelper);
                
                int state = 0;
                // A fully failed task starts over: the five feed submission ids are zeroed and the
                // state becomes 待上传.
                if (entUpTaskDetail.GetInt("uploadState") == (int)UploadStateEnum.全部失败)
                {
                    state = (int)UploadStateEnum.待上传;

                    entUpTaskDetail["feedSubmissionId"] = 0;
                    entUpTaskDetail["feedSubmissionId2"] = 0;
                    entUpTaskDetail["feedSubmissionId3"] = 0;
                    entUpTaskDetail["feedSubmissionId4"] = 0;
                    entUpTaskDetail["feedSubmissionId5"] = 0;
                }
                else
                {
                    // Otherwise, any nonzero feed submission id sends the task back to 上传中 rather
                    // than 待上传.
                    if (entUpTaskDetail.GetInt("feedSubmissionId") != 0 || entUpTaskDetail.GetInt("feedSubmissionId2") != 0
                        || entUpTaskDetail.GetInt("feedSubmissionId3") != 0 || entUpTaskDetail.GetInt("feedSubmissionId4") != 0 || entUpTaskDetail.GetInt("feedSubmissionId5") != 0)
                    {
                        state = (int)UploadStateEnum.上传中;
                    }
                    else
                    {
                        state = (int)UploadStateEnum.待上传;
                    }
                }
                try
                {
                    dbHelper.BeginTransaction();
                    entUpTaskDetail["uploadState"] = state;
                    entUpTaskDetail["modifyTime"] = DateTime.Now;
                    entUpTaskDetail.UpdateByKey();

                    entUpTaskDetailList["uploadState"] = state;
                    entUpTaskDetailList["uploadFailMsg"] = DBNull.Value;
                    entUpTaskDetailList["modifyTime"] = DateTime.Now;
                    // Child rows already in 上传成功 keep their state; every other child row of this
                    // task takes the new state and loses its failure message.
                    entUpTaskDetailList.UpdateByWhere("uploadState<>{0} and uploadTaskId={1}", (int)UploadStateEnum.上传成功, taskId);
                    dbHelper.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes both updates before the error is logged and thrown again to
                    // the caller.
                    dbHelper.Rollback();
                    NetShopEngine.ExceptionLog.WriteLog(ex);
                    throw ex;
                }
            }
            else
            {
                // Non-transactional path: the single task row goes back to 待上传 with its failure
                // message cleared.
                entUpTaskDetail["uploadState"] = UploadStateEnum.待上传;
                entUpTaskDetail["uploadFailMsg"] = DBNull.Value;
                entUpTaskDetail["modifyTime"] = DateTime.Now;
                entUpTaskDetail.UpdateByKey();
            }
        }
        /// <summary>
        /// Inserts one pending task row through the caller's dbHelper, so the deletes and the
        /// insert all use that helper.
        /// </summary>
        public void SaveTask(IDbHelper dbHelper, WaitUploadDataDTO waitUploadDataDTO)
        {
            int uploadEntityId = waitUploadDataDTO.UploadEntityId;
            if (waitUploadDataDTO.DataOperateCode == "product_delete")
            {
                // For product_delete, queued list operations for the item are removed except those
                // of type 卖家上架. All earlier product task rows for the same entity are removed too,
                // before the delete task is inserted.
                DbUtil.GetObjectBySql(dbHelper
                    , "delete from sp_listOperation where itemId={0} and operationType<>{1}"
                    , uploadEntityId, (int)NetShopEngine.OpeTypeEnum.卖家上架);

                DbUtil.GetObjectBySql(dbHelper
                    , "delete from sys_uploadTaskDetail where contentType={0} and uploadEntityId={1}"
                    , (int)NetShopEngine.ContentTypeEnum.商品, uploadEntityId);
            }
            Entity taskDetail = new Entity("sys_uploadTaskDetail", dbHelper);

            taskDetail["shopId"] = waitUploadDataDTO.ShopId;
            taskDetail["shopName"] = waitUploadDataDTO.ShopName;
            taskDetail["contentType"] = waitUploadDataDTO.ContentType;
            taskDetail["dataOperateCode"] = waitUploadDataDTO.DataOperateCode;
            taskDetail["dataOperateValue"] = waitUploadDataDTO.DataOperateValue;
            taskDetail["uploadEntityId"] = uploadEntityId;
            taskDetail["operateId"] = waitUploadDataDTO.OperateId;
            taskDetail["dataName"] = waitUploadDataDTO.DataName;
            taskDetail["operateName"] = waitUploadDataDTO.OperateName;
            taskDetail["detailUrl"] = waitUploadDataDTO.DetailUrl;

            taskDetail["uploadState"] = UploadStateEnum.待上传;
            // Every new task gets priority 3 and the 待上传 state; timestamps are stored as
            // yyyy-MM-dd HH:mm:ss strings.
            taskDetail["priority"] = 3;

            taskDetail["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["del"] = 0;

            taskDetail["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();

            taskDetail.Insert();
        }
        /// <summary>
        /// For each shop, every AmazonUploadTaskDTO becomes one parent row, and its
        /// amazonUploadTaskList entries become child rows that point at that parent's id; a null
        /// dictionary or null list is skipped.
        /// </summary>
        public void SaveTask(IDbHelper dbHelper, Dictionary<int, IList<AmazonUploadTaskDTO>> amazonUploadTaskDictionary)
        {
            if (amazonUploadTaskDictionary != null)
            {
                foreach (int shopId in amazonUploadTaskDictionary.Keys)
                {
                    IList<AmazonUploadTaskDTO> amazonUploadTaskDTOList = amazonUploadTaskDictionary[shopId];
                    if (amazonUploadTaskDTOList != null)
                    {
                        foreach (AmazonUploadTaskDTO price in amazonUploadTaskDTOList)
                        {
                            // The parent must be inserted first, because its generated id is
                            // stored as the children's uploadTaskId.
                            int targetId = SaveAmazonTask(dbHelper, price);
                            if (price.amazonUploadTaskList != null)
                            {
                                foreach (WaitUploadDataDTO dataDTO in price.amazonUploadTaskList)
                                {
                                    SaveAmazonAllTask(dbHelper, dataDTO, targetId);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parent rows carry no operation code, entity id or URL, since those are stored on the
        /// child rows. Returns the id of the inserted row.
        /// </summary>
        public int SaveAmazonTask(IDbHelper dbHelper, AmazonUploadTaskDTO amazonUploadTaskDTO)
        {
            Entity taskDetail = new Entity("sys_uploadTaskDetail", dbHelper);

            taskDetail["shopId"] = amazonUploadTaskDTO.ShopId;
            taskDetail["shopName"] = amazonUploadTaskDTO.ShopName;
            taskDetail["contentType"] = amazonUploadTaskDTO.ContentType;
            taskDetail["dataName"] = amazonUploadTaskDTO.DataName;
            taskDetail["operateName"] = amazonUploadTaskDTO.OperateName;

            taskDetail["uploadState"] = UploadStateEnum.待上传;
            taskDetail["priority"] = 3;

            taskDetail["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["del"] = 0;

            taskDetail["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();

            // Insert returns the stored entity, from which the generated id is read.
            int uploadTaskId = taskDetail.Insert().GetInt("id");
            return uploadTaskId;
        }
        public void SaveAmazonAllTask(IDbHelper dbHelper, WaitUploadDataDTO waitUploadDataDTO, int amazonAllTaskId)
        {
            int uploadEntityId = waitUploadDataDTO.UploadEntityId;
            string sql;
            // For product_delete, unlike SaveTask, every list operation for the item is removed
            // whatever its type, along with earlier product child rows whose targetId is this
            // entity.
            if (waitUploadDataDTO.DataOperateCode == "product_delete")
            {
                sql = string.Format("delete from sp_listOperation where itemId={0}", uploadEntityId);
                dbHelper.ExecuteNonQuery(sql);

                sql = string.Format("delete from sys_uploadTaskDetailList where contentType={0} and targetId={1}", (int)NetShopEngine.ContentTypeEnum.商品, uploadEntityId);
                dbHelper.ExecuteNonQuery(sql);
            }
            Entity taskDetail = new Entity("sys_uploadTaskDetailList", dbHelper);

            taskDetail["shopId"] = waitUploadDataDTO.ShopId;
            taskDetail["shopName"] = waitUploadDataDTO.ShopName;
            taskDetail["contentType"] = waitUploadDataDTO.ContentType;
            taskDetail["uploadTaskId"] = amazonAllTaskId;
            taskDetail["dataOperateCode"] = waitUploadDataDTO.DataOperateCode;
            taskDetail["dataOperateValue"] = waitUploadDataDTO.DataOperateValue;
            taskDetail["operateId"] = waitUploadDataDTO.OperateId;
            taskDetail["dataName"] = waitUploadDataDTO.DataName;
            // targetId holds the entity id, and sysId is fixed to ODEX, the sysid for which
            // GetOrderTask reads these list rows.
            taskDetail["targetId"] = waitUploadDataDTO.UploadEntityId;
            taskDetail["sysId"] = (int)NetShopEngine.SysInfoID.ODEX;

            taskDetail["uploadState"] = UploadStateEnum.待上传;
            taskDetail["createTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["modifyTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            taskDetail["del"] = 0;
            taskDetail["dataPart"] = waitUploadDataDTO.DataPart;
            taskDetail["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();

            int uploadTaskListId = taskDetail.Insert().GetInt("id");
        }
    }
}
