/*
 * Stores, counts and deletes employee-role links in the kc_employeeRole table through the Entity
 * and DbUtil helpers, stamping each insert with the current local time.
 */
using System;
using System.Linq;
using DataUtil;
using CommonUtil;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Service
{
   public class CustomerRoleService: BaseService
    {
        public void SaveCustomerRole(CustomerRoleDTO customerRoleDTO)
        {
            Entity order = new Entity("kc_employeeRole");
            order["employeeId"] = customerRoleDTO.cutomerId;
            order["roleId"] = customerRoleDTO.roleId;   
            order["remark"] = customerRoleDTO.remark;    
            order["modifyTime"] = DateTime.Now;
            order.Insert();
        }

        /// <summary>
        /// Returns the link count for the role rather than a bool, so zero means no employee holds
        /// it.
        /// </summary>
        public int IsHasEmployee(int roleId)
        {
            int count = DbUtil.GetIntBySql("select count(*) from kc_employeeRole where roleId={0}",roleId);
            return count;
        }

        public bool DelCustomerRole(int customerId,int roleId)
        {
            try
            {
                Entity entity = new Entity("kc_employeeRole");
                entity.DeleteByWhere("employeeId={0} and roleId={1}",customerId,roleId);
            }
            catch (Exception ex)
            {
                // Any exception is logged by message only and turned into a false result;
                // otherwise true is returned.
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }
    }
}
