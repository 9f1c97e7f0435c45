/*
 * Forwards role maintenance to a RoleService created with the controller: saving, loading, code
 * checks and role lists. ExcFactInProgessBar handles two operations, listing roles by code and
 * deleting a set of roles. Deletion reports progress through the inherited progress fields, logs
 * every role and returns the number of failures.
 */
using System;
using System.Collections.Generic;
using CommonUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using System.Data;
using DataUtil;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 角色功能调度类
    /// </summary>
    public class RoleController : BaseController
    {
        RoleService roleService;
        /// <summary>
        /// 构造函数
        /// </summary>
        public RoleController()
        {
            roleService = new RoleService();
        }
        /// <summary>
        /// 保存角色信息
        /// </summary>
        /// <param name="roleDTO">角色信息实体类</param>
        public void SaveRole(RoleDTO roleDTO)
        {
            roleService.SaveRole(roleDTO);
        }
        /// <summary>
        /// 获取角色信息
        /// </summary>
        /// <param name="roleId">角色Id</param>
        /// <returns>角色Entity</returns>
        public Entity GetRoleData(int roleId)
        {
            return roleService.GetRoleData(roleId);
        }
        /// <summary>
        /// 获取角色代码相同的条数
        /// </summary>
        /// <param name="code">角色代代码</param>
        /// <returns>相同代码的角色条数</returns>
        public int GetRoleCodeCount(string code)
        {
            return roleService.GetRoleCodeCount(code);
        }
        /// <summary>
        /// 角色编辑时判断代码是否不冲突
        /// </summary>
        /// <param name="code">角色代代码</param>
        /// <param name="roleId">角色Id</param>
        /// <returns>通过判断返回True,不通过返回False</returns>
        public bool IsHasCode(string code, int roleId)
        {
            return roleService.IsHasCode(code, roleId);
        }
        /// <summary>
        /// 判断加载角色列表或删除角色
        /// </summary>
        /// <param name="excCode">判断参数</param>
        /// <param name="argArr">数组</param>
        /// <param name="resultList">数据列表</param>
        /// <param name="ex">异常</param>
        protected override void ExcFactInProgessBar(string excCode,
                            object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // ex is left null on every path; failures appear as the returned error count or as
            // exceptions.
            resultList = new List<object>();
            ex = null;
            //加载角色列表
            if (excCode == "GetRoleInfo")
            {
                // The role code is the only filter, and the list table is the single result.
                String roleCode = DataConvert.ToString(argArr[0]);
                DataTable dt = roleService.SearchRoleList(roleCode);
                resultList.Add(dt);
            }
            else if (excCode == "DelRoleInfo")//删除角色
            {
                // argArr[0] maps each role id to a name that is used only for the deletion log. A
                // null or wrongly typed argument makes the Count read throw.
                Dictionary<int, string> entityDictionary = argArr[0] as Dictionary<int, string>;
                int errorCount = 0;
                int index = 0;//计数器
                int count = entityDictionary.Count;
                //进度条赋值
                MaxProgress = count;
                bool result = true;
                string msg = "共有" + count + "个角色信息需要删除," + Environment.NewLine;
                CurProgress = 0;
                // Progress is set before this check, so an empty dictionary returns with
                // MaxProgress 0 and no error count in resultList.
                if (count == 0)
                {
                    return;
                }
                foreach (int roleId in entityDictionary.Keys)//遍历角色Id
                {
                    index++;//计数器加1
                    CurOpereateInfo = msg + "正在删除第" + index + "个角色信息";
                    // A false result from DelRoleData counts as one error, and the loop continues
                    // with the next role.
                    result = roleService.DelRoleData(roleId);
                    if (!result)
                    {
                        errorCount++;
                    }
                    CurProgress += 1;
                    string msgError = string.Empty;
                    //保存日志信息
                    msgError = LogOperation.SaveLog(RoleOptEnum.RoleDel, entityDictionary[roleId]);
                    if (!string.IsNullOrEmpty(msgError))
                    {
                        Log.WriteLog(msgError);
                    }
                }
                // The single result is the failure count, e.g. five roles with two refused
                // deletions yield 2.
                resultList.Add(errorCount);
            }
        }
        /// <summary>
        /// 获取角色（包括系统预设员工，能修改管理员角色权限）
        /// </summary>
        /// <param name="employeeId">员工Id</param>
        /// <returns>租户的角色链表</returns>
        public DataTable GetAllRoleDT(int employeeId)
        {
            return roleService.GetAllRoleDT(employeeId);
        }
        /// <summary>
        /// 获取角色（不包括系统预设员工，不能修改系统预设员工权限）
        /// </summary>
        /// <returns>租户所有的角色链表</returns>
        public DataTable GetAllRoleDT()
        {
            return roleService.GetAllRoleDT();
        }
        /// <summary>
        /// 转移角色时，设折员工
        /// </summary>
        /// <param name="roleId">角色Id</param>
        /// <returns>设折后的角色</returns>
        public DataTable GetEmployeeByRole(int roleId)
        {
            return roleService.GetEmployeeByRole(roleId);
        }
    }
}
