namespace NetShop.Stock.Client {
    partial class OrderDownForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderDownForm));
            this.coblDownloadShop = new NetShop.Controls.MyImageComboBox();
            this.lblShop = new NetShop.Controls.MyLabel();
            this.btnSaveClose = new NetShop.Controls.MyButton();
            this.btnStop = new NetShop.Controls.MyButton();
            this.label2 = new NetShop.Controls.MyLabel();
            this.cmbOrderState = new System.Windows.Forms.ComboBox();
            this.dtpTimeStar = new NetShop.Controls.MyDateTimePicker();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.dtpTimeEnd = new NetShop.Controls.MyDateTimePicker();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.comAmazonTime = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // coblDownloadShop
            // 
            this.coblDownloadShop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.coblDownloadShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coblDownloadShop.FormattingEnabled = true;
            this.coblDownloadShop.ImageList = null;
            this.coblDownloadShop.ItemHeight = 15;
            this.coblDownloadShop.Location = new System.Drawing.Point(77, 24);
            this.coblDownloadShop.Name = "coblDownloadShop";
            this.coblDownloadShop.Size = new System.Drawing.Size(223, 21);
            this.coblDownloadShop.TabIndex = 6;
            this.coblDownloadShop.SelectedIndexChanged += new System.EventHandler(this.coblDownloadShop_SelectedIndexChanged);
            // 
            // lblShop
            // 
            this.lblShop.AutoSize = true;
            this.lblShop.Location = new System.Drawing.Point(18, 27);
            this.lblShop.Name = "lblShop";
            this.lblShop.ShowSuffix = false;
            this.lblShop.Size = new System.Drawing.Size(53, 12);
            this.lblShop.SuffixColor = System.Drawing.Color.Red;
            this.lblShop.SuffixText = "";
            this.lblShop.TabIndex = 37;
            this.lblShop.Text = "所属网店";
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClose.Location = new System.Drawing.Point(138, 147);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveClose.TabIndex = 9;
            this.btnSaveClose.Text = "立即下载";
            this.btnSaveClose.UseVisualStyleBackColor = true;
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Location = new System.Drawing.Point(225, 147);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 10;
            this.btnStop.Text = "取消";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 64);
            this.label2.Name = "label2";
            this.label2.ShowSuffix = false;
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.SuffixColor = System.Drawing.Color.Red;
            this.label2.SuffixText = "";
            this.label2.TabIndex = 13;
            this.label2.Text = "下单时间";
            // 
            // cmbOrderState
            // 
            this.cmbOrderState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderState.FormattingEnabled = true;
            this.cmbOrderState.Location = new System.Drawing.Point(77, 97);
            this.cmbOrderState.Name = "cmbOrderState";
            this.cmbOrderState.Size = new System.Drawing.Size(223, 20);
            this.cmbOrderState.TabIndex = 8;
            // 
            // dtpTimeStar
            // 
            this.dtpTimeStar.Checked = false;
            this.dtpTimeStar.CustomFormat = "yyyy-MM-dd";
            this.dtpTimeStar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeStar.Location = new System.Drawing.Point(77, 60);
            this.dtpTimeStar.Name = "dtpTimeStar";
            this.dtpTimeStar.ShowCheckBox = true;
            this.dtpTimeStar.Size = new System.Drawing.Size(99, 21);
            this.dtpTimeStar.TabIndex = 12;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(182, 64);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(17, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 16;
            this.myLabel1.Text = "至";
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.Checked = false;
            this.dtpTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeEnd.Location = new System.Drawing.Point(201, 60);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.ShowCheckBox = true;
            this.dtpTimeEnd.Size = new System.Drawing.Size(99, 21);
            this.dtpTimeEnd.TabIndex = 14;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(18, 100);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 18;
            this.myLabel3.Text = "订单状态";
            // 
            // comAmazonTime
            // 
            this.comAmazonTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAmazonTime.FormattingEnabled = true;
            this.comAmazonTime.Location = new System.Drawing.Point(77, 60);
            this.comAmazonTime.Name = "comAmazonTime";
            this.comAmazonTime.Size = new System.Drawing.Size(223, 20);
            this.comAmazonTime.TabIndex = 7;
            this.comAmazonTime.SelectedIndexChanged += new System.EventHandler(this.comAmazonTime_SelectedIndexChanged);
            // 
            // OrderDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 182);
            this.Controls.Add(this.comAmazonTime);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.btnSaveClose);
            this.Controls.Add(this.cmbOrderState);
            this.Controls.Add(this.dtpTimeEnd);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.coblDownloadShop);
            this.Controls.Add(this.dtpTimeStar);
            this.Controls.Add(this.lblShop);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderDownForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单下载";
            this.Load += new System.EventHandler(this.OrderDownForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private NetShop.Controls.MyImageComboBox coblDownloadShop;
        private NetShop.Controls.MyLabel lblShop;
        private NetShop.Controls.MyButton btnSaveClose;
        private NetShop.Controls.MyButton btnStop;
        private NetShop.Controls.MyLabel label2;
        private System.Windows.Forms.ComboBox cmbOrderState;
        private NetShop.Controls.MyDateTimePicker dtpTimeStar;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyDateTimePicker dtpTimeEnd;
        private NetShop.Controls.MyLabel myLabel3;
        private System.Windows.Forms.ComboBox comAmazonTime;


    }
}
