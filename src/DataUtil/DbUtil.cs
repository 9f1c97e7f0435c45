/*
 * Provides static entry points for running SQL, each a thin wrapper over SqlRunner's FillTable or
 * Scalar. Overloads without an IDbHelper pass null in its place. The typed scalar methods convert
 * the first cell through ValueConvert, and FindBySql turns each row into an EntityCustom.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DataUtil
{
    /// <summary>
    /// 执行 SQL 的静态方法。SQL 中的 {n} 是绑定参数；带 IDbHelper 的重载在该助手的事务中执行。
    /// </summary>
    public static class DbUtil
    {
        /// <summary>
        /// 处理特殊字符：单引号变成两个，供拼接到 SQL 字符串常量中
        /// </summary>
        public static string OerateSpecialChar(object value)
        {
            // Null and DBNull give an empty string. Otherwise each single quote is doubled, so
            // it's becomes it''s; this is for text placed inside a quoted SQL literal instead of
            // being passed as a {n} argument.
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            return value.ToString().Replace("'", "''");
        }

        public static DataTable FindDtBySql(string sql, params object[] args)
        {
            return SqlRunner.FillTable(null, sql, args);
        }

        public static DataTable FindDtBySql(IDbHelper dbHelper, string sql, params object[] args)
        {
            return SqlRunner.FillTable(dbHelper, sql, args);
        }

        public static IList<EntityCustom> FindBySql(string sql, params object[] args)
        {
            // Calls the helper overload with null, so both overloads share the row conversion.
            return FindBySql(null, sql, args);
        }

        public static IList<EntityCustom> FindBySql(IDbHelper dbHelper, string sql, params object[] args)
        {
            DataTable dt = SqlRunner.FillTable(dbHelper, sql, args);
            List<EntityCustom> list = new List<EntityCustom>();
            // Rows are converted in result order. A result with no rows gives an empty list, not
            // null.
            foreach (DataRow row in dt.Rows)
            {
                list.Add(EntityCustom.FromRow(row));
            }
            return list;
        }

        /// <summary>
        /// 第一行第一列转为整数；没有结果（或执行的是 delete/update）返回 0
        /// </summary>
        public static int GetIntBySql(string sql, params object[] args)
        {
            return ValueConvert.ToInt(SqlRunner.Scalar(null, sql, args));
        }

        public static int GetIntBySql(IDbHelper dbHelper, string sql, params object[] args)
        {
            return ValueConvert.ToInt(SqlRunner.Scalar(dbHelper, sql, args));
        }

        /// <summary>
        /// 第一行第一列转为字符串；没有结果返回空字符串
        /// </summary>
        public static string GetStringBySql(string sql, params object[] args)
        {
            return ValueConvert.ToString(SqlRunner.Scalar(null, sql, args));
        }

        public static string GetStringBySql(IDbHelper dbHelper, string sql, params object[] args)
        {
            return ValueConvert.ToString(SqlRunner.Scalar(dbHelper, sql, args));
        }

        /// <summary>
        /// 第一行第一列；没有结果或为 NULL 返回 null
        /// </summary>
        public static object GetObjectBySql(string sql, params object[] args)
        {
            // Returns the raw cell without conversion, so the caller gets whatever type the query
            // produced.
            return SqlRunner.Scalar(null, sql, args);
        }

        public static object GetObjectBySql(IDbHelper dbHelper, string sql, params object[] args)
        {
            return SqlRunner.Scalar(dbHelper, sql, args);
        }
    }
}
