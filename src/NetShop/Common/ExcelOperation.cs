/*
 * Reads one sheet of an .xls workbook with NPOI into a DataTable of string columns. The whole
 * workbook is loaded and unique column names are taken from the sheet's first row. Each later row
 * is then copied cell by cell through GetCellValue, which turns a cell into text or null.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace NetShop.Common
{
    /// <summary>
    /// Excel 读取
    /// </summary>
    public static class ExcelOperation
    {
        /// <summary>
        /// 把 .xls 文件中的一个工作表读成 DataTable：第一行为列名，以下每行一条数据。
        /// 找不到该名称的工作表时读第一个工作表。
        /// </summary>
        public static DataTable ExcelToDataSet(string path, string sheetName)
        {
            IWorkbook workbook;
            // FileShare.ReadWrite allows reading a file another program holds open for writing;
            // the stream closes once the workbook is in memory.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = new HSSFWorkbook(fs);
            }
            ISheet sheet = workbook.GetSheet(sheetName);
            if (sheet == null)
            {
                sheet = workbook.GetSheetAt(0);
            }
            DataTable dt = new DataTable(sheet.SheetName);
            // A sheet without a first row yields a table with no columns and no rows.
            IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
            if (headerRow == null)
            {
                return dt;
            }
            // LastCellNum is one past the last cell index, so columns run up to the last header
            // cell and data cells beyond it are ignored.
            int cellCount = headerRow.LastCellNum;
            for (int i = 0; i < cellCount; i++)
            {
                string name = Convert.ToString(GetCellValue(headerRow.GetCell(i))).Trim();
                if (string.IsNullOrEmpty(name))
                {
                    name = "Column" + (i + 1);
                }
                // A duplicate name gets the 1-based column number appended until unique, e.g. a
                // second Qty header in column 3 becomes Qty3.
                while (dt.Columns.Contains(name))
                {
                    name = name + (i + 1);
                }
                dt.Columns.Add(name);
            }
            // Rows absent from the sheet are skipped, but a present row whose cells are all empty
            // still becomes a row of DBNull.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int i = 0; i < cellCount; i++)
                {
                    object value = GetCellValue(row.GetCell(i));
                    dr[i] = value ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static object GetCellValue(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType;
            // A formula cell is read by its cached result type, so the last computed value is used
            // rather than the formula.
            if (type == CellType.Formula)
            {
                type = cell.CachedFormulaResultType;
            }
            switch (type)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        // Date-formatted numbers become yyyy-MM-dd HH:mm:ss text; other numbers
                        // use the invariant culture, so 12.5 stays 12.5 whatever the system's
                        // decimal separator.
                        return cell.DateCellValue.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                default:
                    return null;
            }
        }
    }
}
