/*
 * Moves data between a DataView and a Grid++Report detail recordset. FillRecordToReport adds one
 * field per column and appends each view row as a record, and RecordsToTable reads the recordset's
 * fields and records back into an untyped DataTable for display.
 */
using System;
using System.Data;
using grproLib;

namespace NetShop.Common
{
    /// <summary>
    /// Grid++Report 报表数据填充
    /// </summary>
    public static class GridReportUtil
    {
        /// <summary>
        /// 把视图中的每一行（按视图的排序）作为一条记录填入报表，字段按列名对应
        /// </summary>
        public static void FillRecordToReport(GridppReport report, DataView view)
        {
            IGRRecordset recordset = report.DetailGrid.Recordset;
            DataTable table = view.Table;
            IGRField[] fields = new IGRField[table.Columns.Count];
            for (int i = 0; i < table.Columns.Count; i++)
            {
                // Fields are added by column name in column order, so fields[i] matches column i
                // of each row.
                fields[i] = recordset.AddField(table.Columns[i].ColumnName);
            }
            // Enumerating the view rather than its table keeps the view's row filter as well as
            // its sort.
            foreach (DataRowView rowView in view)
            {
                recordset.Append();
                for (int i = 0; i < fields.Length; i++)
                {
                    object value = rowView[i];
                    // DBNull is turned into null before it reaches the report field.
                    fields[i].Value = value == DBNull.Value ? null : value;
                }
                recordset.Post();
            }
        }

        /// <summary>
        /// 报表中已填入的记录，做成表格（预览用）
        /// </summary>
        internal static DataTable RecordsToTable(GridppReport report)
        {
            IGRRecordset recordset = report.DetailGrid.Recordset;
            DataTable dt = new DataTable();
            foreach (IGRField field in recordset.Fields)
            {
                dt.Columns.Add(field.Name, typeof(object));
            }
            foreach (object[] record in recordset.Records)
            {
                DataRow dr = dt.NewRow();
                // Only as many values as both the record and the table have are copied, so a
                // record longer or shorter than the field list doesn't throw.
                for (int i = 0; i < record.Length && i < dt.Columns.Count; i++)
                {
                    dr[i] = record[i] ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
