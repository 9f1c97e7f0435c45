/*
 * Reads a table's column names and data types from information_schema.columns in the current
 * schema and keeps them in a process-wide cache keyed by table name, ignoring case. Get checks the
 * cache under a lock, loads outside the lock, and caches the result only when at least one column
 * was found, so a table that is absent is queried again on the next call. ToParameter uses the
 * cached column type to build an Npgsql parameter, with ToNumber and IsBlank deciding how text,
 * booleans, enums and numbers are converted. Unknown columns, nulls and unhandled types go to
 * SqlRunner.ToParameter. QuoteColumn is static and does not use a loaded schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace DataUtil
{
    /// <summary>
    /// Column names and types of a table, read once from information_schema and cached, so that
    /// entity values are converted to the column's type as SQL Server converted them.
    /// </summary>
    internal class TableSchema
    {
        /// <summary>
        /// Shared by all threads and only read or written while lockObj is held.
        /// </summary>
        private static readonly Dictionary<string, TableSchema> cache = new Dictionary<string, TableSchema>(StringComparer.OrdinalIgnoreCase);
        private static readonly object lockObj = new object();

        /// <summary>Words that must be quoted as column names.</summary>
        private static readonly HashSet<string> reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "order", "group", "user", "desc", "asc", "table", "select", "from", "where", "limit", "offset", "check", "default", "column", "end", "to"
        };

        /// <summary>
        /// Keys ignore case, so "OrderNo" finds column "orderno". Values are information_schema
        /// data_type strings such as "integer" or "character varying", which the switch in
        /// ToParameter matches exactly.
        /// </summary>
        private readonly Dictionary<string, string> columnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string TableName { get; private set; }

        public static TableSchema Get(string tableName)
        {
            lock (lockObj)
            {
                TableSchema schema;
                if (cache.TryGetValue(tableName, out schema))
                {
                    return schema;
                }
            }
            // The query runs outside the lock so a slow load does not block lookups of other
            // tables. Two threads that miss at once may both load, and the later one overwrites
            // the entry.
            TableSchema loaded = Load(tableName);
            lock (lockObj)
            {
                // An empty result is returned to the caller but not cached. This happens when the
                // table is missing or its name does not match.
                if (loaded.columnTypes.Count > 0)
                {
                    cache[tableName] = loaded;
                }
            }
            return loaded;
        }

        private static TableSchema Load(string tableName)
        {
            TableSchema schema = new TableSchema();
            schema.TableName = tableName;
            // The delegate fills schema directly and returns null, and the transaction argument is
            // not used.
            PgDbHelper.RunShort(DbHelperFactory.ConnectionString, delegate(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                // lower(@t) matches unquoted PostgreSQL names, which are stored in lower case.
                // Only current_schema() is searched, so the same table in another schema is not
                // seen.
                using (NpgsqlCommand cmd = new NpgsqlCommand("select column_name, data_type from information_schema.columns where table_schema = current_schema() and table_name = lower(@t)", conn))
                {
                    cmd.Parameters.AddWithValue("t", tableName);
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            schema.columnTypes[reader.GetString(0)] = reader.GetString(1);
                        }
                    }
                }
                return null;
            });
            return schema;
        }

        public bool HasColumn(string column)
        {
            return this.columnTypes.ContainsKey(column);
        }

        public int ColumnCount
        {
            get { return this.columnTypes.Count; }
        }

        /// <summary>
        /// The column name as it is written into SQL: lower case, "order" and other reserved words quoted.
        /// </summary>
        public static string QuoteColumn(string column)
        {
            // Only reserved words are lowercased and quoted, and other names come back trimmed
            // with their case unchanged. For example, " Order " gives "order" in double quotes,
            // while "OrderNo" stays OrderNo.
            string name = column.Trim();
            if (reserved.Contains(name))
            {
                return "\"" + name.ToLowerInvariant() + "\"";
            }
            return name;
        }

        /// <summary>
        /// A parameter holding the value converted to the column's type: '' into a number column
        /// gives 0 (integer) or NULL, bool gives 1/0, enum its number, text a date or number.
        /// </summary>
        public NpgsqlParameter ToParameter(string name, string column, object value)
        {
            string type;
            // type stays null for a column the schema does not know, and the value is then passed
            // on without typing.
            this.columnTypes.TryGetValue(column, out type);
            if (value == null || value == DBNull.Value || type == null)
            {
                return SqlRunner.ToParameter(name, value);
            }
            switch (type)
            {
                case "integer":
                case "smallint":
                case "bigint":
                    {
                        // For example, "12.7" parses to 12.7m and is truncated toward zero to 12,
                        // and "-3.9" gives -3. A value outside the target range makes the
                        // decimal-to-int or decimal-to-long cast throw OverflowException. A
                        // smallint column also gets an Integer parameter.
                        object number = ToNumber(value);
                        if (number == null)
                        {
                            // SQL Server stores '' as 0; other text goes to the server, which rejects it.
                            return IsBlank(value) ? new NpgsqlParameter(name, NpgsqlDbType.Integer) { Value = 0 } : SqlRunner.ToParameter(name, value);
                        }
                        decimal d = (decimal)number;
                        if (type == "bigint")
                        {
                            return new NpgsqlParameter(name, NpgsqlDbType.Bigint) { Value = (long)decimal.Truncate(d) };
                        }
                        return new NpgsqlParameter(name, NpgsqlDbType.Integer) { Value = (int)decimal.Truncate(d) };
                    }
                case "numeric":
                case "double precision":
                case "real":
                    {
                        object number = ToNumber(value);
                        if (number == null)
                        {
                            // Blank text becomes NULL here, unlike the integer case, which stores
                            // 0. All three types are sent as Numeric.
                            return IsBlank(value) ? new NpgsqlParameter(name, NpgsqlDbType.Numeric) { Value = DBNull.Value } : SqlRunner.ToParameter(name, value);
                        }
                        return new NpgsqlParameter(name, NpgsqlDbType.Numeric) { Value = number };
                    }
                case "boolean":
                    {
                        if (value is bool)
                        {
                            return new NpgsqlParameter(name, NpgsqlDbType.Boolean) { Value = value };
                        }
                        // A number is true when nonzero, so "2" and 5 both give true.
                        object number = ToNumber(value);
                        if (number == null)
                        {
                            // String values that read as "true" or "false" were already turned
                            // into 1 or 0 by ToNumber, so a string reaching this point becomes
                            // NULL. Other objects are tried through their invariant text.
                            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                            bool b;
                            return new NpgsqlParameter(name, NpgsqlDbType.Boolean) { Value = bool.TryParse(s, out b) ? (object)b : DBNull.Value };
                        }
                        return new NpgsqlParameter(name, NpgsqlDbType.Boolean) { Value = (decimal)number != 0 };
                    }
                case "timestamp without time zone":
                case "timestamp with time zone":
                case "date":
                    {
                        // A DateTime is sent as Timestamp for all three column types, including
                        // date and timestamp with time zone.
                        if (value is DateTime)
                        {
                            return new NpgsqlParameter(name, NpgsqlDbType.Timestamp) { Value = value };
                        }
                        if (IsBlank(value))
                        {
                            return new NpgsqlParameter(name, NpgsqlDbType.Timestamp) { Value = DBNull.Value };
                        }
                        DateTime dt;
                        string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                        // The machine's culture is tried first, so an ambiguous day/month string
                        // follows the local order. The invariant culture is the fallback.
                        if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)
                            || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                        {
                            return new NpgsqlParameter(name, NpgsqlDbType.Timestamp) { Value = dt };
                        }
                        // Text that parses as no date is sent to the server unconverted.
                        return SqlRunner.ToParameter(name, value);
                    }
                case "character varying":
                case "text":
                case "character":
                    // Text columns get the value rendered by SqlRunner.ToInvariantText, whatever
                    // its runtime type.
                    return new NpgsqlParameter(name, NpgsqlDbType.Text) { Value = SqlRunner.ToInvariantText(value) };
                default:
                    return SqlRunner.ToParameter(name, value);
            }
        }

        private static bool IsBlank(object value)
        {
            // Only a string can be blank, and whitespace-only counts as blank.
            return value is string && ((string)value).Trim().Length == 0;
        }

        /// <summary>
        /// The value as a decimal, or null when it is blank or not a number.
        /// </summary>
        private static object ToNumber(object value)
        {
            // The result is a boxed decimal so callers can unbox it with (decimal); null means
            // "not a number".
            if (value is bool)
            {
                return (bool)value ? 1m : 0m;
            }
            if (value is Enum)
            {
                // An enum goes through Int64, so UploadStateEnum.上传成功 gives 2m.
                return (decimal)Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            if (value is string)
            {
                string s = ((string)value).Trim();
                decimal d;
                // NumberStyles.Number allows thousands separators. Under the invariant culture
                // "1,234.5" reads as 1234.5, and the current culture is tried only when that
                // fails.
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                    || decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    return d;
                }
                bool b;
                // Runs only when both decimal parses fail, so "True" or " false " give 1 or 0.
                if (bool.TryParse(s, out b))
                {
                    return b ? 1m : 0m;
                }
                return null;
            }
            try
            {
                // Conversion failures, such as a Guid (InvalidCastException) or an out-of-range
                // double (OverflowException), are returned as null rather than thrown.
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (InvalidCastException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }
    }
}
