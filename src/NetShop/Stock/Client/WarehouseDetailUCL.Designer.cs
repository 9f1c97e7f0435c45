namespace NetShop.Stock.Client
{
    partial class WarehouseDetailUCL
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvEmployeeRole = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeRole)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEmployeeRole
            // 
            this.dgvEmployeeRole.AllowUserToAddRows = false;
            this.dgvEmployeeRole.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvEmployeeRole.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployeeRole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmployeeRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEmployeeRole.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEmployeeRole.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeRole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmployeeRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEmployeeRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.skuInfoName,
            this.locationCode,
            this.locationName});
            this.dgvEmployeeRole.Location = new System.Drawing.Point(3, 5);
            this.dgvEmployeeRole.Name = "dgvEmployeeRole";
            this.dgvEmployeeRole.ReadOnly = true;
            this.dgvEmployeeRole.RowHeadersWidth = 65;
            this.dgvEmployeeRole.RowTemplate.Height = 18;
            this.dgvEmployeeRole.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeRole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeRole.Size = new System.Drawing.Size(700, 272);
            this.dgvEmployeeRole.TabIndex = 10;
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
            // locationCode
            // 
            this.locationCode.HeaderText = "库位编码";
            this.locationCode.Name = "locationCode";
            this.locationCode.ReadOnly = true;
            // 
            // locationName
            // 
            this.locationName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.locationName.HeaderText = "库位名称";
            this.locationName.Name = "locationName";
            this.locationName.ReadOnly = true;
            // 
            // WarehouseDetailUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvEmployeeRole);
            this.Name = "WarehouseDetailUCL";
            this.Size = new System.Drawing.Size(707, 280);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeRole)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyDataGridViewWithCheckBox dgvEmployeeRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationName;
    }
}
