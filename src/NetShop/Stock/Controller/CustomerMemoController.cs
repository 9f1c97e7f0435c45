/*
 * Serves customer memo operations by delegating all data access to one shared service instance. A
 * code-dispatched worker either loads a customer's memo table or deletes a list of memo ids while
 * updating the progress fields inherited from BaseController. Each deletion is logged. A direct
 * method adds a memo.
 */
using CommonUtil;
using System;
using System.Collections.Generic;
using System.Data;

using DataUtil;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;

namespace NetShop.Stock.Controller
{
 /// <summary>
    /// 客户便签
    /// </summary>
   public class CustomerMemoController:BaseController
    {
        /// <summary>
        /// One service instance serves every operation of this controller.
        /// </summary>
        private CustomerMemoService customerMemoService = new CustomerMemoService();
        /// <summary>
        /// 负责中间作业
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        /// <param name="resultList"></param>
        /// <param name="ex"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // Results go back through resultList; ex is set to null here and this method never
            // reassigns it.
            resultList = new List<object>();
            ex = null;
            // Expects argArr[0] to convert to a customer id and returns exactly one DataTable.
            if (excCode == "GetCustomerMemoInfo")
            {
                int customerId = DataConvert.ToInt(argArr[0]);
                DataTable dt=customerMemoService.GetCustomerMemoDT(customerId);
                resultList.Add(dt);
            }
           
            if (excCode == "DelCustomerMemoInfo")
            {
                // Expects argArr[0] to be a List<int> of memo ids; the single result is the number
                // of failed deletions.
                List<int> list = argArr[0] as List<int>;
                int failNum = 0;
                int index = 0;

                int totalCount = list.Count;
                this.MaxProgress = totalCount;

                bool result = true;
                string tip = "共有" + totalCount + "个客户便签需要删除," + Environment.NewLine;//临时变量

                this.CurProgress = 0;
                //没有客户便签需要删除,返回相关设置并退出
                if (totalCount == 0)
                {
                    // An empty list returns before anything is added, so resultList stays empty
                    // rather than holding 0.
                    return;
                }
                foreach (int customerMemoId in list)
                {
                    index++;
                    this.CurOpereateInfo = tip + "正在删除第" + index + "个客户便签";
                    result = customerMemoService.DelCustomerMemo(customerMemoId);
                    // A false result only counts as a failure; the loop still goes on to the
                    // remaining ids.
                    if (!result)
                    {
                        failNum++;
                    }
                    //更新进度类型
                    this.CurProgress += 1;

                    //记录日志操作
                    string msg = string.Empty;
                    // A log entry is attempted for every id, whether or not its deletion
                    // succeeded; only a non-empty message from SaveLog is written.
                    msg = LogOperation.SaveLog(CustomerOptEnum.CustomerDelTip, customerMemoId.ToString());
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Log.WriteLog(msg);
                    }
                }

                resultList.Add(failNum);
            }
        }

       /// <summary>
       /// 保存
       /// </summary>
       /// <param name="dto"></param>
       /// <returns></returns>
       public Entity AddCustomerMemo(CustomerMemoDTO dto)
       {
           return customerMemoService.AddCustomerMemo(dto);
       }
    }
}
