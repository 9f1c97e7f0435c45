/*
 * Thin wrappers over CommonUtil.Log.WriteLog. The two-argument form writes the heading, a newline
 * and then the exception's ToString text; when the exception is null it writes only the heading
 * and the newline.
 */
using System;
using CommonUtil;

namespace NetShopEngine
{
    /// <summary>
    /// 异常日志：写到程序的日志文件（CommonUtil.Log）
    /// </summary>
    public static class ExceptionLog
    {
        /// <summary>
        /// 写异常或错误信息
        /// </summary>
        public static void WriteLog(object info)
        {
            Log.WriteLog(info);
        }

        /// <summary>
        /// 写异常，前面加上说明
        /// </summary>
        public static void WriteLog(Exception ex, string errorHead)
        {
            Log.WriteLog(errorHead + Environment.NewLine + (ex == null ? string.Empty : ex.ToString()));
        }
    }
}
