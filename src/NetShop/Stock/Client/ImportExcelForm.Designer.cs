namespace NetShop.Stock.Client
{
    partial class ImportExcelForm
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
            this.lblStep = new NetShop.Controls.MyLabel();
            this.pnlStep = new NetShop.Controls.MyPanel();
            this.importExcelFirstStepUC1 = new NetShop.Stock.ImportExcelFirstStepUC();
            this.btnBack = new NetShop.Controls.MyButton();
            this.btnNext = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.pnlStep.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStep.Location = new System.Drawing.Point(12, 12);
            this.lblStep.Name = "lblStep";
            this.lblStep.ShowSuffix = false;
            this.lblStep.Size = new System.Drawing.Size(231, 14);
            this.lblStep.SuffixColor = System.Drawing.Color.Red;
            this.lblStep.SuffixText = "";
            this.lblStep.TabIndex = 0;
            this.lblStep.Text = "第一步：选择要导入的Excel文件";
            // 
            // pnlStep
            // 
            this.pnlStep.Controls.Add(this.importExcelFirstStepUC1);
            this.pnlStep.Location = new System.Drawing.Point(12, 36);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Size = new System.Drawing.Size(640, 220);
            this.pnlStep.TabIndex = 1;
            // 
            // importExcelFirstStepUC1
            // 
            this.importExcelFirstStepUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importExcelFirstStepUC1.Location = new System.Drawing.Point(0, 0);
            this.importExcelFirstStepUC1.Name = "importExcelFirstStepUC1";
            this.importExcelFirstStepUC1.Size = new System.Drawing.Size(640, 220);
            this.importExcelFirstStepUC1.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(415, 268);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "上一步";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(496, 268);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(577, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImportExcelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 303);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.lblStep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportExcelForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportExcelForm_FormClosing);
            this.pnlStep.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyLabel lblStep;
        private NetShop.Controls.MyPanel pnlStep;
        private NetShop.Stock.ImportExcelFirstStepUC importExcelFirstStepUC1;
        private NetShop.Controls.MyButton btnBack;
        private NetShop.Controls.MyButton btnNext;
        private NetShop.Controls.MyButton btnCancel;
    }
}
