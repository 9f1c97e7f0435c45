namespace NetShop.Stock.Client
{
    partial class EditAdjustItemForm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSkuItem = new NetShop.Controls.MyDataGridView();
            this.lblItemName = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.lblWarehouse = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuAvailabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSkuItem
            // 
            this.dgvSkuItem.AllowUserToAddRows = false;
            this.dgvSkuItem.AllowUserToDeleteRows = false;
            this.dgvSkuItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSkuItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSkuItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkuItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSkuItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSkuItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuCode,
            this.skuId,
            this.skuInfoName,
            this.skuNums,
            this.skuAvailabeNums,
            this.num,
            this.remark});
            this.dgvSkuItem.Location = new System.Drawing.Point(12, 91);
            this.dgvSkuItem.Name = "dgvSkuItem";
            this.dgvSkuItem.RowHeadersWidth = 65;
            this.dgvSkuItem.RowTemplate.Height = 18;
            this.dgvSkuItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSkuItem.Size = new System.Drawing.Size(642, 219);
            this.dgvSkuItem.TabIndex = 22;
            this.dgvSkuItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSkuItem_CellEndEdit);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblItemName.Location = new System.Drawing.Point(66, 12);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.ShowSuffix = false;
            this.lblItemName.Size = new System.Drawing.Size(71, 14);
            this.lblItemName.SuffixColor = System.Drawing.Color.Red;
            this.lblItemName.SuffixText = "";
            this.lblItemName.TabIndex = 21;
            this.lblItemName.Text = "myLabel4";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(19, 76);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(101, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 20;
            this.myLabel2.Text = "请输入调库数量：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(19, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 19;
            this.myLabel1.Text = "货品：";
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(464, 316);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(95, 21);
            this.txtNums.TabIndex = 4;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(393, 319);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 26;
            this.myLabel5.Text = "总调库数量";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblWarehouse.Location = new System.Drawing.Point(66, 42);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.ShowSuffix = false;
            this.lblWarehouse.Size = new System.Drawing.Size(71, 14);
            this.lblWarehouse.SuffixColor = System.Drawing.Color.Red;
            this.lblWarehouse.SuffixText = "";
            this.lblWarehouse.TabIndex = 28;
            this.lblWarehouse.Text = "myLabel4";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(31, 44);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(29, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 27;
            this.myLabel4.Text = "从：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(498, 361);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(579, 361);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            this.skuCode.Width = 80;
            // 
            // skuId
            // 
            this.skuId.HeaderText = "skuId";
            this.skuId.Name = "skuId";
            this.skuId.Visible = false;
            // 
            // skuInfoName
            // 
            this.skuInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // skuNums
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle2;
            this.skuNums.HeaderText = "库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Visible = false;
            this.skuNums.Width = 60;
            // 
            // skuAvailabeNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuAvailabeNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.skuAvailabeNums.HeaderText = "可用库存";
            this.skuAvailabeNums.Name = "skuAvailabeNums";
            this.skuAvailabeNums.ReadOnly = true;
            this.skuAvailabeNums.Width = 60;
            // 
            // num
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.num.DefaultCellStyle = dataGridViewCellStyle4;
            this.num.HeaderText = "调库数量";
            this.num.Name = "num";
            // 
            // remark
            // 
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            // 
            // EditAdjustItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 396);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.dgvSkuItem);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.Name = "EditAdjustItemForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑调库数量";
            this.Load += new System.EventHandler(this.EditAdjustItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NetShop.Controls.MyDataGridView dgvSkuItem;
        private NetShop.Controls.MyLabel lblItemName;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyTextBox txtNums;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel lblWarehouse;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyButton btnSave;
        private NetShop.Controls.MyButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuAvailabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
    }
}
