/*
 * Maps one PostgreSQL table row onto a case-insensitive column bag and builds the select, insert,
 * update and delete statements for that table, handing them to SqlRunner with either {n}
 * placeholders or named parameters. Rows read through Find or FromRow are loaded with SetValue, so
 * they start with nothing marked changed; only the indexer setter records a column in the changed
 * set. UpdateByKey writes just those changed columns, UpdateByWhere writes every held column
 * except id, and each successful save clears the set. Every statement goes through SqlRunner with
 * DbHelper, so it joins that helper's open transaction or uses a short connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;

namespace DataUtil
{
    /// <summary>
    /// 表实体：一行数据，按主键 id 或条件字符串查找、插入、修改、删除。
    /// 条件字符串中的 {n} 是绑定参数；列名不区分大小写。
    /// </summary>
    public class Entity
    {
        private readonly string tableName;
        /// <summary>
        /// Keyed case-insensitively, so "Name" and "NAME" are one entry; a key with surrounding
        /// spaces is a different entry, which is why the id checks elsewhere trim the column name
        /// first.
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Keeps the spelling and order in which columns were first set; Insert and SetSql walk
        /// this list, so it fixes the column order of the generated SQL.
        /// </summary>
        private readonly List<string> columns = new List<string>();
        /// <summary>
        /// Filled only by the indexer setter and emptied after each save; UpdateByKey reads it to
        /// decide which columns to write.
        /// </summary>
        private readonly HashSet<string> changed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Entity(string tableName)
        {
            this.tableName = tableName == null ? null : tableName.Trim();
        }

        public Entity(string tableName, IDbHelper dbHelper)
            : this(tableName)
        {
            this.DbHelper = dbHelper;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName
        {
            get { return this.tableName; }
        }

        /// <summary>
        /// 设置后，本实体的操作在该助手的连接和事务中执行
        /// </summary>
        public IDbHelper DbHelper { get; set; }

        /// <summary>
        /// 列值（列名不区分大小写）；没有的列返回 null
        /// </summary>
        public object this[string column]
        {
            get
            {
                object value;
                this.values.TryGetValue(column, out value);
                return value;
            }
            set
            {
                this.SetValue(column, value);
                // Marking happens even when the new value equals the old one, so any assignment
                // through the indexer counts as a change.
                this.changed.Add(column);
            }
        }

        private void SetValue(string column, object value)
        {
            // A column joins the list only on first sight, so setting it again replaces the value
            // without duplicating the column in generated SQL.
            if (!this.values.ContainsKey(column))
            {
                this.columns.Add(column);
            }
            this.values[column] = value;
        }

        public string GetString(string column)
        {
            return ValueConvert.ToString(this[column]);
        }

        public int GetInt(string column)
        {
            return ValueConvert.ToInt(this[column]);
        }

        public double GetDouble(string column)
        {
            return ValueConvert.ToDouble(this[column]);
        }

        public DateTime GetDate(string column)
        {
            return ValueConvert.ToDate(this[column]);
        }

        public bool GetBoolean(string column)
        {
            return ValueConvert.ToBoolean(this[column]);
        }

        #region 查询

        /// <summary>
        /// 按主键查找，可只取指定的列；找不到返回 null
        /// </summary>
        public Entity FindByKey(object key, params string[] fields)
        {
            // A null, DBNull, empty or all-space key returns null without querying.
            if (key == null || key == DBNull.Value || key.ToString().Trim().Length == 0)
            {
                return null;
            }
            // SqlRunner binds the {0} as parameter p0, so the statement sent ends in "where id =
            // @p0 ".
            IList<Entity> list = this.Find(this.SelectSql(fields) + " where id = {0}", new object[] { key });
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 按条件取第一行；找不到返回 null
        /// </summary>
        public Entity GetFirstByWhere(string where, params object[] args)
        {
            return this.GetFirstByWhere(where, args, null);
        }

        /// <summary>
        /// 按条件取第一行的指定列；找不到返回 null
        /// </summary>
        public Entity GetFirstByWhere(string where, object[] args, string[] fields)
        {
            // limit 1 comes after WhereSql, so a where-string that is only an "order ..." clause
            // still decides which row comes first.
            IList<Entity> list = this.Find(this.SelectSql(fields) + WhereSql(where) + " limit 1", args);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 按条件查找全部行
        /// </summary>
        public IList<Entity> FindByWhere(string where, params object[] args)
        {
            return this.FindByWhere(where, args, null);
        }

        /// <summary>
        /// 按条件查找全部行的指定列
        /// </summary>
        public IList<Entity> FindByWhere(string where, object[] args, string[] fields)
        {
            return this.Find(this.SelectSql(fields) + WhereSql(where), args);
        }

        /// <summary>
        /// 按条件查找，返回表
        /// </summary>
        public DataTable FindDtByWhere(string where, params object[] args)
        {
            return SqlRunner.FillTable(this.DbHelper, this.SelectSql(null) + WhereSql(where), args);
        }

        /// <summary>
        /// 按条件查找全部 id
        /// </summary>
        public IList<int> FindIdsByWhere(string where, params object[] args)
        {
            // Uses the same WhereSql rules as the other finders, so a blank condition lists every
            // id in the table.
            DataTable dt = SqlRunner.FillTable(this.DbHelper, "select id from " + this.tableName + WhereSql(where), args);
            List<int> ids = new List<int>();
            foreach (DataRow row in dt.Rows)
            {
                ids.Add(ValueConvert.ToInt(row[0]));
            }
            return ids;
        }

        /// <summary>
        /// 按条件计数
        /// </summary>
        public int GetCountByWhere(string where, params object[] args)
        {
            return ValueConvert.ToInt(SqlRunner.Scalar(this.DbHelper, "select count(*) from " + this.tableName + WhereSql(where), args));
        }

        private IList<Entity> Find(string sql, object[] args)
        {
            DataTable dt = SqlRunner.FillTable(this.DbHelper, sql, args);
            List<Entity> list = new List<Entity>();
            foreach (DataRow row in dt.Rows)
            {
                // Each row becomes a new Entity carrying this entity's table name and DbHelper, so
                // a found row can be updated or deleted in the same transaction.
                list.Add(FromRow(this.tableName, this.DbHelper, row));
            }
            return list;
        }

        internal static Entity FromRow(string tableName, IDbHelper dbHelper, DataRow row)
        {
            Entity ent = new Entity(tableName, dbHelper);
            // Every result column is copied, including ones the query computed; SetValue leaves
            // them unmarked as changed.
            foreach (DataColumn col in row.Table.Columns)
            {
                ent.SetValue(col.ColumnName, row[col]);
            }
            return ent;
        }

        private string SelectSql(string[] fields)
        {
            // No fields reads the whole row; otherwise each name goes through
            // TableSchema.QuoteColumn and the names are joined with commas.
            if (fields == null || fields.Length == 0)
            {
                return "select * from " + this.tableName;
            }
            List<string> names = new List<string>();
            foreach (string field in fields)
            {
                names.Add(TableSchema.QuoteColumn(field));
            }
            return "select " + string.Join(",", names.ToArray()) + " from " + this.tableName;
        }

        private static string WhereSql(string where)
        {
            // A null or blank condition adds nothing, so the statement covers every row.
            if (where == null || where.Trim().Length == 0)
            {
                return string.Empty;
            }
            // A condition starting with "order " is taken as a sort clause only, e.g. "order by id
            // desc" becomes " order by id desc" rather than " where order by id desc".
            if (where.TrimStart().StartsWith("order ", StringComparison.OrdinalIgnoreCase))
            {
                return " " + where;
            }
            return " where " + where;
        }

        #endregion

        #region 保存

        /// <summary>
        /// 插入，把新 id 填回本实体；返回本实体
        /// </summary>
        public Entity Insert()
        {
            // GetSchema throws before any SQL is built when the table's schema has no columns.
            TableSchema schema = this.GetSchema();
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            List<string> names = new List<string>();
            List<string> marks = new List<string>();
            bool explicitId = false;
            foreach (string column in this.columns)
            {
                object value = this.values[column];
                // A column named id (any case, surrounding spaces ignored) is sent only when
                // ValueConvert.ToInt gives a positive value; 0, negatives, null or unparsable text
                // leave it out so the database assigns the id.
                if (string.Equals(column.Trim(), "id", StringComparison.OrdinalIgnoreCase))
                {
                    if (ValueConvert.ToInt(value) <= 0)
                    {
                        continue;
                    }
                    explicitId = true;
                }
                // An unknown column throws here, before anything is sent.
                this.CheckColumn(schema, column);
                // Parameters are named v0, v1, ... in column order, matching the @v marks
                // collected alongside.
                string name = "v" + parameters.Count;
                parameters.Add(schema.ToParameter(name, column.Trim(), value));
                names.Add(TableSchema.QuoteColumn(column));
                marks.Add("@" + name);
            }
            // With no columns to send, default values still inserts one row with every column at
            // its default.
            string sql = names.Count == 0
                ? "insert into " + this.tableName + " default values returning id"
                : "insert into " + this.tableName + " (" + string.Join(",", names.ToArray()) + ") values (" + string.Join(",", marks.ToArray()) + ") returning id";
            object id = SqlRunner.Scalar(this.DbHelper, sql, parameters);
            // pg_get_serial_sequence is given the lower-cased table name, and setval runs through
            // the same helper, so it joins the same transaction as the insert.
            if (explicitId)
            {
                // Keeps the identity ahead of ids the code set itself.
                SqlRunner.Scalar(this.DbHelper, "select setval(pg_get_serial_sequence('" + this.tableName.ToLowerInvariant() + "', 'id'), (select max(id) from " + this.tableName + "))", new List<NpgsqlParameter>());
            }
            // Removes every spelling of id, such as " ID", before storing the returned id under
            // "id", so the entity ends with exactly one id column.
            this.RemoveId();
            this.SetValue("id", ValueConvert.ToInt(id));
            // The entity now mirrors the saved row, so nothing is left marked changed.
            this.changed.Clear();
            return this;
        }

        /// <summary>
        /// 按主键修改本实体中设置过的列；返回本实体
        /// </summary>
        public Entity UpdateByKey()
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            // true restricts the set list to columns assigned through the indexer since the last
            // save; id is never in it.
            string set = this.SetSql(true, parameters);
            // With nothing changed no statement is sent, but the changed set is still cleared
            // below.
            if (set.Length > 0)
            {
                // Named "key" so it cannot clash with the v0, v1 ... names SetSql generates; the
                // value is this["id"] exactly as held.
                parameters.Add(SqlRunner.ToParameter("key", this["id"]));
                SqlRunner.NonQuery(this.DbHelper, "update " + this.tableName + " set " + set + " where id = @key", parameters);
            }
            this.changed.Clear();
            return this;
        }

        /// <summary>
        /// 按条件修改：本实体中的列（id 除外）写入满足条件的行
        /// </summary>
        public void UpdateByWhere(string where, params object[] args)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            // false means every held column except id is written, changed or not.
            string set = this.SetSql(false, parameters);
            if (set.Length == 0)
            {
                // An entity holding only id has nothing to set, so no update is run.
                return;
            }
            // Placeholders bind as p0, p1 ... after the v parameters, e.g. two columns and where
            // "id = {0}" give @v0, @v1 and @p0 in one list.
            string whereSql = SqlRunner.BindPlaceholders(WhereSql(where), args, parameters);
            SqlRunner.NonQuery(this.DbHelper, "update " + this.tableName + " set " + set + whereSql, parameters);
            this.changed.Clear();
        }

        /// <summary>
        /// 有 id 且该行存在则修改，否则插入（保留给定的 id）
        /// </summary>
        public void InsertOrUpdateByKey()
        {
            // Example: id 5 with row 5 present updates only the changed columns; id 5 with no such
            // row inserts and keeps 5; id 0 or no id inserts with a new id.
            int id = this.GetInt("id");
            if (id > 0 && this.GetCountByWhere("id = {0}", id) > 0)
            {
                this.UpdateByKey();
            }
            else
            {
                this.Insert();
            }
        }

        private string SetSql(bool changedOnly, List<NpgsqlParameter> parameters)
        {
            TableSchema schema = this.GetSchema();
            List<string> sets = new List<string>();
            foreach (string column in this.columns)
            {
                // id never appears in a set clause; the row is matched by the where part instead.
                if (string.Equals(column.Trim(), "id", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (changedOnly && !this.changed.Contains(column))
                {
                    continue;
                }
                this.CheckColumn(schema, column);
                // Names continue from parameters.Count, so they stay unique if the list already
                // holds parameters.
                string name = "v" + parameters.Count;
                parameters.Add(schema.ToParameter(name, column.Trim(), this.values[column]));
                sets.Add(TableSchema.QuoteColumn(column) + " = @" + name);
            }
            return string.Join(", ", sets.ToArray());
        }

        #endregion

        #region 删除

        /// <summary>
        /// 按本实体的 id 删除
        /// </summary>
        public void DeleteByKey()
        {
            // Uses the held id as is; a null or missing id deletes nothing.
            this.DeleteByKey(this["id"]);
        }

        /// <summary>
        /// 按主键删除；也接受逗号分隔的多个 id
        /// </summary>
        public void DeleteByKey(object key)
        {
            if (key == null || key == DBNull.Value)
            {
                return;
            }
            string text = key.ToString();
            // Only a string key is split: "3, 5,,7" gives marks {0},{1},{2} and values
            // "3","5","7", deleting with "id in (...)"; empty parts are dropped, so a string of
            // only commas deletes nothing.
            if (key is string && text.IndexOf(',') >= 0)
            {
                List<object> ids = new List<object>();
                List<string> marks = new List<string>();
                foreach (string part in text.Split(','))
                {
                    if (part.Trim().Length > 0)
                    {
                        marks.Add("{" + ids.Count + "}");
                        ids.Add(part.Trim());
                    }
                }
                if (ids.Count > 0)
                {
                    this.DeleteByWhere("id in (" + string.Join(",", marks.ToArray()) + ")", ids.ToArray());
                }
                return;
            }
            // A blank string key is ignored; any other single key is bound as {0}.
            if (text.Trim().Length == 0)
            {
                return;
            }
            this.DeleteByWhere("id = {0}", key);
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        public void DeleteByWhere(string where, params object[] args)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            // A null or blank condition adds no where clause, so every row of the table is
            // deleted.
            string sql = SqlRunner.BindPlaceholders("delete from " + this.tableName + WhereSql(where), args, parameters);
            SqlRunner.NonQuery(this.DbHelper, sql, parameters);
        }

        #endregion

        private TableSchema GetSchema()
        {
            TableSchema schema = TableSchema.Get(this.tableName);
            // A schema with no columns is treated as a missing table.
            if (schema.ColumnCount == 0)
            {
                throw new InvalidOperationException("Table " + this.tableName + " does not exist.");
            }
            return schema;
        }

        private void CheckColumn(TableSchema schema, string column)
        {
            // The name is trimmed for the schema lookup, but the error message shows it as given.
            if (!schema.HasColumn(column.Trim()))
            {
                throw new InvalidOperationException("Invalid column name '" + column + "' in table " + this.tableName + ".");
            }
        }

        private void RemoveId()
        {
            // Iterates a copy because columns is changed inside the loop.
            foreach (string column in this.columns.ToArray())
            {
                if (string.Equals(column.Trim(), "id", StringComparison.OrdinalIgnoreCase))
                {
                    this.columns.Remove(column);
                    this.values.Remove(column);
                }
            }
        }

        internal IList<string> ColumnNames
        {
            // A read-only view over the live list, read by EntityCustom.ToEntity; it reflects
            // later additions.
            get { return this.columns.AsReadOnly(); }
        }

        /// <summary>
        /// Values copied from a query row (EntityCustom.ToEntity), not counted as changed.
        /// </summary>
        internal void Load(string column, object value)
        {
            // An existing value is never overwritten and nothing is marked changed, so the first
            // value loaded for a column wins.
            if (!this.values.ContainsKey(column))
            {
                this.SetValue(column, value);
            }
        }
    }
}
