/*
 * Manages numbering rules stored per user in kc_coderule. GetAllCodeList first calls
 * CreateUserCodeRules, then returns the logged-in user's rules. When that user has no rows at all,
 * CreateUserCodeRules copies every rule owned by "system" into new rows owned by the user.
 * EditCode rewrites the numbering fields of one rule found by key, and GetCodeEnt loads one rule
 * by key.
 */
using System;
using System.Linq;
using NetShopEngine.QueryList;
using NetShopEngine;
using System.Data;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Dao;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;

namespace NetShop.Stock.Service
{
    public class CodeRuleService : BaseService
    {
        /// <summary>
        /// 获取全部的编号规则
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllCodeList()
        {
            //串货是以子账户为基础的，因此根据系统登录的用户到系统信息里面读取系统规则
            CreateUserCodeRules();
            // The {0} placeholder is filled with the logged-in user name by FindDtBySql. Because
            // seeding runs just before, a new user sees the copied system rules on the first call.
            return DataUtil.DbUtil.FindDtBySql("select id,codeType,name,prefix,suffixSize,initialValue,byDate,byDateSize from kc_coderule where sszgUserName={0}"
                , LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 分配编号规则
        /// </summary>
        public string CreateUserCodeRules()
        {
            string errorInfo = string.Empty;
            // The same query text is reused, first for the current user and then for the "system"
            // owner.
            string findUserCodeSql = "select * from kc_coderule where sszgUserName={0}";
            //在系统参数表中系统信息当作系统管理员的就行
            DataTable userCodeDt = DataUtil.DbUtil.FindDtBySql(findUserCodeSql, LoginOnLine.CurLoginUser.UserName);
            // Seeding happens only when the user has zero rows. Once any row exists, system rules
            // added later are never copied to that user.
            if (userCodeDt == null || userCodeDt.Rows.Count <= 0)
            {
                //如果没有字段，那么就去获取一下System的
                DataTable systemDt = DataUtil.DbUtil.FindDtBySql(findUserCodeSql, "system");
                if (systemDt == null)
                {
                    // A null system result returns null, while every other path returns an empty
                    // string. GetAllCodeList ignores this value.
                    return null;
                }
                // Example: three system rows → three inserts owned by the current user. The key
                // column is not copied, so each insert gets its own id. The current suffix and
                // date counters are copied, so numbering continues from the system rule's values.
                foreach (DataRow newUserRow in systemDt.Rows)
                {
                    Entity newCoderuleEnt = new Entity("kc_coderule");
                    newCoderuleEnt["codeType"] = newUserRow["codeType"];
                    newCoderuleEnt["name"] = newUserRow["name"];
                    newCoderuleEnt["prefix"] = newUserRow["prefix"];
                    newCoderuleEnt["suffixSize"] = newUserRow["suffixSize"];
                    newCoderuleEnt["initialValue"] = newUserRow["initialValue"];
                    newCoderuleEnt["currentSuffixValue"] = newUserRow["currentSuffixValue"];
                    newCoderuleEnt["byDate"] = newUserRow["byDate"];
                    newCoderuleEnt["byDateSize"] = newUserRow["byDateSize"];
                    newCoderuleEnt["currentDateValue"] = newUserRow["currentDateValue"];
                    newCoderuleEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    newCoderuleEnt["remark"] = newUserRow["remark"];

                    newCoderuleEnt["modifyTime"] = DateTime.Now;

                    newCoderuleEnt.Insert();
                }
            }
            return errorInfo;
        }

        /// <summary>
        /// 修改编号规则
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public Entity EditCode(CodeRuleDTO dto)
        {
            Entity ent = null;
            if (dto != null)
            {
                // A null dto, or an id with no matching row, returns null and nothing is written.
                ent = new Entity("kc_coderule").FindByKey(dto.Id);
                if (ent != null)
                {
                    // Only these numbering fields and modifyTime change. codeType, name and the
                    // owning user name keep their stored values.
                    ent["Prefix"] = dto.Prefix;
                    ent["SuffixSize"] = dto.SuffixSize;
                    ent["ByDate"] = dto.ByDate;
                    ent["ByDateSize"] = dto.ByDateSize;
                    ent["InitialValue"] = dto.InitialValue;
                    ent["ByParent"] = dto.ByParent;
                    ent["ByParentSize"] = dto.ByParentSize;
                    ent["modifyTime"] = DateTime.Now;
                    ent.UpdateByKey();
                }

            }
            return ent;
        }

        /// <summary>
        /// 获取编号规则
        /// </summary>
        /// <param name="codeId"></param>
        /// <returns></returns>
        public Entity GetCodeEnt(int codeId)
        {
            return new Entity("kc_coderule").FindByKey(codeId);
        }
    }
}
