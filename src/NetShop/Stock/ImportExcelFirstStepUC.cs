/*
 * First step of a stock import wizard: it lets the user choose a data file and exposes its path
 * through the public selectedFile field. The browse button fills both the read-only path box and
 * selectedFile. The help link opens a URL read from configuration in the default browser. Helper
 * methods pick a text encoding for a file and find the outermost parent of a control.
 */
using CommonUtil;
using NetShop.Client.Controller;
using NetShop.OperateUtil;
using System;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Controls;
using NetShop.Stock.Controller;

namespace NetShop.Stock
{
    public class ImportExcelFirstStepUC : BaseUC
    {
        private ImportExportController importExportController;
        private BaseController baseController;

        private System.ComponentModel.IContainer components;
        private MyLabel lblCsvPath;
        private MyTextBox txtCsvPath;
        private MyButton btnBrowserCsv;
        private MyLabel myLabel1;
        private MyLinkLabel lblHelp;

        public ImportExcelFirstStepUC()
        {
            this.InitializeComponent();
            this.importExportController = new ImportExportController();
            this.baseController = new BaseController();
        }

        /// <summary>
        /// Asks TxtFileEncoding for the file's encoding and rebuilds it from its BodyName; a null
        /// or empty file name skips detection and yields Encoding.Default, and so does an empty
        /// BodyName.
        /// </summary>
        private System.Text.Encoding GetFileEncoding(string fileName)
        {
            string fileType = string.Empty;
            if (!string.IsNullOrEmpty(fileName))
            {
                TxtFileEncoding txtEncoding = new TxtFileEncoding();
                System.Text.Encoding en = txtEncoding.GetEncoding(fileName);
                fileType = en.BodyName.ToString();
            }
            if (!string.IsNullOrEmpty(fileType))
            {
                return System.Text.Encoding.GetEncoding(fileType);
            }
            else
            {
                return System.Text.Encoding.Default;
            }

        }

        /// <summary>
        /// 浏览。。
        /// </summary>
        private void btnBrowserCsv_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "数据文件(*.csv,*.xls)|*.csv;*xls";

            DialogResult result = fileDialog.ShowDialog();
            // Only OK changes the selection; cancelling the dialog leaves the previous path in
            // both the text box and selectedFile.
            if (result == DialogResult.OK)
            {
                this.txtCsvPath.Text = fileDialog.FileName;
                selectedFile = fileDialog.FileName;
            }
        }

        /// <summary>
        /// Empty until the user confirms a file in the browse dialog, then holds the same full path
        /// shown in txtCsvPath.
        /// </summary>
        public string selectedFile = string.Empty;


        /// <summary>
        /// 查看帮助
        /// </summary>
        private void lblHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonMethod.OpenUrlUseDefaultBrowser(AppConfig.GetConfig("AppConfig", "HelpUrl", "ImportStock"));
        }

        /// <summary>
        /// Recurses up the Parent chain and returns the first control whose Parent is null, such as
        /// the hosting form, or the control itself when it has no parent.
        /// </summary>
        private System.Windows.Forms.Control GetTopParentControl(System.Windows.Forms.Control col)
        {
            if (col.Parent == null) return col;
            return GetTopParentControl(col.Parent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCsvPath = new MyLabel();
            this.txtCsvPath = new MyTextBox();
            this.btnBrowserCsv = new MyButton();
            this.myLabel1 = new MyLabel();
            this.lblHelp = new MyLinkLabel();
            this.SuspendLayout();
            // 
            // lblCsvPath
            // 
            this.lblCsvPath.AutoSize = true;
            this.lblCsvPath.Location = new System.Drawing.Point(13, 137);
            this.lblCsvPath.Name = "lblCsvPath";
            this.lblCsvPath.ShowSuffix = false;
            this.lblCsvPath.Size = new System.Drawing.Size(77, 12);
            this.lblCsvPath.SuffixColor = System.Drawing.Color.Red;
            this.lblCsvPath.SuffixText = "";
            this.lblCsvPath.TabIndex = 101;
            this.lblCsvPath.Text = "文件所在位置";
            // 
            // txtCsvPath
            // 
            this.txtCsvPath.Location = new System.Drawing.Point(103, 133);
            this.txtCsvPath.Name = "txtCsvPath";
            this.txtCsvPath.ReadOnly = true;
            this.txtCsvPath.ShowWaterMark = false;
            this.txtCsvPath.Size = new System.Drawing.Size(338, 21);
            this.txtCsvPath.TabIndex = 0;
            this.txtCsvPath.TabStop = false;
            this.txtCsvPath.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCsvPath.WaterMarkText = "";
            // 
            // btnBrowserCsv
            // 
            this.btnBrowserCsv.Location = new System.Drawing.Point(457, 132);
            this.btnBrowserCsv.Name = "btnBrowserCsv";
            this.btnBrowserCsv.Size = new System.Drawing.Size(75, 23);
            this.btnBrowserCsv.TabIndex = 2;
            this.btnBrowserCsv.Text = "浏览...";
            this.btnBrowserCsv.UseVisualStyleBackColor = true;
            this.btnBrowserCsv.Click += new System.EventHandler(this.btnBrowserCsv_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Blue;
            this.myLabel1.Location = new System.Drawing.Point(13, 28);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(503, 60);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 102;
            this.myLabel1.Text = "说明：只能导入库存->仓库->仓库列表导出的Excel模版类型的文件。\n\n提示：从仓库列表导出excel，修改excel表数据列，暂时支持修改的数据列：库存数、\n\n      标准售价、标准进价、成本均价、其他费用；在这里导入修改后的excel文件。";
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(49, 104);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(167, 12);
            this.lblHelp.TabIndex = 104;
            this.lblHelp.TabStop = true;
            this.lblHelp.Text = "如何导入Excel模版类型文件？";
            this.lblHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHelp_LinkClicked);
            // 
            // ImportExcelFirstStepUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.btnBrowserCsv);
            this.Controls.Add(this.txtCsvPath);
            this.Controls.Add(this.lblCsvPath);
            this.Name = "ImportExcelFirstStepUC";
            this.Size = new System.Drawing.Size(547, 185);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
