/*
 * Maintains role records in kc_Role and reads their links to employees through kc_employeeRole.
 * SaveRole inserts or updates depending on whether a role with the DTO's id exists. Either way it
 * stamps a name-derived pyszm, the current user in sszgUserName and modifyTime. The role listing
 * queries filter by the current user. The code-count and code-uniqueness checks query kc_Role by
 * code alone.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Common;

namespace NetShop.Stock.Service
{
    public class RoleService : BaseService
    {
        /// <summary>
        /// 保存角色资料数据
        /// </summary>
        /// <param name="roleDTO">角色资料DTO数据</param>
        public void SaveRole(DTO.RoleDTO roleDTO)
        {
            // A null result from FindByKey leads to the insert branch with a fresh entity.
            // Otherwise the existing row is updated by key.
            Entity roleEnt = new Entity("kc_Role").FindByKey(roleDTO.id);
            if (roleEnt == null)
            {
                roleEnt = new Entity("kc_Role");
                roleEnt["name"] = roleDTO.name;
                roleEnt["code"] = roleDTO.code;
                // pyszm is recomputed from the name on both branches, so renaming a role also
                // refreshes the pyszm that SearchRoleList matches on.
                roleEnt["pyszm"] = Hz2Py.GetShouZhiMu(roleDTO.name);
                roleEnt["remark"] = roleDTO.remark;
                roleEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                roleEnt["modifyTime"] = DateTime.Now;
                roleEnt.Insert();
            }
            else
            {
                roleEnt["name"] = roleDTO.name;
                roleEnt["code"] = roleDTO.code;
                roleEnt["pyszm"] = Hz2Py.GetShouZhiMu(roleDTO.name);
                roleEnt["remark"] = roleDTO.remark;
                roleEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                roleEnt["modifyTime"] = DateTime.Now;
                roleEnt.UpdateByKey();
            }
        }

        /// <summary>
        /// 获取角色资料数据
        /// </summary>
        /// <param name="roleId">角色id</param>
        /// <returns>角色资料数据</returns>
        public Entity GetRoleData(int roleId)
        {
            return new Entity("kc_Role").FindByKey(roleId);
        }

        public int GetRoleCodeCount(string code)
        {
            // Counts every kc_Role row with this code, including the role being edited.
            return new Entity("kc_Role").GetCountByWhere("code = {0}", code);
        }
        /// <summary>
        /// 检查角色编码是否重复
        /// </summary>
        /// <param name="code">角色编码</param>
        /// <returns>true:已经存在，false:不存在</returns>
        public bool IsHasCode(string code, int roleId)
        {
            string strSql = "select count(*) from kc_Role where code={0}";
            object[] obs = null;
            obs = new object[] { code };
            // A positive roleId leaves that role out, so saving role 5 with its own unchanged code
            // gives a count of 0. The argument array grows to match the added {1} placeholder.
            if (roleId > 0)
            {
                strSql += " and id!={1}";
                obs = new object[] { code, roleId };
            }
            int count = DbUtil.GetIntBySql(strSql, obs);
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 搜索角色资料信息
        /// </summary>
        /// <param name="searchText">搜索框文本</param>
        /// <returns>角色资料数据</returns>
        public DataTable SearchRoleList(string searchText)
        {
            StringBuilder strSql = new StringBuilder("select id,code,name,remark,modifyTime from kc_Role where sszgUserName='" + LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "'");

            if (!string.IsNullOrEmpty(searchText))
            {
                // A row matches when name, pyszm, code or remark contains the text. The text is
                // passed through DbUtil.OerateSpecialChar for each pattern.
                strSql.Append(" and (name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' "
                + "or pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%' "
                + "or code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' "
                + "or remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
            }

            return DbUtil.FindDtBySql(strSql.ToString());
        }
        
        /// <summary>
        /// 删除角色资料信息
        /// </summary>
        /// <param name="roleId">角色id</param> 
        /// <returns>true:删除成功  false:删除失败</returns>
        public bool DelRoleData(int roleId)
        {
            // Any exception from the delete is logged by its message and turned into false.
            try
            {
                new Entity("kc_Role").DeleteByKey(roleId);
            }
            catch (Exception e)
            {
                Log.WriteLog(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据角色id获取员工数据
        /// </summary>
        /// <param name="roleId">角色id</param>
        /// <returns>员工数据</returns>
        public DataTable GetEmployeeByRole(int roleId)
        {
            // Employees are found through the kc_employeeRole link table, and only name and code
            // are returned.
            string sql = "select name,code from kc_employee where id in(select employeeId from kc_employeeRole where roleId={0})";
            return DbUtil.FindDtBySql(sql, roleId);
        }

        /// <summary>
        /// 获取该员工尚未分配的角色
        /// </summary>
        /// <param name="empoyeeId">员工id</param>
        /// <returns>角色数据</returns>
        public DataTable GetAllRoleDT(int empoyeeId)
        {
            // The placeholders are numbered out of order: {0} is empoyeeId and {1} the user name,
            // matching the argument list.
            return DbUtil.FindDtBySql("select id,name,code from kc_role where sszgUserName={1} and id not in(select roleId from kc_employeeRole where employeeId={0})",empoyeeId, LoginOnLine.CurLoginUser.UserName);
        }

        public DataTable GetAllRoleDT()
        {
            // Unlike the overload above, returns all of the user's roles regardless of any
            // employee assignment.
            return DbUtil.FindDtBySql("select id,name,code from kc_role where sszgUserName={0}", LoginOnLine.CurLoginUser.UserName);
        }
    }
}
