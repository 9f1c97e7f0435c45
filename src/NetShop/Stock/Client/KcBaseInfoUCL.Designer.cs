namespace NetShop.Stock.Client
{
    partial class KcBaseInfoUCL
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("单位");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcBaseInfoUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mySplitContainer2 = new NetShop.Controls.MySplitContainer();
            this.tvType = new NetShop.Controls.MyTreeView();
            this.dgvBaseInfo = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.txtSearch = new NetShop.Controls.MyTextBox();
            this.myTabControl1 = new NetShop.Controls.MyTabControl();
            this.tabUnit = new System.Windows.Forms.TabPage();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.btnRefresh = new NetShop.Controls.MyButton();
            this.myToolStrip1 = new NetShop.Controls.MyToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tabCodeSet = new System.Windows.Forms.TabPage();
            this.dgvCode = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.codeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suffixSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initialValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.byDate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.byDateSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbCodeRef = new System.Windows.Forms.ToolStripButton();
            this.tsbCodeEdit = new System.Windows.Forms.ToolStripButton();
            this.mySplitContainer2.Panel1.SuspendLayout();
            this.mySplitContainer2.Panel2.SuspendLayout();
            this.mySplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaseInfo)).BeginInit();
            this.myTabControl1.SuspendLayout();
            this.tabUnit.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.tabCodeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mySplitContainer2
            // 
            this.mySplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mySplitContainer2.Location = new System.Drawing.Point(3, 60);
            this.mySplitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.mySplitContainer2.Name = "mySplitContainer2";
            // 
            // mySplitContainer2.Panel1
            // 
            this.mySplitContainer2.Panel1.Controls.Add(this.tvType);
            // 
            // mySplitContainer2.Panel2
            // 
            this.mySplitContainer2.Panel2.Controls.Add(this.dgvBaseInfo);
            this.mySplitContainer2.Size = new System.Drawing.Size(760, 482);
            this.mySplitContainer2.SplitterDistance = 81;
            this.mySplitContainer2.TabIndex = 12;
            this.mySplitContainer2.TabStop = false;
            // 
            // tvType
            // 
            this.tvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvType.FullRowSelect = true;
            this.tvType.Location = new System.Drawing.Point(0, 0);
            this.tvType.Name = "tvType";
            treeNode1.Checked = true;
            treeNode1.Name = "unit";
            treeNode1.NodeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            treeNode1.Text = "单位";
            treeNode1.ToolTipText = "单位";
            this.tvType.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvType.Size = new System.Drawing.Size(81, 482);
            this.tvType.TabIndex = 0;
            this.tvType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            this.tvType.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvType_NodeMouseClick);
            this.tvType.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvType_BeforeSelect);
            // 
            // dgvBaseInfo
            // 
            this.dgvBaseInfo.AllowUserToAddRows = false;
            this.dgvBaseInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvBaseInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBaseInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBaseInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBaseInfo.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBaseInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBaseInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBaseInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.id,
            this.name,
            this.remark});
            this.dgvBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvBaseInfo.Margin = new System.Windows.Forms.Padding(0);
            this.dgvBaseInfo.Name = "dgvBaseInfo";
            this.dgvBaseInfo.ReadOnly = true;
            this.dgvBaseInfo.RowHeadersWidth = 65;
            this.dgvBaseInfo.RowTemplate.Height = 18;
            this.dgvBaseInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBaseInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBaseInfo.Size = new System.Drawing.Size(675, 482);
            this.dgvBaseInfo.TabIndex = 9;
            this.dgvBaseInfo.DoubleClick += new System.EventHandler(this.dgvBaseInfo_DoubleClick);
            this.dgvBaseInfo.SelectionChanged += new System.EventHandler(this.dgvBaseInfo_SelectionChanged);
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // name
            // 
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ShowWaterMark = false;
            this.txtSearch.Size = new System.Drawing.Size(315, 21);
            this.txtSearch.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtSearch, "请输入名称或拼音首字母或备注");
            this.txtSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearch.WaterMarkText = "";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // myTabControl1
            // 
            this.myTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTabControl1.Controls.Add(this.tabUnit);
            this.myTabControl1.Controls.Add(this.tabCodeSet);
            this.myTabControl1.Location = new System.Drawing.Point(3, 3);
            this.myTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(778, 574);
            this.myTabControl1.TabIndex = 13;
            this.myTabControl1.SelectedIndexChanged += new System.EventHandler(this.myTabControl1_SelectedIndexChanged);
            // 
            // tabUnit
            // 
            this.tabUnit.Controls.Add(this.myPanel2);
            this.tabUnit.Controls.Add(this.mySplitContainer2);
            this.tabUnit.Controls.Add(this.myToolStrip1);
            this.tabUnit.Location = new System.Drawing.Point(4, 21);
            this.tabUnit.Name = "tabUnit";
            this.tabUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnit.Size = new System.Drawing.Size(770, 549);
            this.tabUnit.TabIndex = 0;
            this.tabUnit.Text = "单位";
            this.tabUnit.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.btnRefresh);
            this.myPanel2.Controls.Add(this.txtSearch);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(3, 28);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(764, 30);
            this.myPanel2.TabIndex = 13;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(325, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 22);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "  查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDel});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myToolStrip1.Size = new System.Drawing.Size(764, 25);
            this.myToolStrip1.TabIndex = 12;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(49, 22);
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tabCodeSet
            // 
            this.tabCodeSet.Controls.Add(this.dgvCode);
            this.tabCodeSet.Controls.Add(this.tsMenu);
            this.tabCodeSet.Location = new System.Drawing.Point(4, 21);
            this.tabCodeSet.Name = "tabCodeSet";
            this.tabCodeSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabCodeSet.Size = new System.Drawing.Size(770, 549);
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
            this.codeId,
            this.codeType,
            this.codeName,
            this.prefix,
            this.suffixSize,
            this.initialValue,
            this.byDate,
            this.byDateSize});
            this.dgvCode.Location = new System.Drawing.Point(1, 29);
            this.dgvCode.Name = "dgvCode";
            this.dgvCode.ReadOnly = true;
            this.dgvCode.RowHeadersWidth = 65;
            this.dgvCode.RowTemplate.Height = 18;
            this.dgvCode.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCode.Size = new System.Drawing.Size(769, 524);
            this.dgvCode.TabIndex = 14;
            this.dgvCode.DoubleClick += new System.EventHandler(this.dgvCode_DoubleClick);
            this.dgvCode.SelectionChanged += new System.EventHandler(this.dgvCode_SelectionChanged);
            // 
            // codeId
            // 
            this.codeId.HeaderText = "id";
            this.codeId.Name = "codeId";
            this.codeId.ReadOnly = true;
            this.codeId.Visible = false;
            // 
            // codeType
            // 
            this.codeType.HeaderText = "codeType";
            this.codeType.Name = "codeType";
            this.codeType.ReadOnly = true;
            this.codeType.Visible = false;
            // 
            // codeName
            // 
            this.codeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codeName.HeaderText = "名称";
            this.codeName.MinimumWidth = 100;
            this.codeName.Name = "codeName";
            this.codeName.ReadOnly = true;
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
            this.tsbCodeRef,
            this.tsbCodeEdit});
            this.tsMenu.Location = new System.Drawing.Point(3, 3);
            this.tsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(764, 25);
            this.tsMenu.TabIndex = 13;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbCodeRef
            // 
            this.tsbCodeRef.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbCodeRef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCodeRef.Name = "tsbCodeRef";
            this.tsbCodeRef.Size = new System.Drawing.Size(49, 22);
            this.tsbCodeRef.Text = "刷新";
            this.tsbCodeRef.Click += new System.EventHandler(this.tsbCodeRef_Click);
            // 
            // tsbCodeEdit
            // 
            this.tsbCodeEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbCodeEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCodeEdit.Name = "tsbCodeEdit";
            this.tsbCodeEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbCodeEdit.Text = "编辑";
            this.tsbCodeEdit.Click += new System.EventHandler(this.tsbCodeEdit_Click);
            // 
            // KcBaseInfoUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myTabControl1);
            this.Name = "KcBaseInfoUCL";
            this.Size = new System.Drawing.Size(786, 586);
            this.mySplitContainer2.Panel1.ResumeLayout(false);
            this.mySplitContainer2.Panel2.ResumeLayout(false);
            this.mySplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaseInfo)).EndInit();
            this.myTabControl1.ResumeLayout(false);
            this.tabUnit.ResumeLayout(false);
            this.tabUnit.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.tabCodeSet.ResumeLayout(false);
            this.tabCodeSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MySplitContainer mySplitContainer2;
        private NetShop.Controls.MyTreeView tvType;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvBaseInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabUnit;
        private NetShop.Controls.MyPanel myPanel2;
        private NetShop.Controls.MyTextBox txtSearch;
        private NetShop.Controls.MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.TabPage tabCodeSet;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvCode;
        private NetShop.Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbCodeRef;
        private System.Windows.Forms.ToolStripButton tsbCodeEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn suffixSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn initialValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn byDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn byDateSize;
        private NetShop.Controls.MyButton btnRefresh;
    }
}
