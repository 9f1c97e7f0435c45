/*
 * A user control that maps goods to storage locations in both directions, on two top-level tabs.
 * The first tab lists goods, filtered by search text and status. Selecting a good shows, in one
 * tab per warehouse, a WarehouseDetailUCL for that good and warehouse. The second tab lists
 * warehouse locations, filtered by text and warehouse, and shows the goods and specs linked to the
 * selected location, with buttons to add or delete links. The two list queries run through
 * WaitExcFinishForm using an operation code and an argument array, and the result comes back in
 * the form's Tag; other calls go straight to StockAndItemRelationController. Selection handlers
 * write itemId, warehouseId and locationID, which detail binding, add and delete then read.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
#endregion

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 用于物料与库位的对照
    /// </summary>
    public class StockAndItemRelationUCL : UserControl
    {
        #region 变量声明
        /// <summary>
        /// tabpage与是否加载信息关联
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;
        /// <summary>
        /// The single controller used for every data call; the two list-binding methods overwrite
        /// its Exc* and progress properties before each WaitExcFinishForm run, so those settings
        /// always reflect the most recent list query.
        /// </summary>
        private StockAndItemRelationController controller;
        /// <summary>
        /// Id of the good selected in dgvItemLocation, passed to WarehouseDetailUCL.Init; it keeps
        /// the int default 0 until a good row is first selected.
        /// </summary>
        private int itemId;
        /// <summary>
        /// Warehouse and location ids of the selected dgvRole row, read by BindingItemAndItemSku,
        /// btnAdd_Click and btnDel_Click.
        /// </summary>
        private int warehouseId;
        private int locationID;
        /// <summary>
        /// Last selected location row, assigned in dgvRole_SelectionChanged.
        /// </summary>
        private DataGridViewRow row;
        /// <summary>
        /// Reused by add (the list returned by the dialog) and by delete (a list rebuilt from the
        /// selected grid rows).
        /// </summary>
        private List<ItemAndSkuDTO> itemAndSkuDTOList;
        #endregion

        #region 自动生成
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call disposes child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAndItemRelationUCL));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.dgvRole = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.whId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new NetShop.Controls.MyTabControl();
            this.tabstockItem = new System.Windows.Forms.TabPage();
            this.mySplitContainer2 = new NetShop.Controls.MySplitContainer();
            this.dgvItemLocation = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.txtEmployeeSearch = new NetShop.Controls.MyTextBox();
            this.tbWarehouse = new NetShop.Controls.MyTabControl();
            this.tabEmployeeRole = new System.Windows.Forms.TabPage();
            this.tabCustomerRole = new System.Windows.Forms.TabPage();
            this.mySplitContainer1 = new NetShop.Controls.MySplitContainer();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnSearch2 = new NetShop.Controls.MyButton();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtRoleSearch = new NetShop.Controls.MyTextBox();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabHasEmployee = new System.Windows.Forms.TabPage();
            this.btnDel = new NetShop.Controls.MyButton();
            this.btnAdd = new NetShop.Controls.MyButton();
            this.dgvRoleEmployee = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.myToolTip2 = new NetShop.Controls.MyToolTip();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.cmbValid = new NetShop.Controls.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabstockItem.SuspendLayout();
            this.mySplitContainer2.Panel1.SuspendLayout();
            this.mySplitContainer2.Panel2.SuspendLayout();
            this.mySplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemLocation)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.tbWarehouse.SuspendLayout();
            this.tabCustomerRole.SuspendLayout();
            this.mySplitContainer1.Panel1.SuspendLayout();
            this.mySplitContainer1.Panel2.SuspendLayout();
            this.mySplitContainer1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabHasEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRole
            // 
            this.dgvRole.AllowUserToAddRows = false;
            this.dgvRole.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvRole.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRole.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRole.CheckBoxColumnVisible = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.whId,
            this.locationId,
            this.warehouseCode,
            this.warehouseName,
            this.locationCode,
            this.locationName});
           
            this.dgvRole.Location = new System.Drawing.Point(0, 30);
            this.dgvRole.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRole.Name = "dgvRole";
            this.dgvRole.ReadOnly = true;
            this.dgvRole.RowHeadersWidth = 65;
            this.dgvRole.RowTemplate.Height = 18;
            this.dgvRole.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRole.Size = new System.Drawing.Size(766, 256);
            this.dgvRole.TabIndex = 8;
            this.dgvRole.SelectionChanged += new System.EventHandler(this.dgvRole_SelectionChanged);
            // 
            // whId
            // 
            this.whId.HeaderText = "whId";
            this.whId.Name = "whId";
            this.whId.ReadOnly = true;
            this.whId.Visible = false;
            // 
            // locationId
            // 
            this.locationId.HeaderText = "locationId";
            this.locationId.Name = "locationId";
            this.locationId.ReadOnly = true;
            this.locationId.Visible = false;
            // 
            // warehouseCode
            // 
            this.warehouseCode.HeaderText = "仓库编号";
            this.warehouseCode.Name = "warehouseCode";
            this.warehouseCode.ReadOnly = true;
            this.warehouseCode.Width = 135;
            // 
            // warehouseName
            // 
            this.warehouseName.HeaderText = "仓库名称";
            this.warehouseName.Name = "warehouseName";
            this.warehouseName.ReadOnly = true;
            this.warehouseName.Width = 185;
            // 
            // locationCode
            // 
            this.locationCode.HeaderText = "库位编号";
            this.locationCode.Name = "locationCode";
            this.locationCode.ReadOnly = true;
            this.locationCode.Width = 135;
            // 
            // locationName
            // 
            this.locationName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.locationName.HeaderText = "库位名称";
            this.locationName.Name = "locationName";
            this.locationName.ReadOnly = true;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabstockItem);
            this.tabControl.Controls.Add(this.tabCustomerRole);
            this.tabControl.Location = new System.Drawing.Point(6, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(780, 580);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabstockItem
            // 
            this.tabstockItem.Controls.Add(this.mySplitContainer2);
            this.tabstockItem.Location = new System.Drawing.Point(4, 21);
            this.tabstockItem.Name = "tabstockItem";
            this.tabstockItem.Padding = new System.Windows.Forms.Padding(3);
            this.tabstockItem.Size = new System.Drawing.Size(772, 555);
            this.tabstockItem.TabIndex = 0;
            this.tabstockItem.Text = "货品/库位对照";
            this.tabstockItem.UseVisualStyleBackColor = true;
            // 
            // mySplitContainer2
            // 
            this.mySplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer2.IsSplitterFixed = true;
            this.mySplitContainer2.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer2.Name = "mySplitContainer2";
            this.mySplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mySplitContainer2.Panel1
            // 
            this.mySplitContainer2.Panel1.Controls.Add(this.dgvItemLocation);
            this.mySplitContainer2.Panel1.Controls.Add(this.myPanel2);
            // 
            // mySplitContainer2.Panel2
            // 
            this.mySplitContainer2.Panel2.Controls.Add(this.tbWarehouse);
            this.mySplitContainer2.Size = new System.Drawing.Size(766, 549);
            this.mySplitContainer2.SplitterDistance = 289;
            this.mySplitContainer2.TabIndex = 9;
            this.mySplitContainer2.TabStop = false;
            // 
            // dgvItemLocation
            // 
            this.dgvItemLocation.AllowUserToAddRows = false;
            this.dgvItemLocation.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItemLocation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemLocation.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItemLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemLocation.CheckBoxColumnVisible = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemLocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvItemLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemLocation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.code,
            this.name,
            this.shortName});
            this.dgvItemLocation.Location = new System.Drawing.Point(0, 30);
            this.dgvItemLocation.Margin = new System.Windows.Forms.Padding(0);
            this.dgvItemLocation.Name = "dgvItemLocation";
            this.dgvItemLocation.ReadOnly = true;
            this.dgvItemLocation.RowHeadersWidth = 65;
            this.dgvItemLocation.RowTemplate.Height = 18;
            this.dgvItemLocation.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemLocation.Size = new System.Drawing.Size(766, 256);
            this.dgvItemLocation.TabIndex = 8;
            this.dgvItemLocation.SelectionChanged += new System.EventHandler(this.dgvStockItem_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // code
            // 
            this.code.HeaderText = "货品编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // name
            // 
            this.name.HeaderText = "货品名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 245;
            // 
            // shortName
            // 
            this.shortName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.shortName.HeaderText = "货品简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.cmbValid);
            this.myPanel2.Controls.Add(this.btnSearch);
            this.myPanel2.Controls.Add(this.txtEmployeeSearch);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(766, 30);
            this.myPanel2.TabIndex = 9;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(456, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(4, 6);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.ShowWaterMark = false;
            this.txtEmployeeSearch.Size = new System.Drawing.Size(315, 21);
            this.txtEmployeeSearch.TabIndex = 3;
            this.myToolTip1.SetToolTip(this.txtEmployeeSearch, "请输入货品编码或货品名称或货品简称");
            this.txtEmployeeSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtEmployeeSearch.WaterMarkText = "";
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            // 
            // tbWarehouse
            // 
            this.tbWarehouse.Controls.Add(this.tabEmployeeRole);
            this.tbWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWarehouse.Location = new System.Drawing.Point(0, 0);
            this.tbWarehouse.Name = "tbWarehouse";
            this.tbWarehouse.SelectedIndex = 0;
            this.tbWarehouse.Size = new System.Drawing.Size(766, 256);
            this.tbWarehouse.TabIndex = 0;
            this.tbWarehouse.SelectedIndexChanged += new System.EventHandler(this.tbWarehouse_SelectedIndexChanged);
            // 
            // tabEmployeeRole
            // 
            this.tabEmployeeRole.Location = new System.Drawing.Point(4, 21);
            this.tabEmployeeRole.Name = "tabEmployeeRole";
            this.tabEmployeeRole.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployeeRole.Size = new System.Drawing.Size(758, 231);
            this.tabEmployeeRole.TabIndex = 0;
            this.tabEmployeeRole.Text = "主仓库";
            this.tabEmployeeRole.UseVisualStyleBackColor = true;
            // 
            // tabCustomerRole
            // 
            this.tabCustomerRole.Controls.Add(this.mySplitContainer1);
            this.tabCustomerRole.Location = new System.Drawing.Point(4, 21);
            this.tabCustomerRole.Name = "tabCustomerRole";
            this.tabCustomerRole.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomerRole.Size = new System.Drawing.Size(772, 555);
            this.tabCustomerRole.TabIndex = 1;
            this.tabCustomerRole.Text = "库位/货品对照";
            this.tabCustomerRole.UseVisualStyleBackColor = true;
            // 
            // mySplitContainer1
            // 
            this.mySplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySplitContainer1.IsSplitterFixed = true;
            this.mySplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mySplitContainer1.Name = "mySplitContainer1";
            this.mySplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mySplitContainer1.Panel1
            // 
            this.mySplitContainer1.Panel1.Controls.Add(this.dgvRole);
            this.mySplitContainer1.Panel1.Controls.Add(this.myPanel1);
            // 
            // mySplitContainer1.Panel2
            // 
            this.mySplitContainer1.Panel2.Controls.Add(this.tabBase);
            this.mySplitContainer1.Size = new System.Drawing.Size(766, 549);
            this.mySplitContainer1.SplitterDistance = 289;
            this.mySplitContainer1.TabIndex = 9;
            this.mySplitContainer1.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnSearch2);
            this.myPanel1.Controls.Add(this.cmbWarehouse);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.txtRoleSearch);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(766, 30);
            this.myPanel1.TabIndex = 9;
            // 
            // btnSearch2
            // 
            this.btnSearch2.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch2.Image")));
            this.btnSearch2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch2.Location = new System.Drawing.Point(521, 6);
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(63, 21);
            this.btnSearch2.TabIndex = 15;
            this.btnSearch2.Text = "  查询";
            this.btnSearch2.UseVisualStyleBackColor = true;
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(360, 6);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(141, 20);
            this.cmbWarehouse.TabIndex = 5;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(325, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "仓库";
            // 
            // txtRoleSearch
            // 
            this.txtRoleSearch.Location = new System.Drawing.Point(4, 6);
            this.txtRoleSearch.Name = "txtRoleSearch";
            this.txtRoleSearch.ShowWaterMark = false;
            this.txtRoleSearch.Size = new System.Drawing.Size(315, 21);
            this.txtRoleSearch.TabIndex = 3;
            this.myToolTip2.SetToolTip(this.txtRoleSearch, "请输入库存编号或仓库名称");
            this.myToolTip1.SetToolTip(this.txtRoleSearch, "请输入库存编号或仓库名称");
            this.txtRoleSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRoleSearch.WaterMarkText = "";
            this.txtRoleSearch.Click += new System.EventHandler(this.txtRoleSearch_Click);
            this.txtRoleSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoleSearch_KeyDown);
            // 
            // tabBase
            // 
            this.tabBase.Controls.Add(this.tabHasEmployee);
            this.tabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBase.Location = new System.Drawing.Point(0, 0);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(766, 256);
            this.tabBase.TabIndex = 0;
            // 
            // tabHasEmployee
            // 
            this.tabHasEmployee.Controls.Add(this.btnDel);
            this.tabHasEmployee.Controls.Add(this.btnAdd);
            this.tabHasEmployee.Controls.Add(this.dgvRoleEmployee);
            this.tabHasEmployee.Location = new System.Drawing.Point(4, 21);
            this.tabHasEmployee.Name = "tabHasEmployee";
            this.tabHasEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tabHasEmployee.Size = new System.Drawing.Size(758, 231);
            this.tabHasEmployee.TabIndex = 0;
            this.tabHasEmployee.Text = "货品信息";
            this.tabHasEmployee.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(87, 202);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 11;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(6, 202);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvRoleEmployee
            // 
            this.dgvRoleEmployee.AllowUserToAddRows = false;
            this.dgvRoleEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.dgvRoleEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoleEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRoleEmployee.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRoleEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoleEmployee.CheckBoxColumnVisible = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoleEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRoleEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRoleEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itId,
            this.skId,
            this.itemName,
            this.itemSortName,
            this.itemSkuCode,
            this.skuInfoName});
            this.dgvRoleEmployee.Location = new System.Drawing.Point(6, 6);
            this.dgvRoleEmployee.Name = "dgvRoleEmployee";
            this.dgvRoleEmployee.ReadOnly = true;
            this.dgvRoleEmployee.RowHeadersWidth = 65;
            this.dgvRoleEmployee.RowTemplate.Height = 18;
            this.dgvRoleEmployee.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoleEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoleEmployee.Size = new System.Drawing.Size(746, 190);
            this.dgvRoleEmployee.TabIndex = 9;
            this.dgvRoleEmployee.SelectionChanged += new System.EventHandler(this.dgvRoleEmployee_SelectionChanged);
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "货品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            this.itemCode.Width = 135;
            // 
            // itId
            // 
            this.itId.HeaderText = "itId";
            this.itId.Name = "itId";
            this.itId.ReadOnly = true;
            this.itId.Visible = false;
            // 
            // skId
            // 
            this.skId.HeaderText = "skId";
            this.skId.Name = "skId";
            this.skId.ReadOnly = true;
            this.skId.Visible = false;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 185;
            // 
            // itemSortName
            // 
            this.itemSortName.HeaderText = "货品简称";
            this.itemSortName.Name = "itemSortName";
            this.itemSortName.ReadOnly = true;
            this.itemSortName.Width = 185;
            // 
            // itemSkuCode
            // 
            this.itemSkuCode.HeaderText = "规格编码";
            this.itemSkuCode.Name = "itemSkuCode";
            this.itemSkuCode.ReadOnly = true;
            this.itemSkuCode.Width = 185;
            // 
            // skuInfoName
            // 
            this.skuInfoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(322, 9);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 21;
            this.myLabel3.Text = "货品状态";
            // 
            // cmbValid
            // 
            this.cmbValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValid.FormattingEnabled = true;
            this.cmbValid.Items.AddRange(new object[] {
            "全部",
            "正常",
            "停用"});
            this.cmbValid.Location = new System.Drawing.Point(378, 5);
            this.cmbValid.Name = "cmbValid";
            this.cmbValid.Size = new System.Drawing.Size(66, 20);
            this.cmbValid.TabIndex = 20;
            //
            // StockAndItemRelationUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "StockAndItemRelationUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(792, 592);
            this.Load += new System.EventHandler(this.StockAndItemRelationUCL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabstockItem.ResumeLayout(false);
            this.mySplitContainer2.Panel1.ResumeLayout(false);
            this.mySplitContainer2.Panel2.ResumeLayout(false);
            this.mySplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemLocation)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.tbWarehouse.ResumeLayout(false);
            this.tabCustomerRole.ResumeLayout(false);
            this.mySplitContainer1.Panel1.ResumeLayout(false);
            this.mySplitContainer1.Panel2.ResumeLayout(false);
            this.mySplitContainer1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabHasEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoleEmployee)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Location grid of the 库位/货品对照 tab; its hidden whId and locationId columns supply
        /// warehouseId and locationID when a row is selected.
        /// </summary>
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvRole;
        private NetShop.Controls.MyTabControl tabControl;
        private System.Windows.Forms.TabPage tabstockItem;
        private NetShop.Controls.MySplitContainer mySplitContainer2;
        /// <summary>
        /// Goods grid of the 货品/库位对照 tab; its hidden id column supplies itemId.
        /// </summary>
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvItemLocation;
        private NetShop.Controls.MyPanel myPanel2;
        private NetShop.Controls.MyTextBox txtEmployeeSearch;
        /// <summary>
        /// Its designer tab 主仓库 is replaced at load by one tab per warehouse, each carrying the
        /// warehouse id in Tag.
        /// </summary>
        private NetShop.Controls.MyTabControl tbWarehouse;
        private System.Windows.Forms.TabPage tabEmployeeRole;
        private System.Windows.Forms.TabPage tabCustomerRole;
        private NetShop.Controls.MySplitContainer mySplitContainer1;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyTextBox txtRoleSearch;
        private NetShop.Controls.MyTabControl tabBase;
        private System.Windows.Forms.TabPage tabHasEmployee;
        /// <summary>
        /// Goods and specs linked to the selected location; the hidden itId and skId columns are
        /// read back when building the delete list.
        /// </summary>
        private NetShop.Controls.MyDataGridViewWithCheckBox dgvRoleEmployee;
        /// <summary>
        /// Bound by BindingWarehouse with an extra 全部 row whose id is -1.
        /// </summary>
        private NetShop.Controls.MyComboBox cmbWarehouse;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyButton btnDel;
        private NetShop.Controls.MyButton btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skId;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemSkuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn whId;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationName;
        private NetShop.Controls.MyToolTip myToolTip1;
        private NetShop.Controls.MyToolTip myToolTip2;
        private NetShop.Controls.MyButton btnSearch;
        private NetShop.Controls.MyButton btnSearch2;
        private NetShop.Controls.MyLabel myLabel3;
        /// <summary>
        /// Holds 全部, 正常 and 停用; the selected text itself is sent as the status filter.
        /// </summary>
        private NetShop.Controls.MyComboBox cmbValid;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化
        /// </summary>
        public StockAndItemRelationUCL()
        {
            InitializeComponent();
            controller = new StockAndItemRelationController();
            // The checkbox and row-number columns must exist before Load fills this grid; dgvRole
            // gets its own only when its tab is first opened.
            dgvItemLocation.AddCheckBoxColumn();
            dgvItemLocation.SortRowHeaderIndex();
            // Must be set before Load, since BindItemLocationDataGrid calls ToString on
            // SelectedItem.
            cmbValid.SelectedItem = "正常";
            // Records which top-level tabs have been bound. Load does not record tabstockItem, so
            // the first time that tab is reselected its grid is queried again.
            dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
        }
        #endregion

        #region 加载窗体
        private void StockAndItemRelationUCL_Load(object sender, EventArgs e)
        {
            // If the query returns null or no rows, the designer's single 主仓库 tab stays in place
            // with no Tag.
            DataTable dtWarehouse = controller.GetWarehouse();
            if ( dtWarehouse!=null&&dtWarehouse.Rows.Count>0)
            {
                tbWarehouse.TabPages.Clear();
                TabPage tabPage;
                foreach (DataRow row in dtWarehouse.Rows)
                {
                    tabPage = new TabPage();
                    tabPage.Text = DataConvert.ToString(row["name"]);
                    // The warehouse id is stored in Tag and read back in
                    // tbWarehouse_SelectedIndexChanged.
                    tabPage.Tag = DataConvert.ToInt(row["id"]);
                    tbWarehouse.TabPages.Add(tabPage);
                }
            }
            btnDel.Enabled = false;
            btnAdd.Enabled = false;
            // Warehouse tabs stay disabled until a good is selected, because detail binding needs
            // itemId.
            tbWarehouse.Enabled = false;
            BindItemLocationDataGrid();
        } 
        #endregion

        #region 切换标签页
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each top-level tab is bound only on its first visit; after that, only the search
            // button or Enter refreshes it.
            if (!dicTabPageAndLoadState.ContainsKey(tabControl.SelectedTab))
            {
                if (tabControl.SelectedTab == tabstockItem)
                {
                    dicTabPageAndLoadState[tabstockItem] = true;
                    BindItemLocationDataGrid();
                }
                else if (tabControl.SelectedTab == tabCustomerRole)
                {
                    // The location grid gets its checkbox and row-number columns on this first
                    // visit, before any rows are added.
                    dgvRole.AddCheckBoxColumn();
                    dgvRole.SortRowHeaderIndex();
                    dicTabPageAndLoadState[tabCustomerRole] = true;
                    // The combo is bound before the grid so that SelectedValue holds the 全部 row's
                    // -1 when BindLocationItemDataGrid reads it.
                    BindingWarehouse();
                    BindLocationItemDataGrid();
                }
               
            }
           
        } 
        #endregion

        #region 绑定仓库
        private void BindingWarehouse()
        {
            // This queries the warehouses again, into a separate table from the one Load used for
            // the tabs.
            DataTable dtWarehouse = controller.GetWarehouse();
            if (dtWarehouse == null)
            {
                return;
            }
           
            // A 全部 row with id -1 is inserted at index 0, making it the default selection and the
            // "all warehouses" filter value.
            DataRow row = dtWarehouse.NewRow();
            row["name"] = "全部";
            row["id"] = -1;
            dtWarehouse.Rows.InsertAt(row,0);
            cmbWarehouse.DataSource = dtWarehouse;
            cmbWarehouse.DisplayMember = "name";
            cmbWarehouse.ValueMember = "id";
        }
        #endregion

        #region 绑定库位货品列表
        private void BindLocationItemDataGrid()
        {
            // ExcCode names the operation the controller runs inside WaitExcFinishForm; the
            // remaining properties drive the progress display.
            controller.ExcCode = "GetWarehouseAndLocationInfo";
            controller.ExcText = "获取库位货品列表";
            controller.ExcName = "获取库位货品列表";
            controller.CurOpereateInfo = "正在获取库位货品列表，请稍候";
            controller.MaxProgress = 100;
            controller.AutoChangeProgerss = true;
            controller.TimerInterval = 100;
            WaitExcFinishForm frmWaitExcFinish = new WaitExcFinishForm();
           
            // Arguments are passed by position: search text, then the selected warehouse id as a
            // string (-1 means all).
            object[] o = new object[] { txtRoleSearch.Text.Trim(), DataConvert.ToString(cmbWarehouse.SelectedValue) };
            // BeginExc runs the controller operation and leaves an ExcResult in the form's Tag.
            frmWaitExcFinish.BeginExc(controller,o);
            ExcResult exResult = frmWaitExcFinish.Tag as ExcResult;
            // With no result, the method returns early and the grid keeps its previous rows.
            if (exResult == null || exResult.ResultList == null || exResult.ResultList.Count < 1)
                return;
            DataTable table = exResult.ResultList[0] as DataTable;
            //淸空当前显示
            dgvRole.Rows.Clear();
            // The grid is cleared first, then layout is suspended while rows are added one by one.
            dgvRole.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                row = table.Rows[i];
                int index = dgvRole.Rows.Add();
                DataGridViewRow dgvRow = dgvRole.Rows[index];
                // The table's id column is the warehouse id, so it goes into the hidden whId
                // column.
                dgvRow.Cells["whId"].Value = DataConvert.ToString(row["id"]);
                dgvRow.Cells["locationId"].Value = DataConvert.ToString(row["locationId"]);
                dgvRow.Cells["warehouseCode"].Value = DataConvert.ToString(row["code"]);
                dgvRow.Cells["warehouseName"].Value = DataConvert.ToString(row["name"]);
                dgvRow.Cells["locationCode"].Value = DataConvert.ToString(row["locationCode"]);
                dgvRow.Cells["locationName"].Value = DataConvert.ToString(row["locationName"]);
            }
            dgvRole.ResumeLayout();
            // Row-header numbers are rebuilt after every refill, and the selection is cleared so
            // that no location is picked automatically.
            dgvRole.SortRowHeaderIndex();
            dgvRole.ClearSelection();
        }
        #endregion

        #region 绑定货品库位列表
        private void BindItemLocationDataGrid()
        {
            controller.ExcCode = "GetItemLocationInfo";
            controller.ExcText = "获取货品库位列表";
            controller.ExcName = "获取货品库位列表";
            controller.CurOpereateInfo = "正在获取货品库位列表，请稍候";
            controller.MaxProgress = 100;
            controller.AutoChangeProgerss = true;
            controller.TimerInterval = 100;
            WaitExcFinishForm frmWaitExcFinish = new WaitExcFinishForm();

            // Arguments are passed by position: search text, then the status text (全部, 正常 or 停用).
            object[] o = new object[] { txtEmployeeSearch.Text.Trim(), cmbValid.SelectedItem.ToString() };
            frmWaitExcFinish.BeginExc(controller, o);
            ExcResult exResult = frmWaitExcFinish.Tag as ExcResult;
            if (exResult == null || exResult.ResultList == null || exResult.ResultList.Count < 1)
                return;
            DataTable table = exResult.ResultList[0] as DataTable;
            //淸空当前显示
            dgvItemLocation.Rows.Clear();
            dgvItemLocation.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                row = table.Rows[i];
                int index = dgvItemLocation.Rows.Add();
                DataGridViewRow dgvRow = dgvItemLocation.Rows[index];
                // The hidden id column is what dgvStockItem_SelectionChanged turns into itemId.
                dgvRow.Cells["id"].Value = DataConvert.ToString(row["id"]);
                dgvRow.Cells["code"].Value = DataConvert.ToString(row["code"]);
                dgvRow.Cells["name"].Value = DataConvert.ToString(row["name"]);
                dgvRow.Cells["shortName"].Value = DataConvert.ToString(row["shortName"]);
            }
            dgvItemLocation.ResumeLayout();
            dgvItemLocation.SortRowHeaderIndex();
            dgvItemLocation.ClearSelection();
        }
        #endregion

        #region tbWarehouse_SelectedIndexChanged
        /// <summary>
        /// 选中仓库
        /// </summary>
        private void tbWarehouse_SelectedIndexChanged(object sender,EventArgs e)
        {
            // SelectedTab is null when the tab control has no pages.
            if (tbWarehouse.SelectedTab == null)
            {
                return;
            }
            // Stays 0 when Tag is null, as on the designer's 主仓库 tab.
            int warehouseId = 0;
            if (tbWarehouse.SelectedTab.Tag!=null)
            {
                warehouseId = DataConvert.ToInt(tbWarehouse.SelectedTab.Tag);
            }
            // This handler is also called directly, with null arguments, from
            // dgvStockItem_SelectionChanged; neither argument is used.
            BindWarehouseDetail(warehouseId);
            

        }
        #endregion

        #region 绑定仓库详细
        private void BindWarehouseDetail(int warehouseId)
        {
            // A new detail control is built for every call, using the current itemId.
            Stock.Client.WarehouseDetailUCL warehouseUcl = new Stock.Client.WarehouseDetailUCL();
            warehouseUcl.Init(warehouseId,itemId);
            warehouseUcl.Dock = DockStyle.Fill;
            // Only the selected warehouse tab is cleared and refilled; the other tabs are rebuilt
            // only when they are selected.
            tbWarehouse.SelectedTab.Controls.Clear();
            tbWarehouse.SelectedTab.Controls.Add(warehouseUcl);
        }
        #endregion

        #region 流菜单
        /// <summary>
        /// Both handlers reload their grid using the current filter values.
        /// </summary>
        private void tsbRoleRef_Click(object sender, EventArgs e)
        {
            BindLocationItemDataGrid();
        }

        private void tsbEmployeeRef_Click(object sender, EventArgs e)
        {
            BindItemLocationDataGrid();
        }
        #endregion

        #region dgvItemLocation 选中货品
        private void dgvStockItem_SelectionChanged(object sender, EventArgs e)
        {
            // The custom grid's NotCauseSelectionChanged flag suppresses handling while it is set.
            if (dgvItemLocation.NotCauseSelectionChanged)
            {
                return;
            }
            int selectCount = dgvItemLocation.SelectedRows.Count;
            if (selectCount > 0)
            {
                // Only the first selected row counts, even when several rows are selected.
                DataGridViewRow row = dgvItemLocation.SelectedRows[0];
                itemId = DataConvert.ToInt(row.Cells["id"].Value);
                // Rebuilds the detail control of the currently selected warehouse tab for the new
                // itemId.
                tbWarehouse_SelectedIndexChanged(null,null);
                // No else branch: an empty selection leaves itemId, the detail controls and the
                // enabled tabs as they were.
                tbWarehouse.Enabled = true;
            }
            
        } 
        #endregion

        #region 选中库位
        private void dgvRole_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRole.NotCauseSelectionChanged)
            {
                return;
            }
            int selectCount = dgvRole.SelectedRows.Count;
            if (selectCount > 0)
            {
                // Adding needs a location, so the Add button is enabled only while a location row
                // is selected.
                btnAdd.Enabled = true;
              
                DataGridViewRow row = dgvRole.SelectedRows[0];
                this.row = row;
                warehouseId = DataConvert.ToInt(row.Cells["whId"].Value);
                locationID = DataConvert.ToInt(row.Cells["locationId"].Value);
                dgvRoleEmployee.AddCheckBoxColumn();
                dgvRoleEmployee.SortRowHeaderIndex();
                // The field warehouseId is passed as the argument; locationID is read from the
                // field inside the method.
                BindingItemAndItemSku(warehouseId);
            }
            else
            {
                // With no location selected, both buttons are disabled and the linked-goods grid
                // is emptied.
                btnAdd.Enabled = false;
                btnDel.Enabled = false;
                dgvRoleEmployee.Rows.Clear();
            }
        }
        #endregion

        #region 绑定货品
        private void BindingItemAndItemSku(int warehouseId)
        {
            // Runs synchronously, without the wait form.
            DataTable dtWarehouseData = controller.ItemAndItemSku(warehouseId, locationID);
            // A null table leaves the previous rows in place.
            if (dtWarehouseData == null)
            {
                return;
            }
            dgvRoleEmployee.Rows.Clear();
            dgvRoleEmployee.SuspendLayout();
            DataRow row = null;
            for (int i = 0; i < dtWarehouseData.Rows.Count; i++)
            {
                row = dtWarehouseData.Rows[i];
                int index = dgvRoleEmployee.Rows.Add();
                DataGridViewRow dgvRow = dgvRoleEmployee.Rows[index];
                dgvRow.Cells["itemCode"].Value = DataConvert.ToString(row["itemCode"]);
                dgvRow.Cells["itemName"].Value = DataConvert.ToString(row["itemName"]);
                dgvRow.Cells["itemSortName"].Value = DataConvert.ToString(row["itemSortName"]);
                dgvRow.Cells["skuInfoName"].Value = DataConvert.ToString(row["skuInfoName"]);
                dgvRow.Cells["itemSkuCode"].Value = DataConvert.ToString(row["itemSkuCode"]);
                // The table's itemId and skuId values go into the hidden columns that btnDel_Click
                // reads back.
                dgvRow.Cells["itId"].Value = DataConvert.ToString(row["itemId"]);
                dgvRow.Cells["skId"].Value = DataConvert.ToString(row["skuId"]);
            }
            dgvRoleEmployee.ResumeLayout();
            dgvRoleEmployee.SortRowHeaderIndex();
            dgvRoleEmployee.ClearSelection();
        } 
        #endregion

        #region 新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // On OK, the dialog's Tag is expected to hold a List of ItemAndSkuDTO.
            AddStockAndItemRelationForm frmAddItemAndSku = new AddStockAndItemRelationForm();
            if (frmAddItemAndSku.ShowDialog() == DialogResult.OK)
            {
                itemAndSkuDTOList = frmAddItemAndSku.Tag as List<ItemAndSkuDTO>;
                // The new rows are appended to the grid before saving, so they remain displayed
                // whatever the save returns.
                for (int i = 0; i < itemAndSkuDTOList.Count; i++)
                {
                    int index = dgvRoleEmployee.Rows.Add();
                    DataGridViewRow dgvrow = dgvRoleEmployee.Rows[index];
                    dgvrow.Cells["itemCode"].Value = DataConvert.ToString(itemAndSkuDTOList[i].itemCode);
                    dgvrow.Cells["itemName"].Value = DataConvert.ToString(itemAndSkuDTOList[i].itemName);
                    dgvrow.Cells["itemSortName"].Value = DataConvert.ToString(itemAndSkuDTOList[i].itemShortName);
                    dgvrow.Cells["skuInfoName"].Value = DataConvert.ToString(itemAndSkuDTOList[i].skuInfoName);
                    dgvrow.Cells["itemSkuCode"].Value = DataConvert.ToString(itemAndSkuDTOList[i].skuCode);
                    dgvrow.Cells["itId"].Value = DataConvert.ToString(itemAndSkuDTOList[i].itemId);
                    dgvrow.Cells["skId"].Value = DataConvert.ToString(itemAndSkuDTOList[i].skuId);                    
                }
                dgvRoleEmployee.ResumeLayout();
                dgvRoleEmployee.SortRowHeaderIndex();
                dgvRoleEmployee.ClearSelection();
                // The whole returned list is saved against the current warehouseId and locationID.
                bool result = controller.SaveItemLocationAndWarehouseItem(itemAndSkuDTOList, warehouseId, locationID);
                if (!result)
                {
                    // Only a failure is reported; success shows no message.
                    MessageBox.Show("新增失败","错误提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The list is built from the highlighted rows (SelectedRows), not from the checkbox
            // column.
            itemAndSkuDTOList = new List<ItemAndSkuDTO>();
            foreach (DataGridViewRow row in dgvRoleEmployee.SelectedRows)
            {
                ItemAndSkuDTO itemAndSkuDTO = new ItemAndSkuDTO();
                itemAndSkuDTO.itemId = DataConvert.ToInt(row.Cells["itId"].Value);
                itemAndSkuDTO.itemCode = DataConvert.ToString(row.Cells["itemCode"].Value);
                itemAndSkuDTO.itemName = DataConvert.ToString(row.Cells["itemName"].Value);
                itemAndSkuDTO.itemShortName = DataConvert.ToString(row.Cells["itemSortName"].Value);
                itemAndSkuDTO.skuId = DataConvert.ToInt(row.Cells["skId"].Value);
                itemAndSkuDTO.skuCode = DataConvert.ToString(row.Cells["itemSkuCode"].Value);
                itemAndSkuDTO.skuInfoName = DataConvert.ToString(row.Cells["skuInfoName"].Value);
                itemAndSkuDTOList.Add(itemAndSkuDTO);
            }
            // Deletes the links between the chosen goods/specs and the current warehouseId and
            // locationID.
            bool result = controller.DelItemLocation(itemAndSkuDTOList,warehouseId,locationID);
            if (!result)
            {
                MessageBox.Show("删除失败","错误提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            // The deleted rows are not removed from the grid; the message asks the user to
            // refresh.
            MessageBox.Show("删除成功,请刷新", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        #endregion
        #region dgvRoleEmployee_SelectionChanged库位详情选中
        private void dgvRoleEmployee_SelectionChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while at least one linked row is selected.
            if (dgvRoleEmployee.SelectedRows.Count > 0)
            {
                btnDel.Enabled = true;
            }
            else
            {
                btnDel.Enabled = false;
            }
        } 
        #endregion

        #region 查询
        /// <summary>
        /// Clicking either search box only sets the icon of its tooltip.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            //输入语法提示
            myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }

        private void txtRoleSearch_Click(object sender, EventArgs e)
        {
            myToolTip2.ToolTipIcon = ToolTipIcon.Info;
        }

        /// <summary>
        /// The goods-side search button reruns the goods query with the current text and status.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindItemLocationDataGrid();
        }

        /// <summary>
        /// The location-side search button reruns the location query with the current text and
        /// warehouse.
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            BindLocationItemDataGrid();
        }

        /// <summary>
        /// Pressing Enter in a search box runs the same query as its search button.
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindItemLocationDataGrid();
            }
        }

        private void txtRoleSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindLocationItemDataGrid();
            }
        }
        #endregion

        
    }
}
