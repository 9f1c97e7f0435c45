/*
 * Saves a DataTable as an .xls workbook at a path the user chooses. The constructor proposes the
 * desktop, or the home folder, plus a file name built from the title, and browse may replace it.
 * Export runs WriteExcel, which builds one sheet with a bold caption row and one row per table
 * row, then writes the file. A failure is logged and shown while the dialog stays open; success
 * closes it with DialogResult.OK.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 导出Excel：选择保存位置，把表格写成 .xls 文件。
    /// 工作表名为标题，第一行为列名，以下每行一条数据（库存列表导出的文件可再由初始化库存导入）。
    /// </summary>
    public partial class ExportExcelForm : Form
    {
        /// <summary>
        /// 要导出的数据
        /// </summary>
        private DataTable exportTable;
        /// <summary>
        /// 标题，用作工作表名和默认文件名
        /// </summary>
        private string title;

        public ExportExcelForm(DataTable dt, string title)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.exportTable = dt;
            // A null title becomes empty, so GetFileName and WriteExcel can fall back to their
            // defaults.
            this.title = (title ?? string.Empty).Trim();
            this.Text = "导出Excel - " + this.title;
            // The default place is the desktop, or the home folder where there is no desktop.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // GetFolderPath returns an empty string for a folder that does not exist on this
            // system, hence both checks.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            this.txtFilePath.Text = Path.Combine(folder, GetFileName());
        }

        /// <summary>
        /// 默认文件名：标题，去掉文件名中不能用的字符（如标题日期里的 /）
        /// </summary>
        private string GetFileName()
        {
            // Each character not allowed in a file name becomes '-'; for example the title "A/B"
            // gives "A-B.xls", and an empty title gives "导出.xls".
            string name = string.IsNullOrEmpty(this.title) ? "导出" : this.title;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '-');
            }
            return name + ".xls";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FileName = GetFileName();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = saveFileDialog.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string filePath = this.txtFilePath.Text.Trim();
            // Only an empty path is refused here; a bad folder or a file in use fails inside
            // WriteExcel and is reported by the catch below.
            if (string.IsNullOrEmpty(filePath))
            {
                MessageBox.Show("请选择保存位置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                WriteExcel(filePath);
            }
            catch (Exception ex)
            {
                // For example the file is open in Excel. The dialog stays open so another place
                // can be chosen.
                Log.WriteLog(ex);
                MessageBox.Show("导出失败：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The callers show "导出成功" themselves when the dialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 写 .xls 文件
        /// </summary>
        private void WriteExcel(string filePath)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            string sheetName = string.IsNullOrEmpty(this.title) ? "Sheet1" : this.title;
            // CreateSafeSheetName replaces characters Excel does not allow in sheet names and cuts
            // the name to 31 characters.
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));

            ICellStyle headerStyle = workbook.CreateCellStyle();
            IFont headerFont = workbook.CreateFont();
            headerFont.Boldweight = (short)FontBoldWeight.Bold;
            headerStyle.SetFont(headerFont);

            IRow headerRow = sheet.CreateRow(0);
            for (int i = 0; i < exportTable.Columns.Count; i++)
            {
                ICell cell = headerRow.CreateCell(i);
                cell.SetCellValue(exportTable.Columns[i].Caption);
                cell.CellStyle = headerStyle;
                // Widths are in 1/256 of a character, so 16 * 256 makes each column 16 characters
                // wide.
                sheet.SetColumnWidth(i, 16 * 256);
            }

            for (int r = 0; r < exportTable.Rows.Count; r++)
            {
                // Table row r goes to sheet row r + 1 under the captions, so the first data row
                // lands in row 1.
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < exportTable.Columns.Count; i++)
                {
                    object value = exportTable.Rows[r][i];
                    if (value == null || value == DBNull.Value)
                    {
                        // Null and DBNull values get no cell at all, so they read as blank in
                        // Excel.
                        continue;
                    }
                    ICell cell = row.CreateCell(i);
                    // Number columns (typeof(int), typeof(decimal)...) become number cells; text
                    // columns stay text, as the grid shows them.
                    if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                    {
                        // Every numeric type is widened to double, the only number type a cell
                        // holds.
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else if (value is DateTime)
                    {
                        // Dates are written as text, not as Excel dates, so they keep exactly this
                        // layout.
                        cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        cell.SetCellValue(value.ToString());
                    }
                }
            }

            // FileMode.Create overwrites an existing file, and the stream is opened only after the
            // whole workbook is built in memory.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
