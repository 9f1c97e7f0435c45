namespace NetShop.Stock.Client
{
    partial class KcLogUCL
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcLogUCL));
            this.dgvLog = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.functionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manipulater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpTimeEnd = new NetShop.Controls.MyDateTimePicker();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.dtpTimeStar = new NetShop.Controls.MyDateTimePicker();
            this.label2 = new NetShop.Controls.MyLabel();
            this.cmbFuction = new NetShop.Controls.MyImageComboBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.cmbOperation = new NetShop.Controls.MyImageComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtLogName = new NetShop.Controls.MyTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPageIndex = new NetShop.Controls.MyTextBox();
            this.txtPageSize = new NetShop.Controls.MyTextBox();
            this.lblPageCount = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.lbNext = new System.Windows.Forms.LinkLabel();
            this.lbLast = new System.Windows.Forms.LinkLabel();
            this.lbFirst = new System.Windows.Forms.LinkLabel();
            this.lbPrev = new System.Windows.Forms.LinkLabel();
            this.btnRefresh = new NetShop.Controls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLog.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.functionName,
            this.functionType,
            this.operateType,
            this.id,
            this.operateName,
            this.manipulater,
            this.content,
            this.modifyTime});
            this.dgvLog.Location = new System.Drawing.Point(10, 41);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersWidth = 65;
            this.dgvLog.RowTemplate.Height = 18;
            this.dgvLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(913, 508);
            this.dgvLog.TabIndex = 14;
            // 
            // functionName
            // 
            this.functionName.HeaderText = "功能";
            this.functionName.Name = "functionName";
            this.functionName.ReadOnly = true;
            this.functionName.Width = 185;
            // 
            // functionType
            // 
            this.functionType.HeaderText = "functionType";
            this.functionType.Name = "functionType";
            this.functionType.ReadOnly = true;
            this.functionType.Visible = false;
            // 
            // operateType
            // 
            this.operateType.HeaderText = "operateType";
            this.operateType.Name = "operateType";
            this.operateType.ReadOnly = true;
            this.operateType.Visible = false;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // operateName
            // 
            this.operateName.HeaderText = "操作";
            this.operateName.Name = "operateName";
            this.operateName.ReadOnly = true;
            this.operateName.Width = 105;
            // 
            // manipulater
            // 
            this.manipulater.HeaderText = "操作人";
            this.manipulater.Name = "manipulater";
            this.manipulater.ReadOnly = true;
            this.manipulater.Width = 135;
            // 
            // content
            // 
            this.content.HeaderText = "记录名称";
            this.content.Name = "content";
            this.content.ReadOnly = true;
            this.content.Visible = false;
            this.content.Width = 165;
            // 
            // modifyTime
            // 
            this.modifyTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.modifyTime.HeaderText = "操作时间";
            this.modifyTime.Name = "modifyTime";
            this.modifyTime.ReadOnly = true;
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.Checked = false;
            this.dtpTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeEnd.Location = new System.Drawing.Point(206, 12);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.Size = new System.Drawing.Size(106, 21);
            this.dtpTimeEnd.TabIndex = 2;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(184, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(17, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 19;
            this.myLabel1.Text = "至";
            // 
            // dtpTimeStar
            // 
            this.dtpTimeStar.Checked = false;
            this.dtpTimeStar.CustomFormat = "yyyy-MM-dd";
            this.dtpTimeStar.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeStar.Location = new System.Drawing.Point(73, 12);
            this.dtpTimeStar.Name = "dtpTimeStar";
            this.dtpTimeStar.Size = new System.Drawing.Size(106, 21);
            this.dtpTimeStar.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 16);
            this.label2.Name = "label2";
            this.label2.ShowSuffix = false;
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.SuffixColor = System.Drawing.Color.Red;
            this.label2.SuffixText = "";
            this.label2.TabIndex = 17;
            this.label2.Text = "操作日期";
            // 
            // cmbFuction
            // 
            this.cmbFuction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuction.FormattingEnabled = true;
            this.cmbFuction.ImageList = null;
            this.cmbFuction.Location = new System.Drawing.Point(355, 11);
            this.cmbFuction.Name = "cmbFuction";
            this.cmbFuction.Size = new System.Drawing.Size(110, 20);
            this.cmbFuction.TabIndex = 3;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(318, 15);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 39;
            this.myLabel5.Text = "功能";
            // 
            // cmbOperation
            // 
            this.cmbOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperation.FormattingEnabled = true;
            this.cmbOperation.ImageList = null;
            this.cmbOperation.Location = new System.Drawing.Point(508, 12);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Size = new System.Drawing.Size(110, 20);
            this.cmbOperation.TabIndex = 4;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(473, 15);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 41;
            this.myLabel2.Text = "操作";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(625, 16);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 42;
            this.myLabel3.Text = "记录名称";
            this.myLabel3.Visible = false;
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new System.Drawing.Point(684, 12);
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.ShowWaterMark = false;
            this.txtLogName.Size = new System.Drawing.Size(120, 21);
            this.txtLogName.TabIndex = 5;
            this.txtLogName.Visible = false;
            this.txtLogName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLogName.WaterMarkText = "";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtPageIndex);
            this.panel1.Controls.Add(this.txtPageSize);
            this.panel1.Controls.Add(this.lblPageCount);
            this.panel1.Controls.Add(this.myLabel6);
            this.panel1.Controls.Add(this.myLabel7);
            this.panel1.Controls.Add(this.myLabel9);
            this.panel1.Controls.Add(this.myLabel4);
            this.panel1.Controls.Add(this.lbNext);
            this.panel1.Controls.Add(this.lbLast);
            this.panel1.Controls.Add(this.lbFirst);
            this.panel1.Controls.Add(this.lbPrev);
            this.panel1.Location = new System.Drawing.Point(10, 555);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 32);
            this.panel1.TabIndex = 44;
            // 
            // txtPageIndex
            // 
            this.txtPageIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPageIndex.Location = new System.Drawing.Point(607, 4);
            this.txtPageIndex.Name = "txtPageIndex";
            this.txtPageIndex.ShowWaterMark = false;
            this.txtPageIndex.Size = new System.Drawing.Size(43, 21);
            this.txtPageIndex.TabIndex = 7;
            this.txtPageIndex.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPageIndex.WaterMarkText = "";
            this.txtPageIndex.TextChanged += new System.EventHandler(this.txtPageIndex_TextChanged);
            this.txtPageIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPageIndex_KeyDown);
            this.txtPageIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPageIndex_MouseClick);
            // 
            // txtPageSize
            // 
            this.txtPageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPageSize.Location = new System.Drawing.Point(509, 4);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.ShowWaterMark = false;
            this.txtPageSize.Size = new System.Drawing.Size(45, 21);
            this.txtPageSize.TabIndex = 6;
            this.txtPageSize.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPageSize.WaterMarkText = "";
            this.txtPageSize.TextChanged += new System.EventHandler(this.txtPageSize_TextChanged);
            this.txtPageSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPageSize_KeyDown);
            this.txtPageSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPageSize_MouseClick);
            // 
            // lblPageCount
            // 
            this.lblPageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.ForeColor = System.Drawing.Color.Blue;
            this.lblPageCount.Location = new System.Drawing.Point(687, 8);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.ShowSuffix = false;
            this.lblPageCount.Size = new System.Drawing.Size(35, 12);
            this.lblPageCount.SuffixColor = System.Drawing.Color.Red;
            this.lblPageCount.SuffixText = "";
            this.lblPageCount.TabIndex = 43;
            this.lblPageCount.Text = "共0页";
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel6.AutoSize = true;
            this.myLabel6.ForeColor = System.Drawing.Color.Blue;
            this.myLabel6.Location = new System.Drawing.Point(584, 8);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(17, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 43;
            this.myLabel6.Text = "第";
            // 
            // myLabel7
            // 
            this.myLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel7.AutoSize = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Blue;
            this.myLabel7.Location = new System.Drawing.Point(656, 8);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(17, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 43;
            this.myLabel7.Text = "页";
            // 
            // myLabel9
            // 
            this.myLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel9.AutoSize = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Blue;
            this.myLabel9.Location = new System.Drawing.Point(474, 8);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 43;
            this.myLabel9.Text = "每页";
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel4.AutoSize = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Blue;
            this.myLabel4.Location = new System.Drawing.Point(560, 8);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(17, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 43;
            this.myLabel4.Text = "条";
            // 
            // lbNext
            // 
            this.lbNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNext.AutoSize = true;
            this.lbNext.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbNext.Location = new System.Drawing.Point(818, 7);
            this.lbNext.Name = "lbNext";
            this.lbNext.Size = new System.Drawing.Size(41, 12);
            this.lbNext.TabIndex = 10;
            this.lbNext.TabStop = true;
            this.lbNext.Text = "下一页";
            this.lbNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbNext_LinkClicked);
            // 
            // lbLast
            // 
            this.lbLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLast.AutoSize = true;
            this.lbLast.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbLast.Location = new System.Drawing.Point(867, 7);
            this.lbLast.Name = "lbLast";
            this.lbLast.Size = new System.Drawing.Size(29, 12);
            this.lbLast.TabIndex = 11;
            this.lbLast.TabStop = true;
            this.lbLast.Text = "尾页";
            this.lbLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLast_LinkClicked);
            // 
            // lbFirst
            // 
            this.lbFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFirst.AutoSize = true;
            this.lbFirst.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbFirst.Location = new System.Drawing.Point(737, 7);
            this.lbFirst.Name = "lbFirst";
            this.lbFirst.Size = new System.Drawing.Size(29, 12);
            this.lbFirst.TabIndex = 8;
            this.lbFirst.TabStop = true;
            this.lbFirst.Text = "首页";
            this.lbFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbFirst_LinkClicked);
            // 
            // lbPrev
            // 
            this.lbPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPrev.AutoSize = true;
            this.lbPrev.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbPrev.Location = new System.Drawing.Point(771, 7);
            this.lbPrev.Name = "lbPrev";
            this.lbPrev.Size = new System.Drawing.Size(41, 12);
            this.lbPrev.TabIndex = 9;
            this.lbPrev.TabStop = true;
            this.lbPrev.Text = "上一页";
            this.lbPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbPrev_LinkClicked);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(627, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(63, 21);
            this.btnRefresh.TabIndex = 45;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // KcLogUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtLogName);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.cmbOperation);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.cmbFuction);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.dtpTimeEnd);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.dtpTimeStar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvLog);
            this.Name = "KcLogUCL";
            this.Size = new System.Drawing.Size(926, 592);
            this.Load += new System.EventHandler(this.KcLogUCL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Controls.MyDateTimePicker dtpTimeEnd;
        private Controls.MyLabel myLabel1;
        private Controls.MyDateTimePicker dtpTimeStar;
        private Controls.MyLabel label2;
        private Controls.MyImageComboBox cmbFuction;
        private Controls.MyLabel myLabel5;
        private Controls.MyImageComboBox cmbOperation;
        private Controls.MyLabel myLabel2;
        private Controls.MyLabel myLabel3;
        private Controls.MyTextBox txtLogName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lbPrev;
        private Controls.MyLabel lblPageCount;
        private Controls.MyLabel myLabel6;
        private Controls.MyLabel myLabel7;
        private Controls.MyLabel myLabel9;
        private Controls.MyLabel myLabel4;
        private System.Windows.Forms.LinkLabel lbNext;
        private System.Windows.Forms.LinkLabel lbLast;
        private System.Windows.Forms.LinkLabel lbFirst;
        private Controls.MyTextBox txtPageIndex;
        private Controls.MyTextBox txtPageSize;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulater;
        private System.Windows.Forms.DataGridViewTextBoxColumn content;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifyTime;
        private Controls.MyButton btnRefresh;
    }
}
