/*
 * Implements IDbHelper on Npgsql: BeginTransaction opens one connection and transaction that Run
 * reuses for every statement until Commit or Rollback closes both, and outside a transaction Run
 * opens a connection per call. Inside the transaction each statement is wrapped in a savepoint, so
 * a failing statement is undone alone and the transaction stays usable.
 */
using System;
using System.Data;
using Npgsql;

namespace DataUtil
{
    /// <summary>
    /// PostgreSQL 上的数据库操作助手。BeginTransaction 之后的调用共用一个连接和事务，
    /// 直到 Commit 或 Rollback；事务之外每个调用用自己的短连接。
    /// </summary>
    internal class PgDbHelper : IDbHelper
    {
        private readonly string connectionString;
        private NpgsqlConnection connection;
        private NpgsqlTransaction transaction;

        public PgDbHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void BeginTransaction()
        {
            // A second BeginTransaction while one is open does nothing, so nested begins share the
            // outer transaction and the first Commit ends it.
            if (this.transaction != null)
            {
                return;
            }
            this.connection = OpenConnection(this.connectionString);
            this.transaction = this.connection.BeginTransaction();
        }

        public void Commit()
        {
            // Commit and Rollback without an open transaction are no-ops.
            if (this.transaction == null)
            {
                return;
            }
            try
            {
                this.transaction.Commit();
            }
            finally
            {
                // Close runs even when Commit throws, so the connection is released and the helper
                // can begin again.
                this.Close();
            }
        }

        public void Rollback()
        {
            if (this.transaction == null)
            {
                return;
            }
            try
            {
                // A transaction already completed is not rolled back again, only disposed.
                if (!this.transaction.IsCompleted)
                {
                    this.transaction.Rollback();
                }
            }
            finally
            {
                this.Close();
            }
        }

        public void ExecuteNonQuery(string sql)
        {
            this.Run(delegate(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                // Null args leave sql unbound, so braces in it stay literal; it still passes
                // through the dialect rewrite.
                using (NpgsqlCommand cmd = SqlRunner.CreateCommand(conn, tran, sql, (object[])null))
                {
                    cmd.ExecuteNonQuery();
                }
                return null;
            });
        }

        /// <summary>
        /// 在事务的连接上（或事务之外的一个短连接上）执行
        /// </summary>
        internal object Run(Func<NpgsqlConnection, NpgsqlTransaction, object> action)
        {
            if (this.transaction != null)
            {
                // SQL Server keeps the transaction usable after a failed statement; PostgreSQL
                // aborts it. A savepoint per statement keeps the earlier statements, and the
                // caller's Rollback still undoes everything.
                this.transaction.Save("dbutil_stmt");
                object result;
                try
                {
                    result = action(this.connection, this.transaction);
                }
                catch
                {
                    // Only this statement's work is undone; the exception still reaches the
                    // caller, who then chooses Commit or Rollback.
                    this.transaction.Rollback("dbutil_stmt");
                    throw;
                }
                // Releasing on success lets the next statement reuse the same savepoint name.
                this.transaction.Release("dbutil_stmt");
                return result;
            }
            return RunShort(this.connectionString, action);
        }

        internal static object RunShort(string connectionString, Func<NpgsqlConnection, NpgsqlTransaction, object> action)
        {
            using (NpgsqlConnection conn = OpenConnection(connectionString))
            {
                // The connection is disposed as soon as action returns, so action must finish
                // reading its results before returning.
                return action(conn, null);
            }
        }

        internal static NpgsqlConnection OpenConnection(string connectionString)
        {
            NpgsqlConnection conn = new NpgsqlConnection(connectionString);
            conn.Open();
            return conn;
        }

        private void Close()
        {
            if (this.transaction != null)
            {
                this.transaction.Dispose();
                this.transaction = null;
            }
            if (this.connection != null)
            {
                this.connection.Dispose();
                this.connection = null;
            }
        }
    }
}
