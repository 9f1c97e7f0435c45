/*
 * Runs customer report queries for ExcFactInProgessBar. It reads codes and dates from the argument
 * array, gets a DataTable from ReportCustomerService and returns it as the single result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 客户报表
    /// </summary>
    public class ReportCustomerController : BaseController
    {
        ReportCustomerService reportCustomerService;
        public ReportCustomerController()
        {
            reportCustomerService = new ReportCustomerService();
        }
        /// <summary>
        /// GetCustomerActiveInfo reads four arguments (code, start, end, sale bill code) and
        /// GetCustomerCycleInfo reads three. Shorter arrays throw. Unknown codes return an empty
        /// list.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;

            if (excCode == "GetCustomerActiveInfo")
            {
                String code = DataConvert.ToString(argArr[0]);
                DateTime startTime =DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                String saleBillCode = DataConvert.ToString(argArr[3]); 
              
                DataTable dt = reportCustomerService.SearchCustomerActiveDT(code, startTime, endTime, saleBillCode);
                resultList.Add(dt);
            }
            if (excCode == "GetCustomerCycleInfo")
            {
                String code = DataConvert.ToString(argArr[0]);
                DateTime startTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);

                DataTable dt = reportCustomerService.SearchCustomerCycleDT(code, startTime, endTime);
                resultList.Add(dt);

            }

        }
    }
}
