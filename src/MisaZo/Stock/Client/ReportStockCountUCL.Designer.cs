using System.Windows.Forms;
using NetShop.Controls;

namespace NetShop.Stock.Client
{
    partial class ReportStockCountUCL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportStockCountUCL));
            this.dgvList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.wareHouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.takeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.cmbValid = new NetShop.Controls.MyComboBox();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnRefresh = new NetShop.Controls.MyButton();
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.btnSort = new NetShop.Controls.MyButton();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.cmbWareHouse = new NetShop.Controls.MyComboBox();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbPurchase = new System.Windows.Forms.ToolStripButton();
            this.tsbPurchaseIn = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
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
            this.wareHouse,
            this.type,
            this.itemCode,
            this.itemName,
            this.shortName,
            this.skuCode,
            this.skuInfo,
            this.brandName,
            this.nums,
            this.availabeNums,
            this.standardPurchasePrice,
            this.standardSalePrice,
            this.costPrice,
            this.barCode,
            this.takeDate,
            this.location,
            this.state});
            this.dgvList.Location = new System.Drawing.Point(3, 55);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 65;
            this.dgvList.RowTemplate.Height = 18;
            this.dgvList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(786, 525);
            this.dgvList.TabIndex = 19;
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // 
            // wareHouse
            // 
            this.wareHouse.HeaderText = "仓库";
            this.wareHouse.Name = "wareHouse";
            this.wareHouse.ReadOnly = true;
            // 
            // type
            // 
            this.type.HeaderText = "类别";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "货品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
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
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // brandName
            // 
            this.brandName.HeaderText = "品牌";
            this.brandName.Name = "brandName";
            this.brandName.ReadOnly = true;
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
            // standardPurchasePrice
            // 
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            this.standardSalePrice.HeaderText = "标准售价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            // 
            // costPrice
            // 
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "供应商货号";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            // 
            // takeDate
            // 
            this.takeDate.HeaderText = "盘点日期";
            this.takeDate.Name = "takeDate";
            this.takeDate.ReadOnly = true;
            // 
            // location
            // 
            this.location.HeaderText = "库位信息";
            this.location.Name = "location";
            this.location.ReadOnly = true;
            this.location.Visible = false;
            // 
            // state
            // 
            this.state.HeaderText = "状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbValid);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.btnRefresh);
            this.myPanel1.Controls.Add(this.txtSort);
            this.myPanel1.Controls.Add(this.btnSort);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.cmbWareHouse);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 26);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(792, 30);
            this.myPanel1.TabIndex = 18;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(602, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 56;
            this.myLabel1.Text = "货品状态";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(468, 9);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 55;
            this.myLabel16.Text = "库存状态";
            // 
            // cmbValid
            // 
            this.cmbValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValid.FormattingEnabled = true;
            this.cmbValid.Items.AddRange(new object[] {
            "全部",
            "正常",
            "停用"});
            this.cmbValid.Location = new System.Drawing.Point(657, 5);
            this.cmbValid.Name = "cmbValid";
            this.cmbValid.Size = new System.Drawing.Size(66, 20);
            this.cmbValid.TabIndex = 54;
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] {
            "全部",
            "正常",
            "预警"});
            this.cmbAudit.Location = new System.Drawing.Point(524, 4);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 53;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(726, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(63, 21);
            this.btnRefresh.TabIndex = 52;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(353, 3);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(76, 21);
            this.txtSort.TabIndex = 5;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // btnSort
            // 
            this.btnSort.Location = new System.Drawing.Point(435, 1);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(32, 23);
            this.btnSort.TabIndex = 5;
            this.btnSort.Text = "...";
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(318, 8);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 16;
            this.myLabel3.Text = "分类";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(195, 7);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 14;
            this.myLabel2.Text = "仓库";
            // 
            // cmbWareHouse
            // 
            this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWareHouse.FormattingEnabled = true;
            this.cmbWareHouse.Location = new System.Drawing.Point(230, 3);
            this.cmbWareHouse.Name = "cmbWareHouse";
            this.cmbWareHouse.Size = new System.Drawing.Size(82, 20);
            this.cmbWareHouse.TabIndex = 4;
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(183, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入货品编码或货品名称或拼音首写字母");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            this.txtSearchText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchText_MouseClick);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPurchase,
            this.tsbPurchaseIn,
            this.tsbExportExcel});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Padding = new System.Windows.Forms.Padding(3, 3, 1, 0);
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(792, 26);
            this.tsMenu.TabIndex = 17;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbPurchase
            // 
            this.tsbPurchase.Image = global::NetShop.Stock.Properties.Resources.发货出库;
            this.tsbPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPurchase.Name = "tsbPurchase";
            this.tsbPurchase.Size = new System.Drawing.Size(85, 20);
            this.tsbPurchase.Text = "生成采购单";
            this.tsbPurchase.Visible = false;
            this.tsbPurchase.Click += new System.EventHandler(this.tsbPurchase_Click);
            // 
            // tsbPurchaseIn
            // 
            this.tsbPurchaseIn.Image = global::NetShop.Stock.Properties.Resources.退货入库;
            this.tsbPurchaseIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPurchaseIn.Name = "tsbPurchaseIn";
            this.tsbPurchaseIn.Size = new System.Drawing.Size(109, 20);
            this.tsbPurchaseIn.Text = "生成采购退货单";
            this.tsbPurchaseIn.Visible = false;
            this.tsbPurchaseIn.Click += new System.EventHandler(this.tsbPurchaseIn_Click);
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
            // ReportStockCountUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.tsMenu);
            this.Name = "ReportStockCountUCL";
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.ReportStockCountUCL_Load);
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
        private DataGridViewTextBoxColumn wareHouse;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn shortName;
        private DataGridViewTextBoxColumn skuCode;
        private DataGridViewTextBoxColumn skuInfo;
        private DataGridViewTextBoxColumn brandName;
        private DataGridViewTextBoxColumn nums;
        private DataGridViewTextBoxColumn availabeNums;
        private DataGridViewTextBoxColumn standardPurchasePrice;
        private DataGridViewTextBoxColumn standardSalePrice;
        private DataGridViewTextBoxColumn costPrice;
        private DataGridViewTextBoxColumn barCode;
        private DataGridViewTextBoxColumn takeDate;
        private DataGridViewTextBoxColumn location;
        private DataGridViewTextBoxColumn state;
        private MyPanel myPanel1;
        private MyLabel myLabel1;
        private MyLabel myLabel16;
        private MyComboBox cmbValid;
        private MyComboBox cmbAudit;
        private MyButton btnRefresh;
        private MyTextBox txtSort;
        private MyButton btnSort;
        private MyLabel myLabel3;
        private MyLabel myLabel2;
        private MyComboBox cmbWareHouse;
        private MyTextBox txtSearchText;
        private MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private System.Windows.Forms.ToolStripButton tsbPurchase;
        private System.Windows.Forms.ToolStripButton tsbPurchaseIn;
        private MyToolTip myToolTip1;


    }
}
