namespace NetShop.Stock.Client
{
    partial class SysParameterUCL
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCodeSet = new System.Windows.Forms.TabPage();
            this.dgvCode = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suffixSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initialValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.byDate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.byDateSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRef = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tabControl = new NetShop.Controls.MyTabControl();
            this.tabBaseSet = new System.Windows.Forms.TabPage();
            this.systemParameterUCL1 = new NetShop.Stock.Client.Info.UCL.SystemParameterUCL();
            this.myToolStrip1 = new NetShop.Controls.MyToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tabCodeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabBaseSet.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCodeSet
            // 
            this.tabCodeSet.Controls.Add(this.dgvCode);
            this.tabCodeSet.Controls.Add(this.tsMenu);
            this.tabCodeSet.Location = new System.Drawing.Point(4, 21);
            this.tabCodeSet.Name = "tabCodeSet";
            this.tabCodeSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabCodeSet.Size = new System.Drawing.Size(778, 561);
            this.tabCodeSet.TabIndex = 1;
            this.tabCodeSet.Text = "编码设置";
            this.tabCodeSet.UseVisualStyleBackColor = true;
            // 
            // dgvCode
            // 
            this.dgvCode.AllowUserToAddRows = false;
            this.dgvCode.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvCode.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCode.CheckBoxColumnVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.codeType,
            this.name,
            this.prefix,
            this.suffixSize,
            this.initialValue,
            this.byDate,
            this.byDateSize});
            this.dgvCode.Location = new System.Drawing.Point(3, 31);
            this.dgvCode.Name = "dgvCode";
            this.dgvCode.ReadOnly = true;
            this.dgvCode.RowHeadersWidth = 65;
            this.dgvCode.RowTemplate.Height = 18;
            this.dgvCode.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCode.Size = new System.Drawing.Size(769, 524);
            this.dgvCode.TabIndex = 12;
            this.dgvCode.DoubleClick += new System.EventHandler(this.dgvCode_DoubleClick);
            this.dgvCode.SelectionChanged += new System.EventHandler(this.dgvCode_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // codeType
            // 
            this.codeType.HeaderText = "codeType";
            this.codeType.Name = "codeType";
            this.codeType.ReadOnly = true;
            this.codeType.Visible = false;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "名称";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // prefix
            // 
            this.prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.prefix.HeaderText = "前缀";
            this.prefix.MinimumWidth = 100;
            this.prefix.Name = "prefix";
            this.prefix.ReadOnly = true;
            // 
            // suffixSize
            // 
            this.suffixSize.HeaderText = "后缀位数";
            this.suffixSize.Name = "suffixSize";
            this.suffixSize.ReadOnly = true;
            // 
            // initialValue
            // 
            this.initialValue.HeaderText = "后缀起始值";
            this.initialValue.Name = "initialValue";
            this.initialValue.ReadOnly = true;
            // 
            // byDate
            // 
            this.byDate.HeaderText = "按日流水";
            this.byDate.Name = "byDate";
            this.byDate.ReadOnly = true;
            this.byDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.byDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // byDateSize
            // 
            this.byDateSize.HeaderText = "流水位数";
            this.byDateSize.Name = "byDateSize";
            this.byDateSize.ReadOnly = true;
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRef,
            this.tsbEdit});
            this.tsMenu.Location = new System.Drawing.Point(3, 3);
            this.tsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(772, 25);
            this.tsMenu.TabIndex = 11;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbRef
            // 
            this.tsbRef.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbRef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRef.Name = "tsbRef";
            this.tsbRef.Size = new System.Drawing.Size(49, 22);
            this.tsbRef.Text = "刷新";
            this.tsbRef.Click += new System.EventHandler(this.tsbRoleRef_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbRoleEdit_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabBaseSet);
            this.tabControl.Controls.Add(this.tabCodeSet);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(786, 586);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabBaseSet
            // 
            this.tabBaseSet.Controls.Add(this.systemParameterUCL1);
            this.tabBaseSet.Controls.Add(this.myToolStrip1);
            this.tabBaseSet.Location = new System.Drawing.Point(4, 21);
            this.tabBaseSet.Name = "tabBaseSet";
            this.tabBaseSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseSet.Size = new System.Drawing.Size(778, 561);
            this.tabBaseSet.TabIndex = 0;
            this.tabBaseSet.Text = "基本设置";
            this.tabBaseSet.UseVisualStyleBackColor = true;
            // 
            // systemParameterUCL1
            // 
            this.systemParameterUCL1.Location = new System.Drawing.Point(6, 31);
            this.systemParameterUCL1.Name = "systemParameterUCL1";
            this.systemParameterUCL1.Size = new System.Drawing.Size(766, 524);
            this.systemParameterUCL1.TabIndex = 13;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myToolStrip1.Size = new System.Drawing.Size(772, 25);
            this.myToolStrip1.TabIndex = 12;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::NetShop.Stock.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(49, 22);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // SysParameterUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "SysParameterUCL";
            this.Size = new System.Drawing.Size(792, 592);
            this.tabCodeSet.ResumeLayout(false);
            this.tabCodeSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabBaseSet.ResumeLayout(false);
            this.tabBaseSet.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabPage tabCodeSet;
        private NetShop.Controls.MyTabControl tabControl;
        private System.Windows.Forms.TabPage tabBaseSet;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvCode;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbRef;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private NetShop.Controls.MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn suffixSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn initialValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn byDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn byDateSize;
        private NetShop.Stock.Client.Info.UCL.SystemParameterUCL systemParameterUCL1;
    }
}
