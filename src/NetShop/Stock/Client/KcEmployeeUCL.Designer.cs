namespace NetShop.Stock.Client {
    partial class KcEmployeeUCL {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KcEmployeeUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new NetShop.Controls.MyTabControl();
            this.tabEmployee = new System.Windows.Forms.TabPage();
            this.mySplitContainer2 = new NetShop.Controls.MySplitContainer();
            this.dgvEmployee = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.btnEmployeeRef = new NetShop.Controls.MyButton();
            this.txtEmployeeSearch = new NetShop.Controls.MyTextBox();
            this.myToolStrip1 = new NetShop.Controls.MyToolStrip();
            this.tsbEmployeeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEmployeeEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbEmployeeDel = new System.Windows.Forms.ToolStripButton();
            this.myTabControl2 = new NetShop.Controls.MyTabControl();
            this.tabEmployeeRole = new System.Windows.Forms.TabPage();
            this.dgvEmployeeRole = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.rCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCustomerRole = new System.Windows.Forms.TabPage();
            this.mySplitContainer1 = new NetShop.Controls.MySplitContainer();
            this.dgvRole = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.roleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnRoleRef = new NetShop.Controls.MyButton();
            this.txtRoleSearch = new NetShop.Controls.MyTextBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRoleAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbRoleEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRoleDelete = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabHasEmployee = new System.Windows.Forms.TabPage();
            this.dgvRoleEmployee = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.employeeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myToolTip2 = new NetShop.Controls.MyToolTip();
            this.tabControl.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.mySplitContainer2.Panel1.SuspendLayout();
            this.mySplitContainer2.Panel2.SuspendLayout();
            this.mySplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.myTabControl2.SuspendLayout();
            this.tabEmployeeRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeRole)).BeginInit();
            this.tabCustomerRole.SuspendLayout();
            this.mySplitContainer1.Panel1.SuspendLayout();
            this.mySplitContainer1.Panel2.SuspendLayout();
            this.mySplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabHasEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabEmployee);
            this.tabControl.Controls.Add(this.tabCustomerRole);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(786, 586);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.mySplitContainer2);
            this.tabEmployee.Location = new System.Drawing.Point(4, 21);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployee.Size = new System.Drawing.Size(778, 561);
            this.tabEmployee.TabIndex = 0;
            this.tabEmployee.Text = "员工信息";
            this.tabEmployee.UseVisualStyleBackColor = true;
            // 
            // mySplitContainer2
            // 
            this.mySplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer2.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.mySplitContainer2.Name = "mySplitContainer2";
            this.mySplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mySplitContainer2.Panel1
            // 
            this.mySplitContainer2.Panel1.Controls.Add(this.dgvEmployee);
            this.mySplitContainer2.Panel1.Controls.Add(this.myPanel2);
            this.mySplitContainer2.Panel1.Controls.Add(this.myToolStrip1);
            // 
            // mySplitContainer2.Panel2
            // 
            this.mySplitContainer2.Panel2.Controls.Add(this.myTabControl2);
            this.mySplitContainer2.Size = new System.Drawing.Size(772, 555);
            this.mySplitContainer2.SplitterDistance = 310;
            this.mySplitContainer2.TabIndex = 9;
            this.mySplitContainer2.TabStop = false;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmployee.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEmployee.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.id,
            this.name,
            this.modifyTime,
            this.gender,
            this.phone,
            this.email,
            this.employeeRemark});
            this.dgvEmployee.Location = new System.Drawing.Point(0, 55);
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RowHeadersWidth = 65;
            this.dgvEmployee.RowTemplate.Height = 18;
            this.dgvEmployee.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(773, 252);
            this.dgvEmployee.TabIndex = 8;
            this.dgvEmployee.DoubleClick += new System.EventHandler(this.dgvEmployee_DoubleClick);
            this.dgvEmployee.SelectionChanged += new System.EventHandler(this.dgvEmployee_SelectionChanged);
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
            // modifyTime
            // 
            this.modifyTime.HeaderText = "上次登录时间";
            this.modifyTime.Name = "modifyTime";
            this.modifyTime.ReadOnly = true;
            this.modifyTime.Width = 150;
            // 
            // gender
            // 
            this.gender.HeaderText = "性别";
            this.gender.Name = "gender";
            this.gender.ReadOnly = true;
            this.gender.Width = 80;
            // 
            // phone
            // 
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            this.phone.Width = 150;
            // 
            // email
            // 
            this.email.HeaderText = "邮箱";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            // 
            // employeeRemark
            // 
            this.employeeRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.employeeRemark.HeaderText = "备注";
            this.employeeRemark.MinimumWidth = 100;
            this.employeeRemark.Name = "employeeRemark";
            this.employeeRemark.ReadOnly = true;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.btnEmployeeRef);
            this.myPanel2.Controls.Add(this.txtEmployeeSearch);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 25);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(772, 30);
            this.myPanel2.TabIndex = 9;
            // 
            // btnEmployeeRef
            // 
            this.btnEmployeeRef.Image = ((System.Drawing.Image)(resources.GetObject("btnEmployeeRef.Image")));
            this.btnEmployeeRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployeeRef.Location = new System.Drawing.Point(325, 4);
            this.btnEmployeeRef.Name = "btnEmployeeRef";
            this.btnEmployeeRef.Size = new System.Drawing.Size(70, 22);
            this.btnEmployeeRef.TabIndex = 14;
            this.btnEmployeeRef.Text = "  查询";
            this.btnEmployeeRef.UseVisualStyleBackColor = true;
            this.btnEmployeeRef.Click += new System.EventHandler(this.btnEmployeeRef_Click);
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(4, 6);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.ShowWaterMark = false;
            this.txtEmployeeSearch.Size = new System.Drawing.Size(315, 21);
            this.txtEmployeeSearch.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtEmployeeSearch, "请输入名称或拼音首字母或联系人或电话或邮箱或备注");
            this.txtEmployeeSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmployeeSearch.WaterMarkText = "";
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEmployeeSearch_MouseDown);
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEmployeeAdd,
            this.tsbEmployeeEdit,
            this.tsbEmployeeDel});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myToolStrip1.Size = new System.Drawing.Size(772, 25);
            this.myToolStrip1.TabIndex = 7;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // tsbEmployeeAdd
            // 
            this.tsbEmployeeAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbEmployeeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmployeeAdd.Name = "tsbEmployeeAdd";
            this.tsbEmployeeAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbEmployeeAdd.Text = "新增";
            this.tsbEmployeeAdd.Click += new System.EventHandler(this.tsbEmployeeAdd_Click);
            // 
            // tsbEmployeeEdit
            // 
            this.tsbEmployeeEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbEmployeeEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmployeeEdit.Name = "tsbEmployeeEdit";
            this.tsbEmployeeEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbEmployeeEdit.Text = "编辑";
            this.tsbEmployeeEdit.Click += new System.EventHandler(this.tsbEmployeeEdit_Click);
            // 
            // tsbEmployeeDel
            // 
            this.tsbEmployeeDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbEmployeeDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmployeeDel.Name = "tsbEmployeeDel";
            this.tsbEmployeeDel.Size = new System.Drawing.Size(49, 22);
            this.tsbEmployeeDel.Text = "删除";
            this.tsbEmployeeDel.Click += new System.EventHandler(this.tsbEmployeeDel_Click);
            // 
            // myTabControl2
            // 
            this.myTabControl2.Controls.Add(this.tabEmployeeRole);
            this.myTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl2.Location = new System.Drawing.Point(0, 0);
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.Size = new System.Drawing.Size(772, 241);
            this.myTabControl2.TabIndex = 0;
            // 
            // tabEmployeeRole
            // 
            this.tabEmployeeRole.Controls.Add(this.dgvEmployeeRole);
            this.tabEmployeeRole.Location = new System.Drawing.Point(4, 21);
            this.tabEmployeeRole.Name = "tabEmployeeRole";
            this.tabEmployeeRole.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployeeRole.Size = new System.Drawing.Size(764, 216);
            this.tabEmployeeRole.TabIndex = 0;
            this.tabEmployeeRole.Text = "角色";
            this.tabEmployeeRole.UseVisualStyleBackColor = true;
            // 
            // dgvEmployeeRole
            // 
            this.dgvEmployeeRole.AllowUserToAddRows = false;
            this.dgvEmployeeRole.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvEmployeeRole.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEmployeeRole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmployeeRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEmployeeRole.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEmployeeRole.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeRole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEmployeeRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEmployeeRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rCode,
            this.rName});
            this.dgvEmployeeRole.Location = new System.Drawing.Point(0, 3);
            this.dgvEmployeeRole.Name = "dgvEmployeeRole";
            this.dgvEmployeeRole.ReadOnly = true;
            this.dgvEmployeeRole.RowHeadersWidth = 65;
            this.dgvEmployeeRole.RowTemplate.Height = 18;
            this.dgvEmployeeRole.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeRole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeRole.Size = new System.Drawing.Size(762, 210);
            this.dgvEmployeeRole.TabIndex = 9;
            // 
            // rCode
            // 
            this.rCode.HeaderText = "角色编号";
            this.rCode.Name = "rCode";
            this.rCode.ReadOnly = true;
            this.rCode.Width = 150;
            // 
            // rName
            // 
            this.rName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.rName.HeaderText = "角色名称";
            this.rName.Name = "rName";
            this.rName.ReadOnly = true;
            // 
            // tabCustomerRole
            // 
            this.tabCustomerRole.Controls.Add(this.mySplitContainer1);
            this.tabCustomerRole.Location = new System.Drawing.Point(4, 21);
            this.tabCustomerRole.Name = "tabCustomerRole";
            this.tabCustomerRole.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomerRole.Size = new System.Drawing.Size(778, 561);
            this.tabCustomerRole.TabIndex = 1;
            this.tabCustomerRole.Text = "角色信息";
            this.tabCustomerRole.UseVisualStyleBackColor = true;
            // 
            // mySplitContainer1
            // 
            this.mySplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.mySplitContainer1.Name = "mySplitContainer1";
            this.mySplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mySplitContainer1.Panel1
            // 
            this.mySplitContainer1.Panel1.AutoScroll = true;
            this.mySplitContainer1.Panel1.Controls.Add(this.dgvRole);
            this.mySplitContainer1.Panel1.Controls.Add(this.myPanel1);
            this.mySplitContainer1.Panel1.Controls.Add(this.tsMenu);
            // 
            // mySplitContainer1.Panel2
            // 
            this.mySplitContainer1.Panel2.AutoScroll = true;
            this.mySplitContainer1.Panel2.Controls.Add(this.tabBase);
            this.mySplitContainer1.Size = new System.Drawing.Size(772, 555);
            this.mySplitContainer1.SplitterDistance = 310;
            this.mySplitContainer1.TabIndex = 9;
            this.mySplitContainer1.TabStop = false;
            // 
            // dgvRole
            // 
            this.dgvRole.AllowUserToAddRows = false;
            this.dgvRole.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            this.dgvRole.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRole.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRole.CheckBoxColumnVisible = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roleCode,
            this.roleId,
            this.roleName,
            this.remark});
            this.dgvRole.Location = new System.Drawing.Point(0, 55);
            this.dgvRole.Name = "dgvRole";
            this.dgvRole.ReadOnly = true;
            this.dgvRole.RowHeadersWidth = 65;
            this.dgvRole.RowTemplate.Height = 18;
            this.dgvRole.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRole.Size = new System.Drawing.Size(773, 252);
            this.dgvRole.TabIndex = 8;
            this.dgvRole.DoubleClick += new System.EventHandler(this.dgvRole_DoubleClick);
            this.dgvRole.SelectionChanged += new System.EventHandler(this.dgvRole_SelectionChanged);
            // 
            // roleCode
            // 
            this.roleCode.HeaderText = "编码";
            this.roleCode.Name = "roleCode";
            this.roleCode.ReadOnly = true;
            // 
            // roleId
            // 
            this.roleId.HeaderText = "roleId";
            this.roleId.Name = "roleId";
            this.roleId.ReadOnly = true;
            this.roleId.Visible = false;
            // 
            // roleName
            // 
            this.roleName.HeaderText = "名称";
            this.roleName.Name = "roleName";
            this.roleName.ReadOnly = true;
            this.roleName.Width = 150;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "角色描述";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnRoleRef);
            this.myPanel1.Controls.Add(this.txtRoleSearch);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(772, 30);
            this.myPanel1.TabIndex = 9;
            // 
            // btnRoleRef
            // 
            this.btnRoleRef.Image = ((System.Drawing.Image)(resources.GetObject("btnRoleRef.Image")));
            this.btnRoleRef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRoleRef.Location = new System.Drawing.Point(325, 4);
            this.btnRoleRef.Name = "btnRoleRef";
            this.btnRoleRef.Size = new System.Drawing.Size(70, 22);
            this.btnRoleRef.TabIndex = 14;
            this.btnRoleRef.Text = "  查询";
            this.btnRoleRef.UseVisualStyleBackColor = true;
            this.btnRoleRef.Click += new System.EventHandler(this.btnRoleRef_Click);
            // 
            // txtRoleSearch
            // 
            this.txtRoleSearch.Location = new System.Drawing.Point(4, 6);
            this.txtRoleSearch.Name = "txtRoleSearch";
            this.txtRoleSearch.ShowWaterMark = false;
            this.txtRoleSearch.Size = new System.Drawing.Size(315, 21);
            this.txtRoleSearch.TabIndex = 3;
            this.myToolTip2.SetToolTip(this.txtRoleSearch, "请输入编码或名称或角色描述");
            this.myToolTip1.SetToolTip(this.txtRoleSearch, "请输入编码或名称或角色描述");
            this.txtRoleSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRoleSearch.WaterMarkText = "";
            this.txtRoleSearch.Click += new System.EventHandler(this.txtRoleSearch_Click);
            this.txtRoleSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoleSearch_KeyDown);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRoleAdd,
            this.tsbRoleEdit,
            this.tsbRoleDelete});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(772, 25);
            this.tsMenu.TabIndex = 7;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbRoleAdd
            // 
            this.tsbRoleAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbRoleAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRoleAdd.Name = "tsbRoleAdd";
            this.tsbRoleAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbRoleAdd.Text = "新增";
            this.tsbRoleAdd.Click += new System.EventHandler(this.tsbRoleAdd_Click);
            // 
            // tsbRoleEdit
            // 
            this.tsbRoleEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbRoleEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRoleEdit.Name = "tsbRoleEdit";
            this.tsbRoleEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbRoleEdit.Text = "编辑";
            this.tsbRoleEdit.Click += new System.EventHandler(this.tsbRoleEdit_Click);
            // 
            // tsbRoleDelete
            // 
            this.tsbRoleDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbRoleDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRoleDelete.Name = "tsbRoleDelete";
            this.tsbRoleDelete.Size = new System.Drawing.Size(49, 22);
            this.tsbRoleDelete.Text = "删除";
            this.tsbRoleDelete.Click += new System.EventHandler(this.tsbRoleDelete_Click);
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.tabHasEmployee);
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(772, 241);
            this.tabBase.TabIndex = 0;
            // 
            // tabHasEmployee
            // 
            this.tabHasEmployee.Controls.Add(this.dgvRoleEmployee);
            this.tabHasEmployee.Location = new System.Drawing.Point(4, 21);
            this.tabHasEmployee.Name = "tabHasEmployee";
            this.tabHasEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tabHasEmployee.Size = new System.Drawing.Size(764, 216);
            this.tabHasEmployee.TabIndex = 0;
            this.tabHasEmployee.Text = "包含员工";
            this.tabHasEmployee.UseVisualStyleBackColor = true;
            // 
            // dgvRoleEmployee
            // 
            this.dgvRoleEmployee.AllowUserToAddRows = false;
            this.dgvRoleEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.dgvRoleEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRoleEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRoleEmployee.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRoleEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoleEmployee.CheckBoxColumnVisible = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoleEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRoleEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRoleEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.employeeCode,
            this.employeeName});
            this.dgvRoleEmployee.Location = new System.Drawing.Point(0, 3);
            this.dgvRoleEmployee.Name = "dgvRoleEmployee";
            this.dgvRoleEmployee.ReadOnly = true;
            this.dgvRoleEmployee.RowHeadersWidth = 65;
            this.dgvRoleEmployee.RowTemplate.Height = 18;
            this.dgvRoleEmployee.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoleEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoleEmployee.Size = new System.Drawing.Size(766, 210);
            this.dgvRoleEmployee.TabIndex = 9;
            // 
            // employeeCode
            // 
            this.employeeCode.HeaderText = "员工编号";
            this.employeeCode.Name = "employeeCode";
            this.employeeCode.ReadOnly = true;
            this.employeeCode.Width = 150;
            // 
            // employeeName
            // 
            this.employeeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.employeeName.HeaderText = "员工名称";
            this.employeeName.Name = "employeeName";
            this.employeeName.ReadOnly = true;
            // 
            // KcEmployeeUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "KcEmployeeUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.tabControl.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.mySplitContainer2.Panel1.ResumeLayout(false);
            this.mySplitContainer2.Panel1.PerformLayout();
            this.mySplitContainer2.Panel2.ResumeLayout(false);
            this.mySplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myTabControl2.ResumeLayout(false);
            this.tabEmployeeRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeRole)).EndInit();
            this.tabCustomerRole.ResumeLayout(false);
            this.mySplitContainer1.Panel1.ResumeLayout(false);
            this.mySplitContainer1.Panel1.PerformLayout();
            this.mySplitContainer1.Panel2.ResumeLayout(false);
            this.mySplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabHasEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleEmployee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.MyTabControl tabControl;
        private System.Windows.Forms.TabPage tabEmployee;
        private System.Windows.Forms.TabPage tabCustomerRole;
        private NetShop.Controls.MySplitContainer mySplitContainer1;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvRole;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtRoleSearch;
        private Controls.MyToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsbRoleAdd;
        private System.Windows.Forms.ToolStripButton tsbRoleEdit;
        private Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabHasEmployee;
        private System.Windows.Forms.ToolStripButton tsbRoleDelete;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvRoleEmployee;
        private NetShop.Controls.MySplitContainer mySplitContainer2;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvEmployee;
        private NetShop.Controls.MyPanel myPanel2;
        private NetShop.Controls.MyTextBox txtEmployeeSearch;
        private NetShop.Controls.MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEmployeeAdd;
        private System.Windows.Forms.ToolStripButton tsbEmployeeEdit;
        private System.Windows.Forms.ToolStripButton tsbEmployeeDel;
        private NetShop.Controls.MyTabControl myTabControl2;
        private System.Windows.Forms.TabPage tabEmployeeRole;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvEmployeeRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn rCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn rName;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeRemark;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyToolTip myToolTip2;
        private NetShop.Controls.MyButton btnEmployeeRef;
        private NetShop.Controls.MyButton btnRoleRef;
    }
}
