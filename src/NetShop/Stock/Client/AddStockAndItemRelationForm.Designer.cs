namespace NetShop.Stock.Client
{
    partial class AddStockAndItemRelationForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.dgvItemSku = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(800, 36);
            this.myPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(384, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(77, 8);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(291, 21);
            this.txtSearchText.TabIndex = 1;
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(6, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "货品/编码";
            // 
            // dgvItemSku
            // 
            this.dgvItemSku.AllowUserToAddRows = false;
            this.dgvItemSku.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItemSku.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemSku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemSku.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItemSku.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemSku.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemSku.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemSku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemSku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemId,
            this.itemSkuId,
            this.code,
            this.name,
            this.shortName,
            this.unitName,
            this.skuCode,
            this.skuInfoName});
            this.dgvItemSku.Location = new System.Drawing.Point(10, 52);
            this.dgvItemSku.MultiSelect = true;
            this.dgvItemSku.Name = "dgvItemSku";
            this.dgvItemSku.ReadOnly = true;
            this.dgvItemSku.RowHeadersWidth = 45;
            this.dgvItemSku.RowTemplate.Height = 18;
            this.dgvItemSku.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemSku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemSku.Size = new System.Drawing.Size(800, 425);
            this.dgvItemSku.TabIndex = 3;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "itemId";
            this.itemId.Name = "itemId";
            this.itemId.ReadOnly = true;
            this.itemId.Visible = false;
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "itemSkuId";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.ReadOnly = true;
            this.itemSkuId.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "货品编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 120;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "货品名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            this.shortName.Width = 100;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Width = 50;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            this.skuCode.Width = 120;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            this.skuInfoName.Width = 150;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(654, 487);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(735, 487);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddStockAndItemRelationForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvItemSku);
            this.Controls.Add(this.myPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddStockAndItemRelationForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择货品";
            this.Load += new System.EventHandler(this.AddStockAndItemRelationForm_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSku)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItemSku;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
