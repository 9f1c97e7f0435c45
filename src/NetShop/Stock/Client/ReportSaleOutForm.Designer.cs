namespace NetShop.Stock.Client
{
    partial class ReportSaleOutForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSaleOutForm));
            this.btnPrintDesiger = new NetShop.Controls.MyButton();
            this.btnClose = new NetShop.Controls.MyButton();
            this.robTransverse = new NetShop.Controls.MyRadioButton();
            this.gbPrint = new NetShop.Controls.MyGroupBox();
            this.robLongitudinal = new NetShop.Controls.MyRadioButton();
            this.btnPrint = new NetShop.Controls.MyButton();
            this.btnPrintPreview = new NetShop.Controls.MyButton();
            this.btnSetPrinter = new NetShop.Controls.MyButton();
            this.txtPrinter = new NetShop.Controls.MyTextBox();
            this.lblPrinter = new NetShop.Controls.MyLabel();
            this.myGroupBox1 = new NetShop.Controls.MyGroupBox();
            this.btnEditRecevier = new NetShop.Controls.MyButton();
            this.tbRecevier = new NetShop.Controls.MyTextBox();
            this.myGroupBox2 = new NetShop.Controls.MyGroupBox();
            this.btnChoosePost = new NetShop.Controls.MyButton();
            this.tbost = new NetShop.Controls.MyTextBox();
            this.btnCntSetting = new NetShop.Controls.MyButton();
            this.gbPrint.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrintDesiger
            // 
            this.btnPrintDesiger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintDesiger.Location = new System.Drawing.Point(61, 461);
            this.btnPrintDesiger.Name = "btnPrintDesiger";
            this.btnPrintDesiger.Size = new System.Drawing.Size(75, 23);
            this.btnPrintDesiger.TabIndex = 34;
            this.btnPrintDesiger.Text = "模板设置";
            this.btnPrintDesiger.UseVisualStyleBackColor = true;
            this.btnPrintDesiger.Click += new System.EventHandler(this.btnPrintDesiger_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(400, 461);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // robTransverse
            // 
            this.robTransverse.AutoSize = true;
            this.robTransverse.Checked = true;
            this.robTransverse.Location = new System.Drawing.Point(48, 40);
            this.robTransverse.Name = "robTransverse";
            this.robTransverse.Size = new System.Drawing.Size(71, 16);
            this.robTransverse.TabIndex = 7;
            this.robTransverse.TabStop = true;
            this.robTransverse.Text = "横向打印";
            this.robTransverse.UseVisualStyleBackColor = true;
            // 
            // gbPrint
            // 
            this.gbPrint.Controls.Add(this.robLongitudinal);
            this.gbPrint.Controls.Add(this.robTransverse);
            this.gbPrint.Location = new System.Drawing.Point(22, 49);
            this.gbPrint.Name = "gbPrint";
            this.gbPrint.Size = new System.Drawing.Size(453, 82);
            this.gbPrint.TabIndex = 33;
            this.gbPrint.TabStop = false;
            this.gbPrint.Text = "打印设置";
            // 
            // robLongitudinal
            // 
            this.robLongitudinal.AutoSize = true;
            this.robLongitudinal.Location = new System.Drawing.Point(297, 40);
            this.robLongitudinal.Name = "robLongitudinal";
            this.robLongitudinal.Size = new System.Drawing.Size(71, 16);
            this.robLongitudinal.TabIndex = 8;
            this.robLongitudinal.Text = "纵向打印";
            this.robLongitudinal.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(319, 461);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintPreview.Location = new System.Drawing.Point(238, 461);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPrintPreview.TabIndex = 27;
            this.btnPrintPreview.Text = "打印预览";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnSetPrinter
            // 
            this.btnSetPrinter.Location = new System.Drawing.Point(402, 9);
            this.btnSetPrinter.Name = "btnSetPrinter";
            this.btnSetPrinter.Size = new System.Drawing.Size(73, 23);
            this.btnSetPrinter.TabIndex = 31;
            this.btnSetPrinter.Text = "设置打印机";
            this.btnSetPrinter.UseVisualStyleBackColor = true;
            this.btnSetPrinter.Click += new System.EventHandler(this.btnSetPrinter_Click);
            // 
            // txtPrinter
            // 
            this.txtPrinter.Location = new System.Drawing.Point(91, 11);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.ReadOnly = true;
            this.txtPrinter.ShowWaterMark = false;
            this.txtPrinter.Size = new System.Drawing.Size(305, 21);
            this.txtPrinter.TabIndex = 30;
            this.txtPrinter.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrinter.WaterMarkText = "";
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(20, 14);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.ShowSuffix = false;
            this.lblPrinter.Size = new System.Drawing.Size(65, 12);
            this.lblPrinter.SuffixColor = System.Drawing.Color.Red;
            this.lblPrinter.SuffixText = "";
            this.lblPrinter.TabIndex = 32;
            this.lblPrinter.Text = "当前打印机";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.btnEditRecevier);
            this.myGroupBox1.Controls.Add(this.tbRecevier);
            this.myGroupBox1.Location = new System.Drawing.Point(22, 156);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(453, 130);
            this.myGroupBox1.TabIndex = 35;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "收货人信息";
            // 
            // btnEditRecevier
            // 
            this.btnEditRecevier.Location = new System.Drawing.Point(319, 101);
            this.btnEditRecevier.Name = "btnEditRecevier";
            this.btnEditRecevier.Size = new System.Drawing.Size(118, 23);
            this.btnEditRecevier.TabIndex = 13;
            this.btnEditRecevier.Text = "修改收货人信息";
            this.btnEditRecevier.UseVisualStyleBackColor = true;
            this.btnEditRecevier.Click += new System.EventHandler(this.btnEditRecevier_Click);
            // 
            // tbRecevier
            // 
            this.tbRecevier.AcceptsTab = true;
            this.tbRecevier.Location = new System.Drawing.Point(15, 20);
            this.tbRecevier.Multiline = true;
            this.tbRecevier.Name = "tbRecevier";
            this.tbRecevier.ReadOnly = true;
            this.tbRecevier.ShowWaterMark = false;
            this.tbRecevier.Size = new System.Drawing.Size(422, 75);
            this.tbRecevier.TabIndex = 12;
            this.tbRecevier.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbRecevier.WaterMarkText = "";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.btnChoosePost);
            this.myGroupBox2.Controls.Add(this.tbost);
            this.myGroupBox2.Location = new System.Drawing.Point(22, 308);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(453, 130);
            this.myGroupBox2.TabIndex = 36;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "发货人信息";
            // 
            // btnChoosePost
            // 
            this.btnChoosePost.Location = new System.Drawing.Point(319, 101);
            this.btnChoosePost.Name = "btnChoosePost";
            this.btnChoosePost.Size = new System.Drawing.Size(118, 23);
            this.btnChoosePost.TabIndex = 12;
            this.btnChoosePost.Text = "选择发货人信息";
            this.btnChoosePost.UseVisualStyleBackColor = true;
            this.btnChoosePost.Click += new System.EventHandler(this.btnChoosePost_Click);
            // 
            // tbost
            // 
            this.tbost.AcceptsTab = true;
            this.tbost.Location = new System.Drawing.Point(15, 20);
            this.tbost.Multiline = true;
            this.tbost.Name = "tbost";
            this.tbost.ReadOnly = true;
            this.tbost.ShowWaterMark = false;
            this.tbost.Size = new System.Drawing.Size(422, 75);
            this.tbost.TabIndex = 11;
            this.tbost.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbost.WaterMarkText = "";
            // 
            // btnCntSetting
            // 
            this.btnCntSetting.Location = new System.Drawing.Point(142, 461);
            this.btnCntSetting.Name = "btnCntSetting";
            this.btnCntSetting.Size = new System.Drawing.Size(90, 23);
            this.btnCntSetting.TabIndex = 37;
            this.btnCntSetting.Text = "打印内容设置";
            this.btnCntSetting.UseVisualStyleBackColor = true;
            this.btnCntSetting.Visible = false;
            this.btnCntSetting.Click += new System.EventHandler(this.btnCntSetting_Click);
            // 
            // ReportSaleOutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 496);
            this.Controls.Add(this.btnCntSetting);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.btnPrintDesiger);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbPrint);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.btnSetPrinter);
            this.Controls.Add(this.txtPrinter);
            this.Controls.Add(this.lblPrinter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSaleOutForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印销售出库单";
            this.Load += new System.EventHandler(this.ReportSaleOutForm_Load);
            this.gbPrint.ResumeLayout(false);
            this.gbPrint.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyButton btnPrintDesiger;
        private NetShop.Controls.MyButton btnClose;
        private NetShop.Controls.MyRadioButton robTransverse;
        private NetShop.Controls.MyGroupBox gbPrint;
        private NetShop.Controls.MyRadioButton robLongitudinal;
        private NetShop.Controls.MyButton btnPrint;
        private NetShop.Controls.MyButton btnPrintPreview;
        private NetShop.Controls.MyButton btnSetPrinter;
        private NetShop.Controls.MyTextBox txtPrinter;
        private NetShop.Controls.MyLabel lblPrinter;
        private NetShop.Controls.MyGroupBox myGroupBox1;
        private NetShop.Controls.MyGroupBox myGroupBox2;
        private NetShop.Controls.MyButton btnEditRecevier;
        private NetShop.Controls.MyTextBox tbRecevier;
        private NetShop.Controls.MyButton btnChoosePost;
        private NetShop.Controls.MyTextBox tbost;
        private NetShop.Controls.MyButton btnCntSetting;
    }
}
