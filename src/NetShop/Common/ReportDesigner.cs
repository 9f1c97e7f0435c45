/*
 * Shows a small read-only dialog about an attached Grid++Report: the template file path or （无）
 * when there is none, the printer name, and the names of the detail recordset's fields.
 * AttachReport must be called first, otherwise ShowDialog returns without showing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using grproLib;

namespace NetShop.Common
{
    /// <summary>
    /// 报表模板设计：可视化设计器不在此重建，这里显示模板文件和报表的字段
    /// </summary>
    public class ReportDesigner
    {
        private GridppReport report;

        public void AttachReport(GridppReport report, object designerParent)
        {
            this.report = report;
        }

        public void ShowDialog()
        {
            if (this.report == null)
            {
                return;
            }
            using (Form form = new Form())
            {
                form.Text = "报表设计";
                form.Size = new Size(420, 360);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowInTaskbar = false;

                Label lblTemplate = new Label();
                lblTemplate.Dock = DockStyle.Top;
                lblTemplate.Height = 40;
                lblTemplate.Text = "模板文件：" + (string.IsNullOrEmpty(this.report.TemplateFile) ? "（无）" : this.report.TemplateFile)
                    + "\n打印机：" + this.report.Printer.PrinterName;

                ListBox lstFields = new ListBox();
                lstFields.Dock = DockStyle.Fill;
                foreach (IGRField field in this.report.DetailGrid.Recordset.Fields)
                {
                    lstFields.Items.Add(field.Name);
                }

                Button btnClose = new Button();
                btnClose.Text = "关闭";
                btnClose.Dock = DockStyle.Bottom;
                btnClose.DialogResult = DialogResult.Cancel;

                // The fill list is added first and the docked label and button after it; WinForms
                // docks the last-added control first, so top and bottom are placed before the list
                // takes the rest.
                form.Controls.Add(lstFields);
                form.Controls.Add(lblTemplate);
                form.Controls.Add(btnClose);
                // Esc closes the dialog, as does the button through its DialogResult.
                form.CancelButton = btnClose;
                form.ShowDialog();
            }
        }
    }
}
