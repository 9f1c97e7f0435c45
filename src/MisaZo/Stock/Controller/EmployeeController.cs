/*
 * Gives employee screens access to EmployeeService for saving, loading, role lookup and
 * code-uniqueness checks. Two background operations are handled through ExcFactInProgessBar.
 * "GetEmployeeInfo" searches with the text in argArr[0] and returns one DataTable.
 * "DelEmployeeInfo" deletes every id in a dictionary, advancing the inherited progress fields and
 * writing an operation log per id. It returns the number of deletes that failed.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using DataUtil;
using NetShop.Stock.DTO;
using System.Data;
using CommonUtil;
using NetShop.Stock.Common;

namespace NetShop.Stock.Controller
{
    public class EmployeeController : BaseController
    {
        /// <summary>
        /// Created in the constructor alongside the inherited BaseService, and used for all
        /// employee-specific calls.
        /// </summary>
        private EmployeeService employeeService;
        public EmployeeController()
        {
            employeeService = new EmployeeService();
        }
        /// <summary>
        /// 保存员工信息通用
        /// </summary>
        /// <param name="employeeDTO"></param>
        /// <returns></returns>
        public Entity SaveEmployee(EmployeeDTO employeeDTO)
        {
            return employeeService.SaveEmployee(employeeDTO);
        }
        /// <summary>
        /// 获取员工信息
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public Entity GetEmployeeData(int employeeId)
        {
            return employeeService.GetEmployeeData(employeeId);
        }
        /// <summary>
        /// 获取员工对应的角色
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public DataTable GetRoleByEmployee(int employeeId)
        {
            return employeeService.GetRoleByEmployee(employeeId);
        }
        /// <summary>
        /// 获取用户的code数量
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetEmployeeCodeCount(string code)
        {
            return employeeService.GetEmployeeCodeCount(code);
        }
        /// <summary>
        /// 是否包含员工code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="employeeId">员工id为0就表示新建编号，否则为修改编号</param>
        /// <returns></returns>
        public bool IsHasCode(string code, int employeeId)
        {
            // Forwards to the service's IsHasCustomerCode, passing the id through so the service
            // can tell a new record from an edit.
            return employeeService.IsHasCustomerCode(code, employeeId);
        }
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetEmployeeInfo")
            {
                // argArr must hold at least one element. Otherwise the index throws and BeginExc
                // records a failed run.
                string searchText = DataConvert.ToString(argArr[0]);
                DataTable dtAll = employeeService.SearchEmployeeList(searchText);
                resultList.Add(dtAll);
                return;
            }
            //根据ID删除员工
            if (excCode == "DelEmployeeInfo")
            {
                // Keys are employee ids; values are the text passed to the operation log. If
                // argArr[0] is not this dictionary type, the cast yields null and the Count below
                // throws, which ends the run as a failure.
                Dictionary<int, string> employeeIdDic = argArr[0] as Dictionary<int, string>;
                int failCount = 0;
                int count = 0;
                int allCount = employeeIdDic.Count;
                // The progress bar range is set to the number of ids and reset to zero before the
                // loop, so it runs from 0 to allCount.
                this.MaxProgress = allCount;
                bool checkInfo = true;
                string initExcInfo = "共有" + allCount + "个员工信息需要删除," + Environment.NewLine;
                this.CurProgress = 0;
                // With an empty dictionary this returns before anything is added. resultList then
                // stays empty, and callers cannot assume a failure count at index 0.
                if (allCount == 0)
                {
                    return;
                }
                foreach (int employeeId in employeeIdDic.Keys)
                {
                    count++;
                    this.CurOpereateInfo = initExcInfo + "正在删除第" + count + "个员工信息";
                    // A false result only increments failCount. The loop continues, and progress
                    // advances for failed deletes as well.
                    checkInfo = employeeService.DelEmployeeData(employeeId);
                    if (!checkInfo)
                    {
                        failCount++;
                    }

                    this.CurProgress += 1;
                    //保存操作日志
                    string logError = String.Empty;
                    // An employee-delete log entry is saved for every id, even when its delete
                    // failed, using that id's dictionary value. A log error is written out but
                    // does not affect failCount.
                    logError = LogOperation.SaveLog(EmployeeOptEnum.EmployeeDel, employeeIdDic[employeeId]);
                    if(!string.IsNullOrEmpty(logError))
                    {
                         CommonUtil.Log.WriteLog(logError);
                    }                 
                }
                // Example: 5 ids, 2 deletes returning false → resultList holds 2 and CurProgress
                // ends at 5.
                resultList.Add(failCount);
            }
        }
    }
}
