/*
 * Maintains rows of kc_baseInfo, each scoped to the logged-in user through the sszgUserName
 * column. SaveBaseInfo updates a row found by key or inserts a new one, and the searches, the max
 * order lookup and the code check all filter by the current user. When SearchBaseInfo finds
 * nothing, it calls CreateUnits to copy dataType 1 rows owned by "system" to the user, then
 * queries again. SQL is built with {n} placeholders filled from argument arrays through DbUtil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataUtil;
using System.Data;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using NetShop.Service;
using NetShop.IService;
using CommonUtil;
using NetShop.Common;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 前端基础信息相关
    /// </summary>
    public  class BaseInfoService:BaseService
    {

        /// <summary>
        /// 保存前端基础信息
        /// </summary>
        public void SaveBaseInfo(BaseInfoDTO dto)
        {
            Entity baseEnt = new Entity("kc_baseInfo").FindByKey(dto.Id);
            // Update changes only name, pyszm, code, remark and modifyTime; order, datatype and
            // owner set at insert stay as they were.
            if (baseEnt != null)
            {
                baseEnt["name"] = dto.Name;
                // pyszm is recomputed from the name on every save, so pyszm searches follow
                // renames.
                baseEnt["pyszm"] = Hz2Py.GetShouZhiMu(dto.Name);
                baseEnt["code"] = dto.Code;
                baseEnt["remark"] = dto.Remark;
                baseEnt["modifyTime"] = DateTime.Now;
                baseEnt.UpdateByKey();
            }
            else {                
                baseEnt = new Entity("kc_baseInfo");
                baseEnt["name"] = dto.Name;
                baseEnt["pyszm"] = Hz2Py.GetShouZhiMu(dto.Name);
                baseEnt["code"] = dto.Code;
                baseEnt["order"] = dto.Order;
                baseEnt["datatype"] = dto.DataType;
                baseEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                baseEnt["remark"] = dto.Remark;
                baseEnt["modifyTime"] = DateTime.Now;
                baseEnt.Insert();
            }
        }

        /// <summary>
        /// 获取最大的Order
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public int GetLasetOrder(int dataType)
        {
            // [order] is bracketed because ORDER is a reserved word in SQL, and the max covers
            // only this user's rows of the given dataType.
            string sql = "select max([order]) from (select [order] from kc_baseInfo where datatype={0} and sszgusername={1}) as x";
            return DbUtil.GetIntBySql(sql, dataType, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 搜索前端基础信息
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public DataTable SearchBaseInfo(string searchText, int dataType)
        {
            List<object> argList = new List<object> { dataType, LoginOnLine.CurLoginUser.UserName };
            StringBuilder strBld = new StringBuilder("select id,name,code,remark,[order] from kc_baseInfo where datatype={0} and sszgusername={1}");
            if (!string.IsNullOrEmpty(searchText))
            {
                string likeText = "%" + searchText + "%";
                // Each placeholder consumes one argument, so the same pattern is added four times.
                // Example: searchText "kg" binds "%kg%" to name, pyszm, code and remark.
                strBld.Append(" and (name like {2} or pyszm like {3} or code like {4} or remark like {5})");
                argList.AddRange(new object[] { likeText, likeText, likeText, likeText });
            }
            DataTable dt = DbUtil.FindDtBySql(strBld.ToString(), argList.ToArray());
                    // CreateUnits only seeds dataType 1 rows, and only when the user has none. For
                    // other types, or a search text with no match, the second query can still
                    // return nothing, and that result is returned.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        CreateUnits();
                        dt = DbUtil.FindDtBySql(strBld.ToString(), argList.ToArray());
                    }
            return dt;
        }

        //初始化单位,性别，信用等级
        private void CreateUnits()
        {
            // The same query runs twice: first for the current user, then with "system" to read
            // the template rows to copy.
            string sql = "select [id],[name],[pyszm],[code],[dataType],[order],[sszgUserName],[remark],[modifyTime] from kc_baseInfo where dataType=1 and sszgUserName={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
            if (dt == null || dt.Rows.Count <= 0)
            {
                DataTable sysdt = DbUtil.FindDtBySql(sql, "system");
                if (sysdt == null)
                {
                    return;
                }
                foreach (DataRow sysdr in sysdt.Rows)
                {
                    Entity tempEnt = new Entity("kc_baseInfo");
                    tempEnt["name"] = sysdr["name"];
                    tempEnt["pyszm"] = sysdr["pyszm"];
                    // Each copy gets a freshly generated code rather than the template's. The
                    // other columns are copied, with owner and time set for the current user.
                    tempEnt["code"] = CodeGenerator.GetNextCode(CodeRuleEnum.BaseUnitCode);
                    tempEnt["dataType"] = sysdr["dataType"];
                    tempEnt["order"] = sysdr["order"];
                    tempEnt["remark"] = sysdr["remark"];
                    tempEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    tempEnt["modifyTime"] = DateTime.Now;
                    tempEnt.Insert();
                }

            }
        }

        /// <summary>
        /// 删除前端基础信息
        /// </summary>
        /// <param name="baseId"></param>
        /// <returns></returns>
        public bool DelBaseInfoData(int baseId)
        {
            try
            {
                Entity baseEnt = new Entity("kc_baseInfo");
                // Any exception is logged by message only and reported as false instead of being
                // rethrown.
                baseEnt.DeleteByKey(baseId);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 判断是否已经存在此编号的数据
        /// </summary>
        /// <param name="code"></param>
        /// <param name="id">如果大于0，则为编辑时，判断编辑后的code在除了编辑记录外是否存在此code</param>
        /// <returns></returns>
        public bool IsHasBaseInfoCode(string code, int id)
        {
            object[] argArr = null;
            string sql = "select count(*) from kc_baseInfo where code={0} and sszguserName={1}";
            argArr = new object[] { code, LoginOnLine.CurLoginUser.UserName };
            // When editing, the row itself is excluded. Example: editing id 7 with code A01 counts
            // this user's other rows with code A01, while id 0 counts all of them. The check spans
            // every dataType.
            if (id > 0)
            {
                sql += " and id!={2}";
                argArr = new object[] { code, LoginOnLine.CurLoginUser.UserName, id };
            }
            int hascount = DbUtil.GetIntBySql(sql, argArr);
            if (hascount > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据id获取基础资料信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entity GetBaseInfo(int id)
        {
            return new Entity("kc_baseInfo").FindByKey(id);
        }
    }
}
