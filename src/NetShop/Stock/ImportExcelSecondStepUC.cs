/*
 * Second step of the import wizard: it runs the import of a tab-separated file on a
 * BackgroundWorker and shows progress, status text and elapsed time. Intial is called with the
 * file path; it creates the parser controller, wires the controller's MessageSend event and the
 * worker's events, then starts the worker and the timer. Controller messages set the progress
 * maximum, the success count and the status text, or mark the import as failed when they contain
 * 错误. Completion or cancellation raises ImportComplete with the outcome, and only a successful run
 * passes along the parsed stock records.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NetShop.Common;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using CommonUtil;
using System;
using NetShop.Client.Controller;

namespace NetShop.Stock
{
    public class ImportExcelSecondStepUC : BaseUC
    {
         /// <summary>
        /// 完成后的回调函数
        /// </summary>
        public event ImportCompleteEventHandler ImportComplete;

        /// <summary>
        /// Cleared by tbController_MessageSend when a message contains 错误; RunWorkerCompleted reads
        /// it to choose between success and failure.
        /// </summary>
        private bool isSuccess = true;
        private ItmeSkuCsvPaserController controller;
        private System.ComponentModel.BackgroundWorker bgWorker;
        /// <summary>
        /// Set from DateTime.Now ticks when the worker starts; timerCollapse_Tick measures elapsed
        /// time against it.
        /// </summary>
        private System.TimeSpan tsBegin;     //开始更新时间
        /// <summary>
        /// Replaced by the controller's parsed records only when the import completes successfully.
        /// </summary>
        private IList<ImportStockInitDTO> itemList = new List<ImportStockInitDTO>();
        /// <summary>
        /// Parsed from the successCount string of the latest non-error message, and reported in
        /// every ImportComplete call.
        /// </summary>
        private int successCount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblImportting;
        private System.Windows.Forms.ProgressBar progressBar;
        private MyPanel pannelFinish;
        private System.Windows.Forms.Label lblImportCount;
        private System.Windows.Forms.Label label1;
        private MyTimer timerCollapse;
        private MyTextBox txtNewItemIds;
        private MyLabel lblTimeCollapsed;


        public ImportExcelSecondStepUC()
        {
            this.InitializeComponent();

            // Cancellation and progress reporting are enabled so CancelImport can request a stop
            // and ProgressChanged is raised at all.
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Builds the controller for the path with a tab delimiter and subscribes to its messages.
        /// It runs the controller's ImportCsvData as the worker's DoWork handler. Each call adds
        /// another set of handlers to the same worker, and RunWorkerAsync throws while the worker
        /// is still busy.
        /// </summary>
        public void Intial(string csvPath)
        {
            this.controller = new ItmeSkuCsvPaserController(csvPath, '\t', "");
            this.lblImportting.Text = "正在导入至初始化库存列表";
            
            try
            {
                this.controller.MessageSend += new ItmeSkuCsvPaserController.MessageEventHandler(tbController_MessageSend);
                this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.controller.ImportCsvData);
                this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
                this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);

            }
            catch (System.Exception)
            {
            }
            // controller is assigned before the try, so this holds once the constructor call
            // returned; the timer and the start time begin together with the worker.
            if (this.controller != null)
            {
                this.bgWorker.RunWorkerAsync();
                this.timerCollapse.Enabled = true;
                tsBegin = new System.TimeSpan(System.DateTime.Now.Ticks);
            }
        }

        /// <summary>
        /// Does nothing unless the user answers Yes. CancelAsync only requests a stop, and
        /// ImportComplete is raised here at once with false. RunWorkerCompleted raises
        /// ImportComplete again when the worker actually finishes.
        /// </summary>
        public void CancelImport(object sender, EventArgs e)
        {
            var result = MessageBox.Show( "货品导入还没有完成，取消导入后，可能会造成数据不一致，仍确定不导入吗？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;
            if (this.bgWorker.IsBusy)
            {
                this.bgWorker.CancelAsync();
            }
            ImportComplete(this, new ImportCompleteEventArgs("关闭", false,successCount));
            this.progressBar.Value = 0;
            this.lblImportting.Text = "导入被取消...";
        }

        #region 后台导入CSV数据文件

        /// <summary>
        /// Null or empty text is ignored. Text containing 错误 goes to an error message box instead
        /// of the label, and other text is marshalled to the UI thread when needed.
        /// </summary>
        private void SetStateInfo(string info)
        {
            if (!string.IsNullOrEmpty(info) && info.IndexOf("错误") == -1)
            {
                if (this.lblImportting.InvokeRequired)
                {
                    this.lblImportting.Invoke(new System.Action<string>(str => this.lblImportting.Text = str), info);
                }
                else
                {
                    this.lblImportting.Text = info;
                }
            }
            else if (!string.IsNullOrEmpty(info))
            {
                MessageBox.Show("导入时发生错误：" + info, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 总数设定
        /// </summary>
        /// <param name="value"></param>
        private void SetMaxProgress(int value)
        {
            // MessageSend can be raised from ImportCsvData on the worker thread, so the maximum is
            // set through Invoke there.
            if (this.progressBar.InvokeRequired)
            {
                this.progressBar.Invoke(new System.Action<int>(e => this.progressBar.Maximum = value), value);
            }
            else
            {
                this.progressBar.Maximum = value;
            }
        }

        /// <summary>
        /// 设置进度条上的值
        /// </summary>
        /// <param name="value"></param>
        private void SetProgressBar(int value)
        {
            // A value above Maximum, or any value while Maximum is 0, is dropped instead of being
            // assigned; with Maximum 50, a report of 60 leaves the bar as it was.
            if (this.progressBar.Maximum != 0 && value <= this.progressBar.Maximum)
            {
                this.progressBar.Value = value;
            }
        }

        #endregion

        /// <summary>
        /// 后台线程完成立时
        /// </summary>
        protected void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //关闭时间记录器，以免时间继续滚动
            timerCollapse.Stop();
            timerCollapse.Enabled = false;

            // A cancelled run resets the bar and reports failure without fetching any records.
            if (e.Cancelled)
            {
                this.progressBar.Value = 0;
                this.lblImportting.Text = "导入被取消...";
                ImportComplete(this, new ImportCompleteEventArgs("完成", false,successCount));
                return;
            }

            // Success needs both conditions: no error message from the controller and no exception
            // out of ImportCsvData; only then are the parsed records fetched and passed on.
            if (isSuccess && e.Error == null)
            {
                this.lblImportCount.Text = "共导入" + successCount + "条货品规格到库存";
                this.lblImportting.Visible = false;
                this.pannelFinish.Visible = true;

                itemList = controller.GetImportStockInitData();
                ImportComplete(this, new ImportCompleteEventArgs("完成", true,successCount, itemList));
            }
            else
            {
                // Covers both an error message from the controller and an exception thrown by the
                // worker; the balloon tip points the user at the required fields.
                this.lblImportting.Text = "导入时发生错误";
                ImportComplete(this, new ImportCompleteEventArgs("完成", false, successCount));
                BalloonServer.ShowBalloonTip("importShopDoctor", "检测货品规格列表的完整性，必须字段是否都已经填写。");
            }
        }

        /// <summary>
        /// 显示导入时花去的时间
        /// </summary>
        private void timerCollapse_Tick(object sender, System.EventArgs e)
        {
            System.TimeSpan tsSecond;
            System.TimeSpan tsEnd;

            System.DateTime curTime = System.DateTime.Now;
            tsEnd = new System.TimeSpan(curTime.Ticks);
            // Start minus now is negative, and Duration makes it positive. Hours excludes whole
            // days, so 25 hours 3 minutes shows as 1小时3分钟0秒.
            var ts = tsBegin.Subtract(tsEnd);
            tsSecond = ts.Duration();

            this.lblTimeCollapsed.Text = "已用时间：" + tsSecond.Hours.ToString() + "小时" + tsSecond.Minutes.ToString() + "分钟" + tsSecond.Seconds.ToString() + "秒";
            this.lblTimeCollapsed.Refresh();
        }

        /// <summary>
        /// 订阅TbController事件
        /// </summary>
        protected void tbController_MessageSend(object sender, CsvEventArgs e)
        {
            string msg = e.message;
            string success = e.successCount;
            int maxProgress = e.maxProgress;

            // The ids are joined with commas into the hidden text box, so [3, 7, 12] becomes
            // "3,7,12"; an empty list leaves an empty string.
            IList<int> lstNewItemIds = e.lstNewItemIds;
            if (lstNewItemIds != null)
            {
                string itemIds = "";
                foreach (var id in lstNewItemIds)
                {
                    itemIds += id + ",";
                }
                itemIds = itemIds.TrimEnd(',');


                //记录生成过的新货品列表ID
                this.txtNewItemIds.Text = itemIds;

            } 
            // -1 means the message carries no total, so the current maximum is kept.
            if (maxProgress != -1)
            {
                SetMaxProgress(maxProgress);
            }
            // Only non-error messages update the label and successCount; DataConvert.ToInt
            // converts the count sent as a string.
            if (!string.IsNullOrEmpty(msg) && msg.IndexOf("错误") == -1)
            {
                if (lblImportting.InvokeRequired)
                {
                    lblImportting.Invoke(new System.Action<string>(str => lblImportting.Text = str), msg);
                }
                else
                {
                    lblImportting.Text = msg;
                }
                successCount = CommonUtil.DataConvert.ToInt(success);
            }
            else if (!string.IsNullOrEmpty(msg))
            {
                // RunWorkerCompleted will now report failure even if ImportCsvData ends without an
                // exception; the modal message box holds the calling thread until it is dismissed.
                isSuccess = false;
                MessageBox.Show(msg+"\r\n\r\n您可以返回上一步重新导入" , "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            

        }

        /// <summary>
        /// 通知报告事件
        /// </summary>
        protected void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The value goes to the bar unscaled and is kept only if it fits the current maximum;
            // UserState must not be null, because ToString is called on it.
            SetProgressBar(e.ProgressPercentage);
            SetStateInfo(e.UserState.ToString());
        }

        private void linkHowToUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string strHelpUrl = AppConfig.GetConfig("AppConfig", "FormBrowser", "HowToUpload");
                // Adds the logged-in user's Sequence as the secId query parameter of the
                // configured URL.
                strHelpUrl = UrlUtil.AddParmToUrl(strHelpUrl, "secId", LoginOnLine.CurLoginUser.Sequence);
                CommonMethod.OpenUrlUseDefaultBrowser(strHelpUrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("访问甩手掌柜失败," + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pannelFinish starts hidden and holds the completion labels and the hidden new-item id
        /// box; RunWorkerCompleted shows it only on success.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblImportting = new System.Windows.Forms.Label();
            this.txtNewItemIds = new MyTextBox();
            this.pannelFinish = new MyPanel();
            this.lblImportCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timerCollapse = new MyTimer();
            this.lblTimeCollapsed = new MyLabel();
            this.pannelFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(2, 17);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(537, 20);
            this.progressBar.TabIndex = 1;
            // 
            // lblImportting
            // 
            this.lblImportting.AutoSize = true;
            this.lblImportting.Location = new System.Drawing.Point(4, 55);
            this.lblImportting.Name = "lblImportting";
            this.lblImportting.Size = new System.Drawing.Size(89, 12);
            this.lblImportting.TabIndex = 5;
            this.lblImportting.Text = "正在导入货品至";
            // 
            // txtNewItemIds
            // 
            this.txtNewItemIds.Location = new System.Drawing.Point(518, 31);
            this.txtNewItemIds.Multiline = true;
            this.txtNewItemIds.Name = "txtNewItemIds";
            this.txtNewItemIds.ShowWaterMark = false;
            this.txtNewItemIds.Size = new System.Drawing.Size(21, 21);
            this.txtNewItemIds.TabIndex = 23;
            this.txtNewItemIds.TabStop = false;
            this.txtNewItemIds.Visible = false;
            this.txtNewItemIds.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNewItemIds.WaterMarkText = "";
            // 
            // pannelFinish
            // 
            this.pannelFinish.Controls.Add(this.txtNewItemIds);
            this.pannelFinish.Controls.Add(this.lblImportCount);
            this.pannelFinish.Controls.Add(this.label1);
            this.pannelFinish.Location = new System.Drawing.Point(1, 83);
            this.pannelFinish.Name = "pannelFinish";
            this.pannelFinish.Size = new System.Drawing.Size(543, 52);
            this.pannelFinish.TabIndex = 17;
            this.pannelFinish.Visible = false;
            // 
            // lblImportCount
            // 
            this.lblImportCount.AutoSize = true;
            this.lblImportCount.Location = new System.Drawing.Point(119, 4);
            this.lblImportCount.Name = "lblImportCount";
            this.lblImportCount.Size = new System.Drawing.Size(95, 12);
            this.lblImportCount.TabIndex = 2;
            this.lblImportCount.Text = "共导入128条货品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "货品导入完成";
            // 
            // timerCollapse
            // 
            this.timerCollapse.Tick += new System.EventHandler(this.timerCollapse_Tick);
            // 
            // lblTimeCollapsed
            // 
            this.lblTimeCollapsed.AutoSize = true;
            this.lblTimeCollapsed.Location = new System.Drawing.Point(5, 153);
            this.lblTimeCollapsed.Name = "lblTimeCollapsed";
            this.lblTimeCollapsed.ShowSuffix = false;
            this.lblTimeCollapsed.Size = new System.Drawing.Size(0, 12);
            this.lblTimeCollapsed.SuffixColor = System.Drawing.Color.Red;
            this.lblTimeCollapsed.SuffixText = "";
            this.lblTimeCollapsed.TabIndex = 18;
            // 
            // ImportExcelSecondStepUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTimeCollapsed);
            this.Controls.Add(this.pannelFinish);
            this.Controls.Add(this.lblImportting);
            this.Controls.Add(this.progressBar);
            this.Name = "ImportExcelSecondStepUC";
            this.Size = new System.Drawing.Size(547, 185);
            this.pannelFinish.ResumeLayout(false);
            this.pannelFinish.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
