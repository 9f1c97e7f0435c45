namespace NetShop.Stock.Client
{
    partial class SelectSkuForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSkuForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcSkuDetail = new NetShop.Controls.MyTabControl();
            this.tpSkuDetail = new System.Windows.Forms.TabPage();
            this.dgvSkuDeail = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.skuPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuPropertyValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSku = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.skuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.tcSkuDetail.SuspendLayout();
            this.tpSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuDeail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSku)).BeginInit();
            this.SuspendLayout();
            // 
            // tcSkuDetail
            // 
            this.tcSkuDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tcSkuDetail.Controls.Add(this.tpSkuDetail);
            this.tcSkuDetail.Location = new System.Drawing.Point(14, 277);
            this.tcSkuDetail.Name = "tcSkuDetail";
            this.tcSkuDetail.SelectedIndex = 0;
            this.tcSkuDetail.Size = new System.Drawing.Size(770, 250);
            this.tcSkuDetail.TabIndex = 16;
            // 
            // tpSkuDetail
            // 
            this.tpSkuDetail.Controls.Add(this.dgvSkuDeail);
            this.tpSkuDetail.Location = new System.Drawing.Point(4, 21);
            this.tpSkuDetail.Name = "tpSkuDetail";
            this.tpSkuDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpSkuDetail.Size = new System.Drawing.Size(762, 225);
            this.tpSkuDetail.TabIndex = 0;
            this.tpSkuDetail.Text = "详情";
            this.tpSkuDetail.UseVisualStyleBackColor = true;
            // 
            // dgvSkuDeail
            // 
            this.dgvSkuDeail.AllowUserToAddRows = false;
            this.dgvSkuDeail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSkuDeail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSkuDeail.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSkuDeail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSkuDeail.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkuDeail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSkuDeail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkuDeail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuPropertyName,
            this.skuPropertyValues});
            this.dgvSkuDeail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSkuDeail.Location = new System.Drawing.Point(3, 3);
            this.dgvSkuDeail.Name = "dgvSkuDeail";
            this.dgvSkuDeail.ReadOnly = true;
            this.dgvSkuDeail.RowHeadersWidth = 65;
            this.dgvSkuDeail.RowTemplate.Height = 18;
            this.dgvSkuDeail.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuDeail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkuDeail.Size = new System.Drawing.Size(756, 219);
            this.dgvSkuDeail.TabIndex = 13;
            // 
            // skuPropertyName
            // 
            this.skuPropertyName.DataPropertyName = "name";
            this.skuPropertyName.HeaderText = "属性名称";
            this.skuPropertyName.Name = "skuPropertyName";
            this.skuPropertyName.ReadOnly = true;
            this.skuPropertyName.Width = 150;
            // 
            // skuPropertyValues
            // 
            this.skuPropertyValues.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuPropertyValues.DataPropertyName = "info";
            this.skuPropertyValues.HeaderText = "包含属性值";
            this.skuPropertyValues.Name = "skuPropertyValues";
            this.skuPropertyValues.ReadOnly = true;
            // 
            // dgvSku
            // 
            this.dgvSku.AllowUserToAddRows = false;
            this.dgvSku.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvSku.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSku.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSku.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuId,
            this.skuName,
            this.skuInfo});
            this.dgvSku.Location = new System.Drawing.Point(14, 11);
            this.dgvSku.MultiSelect = false;
            this.dgvSku.Name = "dgvSku";
            this.dgvSku.ReadOnly = true;
            this.dgvSku.RowHeadersWidth = 65;
            this.dgvSku.RowTemplate.Height = 18;
            this.dgvSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSku.Size = new System.Drawing.Size(770, 248);
            this.dgvSku.TabIndex = 15;
            this.dgvSku.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSku_RowEnter);
            // 
            // skuId
            // 
            this.skuId.DataPropertyName = "id";
            this.skuId.HeaderText = "id";
            this.skuId.Name = "skuId";
            this.skuId.ReadOnly = true;
            this.skuId.Visible = false;
            // 
            // skuName
            // 
            this.skuName.DataPropertyName = "name";
            this.skuName.HeaderText = "名称";
            this.skuName.Name = "skuName";
            this.skuName.ReadOnly = true;
            this.skuName.Width = 310;
            // 
            // skuInfo
            // 
            this.skuInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuInfo.DataPropertyName = "info";
            this.skuInfo.HeaderText = "组合内容";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(628, 533);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(709, 533);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectSkuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 567);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcSkuDetail);
            this.Controls.Add(this.dgvSku);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSkuForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择规格";
            this.tcSkuDetail.ResumeLayout(false);
            this.tpSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuDeail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSku)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyTabControl tcSkuDetail;
        private System.Windows.Forms.TabPage tpSkuDetail;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSkuDeail;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuPropertyValues;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvSku;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
