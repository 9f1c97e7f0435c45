/*
 * Runs report queries selected by a string code. ExcFactInProgessBar overrides the BaseController
 * hook. It reads positional values from argArr, converts them with CommonUtil.DataConvert, calls
 * the matching ReportItemSaleService search and appends exactly one result to resultList. Most
 * branches return the service's DataTable as is, while the profit branch groups its rows by
 * checkdate into a dictionary. A code that matches no branch leaves resultList empty and ex null.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using System.Data;

namespace NetShop.Stock.Controller
{
    public class ReportItemSaleController:BaseController
    {
        /// <summary>
        /// Created once in the constructor and shared by every report branch.
        /// </summary>
        private ReportItemSaleService reportItemSaleService;
        public ReportItemSaleController()
        {
            reportItemSaleService = new ReportItemSaleService();
        }

        /// <summary>
        /// excCode调用接口里的方法,argArr存放参数
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetItemSaleBadInfo")
            {
                // Here argArr holds item code, begin time, end time and warehouse name, so at
                // least four elements are read.
                string itemCode = CommonUtil.DataConvert.ToString(argArr[0]);
                DateTime beginTime = CommonUtil.DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = CommonUtil.DataConvert.ToDateTime(argArr[2]);
                string warehouseName = CommonUtil.DataConvert.ToString(argArr[3]);
                DataTable dt = reportItemSaleService.SearchItemSaleBadDT(itemCode, beginTime, endTime, warehouseName);
                resultList.Add(dt);
            }
            else if (excCode == "GetItemSaleWellInfo")
            {
                string itemCode = CommonUtil.DataConvert.ToString(argArr[0]);
                DateTime beginTime = CommonUtil.DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = CommonUtil.DataConvert.ToDateTime(argArr[2]);
                string warehouseName = CommonUtil.DataConvert.ToString(argArr[3]);
                DataTable dt = reportItemSaleService.SearchItemSaleWellDT(itemCode, beginTime, endTime, warehouseName);
                resultList.Add(dt);
            }
            else if (excCode == "GetItemSaleRankingInfo")
            {
                string itemCode = CommonUtil.DataConvert.ToString(argArr[0]);
                // Ranking reads argArr in a different order: index 0 is item code, 1 sort method,
                // 2 begin time, 3 end time and 4 warehouse name. Callers must pass five values
                // with the sort method second.
                DateTime beginTime = CommonUtil.DataConvert.ToDateTime(argArr[2]);
                DateTime endTime = CommonUtil.DataConvert.ToDateTime(argArr[3]);
                string sortMethod = CommonUtil.DataConvert.ToString(argArr[1]);


                string warehouseName = CommonUtil.DataConvert.ToString(argArr[4]);

                DataTable dt = reportItemSaleService.SearcheItemSaleRanking(itemCode, sortMethod, beginTime,
                    endTime, warehouseName);
                resultList.Add(dt);
            }
            else if (excCode == "GetNotItemSaleInfo")
            {
                // Only the item code is read; this query takes no date range or warehouse.
                string itemCode = CommonUtil.DataConvert.ToString(argArr[0]);
                DataTable dt = reportItemSaleService.SearcheNotItemSale(itemCode);
                resultList.Add(dt);
            }
            else if (excCode == "GetSaleProfitInfo")
            {
                // Profit expects start category id, end category id, start time, end time and
                // warehouse id, while the service receives the warehouse id before the two times.
                int startCategoryId = CommonUtil.DataConvert.ToInt(argArr[0]);
                int endCategoryId = CommonUtil.DataConvert.ToInt(argArr[1]);
                DateTime startTime = CommonUtil.DataConvert.ToDateTime(argArr[2]);
                DateTime endTime = CommonUtil.DataConvert.ToDateTime(argArr[3]);
                int warehouseId = CommonUtil.DataConvert.ToInt(argArr[4]);
                DataTable dt = reportItemSaleService.SearchSaleProfit(startCategoryId, endCategoryId, warehouseId, startTime, endTime);
                Dictionary<string, List<DataRow>> dicDate_RowList = new Dictionary<string, List<DataRow>>();
                #region 按日期整合数据
                // When the service returns null the empty dictionary is still added, so the caller
                // gets one element either way.
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A fresh list is built for each row but is only stored when its date is
                        // seen for the first time. Example: rows dated A, B, A give A → [row1,
                        // row3] and B → [row2].
                        List<DataRow> drl = new List<DataRow>();
                        string date = CommonUtil.DataConvert.ToString(dr["checkdate"]);
                        if (dicDate_RowList.ContainsKey(date))
                        {
                            dicDate_RowList[date].Add(dr);
                        }
                        else
                        {
                            drl.Add(dr);
                            dicDate_RowList.Add(date, drl);
                        }
                    }
                }
                #endregion
                resultList.Add(dicDate_RowList);
            }
            else if (excCode == "GetItemSaleMonthInfo")
            {
                string itemCode = CommonUtil.DataConvert.ToString(argArr[0]);
                DateTime beginTime = CommonUtil.DataConvert.ToDateTime(argArr[1]);
                DateTime endTime = CommonUtil.DataConvert.ToDateTime(argArr[2]);
                string warehouseName = CommonUtil.DataConvert.ToString(argArr[3]);
                // Uses the same SearchItemSaleWellDT call and argument layout as
                // GetItemSaleWellInfo, so both codes return the same table for the same input.
                DataTable SaleThredDT = reportItemSaleService.SearchItemSaleWellDT(itemCode, beginTime, endTime, warehouseName);
                resultList.Add(SaleThredDT);
            }
        }
    }
}
