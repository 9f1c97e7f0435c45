/*
 * Previews a Grid++Report's data as a plain grid and prints it with DataTablePrinter rather than
 * the report's own layout. ShowDialog calls PrepareRecordset, copies the records into a DataTable
 * through GridReportUtil.RecordsToTable and shows it in a modal form. The Print button builds a
 * DataTablePrinter from that same table and title and carries over the report's printer name and
 * orientation. AttachReport must be called first, or ShowDialog returns at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using grproLib;

namespace NetShop.Common
{
    /// <summary>
    /// 报表打印预览：取报表的数据，列出各条记录，可打印
    /// </summary>
    public class ReportPrintViewer
    {
        private GridppReport report;

        public void AttachReport(GridppReport report)
        {
            this.report = report;
        }

        public void ShowDialog()
        {
            if (this.report == null)
            {
                return;
            }
            this.report.PrepareRecordset();
            DataTable records = GridReportUtil.RecordsToTable(this.report);
            // The title is the template file name without folder or extension, e.g. a template at
            // reports\sale.grf gives sale; with no template file the empty result falls back to
            // 报表.
            string title = System.IO.Path.GetFileNameWithoutExtension(this.report.TemplateFile ?? string.Empty);
            if (string.IsNullOrEmpty(title))
            {
                title = "报表";
            }
            using (Form form = new Form())
            {
                form.Text = "打印预览 - " + title;
                form.Size = new Size(800, 500);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowInTaskbar = false;

                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.BackgroundColor = SystemColors.Window;
                grid.DataSource = records;

                Panel bottom = new Panel();
                bottom.Dock = DockStyle.Bottom;
                bottom.Height = 40;
                Button btnPrint = new Button();
                btnPrint.Text = "打印";
                btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // bottom still has its initial width here; both buttons are anchored right and
                // added before bottom docks, so their gaps to its right edge are kept once it
                // stretches across the form.
                btnPrint.Location = new Point(bottom.Width - 170, 9);
                Button btnClose = new Button();
                btnClose.Text = "关闭";
                btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btnClose.Location = new Point(bottom.Width - 85, 9);
                btnClose.DialogResult = DialogResult.Cancel;
                btnPrint.Click += delegate(object sender, EventArgs e)
                {
                    // Prints the same records table the grid shows, titled with the template name.
                    DataTablePrinter printer = new DataTablePrinter(title, records);
                    try
                    {
                        using (PrintDialog dialog = new PrintDialog())
                        {
                            dialog.Document = printer.Document;
                            dialog.UseEXDialog = true;
                            // Set before the dialog opens so it starts on the report's printer;
                            // the name is copied only when set, leaving the default printer
                            // otherwise, while orientation is always copied, so anything other
                            // than landscape prints portrait.
                            if (!string.IsNullOrEmpty(this.report.Printer.PrinterName))
                            {
                                printer.Document.PrinterSettings.PrinterName = this.report.Printer.PrinterName;
                            }
                            printer.Document.DefaultPageSettings.Landscape = this.report.Printer.PaperOrientation == GRPaperOrientation.grpoLandscape;
                            if (dialog.ShowDialog(form) == DialogResult.OK)
                            {
                                printer.Document.Print();
                            }
                        }
                    }
                    catch (System.Drawing.Printing.InvalidPrinterException ex)
                    {
                        // Only a missing or invalid printer is reported here; other exceptions
                        // from the dialog or from printing are not caught in this handler.
                        MessageBox.Show("没有可用的打印机：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                };
                bottom.Controls.Add(btnPrint);
                bottom.Controls.Add(btnClose);
                // The grid is added before bottom so the bottom panel docks first and the grid
                // fills the space above it.
                form.Controls.Add(grid);
                form.Controls.Add(bottom);
                // Esc or the Close button ends the dialog, and disposing the form also disposes
                // the grid, panel and buttons built here.
                form.CancelButton = btnClose;
                form.ShowDialog();
            }
        }
    }
}
