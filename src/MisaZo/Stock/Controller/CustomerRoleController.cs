/*
 * Passes customer-role saves and employee checks to one CustomerRoleService. It also runs batch
 * role deletion through the base controller's progress-bar hook, reporting progress through
 * MaxProgress, CurProgress and CurOpereateInfo and returning the failure count in resultList.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using DataUtil;
using NetShop.Stock.Common;
using CommonUtil;

namespace NetShop.Stock.Controller {
    public class CustomerRoleController : BaseController {
        private CustomerRoleService customerRoleService;

        public CustomerRoleController() {
            this.customerRoleService = new CustomerRoleService();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="customerRoleDTO"></param>
        public void SaveCustomerRole(CustomerRoleDTO customerRoleDTO) {
            customerRoleService.SaveCustomerRole(customerRoleDTO);
        }

        /// <summary>
        /// 获取角色是否有员工
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public int IsHasEmployee(int roleId) {
            int isHasEmployee = 0;
            isHasEmployee = customerRoleService.IsHasEmployee(roleId);
            return isHasEmployee;
        }

        /// <summary>
        /// Only excCode "DelInfo" does any work; any other code returns an empty resultList and a
        /// null ex. argArr[0] must be a List&lt;CustomerRoleDTO&gt;, because the as-cast gives null
        /// for any other type and the Count read then throws.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex) {
            resultList = new List<object>();
            ex = null;
            if (excCode == "DelInfo") {
                int failNum = 0;
                int curInx = 0;
                List<CustomerRoleDTO> delCustomerRoles = argArr[0] as List<CustomerRoleDTO>;
                int allCount = delCustomerRoles.Count;
                MaxProgress = allCount;
                bool isSucc = true;
                string delCusRoleStr = "共有" + allCount + "个员工角色信息需要删除," + Environment.NewLine;
                this.CurProgress = 0;
                // An empty list returns before failNum is added, so resultList stays empty instead
                // of holding 0.
                if (allCount == 0) {
                    return;
                }
                foreach (CustomerRoleDTO cusRoleDTO in delCustomerRoles) {
                    curInx = curInx + 1;
                    this.CurOpereateInfo = delCusRoleStr + "正在删除第" + curInx + "个员工角色信息";
                    isSucc = customerRoleService.DelCustomerRole(cusRoleDTO.cutomerId, cusRoleDTO.roleId);
                    // A failed delete is only counted and the loop goes on. For example, three
                    // roles with the second one failing end with resultList holding 1.
                    if (!isSucc) {
                        failNum = failNum + 1;
                    }
                    this.CurProgress = this.CurProgress + 1;
                    string errorMsg = string.Empty;
                    // The log entry is written for every role, whether its delete succeeded or
                    // not.
                    errorMsg = LogOperation.SaveLog(EmployeeOptEnum.EmployeeDelRole, cusRoleDTO.cutomerId + "," + cusRoleDTO.roleId);
                    if (!string.IsNullOrEmpty(errorMsg)) {
                        Log.WriteLog(errorMsg);
                    }
                }
                resultList.Add(failNum);
            }
        }
    }
}
