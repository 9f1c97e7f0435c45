using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using NetShop.Common;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 导入Excel向导：第一步选择文件（ImportExcelFirstStepUC），第二步导入（ImportExcelSecondStepUC）。
    /// 导入完成后 SuccessCount、ItemList 交给调用的窗口（初始化库存）。
    /// </summary>
    public partial class ImportExcelForm : Form
    {
        /// <summary>
        /// 第二步，每次点下一步时新建（同一个第二步只能导入一次）
        /// </summary>
        private ImportExcelSecondStepUC secondStepUC;
        /// <summary>
        /// 正在导入
        /// </summary>
        private bool importing = false;
        /// <summary>
        /// 正在关闭窗口时取消导入
        /// </summary>
        private bool closingWhileImporting = false;

        private int successCount = 0;
        /// <summary>
        /// Rows imported by a run that completed; 0 after a cancel or an error.
        /// </summary>
        public int SuccessCount
        {
            get { return successCount; }
        }

        private IList<ImportStockInitDTO> itemList = new List<ImportStockInitDTO>();
        /// <summary>
        /// 导入的数据（没有导入时为空列表）
        /// </summary>
        public IList<ImportStockInitDTO> ItemList
        {
            get { return itemList; }
        }

        public ImportExcelForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            ShowFirstStep();
        }

        /// <summary>
        /// 显示第一步
        /// </summary>
        private void ShowFirstStep()
        {
            if (this.secondStepUC != null)
            {
                this.secondStepUC.ImportComplete -= new ImportCompleteEventHandler(this.secondStepUC_ImportComplete);
                this.pnlStep.Controls.Remove(this.secondStepUC);
                this.secondStepUC.Dispose();
                this.secondStepUC = null;
            }
            this.successCount = 0;
            this.itemList = new List<ImportStockInitDTO>();
            this.importExcelFirstStepUC1.Visible = true;
            this.lblStep.Text = "第一步：选择要导入的Excel文件";
            this.btnBack.Enabled = false;
            this.btnNext.Enabled = true;
            this.btnCancel.Text = "取消";
        }

        /// <summary>
        /// 下一步：开始导入
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            string selectedFile = this.importExcelFirstStepUC1.selectedFile;
            if (string.IsNullOrEmpty(selectedFile))
            {
                MessageBox.Show("请选择要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!File.Exists(selectedFile))
            {
                MessageBox.Show("文件不存在：" + selectedFile, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.importExcelFirstStepUC1.Visible = false;
            this.secondStepUC = new ImportExcelSecondStepUC();
            this.secondStepUC.Dock = DockStyle.Fill;
            this.secondStepUC.Name = "importExcelSecondStepUC1";
            this.secondStepUC.ImportComplete += new ImportCompleteEventHandler(this.secondStepUC_ImportComplete);
            this.pnlStep.Controls.Add(this.secondStepUC);
            this.lblStep.Text = "第二步：导入至初始化库存列表";
            this.btnBack.Enabled = false;
            this.btnNext.Enabled = false;
            this.importing = true;
            this.secondStepUC.Intial(selectedFile);
        }

        /// <summary>
        /// 导入结束（完成、出错或取消）
        /// </summary>
        private void secondStepUC_ImportComplete(object sender, ImportCompleteEventArgs e)
        {
            this.importing = false;
            // Only a run that handed back its rows counts; StockInitForm walks ItemList whenever
            // SuccessCount is above 0.
            if (e.IsSuccess && e.ItemList != null)
            {
                this.successCount = e.SuccessCount;
                this.itemList = e.ItemList;
                this.btnCancel.Text = "完成";
                return;
            }
            this.successCount = 0;
            this.itemList = new List<ImportStockInitDTO>();
            if (e.Result == "关闭")
            {
                // Cancelled by the user. A worker that still ends later must not report again.
                this.secondStepUC.ImportComplete -= new ImportCompleteEventHandler(this.secondStepUC_ImportComplete);
                if (!this.closingWhileImporting)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                return;
            }
            // An error: the user can go back and choose another file.
            this.btnBack.Enabled = true;
        }

        /// <summary>
        /// 上一步
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            ShowFirstStep();
        }

        /// <summary>
        /// 取消 / 完成
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.importing)
            {
                // Asks first; a confirmed cancel comes back through ImportComplete("关闭").
                this.secondStepUC.CancelImport(sender, e);
                return;
            }
            this.DialogResult = this.successCount > 0 ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        private void ImportExcelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.importing)
            {
                return;
            }
            this.closingWhileImporting = true;
            this.secondStepUC.CancelImport(this, EventArgs.Empty);
            this.closingWhileImporting = false;
            // Still importing means the user chose not to cancel.
            e.Cancel = this.importing;
        }
    }
}
