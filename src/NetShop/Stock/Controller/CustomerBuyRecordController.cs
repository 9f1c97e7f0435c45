/*
 * Serves a customer's purchase record to the UI: the progress-bar callback loads it as a DataTable
 * by customer id, and GetOrderUrl asks the service for an order link.
 */
namespace NetShop.Stock.Controller
{
    using CommonUtil;
    using NetShop.Stock.Service;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class CustomerBuyRecordController : BaseController
    {
        private CustomerBuyRecordService customerBuyRecordService = new CustomerBuyRecordService();

        /// <summary>
        /// Only the code GetCustomerBuyRecordInfo yields a result; any other code returns an empty
        /// list with ex left null.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetCustomerBuyRecordInfo")
            {
                // argArr[0] holds the customer id and is converted with DataConvert.ToInt before
                // the lookup.
                int cusid = CommonUtil.DataConvert.ToInt(argArr[0]);
                DataTable dt = this.customerBuyRecordService.GetCustomerBuyRecordDT(cusid);
                resultList.Add(dt);
            }
        }

        public string GetOrderUrl(string ordercode, int shopId)
        {
            return this.customerBuyRecordService.GetOrderUrl(ordercode, shopId);
        }
    }
}
