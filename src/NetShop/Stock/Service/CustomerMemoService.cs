/*
 * Reads, adds and deletes customer memo rows in kc_customermemo through the DbUtil and Entity
 * helpers, and records the logged-in user's name as each memo's author.
 */
using System;
using System.Data;
using DataUtil;
using NetShop.Client.Service;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;
using CommonUtil;

namespace NetShop.Stock.Service
{
    public class CustomerMemoService : BaseService
    {
        /// <summary>
        /// 查询客户备忘数据
        /// </summary>
        public DataTable GetCustomerMemoDT(int customerId)
        {
            // Returns the id, author, remark and time of every memo for the customer; FindDtBySql
            // fills {0} with customerId.
            string sql = @"select id,manipulater,remark,modifyTime from kc_customermemo where customerid={0}";
            DataTable memodt = DbUtil.FindDtBySql(sql, customerId);
            return memodt;
        }

        public Entity AddCustomerMemo(CustomerMemoDTO dto)
        { 
            Entity entity=new Entity("kc_customermemo");
            entity["customerId"] = dto.customerId;
            // The author id is always stored as 0, so the author is identified only by the current
            // user's name; the time comes from the local clock.
            entity["manipulaterId"] = 0;
            entity["manipulater"] = LoginOnLine.CurLoginUser.UserName;
            entity["remark"] = dto.remark;
            entity["modifyTime"] = DateTime.Now;
            entity.Insert();
            return entity;
        }

        public bool DelCustomerMemo(int memoId)
        {
            try
            {
                // Any exception from the delete is logged by its message and reported as false
                // instead of being thrown.
                new Entity("kc_customerMemo").DeleteByKey(memoId);
            }
            catch (Exception e)
            {
                Log.WriteLog(e.Message);
                return false;
            }
            return true;
        }
    }
}
