/*
 * Maintains employee records in kc_employee for the logged-in account, whose user name is stored
 * in each row's sszgUserName. Saving inserts or updates by key after an ownership check. Searching
 * lists only the account's own rows, and it first seeds an employee when the account has none.
 * Deleting removes the employee and its kc_employeeRole links in one transaction. The
 * code-uniqueness checks count across the whole table, and role lookup reads roles through the
 * kc_employeeRole link table.
 */
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using System;
using System.Text;
using System.Data;
using CommonUtil;
using NetShop.Stock.Common;
using NetShop.Common;
using DataUtil;
using System.Data.SqlClient;

namespace NetShop.Stock.Service
{
    public class EmployeeService:BaseService
    {
        /// <summary>
        /// 保存员工信息
        /// </summary>
        /// <param name="employeeDTO"></param>
        /// <returns></returns>
        public Entity SaveEmployee(EmployeeDTO employeeDTO)
        {
            // FindByKey returns null when no row has this id, and that null is how a new employee
            // is told apart from an existing one.
            Entity ent = new Entity("kc_employee").FindByKey(employeeDTO.id);
            // An existing row owned by another account is rejected before any field is assigned,
            // so one account cannot overwrite another account's employee.
            if (ent != null && !string.Equals(Convert.ToString(ent["sszgUserName"]), LoginOnLine.CurLoginUser.UserName))
            {
                throw new UnauthorizedAccessException("The employee does not belong to the current user.");
            }
            if (ent == null)
            {
                ent = new Entity("kc_employee");
                ent["name"] = employeeDTO.name;
                ent["code"] = employeeDTO.code;
                ent["gender"] = employeeDTO.gender;
                // pyszm is recomputed from the name through Hz2Py.GetShouZhiMu in both branches,
                // so it always follows the current name, which SearchEmployeeList relies on when
                // matching search text.
                ent["pyszm"] = Hz2Py.GetShouZhiMu(employeeDTO.name);
                ent["phone"] = employeeDTO.phone;
                ent["mobile"] = employeeDTO.mobile;
                ent["email"] = employeeDTO.email;
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                ent["remark"] = employeeDTO.remark;
                ent["modifyTime"] = DateTime.Now;
                ent.Insert();
            }
            else
            {
                ent["name"] = employeeDTO.name;
                ent["code"] = employeeDTO.code;
                ent["pyszm"] = Hz2Py.GetShouZhiMu(employeeDTO.name);
                ent["gender"] = employeeDTO.gender;
                ent["phone"] = employeeDTO.phone;
                ent["mobile"] = employeeDTO.mobile;
                ent["email"] = employeeDTO.email;
                // This assignment writes back the same value, because the check above already
                // required the stored owner to equal the current user.
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                ent["remark"] = employeeDTO.remark;
                ent["modifyTime"] = DateTime.Now;
                ent.UpdateByKey();
            }
            return ent;
        }
        /// <summary>
        /// 加载员工信息
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public Entity GetEmployeeData(int employeeId)
        {
            return new Entity("kc_employee").FindByKey(employeeId);
        }
        /// <summary>
        /// 加载员工角色
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public DataTable GetRoleByEmployee(int employeeId)
        {
            // Roles are found through the kc_employeeRole link table, so an employee with no links
            // yields an empty table.
            string sql = "select id, name,code from kc_role where id in(select roleId from kc_employeeRole where employeeId={0})";
            return DbUtil.FindDtBySql(sql, employeeId);
        }
        /// <summary>
        /// 获取相同编号的数量
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetEmployeeCodeCount(string code)
        {
            // Unlike the listing query, this count is not limited to the current account.
            return new Entity("kc_employee").GetCountByWhere("code = {0}", code);
        }

        /// <summary>
        /// 检查当前编号是否已被使用
        /// </summary>
        /// <returns></returns>
        public bool IsHasCustomerCode(string code, int employeeId)
        {
            object[] paramems = null;
            string sql = "select count(*) from kc_employee where code={0}";
            paramems = new object[] { code };
            // A positive employeeId excludes the row being edited, so an employee that keeps its
            // own code is not reported as a clash. For example, employee 5 saving code E01 counts
            // only other rows with E01. Zero or less means a new employee, and then every row with
            // the code is counted.
            if (employeeId > 0)
            {
                sql += " and id!={1}";
                paramems = new object[] { code, employeeId };
            }
            int count = DbUtil.GetIntBySql(sql,paramems);
            if(count>0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 搜索员工信息
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        public DataTable SearchEmployeeList(string searchText)
        {
            // Only rows owned by the current account are listed. The user name is embedded as a
            // literal, with its single quotes doubled.
            StringBuilder sql = new StringBuilder("select id,code,name,gender,email,phone,mobile,remark,modifyTime from kc_employee where sszgUserName='" + (LoginOnLine.CurLoginUser.UserName ?? string.Empty).Replace("'", "''") + "'");
            if (!string.IsNullOrEmpty(searchText))
            {
                // The search text is matched as a substring against name, pyszm, code and remark
                // together.
                sql.Append(" and (name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or pyszm like '%" + DbUtil.OerateSpecialChar(searchText) +
                    "%' or code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" + DbUtil.OerateSpecialChar(searchText)+ "%')");
            }
            DataTable dt = DbUtil.FindDtBySql(sql.ToString());
            // An empty result is not enough on its own to seed a row: the account-wide count below
            // must also be zero. A search that merely matches nothing therefore inserts nothing.
            if(dt==null||dt.Rows.Count==0)//若从未添加过员工，默认插入一个员工
            {
                string sql2 = "select count(*) from kc_employee where sszgUserName={0}";
                int count = DbUtil.GetIntBySql(sql2,LoginOnLine.CurLoginUser.UserName);
                if (count == 0)
                {
                    Entity ent = new Entity("kc_employee");
                    ent["name"] = LoginOnLine.CurLoginUser.UserName;
                    ent["pyszm"] = Hz2Py.GetShouZhiMu(LoginOnLine.CurLoginUser.UserName);
                    // The seeded employee is named after the login user and takes the next code
                    // from CodeGenerator for the employee rule.
                    ent["code"] = CodeGenerator.GetNextCode(CodeRuleEnum.employee);
                    ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    ent["modifytime"] = System.DateTime.Now;
                    ent.Insert();
                }
            }

            // The query runs again in every case so that a just-seeded employee is included. The
            // seeded row can still be absent when the search text does not match it.
            return DbUtil.FindDtBySql(sql.ToString());
        }
        /// <summary>
        /// 删除员工信息
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public bool DelEmployeeData(int employeeId)
        {
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            try
            {
                // Both deletes share dbHelper, so they are committed together. On any exception
                // both are rolled back, the message is logged and false is returned.
                dbHelper.BeginTransaction();
                //删除员工的同时，别忘了删除对应的角色关系
                new Entity("kc_employee", dbHelper).DeleteByKey(employeeId);
                new Entity("kc_employeeRole", dbHelper).DeleteByWhere("employeeId={0}",employeeId);
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                dbHelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }
    }
}
