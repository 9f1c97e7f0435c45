using System.Configuration;

namespace DataUtil
{
    /// <summary>
    /// 数据库操作助手工厂
    /// </summary>
    public static class DbHelperFactory
    {
        /// <summary>
        /// 连接字符串，取自 appSettings 的 ConnectionString
        /// </summary>
        internal static string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        /// <summary>
        /// 获取一个新的数据库操作助手
        /// </summary>
        public static IDbHelper GetDbHelper()
        {
            return new PgDbHelper(ConnectionString);
        }
    }
}
