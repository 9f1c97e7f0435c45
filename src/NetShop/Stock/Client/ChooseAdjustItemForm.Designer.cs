namespace NetShop.Stock.Client
{
    partial class ChooseAdjustItemForm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseAdjustItemForm));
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
            this.txtSort = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.dgvSkuItem = new NetShop.Controls.MyDataGridView();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.btnSelectItemSort = new NetShop.Controls.MyButton();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.txtTotalNums = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuAvailabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            this.tabBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(381, 3);
            this.txtSort.Name = "txtSort";
            this.txtSort.ReadOnly = true;
            this.txtSort.ShowWaterMark = false;
            this.txtSort.Size = new System.Drawing.Size(162, 21);
            this.txtSort.TabIndex = 4;
            this.txtSort.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSort.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(322, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 10;
            this.myLabel2.Text = "所属分类";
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dgvSkuItem.Location = new System.Drawing.Point(6, 6);
            this.dgvSkuItem.Name = "dgvSkuItem";
            this.dgvSkuItem.RowHeadersWidth = 65;
            this.dgvSkuItem.RowTemplate.Height = 18;
            this.dgvSkuItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSkuItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSkuItem.Size = new System.Drawing.Size(729, 152);
            this.dgvSkuItem.TabIndex = 8;
            this.dgvSkuItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSkuItem_CellEndEdit);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.btnSelectItemSort);
            this.myPanel1.Controls.Add(this.txtSort);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(753, 30);
            this.myPanel1.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(587, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectItemSort
            // 
            this.btnSelectItemSort.BackgroundImage = global::NetShop.Stock.Properties.Resources.选择;
            this.btnSelectItemSort.Location = new System.Drawing.Point(549, 3);
            this.btnSelectItemSort.Name = "btnSelectItemSort";
            this.btnSelectItemSort.Size = new System.Drawing.Size(19, 20);
            this.btnSelectItemSort.TabIndex = 5;
            this.btnSelectItemSort.UseVisualStyleBackColor = true;
            this.btnSelectItemSort.Click += new System.EventHandler(this.btnSelectItemSort_Click);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(315, 21);
            this.txtSearchText.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入编码或名称或简称或拼音首字母");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // txtTotalNums
            // 
            this.txtTotalNums.Location = new System.Drawing.Point(607, 171);
            this.txtTotalNums.Name = "txtTotalNums";
            this.txtTotalNums.ReadOnly = true;
            this.txtTotalNums.ShowWaterMark = false;
            this.txtTotalNums.Size = new System.Drawing.Size(68, 21);
            this.txtTotalNums.TabIndex = 9;
            this.txtTotalNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTotalNums.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(560, 174);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Text = "总数量";
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.myLabel1);
            this.tabItemInfo.Controls.Add(this.txtTotalNums);
            this.tabItemInfo.Controls.Add(this.dgvSkuItem);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(741, 196);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new System.Drawing.Point(10, 176);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(749, 221);
            this.tabBase.TabIndex = 17;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.name,
            this.shortName,
            this.unitName,
            this.costPrice,
            this.nums,
            this.availabeNums,
            this.id});
            this.dgvItem.Location = new System.Drawing.Point(10, 40);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 18;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(749, 123);
            this.dgvItem.TabIndex = 7;
            this.dgvItem.SelectionChanged += new System.EventHandler(this.dgvItem_SelectionChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(602, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(683, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // code
            // 
            this.code.HeaderText = "货品编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "货品名称";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // shortName
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.shortName.DefaultCellStyle = dataGridViewCellStyle4;
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            this.shortName.Width = 80;
            // 
            // unitName
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.unitName.DefaultCellStyle = dataGridViewCellStyle5;
            this.unitName.HeaderText = "单位";
            this.unitName.Name = "unitName";
            this.unitName.ReadOnly = true;
            this.unitName.Width = 80;
            // 
            // costPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.costPrice.HeaderText = "成本均价";
            this.costPrice.Name = "costPrice";
            this.costPrice.ReadOnly = true;
            this.costPrice.Visible = false;
            this.costPrice.Width = 80;
            // 
            // nums
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nums.DefaultCellStyle = dataGridViewCellStyle7;
            this.nums.HeaderText = "库存数";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.Visible = false;
            this.nums.Width = 80;
            // 
            // availabeNums
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availabeNums.DefaultCellStyle = dataGridViewCellStyle8;
            this.availabeNums.HeaderText = "可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            this.availabeNums.Width = 80;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle9;
            this.skuNums.HeaderText = "库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Visible = false;
            this.skuNums.Width = 60;
            // 
            // skuAvailabeNums
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuAvailabeNums.DefaultCellStyle = dataGridViewCellStyle10;
            this.skuAvailabeNums.HeaderText = "可用库存";
            this.skuAvailabeNums.Name = "skuAvailabeNums";
            this.skuAvailabeNums.ReadOnly = true;
            this.skuAvailabeNums.Width = 60;
            // 
            // num
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.num.DefaultCellStyle = dataGridViewCellStyle11;
            this.num.HeaderText = "数量";
            this.num.Name = "num";
            this.num.Width = 50;
            // 
            // remark
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.remark.DefaultCellStyle = dataGridViewCellStyle12;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            // 
            // ChooseAdjustItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 455);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.tabBase);
            this.Controls.Add(this.myPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseAdjustItemForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择移仓货品";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkuItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            this.tabItemInfo.PerformLayout();
            this.tabBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyButton btnSelectItemSort;
        private NetShop.Controls.MyTextBox txtSort;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyDataGridView dgvSkuItem;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtSearchText;
        private NetShop.Controls.MyTextBox txtTotalNums;
        private NetShop.Controls.MyLabel myLabel1;
        private System.Windows.Forms.TabPage tabItemInfo;
        private NetShop.Controls.MyTabControl tabBase;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItem;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyButton btnSave;
        private NetShop.Controls.MyButton btnCancel;
        private NetShop.Controls.MyButton btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuAvailabeNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
    }
}
