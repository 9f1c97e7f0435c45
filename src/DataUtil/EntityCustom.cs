/*
 * Holds one row of an arbitrary query as a case-insensitive column bag, runs raw SQL into
 * DataTables, and can turn a row into an Entity for a named table. FindDtBySql always passes a
 * null helper, so its queries run on a fresh connection outside any transaction, while ToEntity
 * hands its given helper to the new Entity.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DataUtil
{
    /// <summary>
    /// 自定义实体：任意查询结果的一行（列名不区分大小写），也可执行查询返回表
    /// </summary>
    public class EntityCustom
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> columns = new List<string>();

        public EntityCustom()
        {
        }

        /// <summary>
        /// 列值；没有的列返回 null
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
                // Setting a column the first time records its spelling and order; later sets only
                // replace the value.
                if (!this.values.ContainsKey(column))
                {
                    this.columns.Add(column);
                }
                this.values[column] = value;
            }
        }

        public string GetString(string column)
        {
            return ValueConvert.ToString(this[column]);
        }

        public int GetInt(string column)
        {
            return ValueConvert.ToInt(this[column]);
        }

        public bool GetBoolean(string column)
        {
            return ValueConvert.ToBoolean(this[column]);
        }

        /// <summary>
        /// 执行查询，返回表
        /// </summary>
        public DataTable FindDtBySql(string sql, params object[] args)
        {
            // With args null or empty, any braces in sql stay literal text.
            return SqlRunner.FillTable(null, sql, args);
        }

        /// <summary>
        /// 分页查询：第 pageIndex 页（从 1 开始），每页 pageSize 行
        /// </summary>
        public DataTable FindDtBySql(string sql, int pageIndex, int pageSize)
        {
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            if (pageSize < 0)
            {
                pageSize = 0;
            }
            // The multiply is done in long so a large page index cannot overflow int; e.g. page 3
            // with size 20 gives "limit 20 offset 40", and size 0 returns no rows.
            return SqlRunner.FillTable(null, sql + " limit " + pageSize + " offset " + ((long)(pageIndex - 1) * pageSize), (object[])null);
        }

        /// <summary>
        /// 转为表 tableName 的实体：带上本行的值，并用 id 补齐该表其余的列
        /// </summary>
        public Entity ToEntity(IDbHelper dbHelper, string tableName)
        {
            Entity ent = new Entity(tableName, dbHelper);
            TableSchema schema = TableSchema.Get(ent.TableName);
            foreach (string column in this.columns)
            {
                // Only columns the table's schema knows are copied; extras such as computed
                // columns are dropped.
                if (schema.HasColumn(column))
                {
                    ent.Load(column, this.values[column]);
                }
            }
            // With a positive id the stored row is read through the new entity's helper, and Load
            // fills in only the columns still missing, so values from this row win over stored
            // ones. Nothing is marked changed, so UpdateByKey on the result writes nothing until
            // columns are set again.
            if (ent.GetInt("id") > 0)
            {
                Entity row = ent.FindByKey(ent.GetInt("id"));
                if (row != null)
                {
                    foreach (string column in row.ColumnNames)
                    {
                        ent.Load(column, row[column]);
                    }
                }
            }
            return ent;
        }

        internal static EntityCustom FromRow(DataRow row)
        {
            EntityCustom ent = new EntityCustom();
            foreach (DataColumn col in row.Table.Columns)
            {
                ent[col.ColumnName] = row[col];
            }
            return ent;
        }
    }
}
