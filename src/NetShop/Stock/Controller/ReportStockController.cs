/*
 * Serves stock report data by passing calls through to a single ReportStockService instance. Two
 * public lookups return warehouse and provider tables directly. The ExcFactInProgessBar override
 * dispatches on an operation code. It converts positional arguments and returns either a
 * stock-change table for a time range or one page of the stock list.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;

using NetShop.Stock.Service;
using NetShop.Stock.Common;

using NetShop.Stock.Client;
using NetShop.Stock.DTO;
using NetShop.Controls;
using NetShop.Stock.Lib;


using CommonUtil;
using ExpandableGridView;

namespace NetShop.Stock.Controller
{
    /// <summary>
    ///  报表
    /// </summary>
    public class ReportStockController : BaseController
    {


        /// <summary>
        /// 报表服务
        /// </summary>
        private NetShop.Stock.Service.ReportStockService reportStockService = new ReportStockService();


        /// <summary>
        /// 仓储
        /// </summary>
        /// <returns></returns>
        public DataTable GetWarehouse()
        {
            // Returns the service's table unchanged, with no filtering or caching here.
            return reportStockService.GetAllWarehouse();
        }


        public DataTable GetAllProvider() {

            return reportStockService.GetAllProvider();
        }

        /// <summary>
        ///  Excute    
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<Object> resultList, out Exception ex)
        {
            // An unrecognised excCode returns an empty list and a null ex, so callers get neither
            // a table nor an error.
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetStockChangesInfo")
            {
                // Arguments are positional: item code or barcode, start time, end time, provider,
                // warehouse. At least five elements are required.
                string itemCodeOrBarCode = DataConvert.ToString(argArr[0]);
                DateTime startTime = DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = DataConvert.ToDateTime(argArr[2]);
                string searchProvider = DataConvert.ToString(argArr[3]);
                string searchWarehouse = DataConvert.ToString(argArr[4]);
                DataTable dt = reportStockService.SearchStockChangesDT(itemCodeOrBarCode, startTime, endTime, searchProvider, searchWarehouse);
                resultList.Add(dt);
            }
            else if(excCode  == "GetStockListInfo"){

                // Same layout as the branch above, except that slots 1 and 2 carry a page index
                // and page size instead of a time range.
                string itemCodeOrBarCode = DataConvert.ToString(argArr[0]);
                int index = DataConvert.ToInt(argArr[1]);
                int pageSize = DataConvert.ToInt(argArr[2]);
                string searchProvider = DataConvert.ToString(argArr[3]);
                string searchWarehouse = DataConvert.ToString(argArr[4]);
                DataTable dt = reportStockService.SearchStockList(itemCodeOrBarCode, index, pageSize, searchProvider, searchWarehouse);
                resultList.Add(dt);
            }           
            
        }
    }
}
