namespace NetShop.OperateUtil
{
    partial class WaitExcFinishForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblExcText = new NetShop.Controls.MyLabel();
            this.lblCurOpereateInfo = new NetShop.Controls.MyLabel();
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.tmrProgress = new NetShop.Controls.MyTimer();
            this.components.Add(this.tmrProgress);
            this.SuspendLayout();
            // 
            // lblExcText
            // 
            this.lblExcText.AutoSize = false;
            this.lblExcText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExcText.Location = new System.Drawing.Point(12, 12);
            this.lblExcText.Name = "lblExcText";
            this.lblExcText.Size = new System.Drawing.Size(376, 20);
            this.lblExcText.TabIndex = 0;
            this.lblExcText.Text = "正在执行";
            // 
            // lblCurOpereateInfo
            // 
            this.lblCurOpereateInfo.AutoSize = false;
            this.lblCurOpereateInfo.Location = new System.Drawing.Point(12, 40);
            this.lblCurOpereateInfo.Name = "lblCurOpereateInfo";
            this.lblCurOpereateInfo.Size = new System.Drawing.Size(376, 18);
            this.lblCurOpereateInfo.TabIndex = 1;
            this.lblCurOpereateInfo.Text = "请稍候";
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new System.Drawing.Point(12, 66);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(376, 20);
            this.pgbProgress.TabIndex = 2;
            // 
            // tmrProgress
            // 
            this.tmrProgress.Interval = 100;
            this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
            // 
            // WaitExcFinishForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.ControlBox = false;
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.lblCurOpereateInfo);
            this.Controls.Add(this.lblExcText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitExcFinishForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍候";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitExcFinishForm_FormClosing);
            this.Shown += new System.EventHandler(this.WaitExcFinishForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyLabel lblExcText;
        private NetShop.Controls.MyLabel lblCurOpereateInfo;
        private System.Windows.Forms.ProgressBar pgbProgress;
        private NetShop.Controls.MyTimer tmrProgress;
    }
}
