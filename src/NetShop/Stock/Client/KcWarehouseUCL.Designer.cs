namespace NetShop.Stock.Client
{
    partial class KcWarehouseUCL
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myTabControl1 = new NetShop.Controls.MyTabControl();
            this.tabWarehouse = new System.Windows.Forms.TabPage();
            this.tsWarehouse = new NetShop.Controls.MyToolStrip();
            this.tsbWarehouseAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseDel = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlWarehouse = new NetShop.Controls.MyPanel();
            this.txtWarehouseSearch = new NetShop.Controls.MyTextBox();
            this.dgvWarehouse = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.whCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabWarehouseType = new System.Windows.Forms.TabPage();
            this.tsWarehouseType = new NetShop.Controls.MyToolStrip();
            this.tsbWarehouseTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseTypeEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseTypeDel = new System.Windows.Forms.ToolStripButton();
            this.tsbWarehouseTypeRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlWarehouseType = new NetShop.Controls.MyPanel();
            this.txtWarehouseTypeSearch = new NetShop.Controls.MyTextBox();
            this.dgvWarehouseType = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.wtCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wtRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabStockLocation = new System.Windows.Forms.TabPage();
            this.tsStockLocation = new NetShop.Controls.MyToolStrip();
            this.tsbStockLocationAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbStockLocationEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbStockLocationDel = new System.Windows.Forms.ToolStripButton();
            this.tsbStockLocationRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlStockLocation = new NetShop.Controls.MyPanel();
            this.txtStockLocationSearch = new NetShop.Controls.MyTextBox();
            this.lblWarehouse = new NetShop.Controls.MyLabel();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.dgvStockLocation = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.slCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slWarehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.slRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabWarehouse.SuspendLayout();
            this.tsWarehouse.SuspendLayout();
            this.pnlWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouse)).BeginInit();
            this.tabWarehouseType.SuspendLayout();
            this.tsWarehouseType.SuspendLayout();
            this.pnlWarehouseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseType)).BeginInit();
            this.tabStockLocation.SuspendLayout();
            this.tsStockLocation.SuspendLayout();
            this.pnlStockLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockLocation)).BeginInit();
            this.myTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewCellStyle1, dataGridViewCellStyle2
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabWarehouse);
            this.myTabControl1.Controls.Add(this.tabWarehouseType);
            this.myTabControl1.Controls.Add(this.tabStockLocation);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(786, 586);
            this.myTabControl1.TabIndex = 0;
            this.myTabControl1.SelectedIndexChanged += new System.EventHandler(this.myTabControl1_SelectedIndexChanged);
            // 
            // tabWarehouse
            // 
            this.tabWarehouse.Controls.Add(this.dgvWarehouse);
            this.tabWarehouse.Controls.Add(this.pnlWarehouse);
            this.tabWarehouse.Controls.Add(this.tsWarehouse);
            this.tabWarehouse.Location = new System.Drawing.Point(4, 21);
            this.tabWarehouse.Name = "tabWarehouse";
            this.tabWarehouse.Padding = new System.Windows.Forms.Padding(3);
            this.tabWarehouse.Size = new System.Drawing.Size(778, 561);
            this.tabWarehouse.TabIndex = 0;
            this.tabWarehouse.Text = "仓库";
            this.tabWarehouse.UseVisualStyleBackColor = true;
            // 
            // tsWarehouse
            // 
            this.tsWarehouse.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsWarehouse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbWarehouseAdd,
            this.tsbWarehouseEdit,
            this.tsbWarehouseDel,
            this.tsbWarehouseRefresh});
            this.tsWarehouse.Location = new System.Drawing.Point(3, 3);
            this.tsWarehouse.Name = "tsWarehouse";
            this.tsWarehouse.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsWarehouse.Size = new System.Drawing.Size(772, 25);
            this.tsWarehouse.TabIndex = 0;
            // 
            // tsbWarehouseAdd
            // 
            this.tsbWarehouseAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbWarehouseAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseAdd.Name = "tsbWarehouseAdd";
            this.tsbWarehouseAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseAdd.Text = "新增";
            this.tsbWarehouseAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbWarehouseEdit
            // 
            this.tsbWarehouseEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbWarehouseEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseEdit.Name = "tsbWarehouseEdit";
            this.tsbWarehouseEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseEdit.Text = "编辑";
            this.tsbWarehouseEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbWarehouseDel
            // 
            this.tsbWarehouseDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbWarehouseDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseDel.Name = "tsbWarehouseDel";
            this.tsbWarehouseDel.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseDel.Text = "删除";
            this.tsbWarehouseDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbWarehouseRefresh
            // 
            this.tsbWarehouseRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbWarehouseRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseRefresh.Name = "tsbWarehouseRefresh";
            this.tsbWarehouseRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseRefresh.Text = "刷新";
            this.tsbWarehouseRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // pnlWarehouse
            // 
            this.pnlWarehouse.Controls.Add(this.txtWarehouseSearch);
            this.pnlWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarehouse.Location = new System.Drawing.Point(3, 28);
            this.pnlWarehouse.Name = "pnlWarehouse";
            this.pnlWarehouse.Size = new System.Drawing.Size(772, 30);
            this.pnlWarehouse.TabIndex = 1;
            // 
            // txtWarehouseSearch
            // 
            this.txtWarehouseSearch.Location = new System.Drawing.Point(4, 5);
            this.txtWarehouseSearch.Name = "txtWarehouseSearch";
            this.txtWarehouseSearch.ShowWaterMark = true;
            this.txtWarehouseSearch.Size = new System.Drawing.Size(315, 21);
            this.txtWarehouseSearch.TabIndex = 0;
            this.myToolTip1.SetToolTip(this.txtWarehouseSearch, "请输入编码、名称、拼音首字母或地址，回车或刷新查询");
            this.txtWarehouseSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseSearch.WaterMarkText = "请输入编码、名称、拼音首字母或地址";
            this.txtWarehouseSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // dgvWarehouse
            // 
            this.dgvWarehouse.AllowUserToAddRows = false;
            this.dgvWarehouse.AllowUserToDeleteRows = false;
            this.dgvWarehouse.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehouse.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvWarehouse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvWarehouse.CheckBoxColumnVisible = true;
            this.dgvWarehouse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWarehouse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWarehouse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.whCode,
            this.whName,
            this.whType,
            this.whContact,
            this.whPhone,
            this.whMobile,
            this.whAddress,
            this.whRemark});
            this.dgvWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarehouse.Location = new System.Drawing.Point(3, 58);
            this.dgvWarehouse.Margin = new System.Windows.Forms.Padding(0);
            this.dgvWarehouse.Name = "dgvWarehouse";
            this.dgvWarehouse.ReadOnly = true;
            this.dgvWarehouse.RowHeadersWidth = 65;
            this.dgvWarehouse.RowTemplate.Height = 18;
            this.dgvWarehouse.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouse.Size = new System.Drawing.Size(772, 500);
            this.dgvWarehouse.TabIndex = 2;
            this.dgvWarehouse.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // whCode
            // 
            this.whCode.DataPropertyName = "code";
            this.whCode.HeaderText = "编码";
            this.whCode.Name = "whCode";
            this.whCode.ReadOnly = true;
            // 
            // whName
            // 
            this.whName.DataPropertyName = "name";
            this.whName.HeaderText = "名称";
            this.whName.Name = "whName";
            this.whName.ReadOnly = true;
            // 
            // whType
            // 
            this.whType.DataPropertyName = "warehouseType";
            this.whType.HeaderText = "仓库类型";
            this.whType.Name = "whType";
            this.whType.ReadOnly = true;
            // 
            // whContact
            // 
            this.whContact.DataPropertyName = "contact";
            this.whContact.HeaderText = "联系人";
            this.whContact.Name = "whContact";
            this.whContact.ReadOnly = true;
            // 
            // whPhone
            // 
            this.whPhone.DataPropertyName = "phone";
            this.whPhone.HeaderText = "电话";
            this.whPhone.Name = "whPhone";
            this.whPhone.ReadOnly = true;
            // 
            // whMobile
            // 
            this.whMobile.DataPropertyName = "mobile";
            this.whMobile.HeaderText = "手机";
            this.whMobile.Name = "whMobile";
            this.whMobile.ReadOnly = true;
            // 
            // whAddress
            // 
            this.whAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.whAddress.DataPropertyName = "address";
            this.whAddress.HeaderText = "地址";
            this.whAddress.MinimumWidth = 100;
            this.whAddress.Name = "whAddress";
            this.whAddress.ReadOnly = true;
            // 
            // whRemark
            // 
            this.whRemark.DataPropertyName = "remark";
            this.whRemark.HeaderText = "备注";
            this.whRemark.Name = "whRemark";
            this.whRemark.ReadOnly = true;
            // 
            // tabWarehouseType
            // 
            this.tabWarehouseType.Controls.Add(this.dgvWarehouseType);
            this.tabWarehouseType.Controls.Add(this.pnlWarehouseType);
            this.tabWarehouseType.Controls.Add(this.tsWarehouseType);
            this.tabWarehouseType.Location = new System.Drawing.Point(4, 21);
            this.tabWarehouseType.Name = "tabWarehouseType";
            this.tabWarehouseType.Padding = new System.Windows.Forms.Padding(3);
            this.tabWarehouseType.Size = new System.Drawing.Size(778, 561);
            this.tabWarehouseType.TabIndex = 1;
            this.tabWarehouseType.Text = "仓库类型";
            this.tabWarehouseType.UseVisualStyleBackColor = true;
            // 
            // tsWarehouseType
            // 
            this.tsWarehouseType.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsWarehouseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbWarehouseTypeAdd,
            this.tsbWarehouseTypeEdit,
            this.tsbWarehouseTypeDel,
            this.tsbWarehouseTypeRefresh});
            this.tsWarehouseType.Location = new System.Drawing.Point(3, 3);
            this.tsWarehouseType.Name = "tsWarehouseType";
            this.tsWarehouseType.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsWarehouseType.Size = new System.Drawing.Size(772, 25);
            this.tsWarehouseType.TabIndex = 0;
            // 
            // tsbWarehouseTypeAdd
            // 
            this.tsbWarehouseTypeAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbWarehouseTypeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseTypeAdd.Name = "tsbWarehouseTypeAdd";
            this.tsbWarehouseTypeAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseTypeAdd.Text = "新增";
            this.tsbWarehouseTypeAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbWarehouseTypeEdit
            // 
            this.tsbWarehouseTypeEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbWarehouseTypeEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseTypeEdit.Name = "tsbWarehouseTypeEdit";
            this.tsbWarehouseTypeEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseTypeEdit.Text = "编辑";
            this.tsbWarehouseTypeEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbWarehouseTypeDel
            // 
            this.tsbWarehouseTypeDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbWarehouseTypeDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseTypeDel.Name = "tsbWarehouseTypeDel";
            this.tsbWarehouseTypeDel.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseTypeDel.Text = "删除";
            this.tsbWarehouseTypeDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbWarehouseTypeRefresh
            // 
            this.tsbWarehouseTypeRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbWarehouseTypeRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWarehouseTypeRefresh.Name = "tsbWarehouseTypeRefresh";
            this.tsbWarehouseTypeRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbWarehouseTypeRefresh.Text = "刷新";
            this.tsbWarehouseTypeRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // pnlWarehouseType
            // 
            this.pnlWarehouseType.Controls.Add(this.txtWarehouseTypeSearch);
            this.pnlWarehouseType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarehouseType.Location = new System.Drawing.Point(3, 28);
            this.pnlWarehouseType.Name = "pnlWarehouseType";
            this.pnlWarehouseType.Size = new System.Drawing.Size(772, 30);
            this.pnlWarehouseType.TabIndex = 1;
            // 
            // txtWarehouseTypeSearch
            // 
            this.txtWarehouseTypeSearch.Location = new System.Drawing.Point(4, 5);
            this.txtWarehouseTypeSearch.Name = "txtWarehouseTypeSearch";
            this.txtWarehouseTypeSearch.ShowWaterMark = true;
            this.txtWarehouseTypeSearch.Size = new System.Drawing.Size(315, 21);
            this.txtWarehouseTypeSearch.TabIndex = 0;
            this.myToolTip1.SetToolTip(this.txtWarehouseTypeSearch, "请输入编码、名称、拼音首字母或备注，回车或刷新查询");
            this.txtWarehouseTypeSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseTypeSearch.WaterMarkText = "请输入编码、名称、拼音首字母或备注";
            this.txtWarehouseTypeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // dgvWarehouseType
            // 
            this.dgvWarehouseType.AllowUserToAddRows = false;
            this.dgvWarehouseType.AllowUserToDeleteRows = false;
            this.dgvWarehouseType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehouseType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvWarehouseType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvWarehouseType.CheckBoxColumnVisible = true;
            this.dgvWarehouseType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWarehouseType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWarehouseType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wtCode,
            this.wtName,
            this.wtRemark});
            this.dgvWarehouseType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarehouseType.Location = new System.Drawing.Point(3, 58);
            this.dgvWarehouseType.Margin = new System.Windows.Forms.Padding(0);
            this.dgvWarehouseType.Name = "dgvWarehouseType";
            this.dgvWarehouseType.ReadOnly = true;
            this.dgvWarehouseType.RowHeadersWidth = 65;
            this.dgvWarehouseType.RowTemplate.Height = 18;
            this.dgvWarehouseType.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseType.Size = new System.Drawing.Size(772, 500);
            this.dgvWarehouseType.TabIndex = 2;
            this.dgvWarehouseType.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // wtCode
            // 
            this.wtCode.DataPropertyName = "code";
            this.wtCode.HeaderText = "编码";
            this.wtCode.Name = "wtCode";
            this.wtCode.ReadOnly = true;
            // 
            // wtName
            // 
            this.wtName.DataPropertyName = "name";
            this.wtName.HeaderText = "名称";
            this.wtName.Name = "wtName";
            this.wtName.ReadOnly = true;
            // 
            // wtRemark
            // 
            this.wtRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wtRemark.DataPropertyName = "remark";
            this.wtRemark.HeaderText = "备注";
            this.wtRemark.MinimumWidth = 100;
            this.wtRemark.Name = "wtRemark";
            this.wtRemark.ReadOnly = true;
            // 
            // tabStockLocation
            // 
            this.tabStockLocation.Controls.Add(this.dgvStockLocation);
            this.tabStockLocation.Controls.Add(this.pnlStockLocation);
            this.tabStockLocation.Controls.Add(this.tsStockLocation);
            this.tabStockLocation.Location = new System.Drawing.Point(4, 21);
            this.tabStockLocation.Name = "tabStockLocation";
            this.tabStockLocation.Padding = new System.Windows.Forms.Padding(3);
            this.tabStockLocation.Size = new System.Drawing.Size(778, 561);
            this.tabStockLocation.TabIndex = 2;
            this.tabStockLocation.Text = "库位";
            this.tabStockLocation.UseVisualStyleBackColor = true;
            // 
            // tsStockLocation
            // 
            this.tsStockLocation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsStockLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStockLocationAdd,
            this.tsbStockLocationEdit,
            this.tsbStockLocationDel,
            this.tsbStockLocationRefresh});
            this.tsStockLocation.Location = new System.Drawing.Point(3, 3);
            this.tsStockLocation.Name = "tsStockLocation";
            this.tsStockLocation.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsStockLocation.Size = new System.Drawing.Size(772, 25);
            this.tsStockLocation.TabIndex = 0;
            // 
            // tsbStockLocationAdd
            // 
            this.tsbStockLocationAdd.Image = global::NetShop.Stock.Properties.Resources.添加;
            this.tsbStockLocationAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStockLocationAdd.Name = "tsbStockLocationAdd";
            this.tsbStockLocationAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbStockLocationAdd.Text = "新增";
            this.tsbStockLocationAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbStockLocationEdit
            // 
            this.tsbStockLocationEdit.Image = global::NetShop.Stock.Properties.Resources.编辑;
            this.tsbStockLocationEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStockLocationEdit.Name = "tsbStockLocationEdit";
            this.tsbStockLocationEdit.Size = new System.Drawing.Size(49, 22);
            this.tsbStockLocationEdit.Text = "编辑";
            this.tsbStockLocationEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbStockLocationDel
            // 
            this.tsbStockLocationDel.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbStockLocationDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStockLocationDel.Name = "tsbStockLocationDel";
            this.tsbStockLocationDel.Size = new System.Drawing.Size(49, 22);
            this.tsbStockLocationDel.Text = "删除";
            this.tsbStockLocationDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbStockLocationRefresh
            // 
            this.tsbStockLocationRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbStockLocationRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStockLocationRefresh.Name = "tsbStockLocationRefresh";
            this.tsbStockLocationRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbStockLocationRefresh.Text = "刷新";
            this.tsbStockLocationRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // pnlStockLocation
            // 
            this.pnlStockLocation.Controls.Add(this.cmbWarehouse);
            this.pnlStockLocation.Controls.Add(this.lblWarehouse);
            this.pnlStockLocation.Controls.Add(this.txtStockLocationSearch);
            this.pnlStockLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStockLocation.Location = new System.Drawing.Point(3, 28);
            this.pnlStockLocation.Name = "pnlStockLocation";
            this.pnlStockLocation.Size = new System.Drawing.Size(772, 30);
            this.pnlStockLocation.TabIndex = 1;
            // 
            // txtStockLocationSearch
            // 
            this.txtStockLocationSearch.Location = new System.Drawing.Point(4, 5);
            this.txtStockLocationSearch.Name = "txtStockLocationSearch";
            this.txtStockLocationSearch.ShowWaterMark = true;
            this.txtStockLocationSearch.Size = new System.Drawing.Size(315, 21);
            this.txtStockLocationSearch.TabIndex = 0;
            this.myToolTip1.SetToolTip(this.txtStockLocationSearch, "请输入编码、名称、拼音首字母或备注，回车或刷新查询");
            this.txtStockLocationSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtStockLocationSearch.WaterMarkText = "请输入编码、名称、拼音首字母或备注";
            this.txtStockLocationSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(335, 9);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.ShowSuffix = false;
            this.lblWarehouse.Size = new System.Drawing.Size(53, 12);
            this.lblWarehouse.SuffixColor = System.Drawing.Color.Red;
            this.lblWarehouse.SuffixText = "";
            this.lblWarehouse.TabIndex = 1;
            this.lblWarehouse.Text = "所属仓库";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(394, 5);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(150, 20);
            this.cmbWarehouse.TabIndex = 2;
            // 
            // dgvStockLocation
            // 
            this.dgvStockLocation.AllowUserToAddRows = false;
            this.dgvStockLocation.AllowUserToDeleteRows = false;
            this.dgvStockLocation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockLocation.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStockLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStockLocation.CheckBoxColumnVisible = true;
            this.dgvStockLocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockLocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slCode,
            this.slName,
            this.slWarehouse,
            this.slRemark});
            this.dgvStockLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStockLocation.Location = new System.Drawing.Point(3, 58);
            this.dgvStockLocation.Margin = new System.Windows.Forms.Padding(0);
            this.dgvStockLocation.Name = "dgvStockLocation";
            this.dgvStockLocation.ReadOnly = true;
            this.dgvStockLocation.RowHeadersWidth = 65;
            this.dgvStockLocation.RowTemplate.Height = 18;
            this.dgvStockLocation.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockLocation.Size = new System.Drawing.Size(772, 500);
            this.dgvStockLocation.TabIndex = 2;
            this.dgvStockLocation.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // slCode
            // 
            this.slCode.DataPropertyName = "code";
            this.slCode.HeaderText = "编码";
            this.slCode.Name = "slCode";
            this.slCode.ReadOnly = true;
            // 
            // slName
            // 
            this.slName.DataPropertyName = "name";
            this.slName.HeaderText = "名称";
            this.slName.Name = "slName";
            this.slName.ReadOnly = true;
            // 
            // slWarehouse
            // 
            this.slWarehouse.DataPropertyName = "Wname";
            this.slWarehouse.HeaderText = "所属仓库";
            this.slWarehouse.Name = "slWarehouse";
            this.slWarehouse.ReadOnly = true;
            // 
            // slRemark
            // 
            this.slRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.slRemark.DataPropertyName = "remark";
            this.slRemark.HeaderText = "备注";
            this.slRemark.MinimumWidth = 100;
            this.slRemark.Name = "slRemark";
            this.slRemark.ReadOnly = true;
            // 
            // KcWarehouseUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myTabControl1);
            this.Name = "KcWarehouseUCL";
            this.Size = new System.Drawing.Size(786, 586);
            this.tabWarehouse.ResumeLayout(false);
            this.tabWarehouse.PerformLayout();
            this.tsWarehouse.ResumeLayout(false);
            this.tsWarehouse.PerformLayout();
            this.pnlWarehouse.ResumeLayout(false);
            this.pnlWarehouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouse)).EndInit();
            this.tabWarehouseType.ResumeLayout(false);
            this.tabWarehouseType.PerformLayout();
            this.tsWarehouseType.ResumeLayout(false);
            this.tsWarehouseType.PerformLayout();
            this.pnlWarehouseType.ResumeLayout(false);
            this.pnlWarehouseType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseType)).EndInit();
            this.tabStockLocation.ResumeLayout(false);
            this.tabStockLocation.PerformLayout();
            this.tsStockLocation.ResumeLayout(false);
            this.tsStockLocation.PerformLayout();
            this.pnlStockLocation.ResumeLayout(false);
            this.pnlStockLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockLocation)).EndInit();
            this.myTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabWarehouse;
        private NetShop.Controls.MyToolStrip tsWarehouse;
        private System.Windows.Forms.ToolStripButton tsbWarehouseAdd;
        private System.Windows.Forms.ToolStripButton tsbWarehouseEdit;
        private System.Windows.Forms.ToolStripButton tsbWarehouseDel;
        private System.Windows.Forms.ToolStripButton tsbWarehouseRefresh;
        private NetShop.Controls.MyPanel pnlWarehouse;
        private NetShop.Controls.MyTextBox txtWarehouseSearch;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvWarehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn whCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn whName;
        private System.Windows.Forms.DataGridViewTextBoxColumn whType;
        private System.Windows.Forms.DataGridViewTextBoxColumn whContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn whPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn whMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn whAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn whRemark;
        private System.Windows.Forms.TabPage tabWarehouseType;
        private NetShop.Controls.MyToolStrip tsWarehouseType;
        private System.Windows.Forms.ToolStripButton tsbWarehouseTypeAdd;
        private System.Windows.Forms.ToolStripButton tsbWarehouseTypeEdit;
        private System.Windows.Forms.ToolStripButton tsbWarehouseTypeDel;
        private System.Windows.Forms.ToolStripButton tsbWarehouseTypeRefresh;
        private NetShop.Controls.MyPanel pnlWarehouseType;
        private NetShop.Controls.MyTextBox txtWarehouseTypeSearch;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvWarehouseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn wtCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn wtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn wtRemark;
        private System.Windows.Forms.TabPage tabStockLocation;
        private NetShop.Controls.MyToolStrip tsStockLocation;
        private System.Windows.Forms.ToolStripButton tsbStockLocationAdd;
        private System.Windows.Forms.ToolStripButton tsbStockLocationEdit;
        private System.Windows.Forms.ToolStripButton tsbStockLocationDel;
        private System.Windows.Forms.ToolStripButton tsbStockLocationRefresh;
        private NetShop.Controls.MyPanel pnlStockLocation;
        private NetShop.Controls.MyTextBox txtStockLocationSearch;
        private NetShop.Controls.MyLabel lblWarehouse;
        private NetShop.Controls.MyComboBox cmbWarehouse;
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvStockLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn slCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn slName;
        private System.Windows.Forms.DataGridViewTextBoxColumn slWarehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn slRemark;
    }
}
