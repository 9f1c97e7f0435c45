/*
 * Looks up kc_purchaseCheck rows with checkType 2 that belong to the logged-in user and returns
 * them newest-modified first as a DataTable. Filters come either from the loose arguments (search
 * text, date range, audit label) or, when a DTO is given, from its fields; the DTO path ignores
 * the loose arguments. LIKE values go into a shared parameter list through AddLikeParameter. The
 * {n} index it returns must match that value's position in the list, so the user name has to be
 * added first as {0}.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using DataUtil;
namespace NetShop.Stock.Service
{
    public class PurchaseReturnService : BaseService
    {
        /// <summary>
        /// 查询退货单
        /// </summary>
        public DataTable SearchPurchaseCheckDT(string searchText, DateTime beginTime, DateTime endTime, string auditName, PurchaseCheckDTO purchaseCheckDTO)
        {
            // The order of Add calls sets the placeholder numbers: the user name added next
            // becomes {0}.
            List<object> parameters = new List<object>();
            parameters.Add(LoginOnLine.CurLoginUser.UserName);
            StringBuilder strSql = new StringBuilder("select id, state,code,createTime,provider,billNo,itemNums,amount,discountAount,functionary,checkDate,sourceCode,manipulater,logisticsNo,shipCompany,otherCharge,totalAmount,warehouseName,remark from kc_purchaseCheck where checkType=2 and sszgUserName={0}");
            if (purchaseCheckDTO == null)
            {
                if (!string.IsNullOrEmpty(searchText))
                {
                    // One placeholder is reused across all four columns, so only one value is
                    // added; for example, search text "ab" with only the user name present becomes
                    // "%ab%" at {1}.
                    string textParam = AddLikeParameter(parameters, searchText);
                    strSql.Append(" and (code like " + textParam + " or provider like " + textParam + " or billNo like " + textParam + " or remark like " + textParam + ")");
                }
                if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
                {
                    strSql.Append(" and createTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }
                // Any other audit label, including null or an empty string, adds no state filter.
                if (auditName == "已审核")
                {
                    strSql.Append(" and state=1");
                }
                else if (auditName == "未审核")
                {
                    strSql.Append(" and state=0");
                }
            }
            else
            {
                // Each DTO field is checked on its own, so empty fields simply add no condition.
                if (!string.IsNullOrEmpty(purchaseCheckDTO.Code))
                {
                    strSql.Append(" and code like " + AddLikeParameter(parameters, purchaseCheckDTO.Code));
                }
                if (!string.IsNullOrEmpty(purchaseCheckDTO.BillNo))
                {
                    strSql.Append(" and billNo like " + AddLikeParameter(parameters, purchaseCheckDTO.BillNo));
                }
                // Provider and warehouse ids are written into the SQL as numbers; zero or less
                // means no filter on that column.
                if(purchaseCheckDTO.ProviderId>0)
                {
                    strSql.Append(" and providerId =" + purchaseCheckDTO.ProviderId);
                }
                if (purchaseCheckDTO.WarehouseId > 0)
                {
                    strSql.Append(" and warehouseId =" + purchaseCheckDTO.WarehouseId);
                }
                if (!string.IsNullOrEmpty(purchaseCheckDTO.LogisticsNo))
                {
                    strSql.Append(" and logisticsNo like " + AddLikeParameter(parameters, purchaseCheckDTO.LogisticsNo));
                }
                if (purchaseCheckDTO.CmbAudit == "已审核")
                {
                    strSql.Append(" and state=1");
                }
                if (purchaseCheckDTO.CmbAudit == "未审核")
                {
                    strSql.Append(" and state=0");
                }
                if (!string.IsNullOrEmpty(purchaseCheckDTO.BeginTime.ToString()) && !string.IsNullOrEmpty(purchaseCheckDTO.EndTime.ToString()))
                {
                    strSql.Append(" and createTime between '" + purchaseCheckDTO.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + purchaseCheckDTO.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }
            }
            // The ordering clause must come after every filter, so it is appended last.
            strSql.Append(" order by modifyTime desc");
            return DbUtil.FindDtBySql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// Wraps the value in % for a contains match, appends it to the list and returns its
        /// positional placeholder; with two entries already in the list it returns {2}.
        /// </summary>
        private static string AddLikeParameter(List<object> parameters, string value)
        {
            parameters.Add("%" + value + "%");
            return "{" + (parameters.Count - 1) + "}";
        }

    }
}
