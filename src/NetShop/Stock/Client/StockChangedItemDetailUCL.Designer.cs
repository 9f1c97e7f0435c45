namespace NetShop.Stock.Client
{
    partial class StockChangedItemDetailUCL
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tpItemBasic = new NetShop.Controls.MyTabControl();
            this.tbItemSku = new System.Windows.Forms.TabPage();
            this.dgvItemSku = new NetShop.Controls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staffPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.highestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbStockChanges = new System.Windows.Forms.TabPage();
            this.dgvList = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manipulater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manipulateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beforeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afterNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beforeAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.afterAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpItemBasic.SuspendLayout();
            this.tbItemSku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).BeginInit();
            this.tbStockChanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // tpItemBasic
            // 
            this.tpItemBasic.Controls.Add(this.tbItemSku);
            this.tpItemBasic.Controls.Add(this.tbStockChanges);
            this.tpItemBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpItemBasic.Location = new System.Drawing.Point(0, 0);
            this.tpItemBasic.Name = "tpItemBasic";
            this.tpItemBasic.SelectedIndex = 0;
            this.tpItemBasic.Size = new System.Drawing.Size(767, 215);
            this.tpItemBasic.TabIndex = 17;
            this.tpItemBasic.SelectedIndexChanged += new System.EventHandler(this.tpItemBasic_SelectedIndexChanged);
            // 
            // tbItemSku
            // 
            this.tbItemSku.Controls.Add(this.dgvItemSku);
            this.tbItemSku.Location = new System.Drawing.Point(4, 21);
            this.tbItemSku.Name = "tbItemSku";
            this.tbItemSku.Padding = new System.Windows.Forms.Padding(3);
            this.tbItemSku.Size = new System.Drawing.Size(759, 190);
            this.tbItemSku.TabIndex = 1;
            this.tbItemSku.Text = "货品规格";
            this.tbItemSku.UseVisualStyleBackColor = true;
            // 
            // dgvItemSku
            // 
            this.dgvItemSku.AllowUserToAddRows = false;
            this.dgvItemSku.AllowUserToDeleteRows = false;
            this.dgvItemSku.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItemSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemSku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.skuInfoName,
            this.nums,
            this.availableNums,
            this.standardSalePrice,
            this.standardPurchasePrice,
            this.staffPrice,
            this.lastPurchase,
            this.highestNums,
            this.lowestNums,
            this.barCode,
            this.costPrice,
            this.stockState,
            this.memo});
            this.dgvItemSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemSku.Location = new System.Drawing.Point(3, 3);
            this.dgvItemSku.Name = "dgvItemSku";
            this.dgvItemSku.ReadOnly = true;
            this.dgvItemSku.RowHeadersWidth = 65;
            this.dgvItemSku.RowTemplate.Height = 18;
            this.dgvItemSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSku.Size = new System.Drawing.Size(753, 184);
            this.dgvItemSku.TabIndex = 14;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // nums
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SkyBlue;
            this.nums.DefaultCellStyle = dataGridViewCellStyle2;
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            // 
            // availableNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availableNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.availableNums.HeaderText = "可用库存";
            this.availableNums.Name = "availableNums";
            this.availableNums.ReadOnly = true;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.standardSalePrice.HeaderText = "标准售价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.ReadOnly = true;
            this.standardSalePrice.Visible = false;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.ReadOnly = true;
            this.standardPurchasePrice.Visible = false;
            // 
            // staffPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.staffPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.staffPrice.HeaderText = "内部员工价";
            this.staffPrice.Name = "staffPrice";
            this.staffPrice.ReadOnly = true;
            this.staffPrice.Visible = false;
            // 
            // lastPurchase
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = null;
            this.lastPurchase.DefaultCellStyle = dataGridViewCellStyle7;
            this.lastPurchase.HeaderText = "最后采购价";
            this.lastPurchase.Name = "lastPurchase";
            this.lastPurchase.ReadOnly = true;
            this.lastPurchase.Visible = false;
            // 
            // highestNums
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.highestNums.DefaultCellStyle = dataGridViewCellStyle8;
            this.highestNums.HeaderText = "库存上限";
            this.highestNums.Name = "highestNums";
            this.highestNums.ReadOnly = true;
            // 
            // lowestNums
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.lowestNums.DefaultCellStyle = dataGridViewCellStyle9;
            this.lowestNums.HeaderText = "库存下限";
            this.lowestNums.Name = "lowestNums";
            this.lowestNums.ReadOnly = true;
            // 
            // barCode
            // 
            this.barCode.HeaderText = "供应商货号";
            this.barCode.Name = "barCode";
            this.barCode.ReadOnly = true;
            // 
            // costPrice
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            // 
            // stockState
            // 
            this.stockState.HeaderText = "库存状态";
            this.stockState.Name = "stockState";
            this.stockState.ReadOnly = true;
            // 
            // memo
            // 
            this.memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            // 
            // tbStockChanges
            // 
            this.tbStockChanges.Controls.Add(this.dgvList);
            this.tbStockChanges.Location = new System.Drawing.Point(4, 21);
            this.tbStockChanges.Name = "tbStockChanges";
            this.tbStockChanges.Padding = new System.Windows.Forms.Padding(3);
            this.tbStockChanges.Size = new System.Drawing.Size(759, 190);
            this.tbStockChanges.TabIndex = 3;
            this.tbStockChanges.Text = "库存变动记录";
            this.tbStockChanges.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvList.CheckBoxColumnVisible = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.operateType,
            this.operate,
            this.sourceCode,
            this.manipulater,
            this.manipulateTime,
            this.warehouse,
            this.skuInfo,
            this.itemSkuCode,
            this.beforeNums,
            this.alterNums,
            this.afterNums,
            this.beforeAvailableNums,
            this.alterAvailableNums,
            this.afterAvailableNums});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 3);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 65;
            this.dgvList.RowTemplate.Height = 18;
            this.dgvList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(753, 184);
            this.dgvList.TabIndex = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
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
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // itemSkuCode
            // 
            this.itemSkuCode.HeaderText = "规格编码";
            this.itemSkuCode.Name = "itemSkuCode";
            this.itemSkuCode.ReadOnly = true;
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
            // StockChangedItemDetailUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpItemBasic);
            this.Name = "StockChangedItemDetailUCL";
            this.Size = new System.Drawing.Size(767, 215);
            this.tpItemBasic.ResumeLayout(false);
            this.tbItemSku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).EndInit();
            this.tbStockChanges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyTabControl tpItemBasic;
        private System.Windows.Forms.TabPage tbItemSku;
        private NetShop.Controls.MyDataGridView dgvItemSku;
        private System.Windows.Forms.TabPage tbStockChanges;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn highestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn lowestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn barCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockState;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn operateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn operate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulater;
        private System.Windows.Forms.DataGridViewTextBoxColumn manipulateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn beforeAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn alterAvailableNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn afterAvailableNums;

    }
}
