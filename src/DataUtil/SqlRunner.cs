/*
 * Sits between the entity classes and Npgsql: BindPlaceholders turns {n} markers into named
 * parameters, ToParameter picks how each value is sent, and CreateCommand applies
 * SqlServerDialect.Rewrite before attaching the parameters. Run chooses the connection: a
 * PgDbHelper's own Run, which joins its transaction, or a short connection from
 * DbHelperFactory.ConnectionString for any other helper or null. FillTable, Scalar and NonQuery
 * are the three ways a built command is executed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace DataUtil
{
    /// <summary>
    /// Builds and runs the commands: {n} placeholders become bound parameters, values are sent the
    /// way SQL Server converted them, and the SQL Server dialect is rewritten before sending.
    /// </summary>
    internal static class SqlRunner
    {
        /// <summary>
        /// Turns each {n} outside quotes into " @pn " (padded, so "{0}union" stays two tokens).
        /// A repeated index is one parameter; an index the SQL does not use is not sent.
        /// </summary>
        internal static string BindPlaceholders(string sql, object[] args, List<NpgsqlParameter> parameters)
        {
            // With no args or no brace the SQL is returned untouched, so a "{0}" then stays
            // literal text.
            if (args == null || args.Length == 0 || sql.IndexOf('{') < 0)
            {
                return sql;
            }
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            HashSet<int> used = new HashSet<int>();
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // Inside a '...' or "..." span everything is copied as is until the same quote
                // char; a doubled '' closes and reopens the span, so braces inside literals are
                // never bound.
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                    sb.Append(c);
                    continue;
                }
                if (c == '\'' || c == '"')
                {
                    quote = c;
                    sb.Append(c);
                    continue;
                }
                if (c == '{')
                {
                    // A brace with no closing }, an empty {} or non-digit text such as {x} or { 0}
                    // is copied as ordinary text; NumberStyles.None accepts digits only.
                    int end = sql.IndexOf('}', i + 1);
                    int index;
                    if (end > i + 1 && int.TryParse(sql.Substring(i + 1, end - i - 1), NumberStyles.None, CultureInfo.InvariantCulture, out index))
                    {
                        // An index past the end of args throws rather than sending an unbound
                        // name.
                        if (index >= args.Length)
                        {
                            throw new FormatException("SQL placeholder {" + index + "} has no argument: " + sql);
                        }
                        // Example: "a = {0} or b = {1} or c = {0}" with two args adds p0 and p1
                        // once each and gives "a =  @p0  or b =  @p1  or c =  @p0 ".
                        if (used.Add(index))
                        {
                            parameters.Add(ToParameter("p" + index, args[index]));
                        }
                        sb.Append(" @p").Append(index).Append(' ');
                        // Jumps to the closing brace; the loop's increment then moves past it.
                        i = end;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A value in a where-string or a SQL statement: sent untyped as invariant text so the server
        /// infers the type from the context, as SQL Server converted strings and numbers.
        /// </summary>
        internal static NpgsqlParameter ToParameter(string name, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                // NULL goes as an untyped DBNull so the server picks the type from where it is
                // used.
                return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = DBNull.Value };
            }
            if (value is decimal)
            {
                return new NpgsqlParameter(name, NpgsqlDbType.Numeric) { Value = value };
            }
            if (value is double || value is float)
            {
                // Doubles and floats go through decimal, so NaN, infinity or values beyond
                // decimal's range make Convert.ToDecimal throw.
                return new NpgsqlParameter(name, NpgsqlDbType.Numeric) { Value = Convert.ToDecimal(value, CultureInfo.InvariantCulture) };
            }
            if (value is byte[])
            {
                return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = value };
            }
            // Everything else, including strings, ints, bools and dates, becomes invariant text of
            // unknown type, left for the server to cast.
            return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = ToInvariantText(value) };
        }

        /// <summary>
        /// bool → 1/0, enum → its number, DateTime → yyyy-MM-dd HH:mm:ss.fff, others invariant.
        /// </summary>
        internal static string ToInvariantText(object value)
        {
            if (value is bool)
            {
                // true is "1" and false "0"; enum values use their underlying number, e.g. a
                // member with value 2 becomes "2".
                return (bool)value ? "1" : "0";
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            if (value is DateTime)
            {
                // Milliseconds are kept but finer ticks and the DateTimeKind are dropped; no
                // offset is written.
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A command with the SQL rewritten for PostgreSQL and the given parameters bound.
        /// </summary>
        internal static NpgsqlCommand CreateCommand(NpgsqlConnection conn, NpgsqlTransaction tran, string sql, object[] args)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            // Binding runs before the rewrite, so Rewrite sees " @pn " tokens, never {n}.
            string text = BindPlaceholders(sql, args, parameters);
            return CreateCommand(conn, tran, text, parameters);
        }

        internal static NpgsqlCommand CreateCommand(NpgsqlConnection conn, NpgsqlTransaction tran, string sqlWithParameters, List<NpgsqlParameter> parameters)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(SqlServerDialect.Rewrite(sqlWithParameters), conn, tran);
            if (parameters != null)
            {
                foreach (NpgsqlParameter p in parameters)
                {
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        internal static object Run(IDbHelper helper, Func<NpgsqlConnection, NpgsqlTransaction, object> action)
        {
            // Only a PgDbHelper's transaction is joined; any other IDbHelper, or null, runs on a
            // new connection from DbHelperFactory.ConnectionString.
            PgDbHelper pg = helper as PgDbHelper;
            if (pg != null)
            {
                return pg.Run(action);
            }
            return PgDbHelper.RunShort(DbHelperFactory.ConnectionString, action);
        }

        internal static DataTable FillTable(IDbHelper helper, string sql, object[] args)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            string text = BindPlaceholders(sql, args, parameters);
            return FillTable(helper, text, parameters);
        }

        internal static DataTable FillTable(IDbHelper helper, string sqlWithParameters, List<NpgsqlParameter> parameters)
        {
            return (DataTable)Run(helper, delegate(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                using (NpgsqlCommand cmd = CreateCommand(conn, tran, sqlWithParameters, parameters))
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // The table is filled before the command and connection are disposed, so it
                    // stays usable afterwards without a connection.
                    adapter.Fill(dt);
                    return dt;
                }
            });
        }

        /// <summary>
        /// First column of the first row; null for no row, NULL, or a statement without rows
        /// (a DELETE or UPDATE run through a scalar call).
        /// </summary>
        internal static object Scalar(IDbHelper helper, string sql, object[] args)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            string text = BindPlaceholders(sql, args, parameters);
            return Scalar(helper, text, parameters);
        }

        internal static object Scalar(IDbHelper helper, string sqlWithParameters, List<NpgsqlParameter> parameters)
        {
            return Run(helper, delegate(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                using (NpgsqlCommand cmd = CreateCommand(conn, tran, sqlWithParameters, parameters))
                {
                    object value = cmd.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            });
        }

        internal static int NonQuery(IDbHelper helper, string sqlWithParameters, List<NpgsqlParameter> parameters)
        {
            return (int)Run(helper, delegate(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                using (NpgsqlCommand cmd = CreateCommand(conn, tran, sqlWithParameters, parameters))
                {
                    // Returns the affected-row count reported by ExecuteNonQuery.
                    return cmd.ExecuteNonQuery();
                }
            });
        }

        internal static int ToInt(object value)
        {
            // null and DBNull give 0; bools give 1 or 0.
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is string)
            {
                string s = ((string)value).Trim();
                int i;
                // Strings try int first, then decimal with NumberStyles.Number, which allows
                // signs, a point and group separators: "1,234" gives 1234, "12.9" is truncated to
                // 12, and "abc" gives 0.
                if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                {
                    return i;
                }
                decimal d;
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    return (int)d;
                }
                return 0;
            }
            try
            {
                // Non-string numbers use Convert.ToInt32, which rounds a double to the nearest
                // even integer, so 3.5 gives 4 while the string "3.5" gives 3; only format and
                // cast failures are turned into 0.
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
            catch (InvalidCastException)
            {
                return 0;
            }
        }
    }
}
