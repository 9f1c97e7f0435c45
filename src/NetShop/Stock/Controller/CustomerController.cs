/*
 * Bridges the customer screens to CustomerService. Long-running work goes through
 * ExcFactInProgessBar, which picks a branch by operation code, reads its inputs from argArr and
 * returns results in resultList. A branch runs a search page, a batch delete with progress and
 * logging, or a customer's orders and sale check-in or check-out lists. The other public methods
 * forward straight to the service or to the base controller.
 */
namespace NetShop.Stock.Controller
{
    using CommonUtil;
    using DataUtil;
    using NetShop.Stock.Common;
    using NetShop.Stock.DTO;
    using NetShop.Stock.Service;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class CustomerController : BaseController
    {
        private CustomerService customerService = new CustomerService();

        /// <summary>
        /// Hides the base member with new and forwards to it, giving callers of this type a public
        /// entry to the base data; the next two methods do the same.
        /// </summary>
        public new DataTable GetAllSysInfo()
        {
            return base.GetAllSysInfo();
        }

        public new DataTable GetNotQQInfo()
        {
            return base.GetNotQQInfo();
        }

        public new DataTable GetAllShopInfo()
        {
            return base.GetAllShopInfo();
        }

        public Entity GetCustomerById(int customerId)
        {
            return this.customerService.GetCustomerById(customerId);
        }

        /// <summary>
        /// Each if compares against a distinct code, so at most one branch runs; an unknown code
        /// leaves resultList empty.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            int pageSize;
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetCustomerInfo")
            {
                // argArr carries the filter text, the page index and whether to include QQ info,
                // in that order.
                string strWhere = CommonUtil.DataConvert.ToString(argArr[0]);
                int currentPageIndex = CommonUtil.DataConvert.ToInt(argArr[1]);
                bool includeQqInfo = CommonUtil.DataConvert.ToBoolean(argArr[2]);
                DataTable dt = this.customerService.SearchCustomerList(strWhere, currentPageIndex, includeQqInfo);
                resultList.Add(dt);
            }
            if (excCode == "DelCustomerInfo")
            {
                // argArr[0] must be a Dictionary mapping each customer id to the name written to
                // the log.
                Dictionary<int, string> customerIds = argArr[0] as Dictionary<int, string>;
                int delErrorCount = 0;
                int curCount = 0;
                // pageSize here is the number of customers to delete and becomes the progress
                // maximum.
                pageSize = customerIds.Count;
                base.MaxProgress = pageSize;
                bool flag = true;
                string resultMsg = "共有" + pageSize + "个客户需要删除," + Environment.NewLine;
                base.CurProgress = 0;
                // With nothing to delete, the method returns before adding a count, so the caller
                // gets an empty list instead of 0.
                if (pageSize == 0)
                {
                    return;
                }
                foreach (int id in customerIds.Keys)
                {
                    curCount++;
                    base.CurOpereateInfo = resultMsg + "正在删除第" + curCount + "个客户";
                    // A failed delete is counted but does not stop the loop; later customers are
                    // still tried.
                    flag = this.customerService.DelCustomer(id);
                    if (!flag)
                    {
                        delErrorCount++;
                    }
                    base.CurProgress += 1;
                    string name = string.Empty;
                    // The log entry is saved with the customer's name whether or not the delete
                    // succeeded; only a non-empty return is written to Log.
                    name = LogOperation.SaveLog(CustomerOptEnum.CustomerDel, customerIds[id]);
                    if (!string.IsNullOrEmpty(name))
                    {
                        Log.WriteLog(name);
                    }
                }
                // The single result is the number of failed deletes: for example, 5 ids with 2
                // failures gives 2.
                resultList.Add(delErrorCount);
            }
            if (excCode == "GetOrderList")
            {
                int customerId = CommonUtil.DataConvert.ToInt(argArr[0]);
                DataTable orderdt = this.customerService.GetOrderListByCustomer(customerId);
                resultList.Add(orderdt);
            }
            if (excCode == "GetSaleInList")
            {
                int customerId = CommonUtil.DataConvert.ToInt(argArr[0]);
                // 2 selects check-ins, matching SaleCheckTypeEnum.checkIn.
                DataTable checkInDt = this.customerService.GetSaleCheckListByCustomer(customerId, 2);
                resultList.Add(checkInDt);
            }
            if (excCode == "GetSaleOutList")
            {
                int customerId = CommonUtil.DataConvert.ToInt(argArr[0]);
                // 1 selects check-outs, matching SaleCheckTypeEnum.checkOut.
                DataTable checkoutdt = this.customerService.GetSaleCheckListByCustomer(customerId, 1);
                resultList.Add(checkoutdt);
            }
        }

        public bool IsHasCustomerCode(string code, int customerId)
        {
            return this.customerService.IsHasCustomerCode(code, customerId);
        }

        public Entity AddOrUpdateCustomer(CustomerDTO dto)
        {
            return this.customerService.AddOrUpdateCustomer(dto);
        }

        /// <summary>
        /// The service fills districtCode and cityCode through ref for the given district id.
        /// </summary>
        public void GetAddressInfo(int districtId, ref string districtCode, ref string cityCode)
        {
            this.customerService.GetAddressInfo(districtId, ref districtCode, ref cityCode);
        }

        public void GetAddressInfo(string districtCode, string cityCode, ref int districtID, ref int provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt)
        {
        }

        /// <summary>
        /// The service fills the ids and the province, city and district tables through ref from
        /// DistrictID; sysid is passed straight through.
        /// </summary>
        public void GetAddressInfo(int DistrictID, ref int districtID, ref int provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt, int sysid)
        {
            this.customerService.GetAddressInfo(DistrictID, ref districtID, ref provinceID, ref cityID, ref provinceDt, ref cityDt, ref districtDt, sysid);
        }

        public DataTable GetDistrictDt(int parentId)
        {
            return this.customerService.GetDistrictDt(parentId);
        }
    }
}
