namespace NetShop.Stock.Client
{
    partial class ReportItemSaleBadUCL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportItemSaleBadUCL));
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.dgvSaleBadList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnRefresh = new NetShop.Controls.MyButton();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.cmbSort = new NetShop.Controls.MyComboBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtSearchLines = new NetShop.Controls.MyTextBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averagePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.averageNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleBadList)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Image = global::NetShop.Stock.Properties.Resources.导出Excel;
            this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new System.Drawing.Size(79, 20);
            this.tsbExportExcel.Text = "导出Excel";
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            // 
            // dgvSaleBadList
            // 
            this.dgvSaleBadList.AllowUserToAddRows = false;
            this.dgvSaleBadList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSaleBadList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSaleBadList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSaleBadList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSaleBadList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleBadList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleBadList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSaleBadList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSaleBadList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.shortName,
            this.skuInfo,
            this.nums,
            this.availabeNums,
            this.saleNums,
            this.salePrice,
            this.averagePrice,
            this.averageNums});
            this.dgvSaleBadList.Location = new System.Drawing.Point(3, 57);
            this.dgvSaleBadList.Name = "dgvSaleBadList";
            this.dgvSaleBadList.ReadOnly = true;
            this.dgvSaleBadList.RowHeadersWidth = 65;
            this.dgvSaleBadList.RowTemplate.Height = 18;
            this.dgvSaleBadList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleBadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleBadList.Size = new System.Drawing.Size(786, 522);
            this.dgvSaleBadList.TabIndex = 22;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(3, 8);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 16;
            this.myLabel9.Text = "业务日期";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(297, 9);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 17;
            this.myLabel3.Text = "排名行数";
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnRefresh);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel9);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.cmbSort);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.txtSearchLines);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 26);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(792, 30);
            this.myPanel1.TabIndex = 21;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(652, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(63, 21);
            this.btnRefresh.TabIndex = 48;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(183, 4);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 3;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(68, 3);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 2;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(470, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 11;
            this.myLabel1.Text = "排序条件";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "数量",
            "金额"});
            this.cmbSort.Location = new System.Drawing.Point(529, 4);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(104, 20);
            this.cmbSort.TabIndex = 5;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(160, 7);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(17, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 12;
            this.myLabel2.Text = "至";
            // 
            // txtSearchLines
            // 
            this.txtSearchLines.Location = new System.Drawing.Point(356, 4);
            this.txtSearchLines.Name = "txtSearchLines";
            this.txtSearchLines.ShowWaterMark = false;
            this.txtSearchLines.Size = new System.Drawing.Size(98, 21);
            this.txtSearchLines.TabIndex = 4;
            this.txtSearchLines.Text = "20";
            this.txtSearchLines.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchLines.WaterMarkText = "";
            this.txtSearchLines.TextChanged += new System.EventHandler(this.txtSearchLines_TextChanged);
            this.txtSearchLines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchLines_KeyDown);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExportExcel});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Padding = new System.Windows.Forms.Padding(3, 3, 1, 0);
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(792, 26);
            this.tsMenu.TabIndex = 20;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "货品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemName.HeaderText = "货品名称";
            this.itemName.MinimumWidth = 100;
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // nums
            // 
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            // 
            // availabeNums
            // 
            this.availabeNums.HeaderText = "可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            // 
            // saleNums
            // 
            this.saleNums.HeaderText = "销售数量";
            this.saleNums.Name = "saleNums";
            this.saleNums.ReadOnly = true;
            // 
            // salePrice
            // 
            this.salePrice.HeaderText = "销售金额";
            this.salePrice.Name = "salePrice";
            this.salePrice.ReadOnly = true;
            // 
            // averagePrice
            // 
            this.averagePrice.HeaderText = "平均销售单价";
            this.averagePrice.Name = "averagePrice";
            this.averagePrice.ReadOnly = true;
            // 
            // averageNums
            // 
            this.averageNums.HeaderText = "平均每天销售量";
            this.averageNums.Name = "averageNums";
            this.averageNums.ReadOnly = true;
            // 
            // ReportItemSaleBadUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleBadList);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.tsMenu);
            this.Name = "ReportItemSaleBadUCL";
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.ReportItemSaleBadUCL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleBadList)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private Controls.MyDataGridViewWithCheckBox dgvSaleBadList;
        private Controls.MyLabel myLabel9;
        private Controls.MyLabel myLabel3;
        private Controls.MyPanel myPanel1;
        private Controls.MyDateTimePicker dtpTimeTwo;
        private Controls.MyDateTimePicker dtpTimeOne;
        private Controls.MyLabel myLabel1;
        private Controls.MyComboBox cmbSort;
        private Controls.MyLabel myLabel2;
        private Controls.MyTextBox txtSearchLines;
        private Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn salePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn averagePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn averageNums;
        private Controls.MyButton btnRefresh;
    }
}
