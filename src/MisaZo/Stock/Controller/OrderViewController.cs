/*
 * Loads orders, order details and refunds as DataTables/DataSets, then adds display columns whose
 * text comes from code values. Background code "GetOrderViewInfo" reads five positional arguments
 * and returns the matching orders. BindDetail fetches a DataSet with "order", "order_product" and
 * "order_refundment" tables, then runs row helpers on each. Each helper adds its target column on
 * first use and fills it only when the source value is non-null and a defined enum value.
 * Otherwise the new column stays DBNull. The remaining public methods forward to OrderViewService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetShopEngine;
using DataUtil;
using System.Data;
using NetShop.OperateUtil;
using System.IO;
using CommonUtil;
using NetShop.Client.DTO;
using NetShop.Stock.Service;

namespace NetShop.Stock.Controller
{
    public class OrderViewController : BaseController
    {
        private OrderViewService service;
        public OrderViewController()
        {
            service = new OrderViewService();
        }

        #region 填充绑定
        /// <summary>
        /// 执行订单绑定
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        /// <param name="resultList"></param>
        /// <param name="ex"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetOrderViewInfo")
            {
                // Expected argument order is: search text, key type, order state, begin time, end
                // time. Each value is converted with DataConvert before it reaches the service.
                string keyName = DataConvert.ToString(argArr[0]);
                int keyType = DataConvert.ToInt(argArr[1]);
                int orderState = DataConvert.ToInt(argArr[2]);
                DateTime beginTime = DataConvert.ToDateTime(argArr[3]);
                DateTime endTime = DataConvert.ToDateTime(argArr[4]);
                DataTable dt = this.service.GetOrderByOrderListDTO(keyName, keyType, orderState, beginTime, endTime);
                resultList.Add(dt);
            }
        }



        /// <summary>
        /// 绑定明细
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="orderSet"></param>
        public void BindDetail(string orderId, out DataSet orderSet)
        {
            // The table names must exist in the returned DataSet. A missing name gives a null
            // table, and the Add*Fields call then throws on dt.Rows.
            orderSet = this.service.GetOrderDetail(orderId);
            this.AddOrderFields(orderSet.Tables["order"]);
            this.AddOrderProductFields(orderSet.Tables["order_product"]);
            this.AddRefundmentFields(orderSet.Tables["order_refundment"]);
        }

        /// <summary>
        /// 订单详细表格添加字段
        /// </summary>
        /// <param name="dt"></param>
        private void AddOrderProductFields(DataTable dt)
        {
            // The extra columns are added by the per-row helpers. A table with no rows therefore
            // never gets firstImg or statename, and the same holds for the other Add*Fields
            // methods.
            foreach (DataRow row in dt.Rows)
            {
                this.FillProductImage(row);
                this.FillProductState(row);
            }
        }

        /// <summary>
        /// 订单表格添加字段
        /// </summary>
        /// <param name="dt"></param>
        private void AddOrderFields(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                this.FillLogisticsTypeName(row);
                this.FillOrderState(row);
                this.FillPayAcountType(row);
            }
        }

        /// <summary>
        /// 退款表格添加字段
        /// </summary>
        /// <param name="dt"></param>
        private void AddRefundmentFields(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                this.FillRefundState(row);
                this.FillConstString(row);
            }
        }

        #region 表格数据处理
        /// <summary>
        /// 添加产品图片
        /// </summary>
        /// <param name="row"></param>
        private void FillProductImage(DataRow row)
        {
            // The Contains check means the column is added once per table, even though this runs
            // for every row.
            if (!row.Table.Columns.Contains("firstImg"))
            {
                row.Table.Columns.Add("firstImg", typeof(Byte[]));
            }
            if (row["photo"] == DBNull.Value)
            {
                return;
            }
            // The photo value is a '|'-separated list, and only the first entry is used, as a path
            // relative to the application base directory. Example: "img/a.jpg|img/b.jpg" →
            // BaseDirectory + "img/a.jpg".
            string[] picArr = row["photo"].ToString().Split('|');
            if (picArr.Length == 0)
            {
                return;
            }
            string oneToken = AppDomain.CurrentDomain.BaseDirectory + picArr[0];
            if (!File.Exists(oneToken))
            {
                return;
            }
            // The whole image file is loaded into the row. When the file is missing, firstImg
            // stays DBNull and no error is raised.
            row["firstImg"] = File.ReadAllBytes(oneToken);
        }

        /// <summary>
        /// 填充支付类型
        /// </summary>
        /// <param name="row"></param>
        private void FillPayAcountType(DataRow row)
        {
            if (!row.Table.Columns.Contains("PayAcountTypeName"))
            {
                row.Table.Columns.Add("PayAcountTypeName", typeof(string));
            }
            if (row["payAcountType"] == DBNull.Value)
            {
                return;
            }
            // Enum.IsDefined expects the boxed value to be of the enum's underlying type or a name
            // string. The payAcountType column must therefore hold that type for this check and
            // the cast below.
            if (Enum.IsDefined(typeof(PayAcountTypeEnum), row["payAcountType"]))
            {
                row["PayAcountTypeName"] = PayAcountTypeDictionary.Instance[(PayAcountTypeEnum)row["payAcountType"]];
            }
        }

        /// <summary>
        /// 填充订单状态名称
        /// </summary>
        /// <param name="row"></param>
        private void FillOrderState(DataRow row)
        {
            if (!row.Table.Columns.Contains("orderStateName"))
            {
                row.Table.Columns.Add("orderStateName", typeof(string));
            }
            if (row["state"] == DBNull.Value)
            {
                return;
            }
            if (Enum.IsDefined(typeof(OrderStatusEnum), row["state"]))
            {
                // Unlike the other helpers, the status is converted through OrderStatusGetter
                // rather than a direct cast before the dictionary lookup.
                row["orderStateName"] = OrderStateDictionary.Instance[OrderStatusGetter.GetOrderStatus(row["state"])];
            }
        }

        /// <summary>
        /// 填充产品状态名称
        /// </summary>
        /// <param name="row"></param>
        private void FillProductState(DataRow row)
        {
            if (!row.Table.Columns.Contains("statename"))
            {
                row.Table.Columns.Add("statename", typeof(string));
            }
            if (row["productState"] == DBNull.Value)
            {
                return;
            }
            // The (int) unbox requires productState to be stored as an int. The same applies to
            // logisticsType and RefundState in the helpers below.
            if (Enum.IsDefined(typeof(OrderProductStatusEnum), (int)row["productState"]))
            {
                row["statename"] = OrderProductStatusDictionary.Instance[(OrderProductStatusEnum)row["productState"]];
            }
        }

        /// <summary>
        /// 填充物流类型名称
        /// </summary>
        /// <param name="row"></param>
        private void FillLogisticsTypeName(DataRow row)
        {
            if (!row.Table.Columns.Contains("logisticsTypeName"))
            {
                row.Table.Columns.Add("logisticsTypeName", typeof(string));
            }
            if (row["logisticsType"] == DBNull.Value)
            {
                return;
            }
            if (Enum.IsDefined(typeof(LogisticsTypeEnum), (int)row["logisticsType"]))
            {
                row["logisticsTypeName"] = LogisticsTypeDictionary.Instance[(LogisticsTypeEnum)row["logisticsType"]];
            }
        }

        /// <summary>
        /// 填充退款状态名称
        /// </summary>
        /// <param name="row"></param>
        private void FillRefundState(DataRow row)
        {
            if (!row.Table.Columns.Contains("refundStateName"))
            {
                row.Table.Columns.Add("refundStateName", typeof(string));
            }
            if (row["refundState"] == DBNull.Value)
            {
                return;
            }
            // DataRow column lookup ignores case when no two columns differ only by case.
            // "refundState" and "RefundState" therefore address the same column here.
            if (Enum.IsDefined(typeof(RefundStateEnum), (int)row["RefundState"]))
            {
                row["refundStateName"] = RefundStateDictionary.Instance[(RefundStateEnum)row["RefundState"]];
            }
        }

        /// <summary>
        /// 添加常量字符串
        /// </summary>
        /// <param name="row"></param>
        private void FillConstString(DataRow row)
        {
            if (!row.Table.Columns.Contains("constStr"))
            {
                row.Table.Columns.Add("constStr", typeof(string));
            }
            // Every refund row gets the same fixed text, independent of its data.
            row["constStr"] = "处理";
        }
        #endregion
        /// <summary>
        /// 绑定订单退款产品
        /// </summary>
        /// <param name="refundmentId"></param>
        /// <param name="dt"></param>
        public void BindRefundProductsByRefundmentId(int refundmentId, ref DataTable dt)
        {
            // The incoming table is discarded; dt is replaced by the service result, then filled
            // with image and product-state columns like order products.
            dt = this.service.GetRefundmentProductByRefundmentId(refundmentId);
            this.FillRefundProductFields(dt);
        }

        /// <summary>
        /// 填充订单退款产品相关
        /// </summary>
        /// <param name="dt"></param>
        private void FillRefundProductFields(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                this.FillProductImage(row);
                this.FillProductState(row);
            }
        }

        /// <summary>
        /// 绑定退款未上传的备注
        /// </summary>
        /// <param name="refundmentId"></param>
        /// <param name="ds"></param>
        public void BindNotUploadRefundRemark(int refundmentId, ref DataSet ds)
        {
            // A new DataSet is built on every call, and whatever ds held before is dropped. The
            // two tables are renamed so consumers can address them as "refundment" and
            // "refund_operation".
            ds = new DataSet();
            DataTable refundDt = this.service.GetRefundmentById(refundmentId);
            refundDt.TableName = "refundment";
            ds.Tables.Add(refundDt);
            DataTable opDt = this.service.GetNotUploadRefundOperationByRefundmentId(refundmentId);
            opDt.TableName = "refund_operation";
            ds.Tables.Add(opDt);
        }

        /// <summary>
        /// 获取地址信息
        /// </summary>
        /// <param name="districtId"></param>
        /// <param name="addressStr"></param>
        /// <returns></returns>
        public Boolean GetAddressInfo(int districtId, ref string addressStr)
        {
            // Whether a match was found comes back as the return value. The address text is
            // written into addressStr through the ref parameter.
            return this.service.GetAddressInfo(districtId, ref addressStr);
        }

        public void SaveDownLoadTask(DownloadTaskDTO downloadTaskDTO)
        {
            try
            {
                // A failed save is caught and only its message is logged. The caller gets no
                // exception or return value saying the task was not saved.
                this.service.SaveDownloadOrder(downloadTaskDTO);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
            }

        }

        /// <summary>
        ///获取系统状态配置数据
        /// </summary>
        /// <param name="sysId"></param>
        /// <returns></returns>
        public DataTable GetOrderStateData(int sysId)
        {
            return service.GetOrderStateData(sysId);
        }

        /// <summary>
        /// 是否已经下载过订单
        /// </summary>
        /// <returns></returns>
        public bool IsOrderDownLoad()
        {
            return service.IsOrderDownLoad();
        }
        /// <summary>
        /// 搜索订单列表
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="shopId"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public DataTable SearchOrderList(string searchText, int shopId, int state)
        {
            return service.SearchOrderList(searchText, shopId, state);
        }

        /// <summary>
        /// 检查订单是否在退货中
        /// </summary>
        /// <param name="BillOrder"></param>
        /// <returns></returns>
        public bool CheckIfBillIsInRefound(string BillOrder)
        {
            return service.CheckIfBillIsInRefound(BillOrder);
        }

        /// <summary>
        /// 搜索已添加的订单详细
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public DataTable SearchOrderItem(string orderCode)
        {
            return this.service.SearchOrderItem(orderCode);
        }

        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public Entity GetOrderEnt(string orderCode)
        {
            return this.service.GetOrderEnt(orderCode);
        }

        public string Geturl(int shopId,string productGUID) { 
            return service.Geturl(shopId,productGUID);
        }
        #endregion
    }
}
