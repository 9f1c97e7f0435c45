namespace NetShop.Stock.Client
{
    partial class ConsumptionListForm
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumptionListForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbClosed = new System.Windows.Forms.ToolStripButton();
            this.dgvConsumption = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.tradeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderCode = new System.Windows.Forms.DataGridViewLinkColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbClosed});
            this.toolStrip1.Location = new System.Drawing.Point(10, 10);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(661, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = NetShop.Stock.Properties.Resources.刷新;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.ToolTipText = "刷新";
            // 
            // tsbClosed
            // 
            this.tsbClosed.Image = NetShop.Stock.Properties.Resources.取消;
            this.tsbClosed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClosed.Name = "tsbClosed";
            this.tsbClosed.Size = new System.Drawing.Size(49, 22);
            this.tsbClosed.Text = "关闭";
            // 
            // dgvConsumption
            // 
            this.dgvConsumption.AllowUserToAddRows = false;
            this.dgvConsumption.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.Info;
            this.dgvConsumption.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvConsumption.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvConsumption.CheckBoxColumnVisible = true;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsumption.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tradeTime,
            this.orderCode,
            this.itemCode,
            this.itemName,
            this.shortName,
            this.itemSku,
            this.count,
            this.salePrice,
            this.saleTotalPrice});
            this.dgvConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumption.Location = new System.Drawing.Point(10, 35);
            this.dgvConsumption.Name = "dgvConsumption";
            this.dgvConsumption.ReadOnly = true;
            this.dgvConsumption.RowHeadersWidth = 65;
            this.dgvConsumption.RowTemplate.Height = 18;
            this.dgvConsumption.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConsumption.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumption.Size = new System.Drawing.Size(661, 417);
            this.dgvConsumption.TabIndex = 4;
            // 
            // tradeTime
            // 
            this.tradeTime.HeaderText = "下单日期";
            this.tradeTime.Name = "tradeTime";
            this.tradeTime.ReadOnly = true;
            // 
            // orderCode
            // 
            this.orderCode.HeaderText = "订单号";
            this.orderCode.Name = "orderCode";
            this.orderCode.ReadOnly = true;
            this.orderCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.orderCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "货品简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // itemSku
            // 
            this.itemSku.HeaderText = "货品规格";
            this.itemSku.Name = "itemSku";
            this.itemSku.ReadOnly = true;
            // 
            // count
            // 
            this.count.HeaderText = "数量";
            this.count.Name = "count";
            this.count.ReadOnly = true;
            // 
            // salePrice
            // 
            this.salePrice.HeaderText = "实际单价";
            this.salePrice.Name = "salePrice";
            this.salePrice.ReadOnly = true;
            // 
            // saleTotalPrice
            // 
            this.saleTotalPrice.HeaderText = "实际金额";
            this.saleTotalPrice.Name = "saleTotalPrice";
            this.saleTotalPrice.ReadOnly = true;
            // 
            // ConsumptionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 462);
            this.Controls.Add(this.dgvConsumption);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumptionListForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "消费记录";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumption)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripButton tsbClosed;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeTime;
        private System.Windows.Forms.DataGridViewLinkColumn orderCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSku;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
        private System.Windows.Forms.DataGridViewTextBoxColumn salePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleTotalPrice;
    }
}
