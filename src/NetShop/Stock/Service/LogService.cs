/*
 * Reads operation-log data from the database. SearchLogList and GetLogListCount each build a SQL
 * string that always restricts kc_log to the logged-in user's name, then append optional filters
 * taken from a LogDTO. The first passes a page index and size along with its query; the second
 * returns a count. Two lookups read the function types, and the operate types under one function.
 * String values are spliced in as literals after EscapeSql or DbUtil.OerateSpecialChar.
 */
using System;
using System.Text;
using System.Data;

using NetShop.Stock.Lib;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;
// --- 操作日志 ---

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class LogService
    {
        /// <summary>
        /// 搜查日志记录
        /// </summary>
        /// <param name="logDTO"></param>
        /// <returns></returns>
        public DataTable SearchLogList(LogDTO logDTO)
        {
            // Single quotes in the user name are doubled, so the name stays inside the quoted
            // literal.
            StringBuilder strSql = new StringBuilder("select * from kc_log where sszgUserName='" + EscapeSql(LoginOnLine.CurLoginUser.UserName) + "'");

            //   kc_logFunction: 一级功能（1:登陆，2:商品管理，3:商品入库，4:商品出库，5:库存调拨 '6:报表查询
            //   组装条件
            if (!string.IsNullOrEmpty(logDTO.Content))
                strSql.Append(" and content like '%" + DbUtil.OerateSpecialChar(logDTO.Content) + "%'");

            // The test datediff(second, modifyTime, start) <= 0 holds when modifyTime is at or
            // after StarTime. For example, a start of 10:00:00 keeps a row at 10:00:00 and drops
            // one at 09:59:59.
            if (!string.IsNullOrEmpty(logDTO.StarTime))
                strSql.Append(" and datediff (second,modifyTime,'" + EscapeSql(logDTO.StarTime) + "')<=0");

            // The mirror test keeps a row when modifyTime is at or before EndTime.
            if (!string.IsNullOrEmpty(logDTO.EndTime))
                strSql.Append(" and datediff (second,modifyTime,'" + EscapeSql(logDTO.EndTime) + "')>=0");

            // Zero or negative type values mean no filter. The int is appended directly, so it
            // needs no quoting.
            if (logDTO.FunctionType > 0)
                strSql.Append(" and functionType ="+ logDTO.FunctionType);
                
            if (logDTO.OperateType > 0)
                strSql.Append(" and operateType ="+ logDTO.OperateType);

            // The page index and page size from logDTO go with the query to EntityCustom.
            return new EntityCustom().FindDtBySql(strSql.ToString(), logDTO.Pageindex, logDTO.PageSize);
        }

        /// <summary>
        /// 得到功能类型
        /// </summary>
        /// <returns></returns>
        internal DataTable GetFunctionTypeData()
        {
            string strSql = "select id,name from kc_logFunction ";
            return DbUtil.FindDtBySql(strSql);
        }

        /// <summary>
        /// 得到操作类型
        /// </summary>
        /// <returns></returns>
        internal DataTable GetOperateTypeData(int logFunctionId)
        {
            string strSql = "select id,name from kc_logOperateType where logFunctionId = {0} ";
            // logFunctionId is passed to DbUtil as a separate argument for the {0} placeholder
            // rather than being concatenated into the string.
            return DbUtil.FindDtBySql(strSql,logFunctionId);
        }


        /// <summary>
        /// 搜查日志总记录数
        /// </summary>
        /// <param name="logDTO"></param>
        /// <returns></returns>
        internal int GetLogListCount(LogDTO logDTO)
        {
            // Same user restriction as SearchLogList, but this query selects only count(id) and
            // returns it as an int.
            StringBuilder strSql = new StringBuilder("select count(id) from kc_log where sszgUserName='" + EscapeSql(LoginOnLine.CurLoginUser.UserName) + "'");

            if (!string.IsNullOrEmpty(logDTO.Content))
                strSql.Append(" and content like '%" + DbUtil.OerateSpecialChar(logDTO.Content) + "%'");

            if (!string.IsNullOrEmpty(logDTO.StarTime))
                strSql.Append(" and modifyTime > '" + EscapeSql(logDTO.StarTime) + "'"); 

            if (!string.IsNullOrEmpty(logDTO.EndTime))
                strSql.Append(" and modifyTime <'" + EscapeSql(logDTO.EndTime) + "'");

            if (logDTO.FunctionType >0)
                strSql.Append(" and functionType ="+ logDTO.FunctionType);

            if (logDTO.OperateType > 0)
                strSql.Append(" and operateType =" + logDTO.OperateType);

            return DbUtil.GetIntBySql(strSql.ToString());
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null passes through unchanged; otherwise each ' becomes '', e.g. it's becomes it''s.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
