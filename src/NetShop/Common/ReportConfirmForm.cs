/*
 * Shows the rows to print in a read-only grid and prints them through DataTablePrinter. Preview
 * and Print each build a fresh printer from the stored title and table. Only a finished print sets
 * DialogResult.OK. Closing the print dialog or a failed print leaves the form open, and the Cancel
 * button returns Cancel.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonUtil;
using NetShop.OperateUtil;

namespace NetShop.Common
{
    /// <summary>
    /// 单据打印确认：列出要打印的行，可预览、打印。打印后返回 DialogResult.OK（调用方据此标记已打印）。
    /// </summary>
    public partial class ReportConfirmForm : Form
    {
        private string title;
        private DataTable reportTable;

        public ReportConfirmForm(string title, DataTable reportTable)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.title = title;
            // Title and table are kept so each button click can build its own DataTablePrinter.
            this.reportTable = reportTable;
            this.Text = "打印" + title;
            this.dgvReport.DataSource = reportTable;
            int count = reportTable == null ? 0 : reportTable.Rows.Count;
            this.lblCount.Text = "共" + count + "行";
            // With a null or empty table both buttons are disabled, so preview and print can't be
            // started on it.
            this.btnPrint.Enabled = count > 0;
            this.btnPreview.Enabled = count > 0;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // A new printer for every click gives a fresh PrintDocument, whose BeginPrint starts
            // again at the first row.
            DataTablePrinter printer = new DataTablePrinter(this.title, this.reportTable);
            try
            {
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = printer.Document;
                    preview.Text = "打印预览 - " + this.title;
                    preview.ShowDialog(this);
                }
            }
            catch (InvalidPrinterException ex)
            {
                // Only a missing or invalid printer is reported here; other exceptions are not
                // caught in this handler.
                MessageBox.Show("没有可用的打印机：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTablePrinter printer = new DataTablePrinter(this.title, this.reportTable);
            try
            {
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = printer.Document;
                    dialog.UseEXDialog = true;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                }
                // Print runs after the dialog is confirmed and uses the printer settings chosen
                // there, since the dialog edited this same Document.
                printer.Document.Print();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
                MessageBox.Show("打印失败：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only when Print returned without an exception; setting DialogResult closes
            // the modal form and gives the caller OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
