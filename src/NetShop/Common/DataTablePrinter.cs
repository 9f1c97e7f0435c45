/*
 * Prints a DataTable as a bordered grid through a PrintDocument that the constructor wires to
 * BeginPrint and PrintPage; callers take Document and hand it to a preview or print dialog. Each
 * PrintPage call draws the title, then the current code when a code column exists, then the column
 * headers, then rows starting at rowIndex. rowIndex carries the position from page to page, and a
 * page ends when space runs out or the code value changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace NetShop.Common
{
    /// <summary>
    /// 把一个表格打印成单据：标题、列头和各行，行多时分页；有 code 列时每张单据另起一页
    /// </summary>
    internal class DataTablePrinter
    {
        private readonly string title;
        private readonly DataTable table;
        private readonly PrintDocument document;
        /// <summary>
        /// Next row to print; it survives across PrintPage calls so each page continues where the
        /// previous one stopped.
        /// </summary>
        private int rowIndex;

        public DataTablePrinter(string title, DataTable table)
        {
            this.title = title;
            this.table = table;
            this.document = new PrintDocument();
            this.document.DocumentName = title;
            this.document.BeginPrint += new PrintEventHandler(this.document_BeginPrint);
            this.document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
        }

        public PrintDocument Document
        {
            get { return this.document; }
        }

        private void document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Reset at the start of every print job, so previewing and then printing the same
            // document both start from the first row.
            this.rowIndex = 0;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            // Fonts and string formats are created and disposed on every page, and all drawing on
            // the page uses them.
            using (Font titleFont = new Font("宋体", 14F, FontStyle.Bold))
            using (Font font = new Font("宋体", 9F))
            using (Font headerFont = new Font("宋体", 9F, FontStyle.Bold))
            using (StringFormat center = new StringFormat())
            using (StringFormat cellFormat = new StringFormat(StringFormatFlags.NoWrap))
            {
                center.Alignment = StringAlignment.Center;
                cellFormat.Trimming = StringTrimming.EllipsisCharacter;
                cellFormat.LineAlignment = StringAlignment.Center;

                float y = area.Top;
                float titleHeight = titleFont.GetHeight(g);
                g.DrawString(this.title, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, titleHeight), center);
                // Six units of space separate the title from what follows.
                y += titleHeight + 6;

                int count = this.table == null ? 0 : this.table.Rows.Count;
                int colCount = this.table == null ? 0 : this.table.Columns.Count;
                bool byCode = this.table != null && this.table.Columns.Contains("code");
                // Row height is the font height plus 6, used for the code line, the header row and
                // every data row alike.
                float lineHeight = font.GetHeight(g) + 6;
                // The code shown is that of the page's first row; because pages break at code
                // changes, every row on the page has this code, and a page continued after
                // overflow repeats it.
                if (byCode && this.rowIndex < count)
                {
                    g.DrawString("单号：" + Convert.ToString(this.table.Rows[this.rowIndex]["code"]), font, Brushes.Black, area.Left, y);
                    y += lineHeight;
                }
                // A null or column-less table prints just the title on a single page.
                if (colCount == 0)
                {
                    e.HasMorePages = false;
                    return;
                }
                // Columns share the width equally, e.g. a 700-wide area with 5 columns gives 140
                // per column; text that doesn't fit is cut with an ellipsis.
                float colWidth = (float)area.Width / colCount;
                for (int c = 0; c < colCount; c++)
                {
                    RectangleF cell = new RectangleF(area.Left + c * colWidth, y, colWidth, lineHeight);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(this.table.Columns[c].Caption, headerFont, Brushes.Black, cell, cellFormat);
                }
                y += lineHeight;

                int firstRow = this.rowIndex;
                while (this.rowIndex < count)
                {
                    DataRow row = this.table.Rows[this.rowIndex];
                    // A change of code after at least one row on this page ends the page, so each
                    // code starts on a new page; object.Equals treats two DBNull values as the
                    // same code.
                    if (this.rowIndex > firstRow && byCode
                        && !object.Equals(row["code"], this.table.Rows[this.rowIndex - 1]["code"]))
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // The rowIndex > firstRow test makes every page take at least one row even if
                    // it crosses the bottom margin, so a row taller than the space left can't
                    // produce endless empty pages.
                    if (y + lineHeight > area.Bottom && this.rowIndex > firstRow)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    for (int c = 0; c < colCount; c++)
                    {
                        RectangleF cell = new RectangleF(area.Left + c * colWidth, y, colWidth, lineHeight);
                        g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        g.DrawString(FormatValue(row[c]), font, Brushes.Black, cell, cellFormat);
                    }
                    y += lineHeight;
                    this.rowIndex++;
                }
                // Every row has been drawn, so the job ends here.
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Null and DBNull become empty text, a DateTime keeps only its date, and anything else
        /// goes through Convert.ToString.
        /// </summary>
        private static string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd");
            }
            return Convert.ToString(value);
        }
    }
}
