namespace DataUtil
{
    /// <summary>
    /// 数据库操作助手：一个连接上的一个事务，传入它的调用都在这个事务里执行
    /// </summary>
    public interface IDbHelper
    {
        /// <summary>
        /// 开始事务
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// 提交事务
        /// </summary>
        void Commit();

        /// <summary>
        /// 回滚事务
        /// </summary>
        void Rollback();

        /// <summary>
        /// 执行 SQL 语句
        /// </summary>
        void ExecuteNonQuery(string sql);
    }
}
