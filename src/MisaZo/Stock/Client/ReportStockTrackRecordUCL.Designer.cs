using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NetShop.Stock.Client
{
    // 说明：库存跟踪记录报表
    public partial class ReportStockTrackRecordUCL : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 添加窗体控件

        private void InitializeComponent()
        {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportStockTrackRecordUCL));
                this.dgvList = new NetShop.Controls.MyDataGridViewWithCheckBox();
                this.myLabel9 = new NetShop.Controls.MyLabel();
                this.myPanel1 = new NetShop.Controls.MyPanel();
                this.btnRefresh = new NetShop.Controls.MyButton();
                this.myLabel3 = new NetShop.Controls.MyLabel();
                this.cmbType = new NetShop.Controls.MyComboBox();
                this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
                this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
                this.myLabel1 = new NetShop.Controls.MyLabel();
                this.cmbWareHouse = new NetShop.Controls.MyComboBox();
                this.myLabel2 = new NetShop.Controls.MyLabel();
                this.txtSearchText = new NetShop.Controls.MyTextBox();
                this.tsMenu = new NetShop.Controls.MyToolStrip();
                this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
                this.myToolTip1 = new NetShop.Controls.MyToolTip();
                this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.operateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.sourceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.manipulater = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.manipulateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.beforeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.alterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.afterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.beforeAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.alterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.afterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
                ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
                this.myPanel1.SuspendLayout();
                this.tsMenu.SuspendLayout();
                this.SuspendLayout();
                // 
                // dgvList
                //
                this.dgvList.AllowUserToAddRows = false;
                this.dgvList.AllowUserToDeleteRows = false;
                dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
                this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
                this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
                this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.dgvList.CheckBoxColumnVisible = true;
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
                this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                            this.id,
                            this.operateType,
                            this.operate,
                            this.sourceCode,
                            this.manipulater,
                            this.manipulateTime,
                            this.warehouse,
                            this.itemCode,
                            this.itemName,
                            this.shortName,
                            this.skuInfo,
                            this.beforeNums,
                            this.alterNums,
                            this.afterNums,
                            this.beforeAvailableNums,
                            this.alterAvailableNums,
                            this.afterAvailableNums});
                this.dgvList.Location = new System.Drawing.Point(3, 54);
                this.dgvList.Name = "dgvList";
                this.dgvList.ReadOnly = true;
                this.dgvList.RowHeadersWidth = 65;
                this.dgvList.RowTemplate.Height = 18;
                this.dgvList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dgvList.Size = new System.Drawing.Size(786, 525);
                this.dgvList.TabIndex = 19;
                //
                // myLabel9
                //
                this.myLabel9.AutoSize = true;
                this.myLabel9.Location = new System.Drawing.Point(191, 8);
                this.myLabel9.Name = "myLabel9";
                this.myLabel9.ShowSuffix = false;
                this.myLabel9.SuffixColor = System.Drawing.Color.Red;
                this.myLabel9.SuffixText = "";
                this.myLabel9.Size = new System.Drawing.Size(53, 12);
                this.myLabel9.TabIndex = 16;
                this.myLabel9.Text = "业务日期";
                //
                // myPanel1
                //
                this.myPanel1.Controls.Add(this.btnRefresh);
                this.myPanel1.Controls.Add(this.myLabel3);
                this.myPanel1.Controls.Add(this.cmbType);
                this.myPanel1.Controls.Add(this.myLabel9);
                this.myPanel1.Controls.Add(this.dtpTimeTwo);
                this.myPanel1.Controls.Add(this.dtpTimeOne);
                this.myPanel1.Controls.Add(this.myLabel1);
                this.myPanel1.Controls.Add(this.cmbWareHouse);
                this.myPanel1.Controls.Add(this.myLabel2);
                this.myPanel1.Controls.Add(this.txtSearchText);
                this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.myPanel1.Location = new System.Drawing.Point(0, 26);
                this.myPanel1.Name = "myPanel1";
                this.myPanel1.Size = new System.Drawing.Size(792, 30);
                this.myPanel1.TabIndex = 18;
                //
                // btnRefresh
                //
                this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
                this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.btnRefresh.Location = new System.Drawing.Point(710, 3);
                this.btnRefresh.Name = "btnRefresh";
                this.btnRefresh.Size = new System.Drawing.Size(63, 21);
                this.btnRefresh.TabIndex = 53;
                this.btnRefresh.Text = "  查询";
                this.btnRefresh.UseVisualStyleBackColor = true;
                this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
                //
                // myLabel3
                //
                this.myLabel3.AutoSize = true;
                this.myLabel3.Location = new System.Drawing.Point(583, 7);
                this.myLabel3.Name = "myLabel3";
                this.myLabel3.ShowSuffix = false;
                this.myLabel3.SuffixColor = System.Drawing.Color.Red;
                this.myLabel3.SuffixText = "";
                this.myLabel3.Size = new System.Drawing.Size(29, 12);
                this.myLabel3.TabIndex = 17;
                this.myLabel3.Text = "类型";
                // 
                // cmbType
                // 
                this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbType.FormattingEnabled = true;
                this.cmbType.Location = new System.Drawing.Point(618, 3);
                this.cmbType.Name = "cmbType";
                this.cmbType.Size = new System.Drawing.Size(86, 20);
                this.cmbType.TabIndex = 7;
                // 
                // dtpTimeTwo
                // 
                this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dtpTimeTwo.Location = new System.Drawing.Point(365, 4);
                this.dtpTimeTwo.Name = "dtpTimeTwo";
                this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
                this.dtpTimeTwo.TabIndex = 5;
                this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
                // 
                // dtpTimeOne
                // 
                this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dtpTimeOne.Location = new System.Drawing.Point(250, 3);
                this.dtpTimeOne.Name = "dtpTimeOne";
                this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
                this.dtpTimeOne.TabIndex = 4;
                this.dtpTimeOne.TabStop = false;
                this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
                // 
                // myLabel1
                // 
                this.myLabel1.AutoSize = true;
                this.myLabel1.Location = new System.Drawing.Point(457, 8);
                this.myLabel1.Name = "myLabel1";
                this.myLabel1.ShowSuffix = false;
                this.myLabel1.SuffixColor = System.Drawing.Color.Red;
                this.myLabel1.SuffixText = "";
                this.myLabel1.Size = new System.Drawing.Size(29, 12);
                this.myLabel1.TabIndex = 11;
                this.myLabel1.Text = "仓库";
                // 
                // cmbWareHouse
                // 
                this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbWareHouse.FormattingEnabled = true;
                this.cmbWareHouse.Location = new System.Drawing.Point(492, 3);
                this.cmbWareHouse.Name = "cmbWareHouse";
                this.cmbWareHouse.Size = new System.Drawing.Size(85, 20);
                this.cmbWareHouse.TabIndex = 6;
                // 
                // myLabel2
                // 
                this.myLabel2.AutoSize = true;
                this.myLabel2.Location = new System.Drawing.Point(342, 7);
                this.myLabel2.Name = "myLabel2";
                this.myLabel2.ShowSuffix = false;
                this.myLabel2.SuffixColor = System.Drawing.Color.Red;
                this.myLabel2.SuffixText = "";
                this.myLabel2.Size = new System.Drawing.Size(17, 12);
                this.myLabel2.TabIndex = 12;
                this.myLabel2.Text = "至";
                // 
                // txtSearchText
                // 
                this.txtSearchText.Location = new System.Drawing.Point(3, 3);
                this.txtSearchText.Name = "txtSearchText";
                this.txtSearchText.ShowWaterMark = false;
                this.txtSearchText.Size = new System.Drawing.Size(181, 21);
                this.txtSearchText.TabIndex = 3;
                this.myToolTip1.SetToolTip(this.txtSearchText, "请输入货品编码或货品名称或拼音首写字母");
                this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
                this.txtSearchText.WaterMarkText = "";
                this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
                this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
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
                this.tsMenu.TabIndex = 17;
                this.tsMenu.Text = "myToolStrip1";
                //
                // tsbExportExcel
                //
                this.tsbExportExcel.Image = NetShop.Stock.Properties.Resources.导出Excel;
                this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.tsbExportExcel.Name = "tsbExportExcel";
                this.tsbExportExcel.Size = new System.Drawing.Size(79, 20);
                this.tsbExportExcel.Text = "导出Excel";
                this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
                // 
                // id
                // 
                this.id.HeaderText = "id";
                this.id.Name = "id";
                this.id.ReadOnly = true;
                this.id.Visible = false;
                // 
                // operateType
                // 
                this.operateType.HeaderText = "操作类型";
                this.operateType.Name = "operateType";
                this.operateType.ReadOnly = true;
                // 
                // operate
                // 
                this.operate.HeaderText = "操作";
                this.operate.Name = "operate";
                this.operate.ReadOnly = true;
                // 
                // sourceCode
                // 
                this.sourceCode.HeaderText = "来源单号";
                this.sourceCode.Name = "sourceCode";
                this.sourceCode.ReadOnly = true;
                // 
                // manipulater
                // 
                this.manipulater.HeaderText = "操作人";
                this.manipulater.Name = "manipulater";
                this.manipulater.ReadOnly = true;
                // 
                // manipulateTime
                // 
                this.manipulateTime.HeaderText = "操作日期";
                this.manipulateTime.Name = "manipulateTime";
                this.manipulateTime.ReadOnly = true;
                // 
                // warehouse
                // 
                this.warehouse.HeaderText = "仓库";
                this.warehouse.Name = "warehouse";
                this.warehouse.ReadOnly = true;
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
                // beforeNums
                // 
                this.beforeNums.HeaderText = "原库存数";
                this.beforeNums.Name = "beforeNums";
                this.beforeNums.ReadOnly = true;
                this.beforeNums.Visible = false;
                // 
                // alterNums
                // 
                this.alterNums.HeaderText = "库存调整数";
                this.alterNums.Name = "alterNums";
                this.alterNums.ReadOnly = true;
                this.alterNums.Visible = false;
                // 
                // afterNums
                // 
                this.afterNums.HeaderText = "调整后库存数";
                this.afterNums.Name = "afterNums";
                this.afterNums.ReadOnly = true;
                this.afterNums.Visible = false;
                // 
                // beforeAvailableNums
                // 
                this.beforeAvailableNums.HeaderText = "原可用库存";
                this.beforeAvailableNums.Name = "beforeAvailableNums";
                this.beforeAvailableNums.ReadOnly = true;
                // 
                // alterAvailableNums
                // 
                this.alterAvailableNums.HeaderText = "可用库存调整数";
                this.alterAvailableNums.Name = "alterAvailableNums";
                this.alterAvailableNums.ReadOnly = true;
                // 
                // afterAvailableNums
                // 
                this.afterAvailableNums.HeaderText = "调整后可用库存";
                this.afterAvailableNums.Name = "afterAvailableNums";
                this.afterAvailableNums.ReadOnly = true;
                // 
                // ReportStockTrackRecordUCL
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.dgvList);
                this.Controls.Add(this.myPanel1);
                this.Controls.Add(this.tsMenu);
                this.Name = "ReportStockTrackRecordUCL";
                this.Size = new System.Drawing.Size(792, 592);
                this.Load += new System.EventHandler(this.ReportStockTrackRecordUCL_Load);
                ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
                this.myPanel1.ResumeLayout(false);
                this.myPanel1.PerformLayout();
                this.tsMenu.ResumeLayout(false);
                this.tsMenu.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

        }
        #endregion

        private NetShop.Controls.MyDataGridViewWithCheckBox dgvList;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyDateTimePicker dtpTimeTwo;
        private NetShop.Controls.MyDateTimePicker dtpTimeOne;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyComboBox cmbWareHouse;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyComboBox cmbType;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn operate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulater;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterAvailableNums;
    }
}
