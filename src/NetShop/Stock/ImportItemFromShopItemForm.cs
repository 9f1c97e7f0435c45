/*
 * Lists a shop's items in a two-level tree and imports the rows the user selects into the local
 * item store. Load binds the shop, warehouse and item-state combo boxes and then calls BindGrid.
 * BindGrid passes the name text, shop id and state value to ItemController's "GetImportShopItem"
 * operation and builds parent and child nodes from the returned dictionary. Changing the shop,
 * warehouse or state, or pressing search, calls BindGrid again. Import turns the selected rows
 * into entity lists grouped by id and passes them to "SaveImportShopItem" with the warehouse id,
 * the quantity-as-stock flag and the shop id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NetShop.OperateUtil;
using CommonUtil;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataUtil;
using System.Linq;
using NetShop.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.Properties;
using System.Drawing.Imaging;
using NetShop.Controls;
using AdvancedDataGridView;

namespace NetShop.Stock
{
    /// <summary>
    /// 从店铺导入商品
    /// </summary>
    public partial class ImportItemFromShopItemForm : Form
    {
        /// <summary>
        /// Disposing the components container also disposes imageStrip, because it is created with
        /// that container; this happens only on an explicit Dispose call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tgvPrd = new AdvancedDataGridView.TreeGridView();
            this.img = new AdvancedDataGridView.TreeGridColumn();
            this.hasImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.haveCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parentid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myLabel1 = new Controls.MyLabel();
            this.myLabel2 = new Controls.MyLabel();
            this.btnSearch = new Controls.MyButton();
            this.btnImport = new Controls.MyButton();
            this.btnClose = new Controls.MyButton();
            this.lblSelectAll = new Controls.MyLinkLabel();
            this.lblReverse = new Controls.MyLinkLabel();
            this.lblNoSelect = new Controls.MyLinkLabel();
            this.txtItemName = new Controls.MyTextBox();
            this.coblShop = new Controls.MyImageComboBox();
            this.imageStrip = new System.Windows.Forms.ImageList(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column3 = new AdvancedDataGridView.TreeGridColumn();
            this.cmbWarehouse = new Controls.MyComboBox();
            this.myLabel3 = new Controls.MyLabel();
            this.chkImport = new Controls.MyCheckBox();
            this.cmbItemState = new Controls.MyComboBox();
            this.myLabel4 = new Controls.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrd)).BeginInit();
            this.SuspendLayout();
            // 
            // tgvPrd
            // 
            this.tgvPrd.AllowUserToAddRows = false;
            this.tgvPrd.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.tgvPrd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tgvPrd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tgvPrd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tgvPrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tgvPrd.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tgvPrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.img,
            this.hasImg,
            this.haveCode,
            this.spName,
            this.spSort,
            this.nums,
            this.price,
            this.code,
            this.parentid});
            this.tgvPrd.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tgvPrd.ImageList = null;
            this.tgvPrd.Location = new System.Drawing.Point(14, 39);
            this.tgvPrd.Name = "tgvPrd";
            this.tgvPrd.ReadOnly = true;
            this.tgvPrd.RowHeadersWidth = 65;
            this.tgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.tgvPrd.ShowLines = false;
            this.tgvPrd.Size = new System.Drawing.Size(740, 419);
            this.tgvPrd.TabIndex = 3;
            this.tgvPrd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvPrd_CellValueChanged);
            this.tgvPrd.NodeExpanded += new AdvancedDataGridView.ExpandedEventHandler(this.tgvPrd_NodeExpanded);
            this.tgvPrd.NodeExpanding += new AdvancedDataGridView.ExpandingEventHandler(this.tgvPrd_NodeExpanding);
            this.tgvPrd.CurrentCellChanged += new System.EventHandler(this.tgvPrd_CurrentCellChanged);
            this.tgvPrd.SelectionChanged += new System.EventHandler(this.tgvPrd_SelectionChanged);
            // 
            // img
            // 
            this.img.DefaultNodeImage = null;
            this.img.HeaderText = "";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.img.Width = 70;
            // 
            // hasImg
            // 
            this.hasImg.HeaderText = "是否存在";
            this.hasImg.Name = "hasImg";
            this.hasImg.ReadOnly = true;
            this.hasImg.Width = 65;
            // 
            // haveCode
            // 
            this.haveCode.HeaderText = "haveCode";
            this.haveCode.Name = "haveCode";
            this.haveCode.ReadOnly = true;
            this.haveCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.haveCode.Visible = false;
            // 
            // spName
            // 
            this.spName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.spName.HeaderText = "商品名称";
            this.spName.Name = "spName";
            this.spName.ReadOnly = true;
            this.spName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.spName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // spSort
            // 
            this.spSort.HeaderText = "自定义分类";
            this.spSort.Name = "spSort";
            this.spSort.ReadOnly = true;
            this.spSort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spSort.Width = 90;
            // 
            // nums
            // 
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nums.Width = 65;
            // 
            // price
            // 
            this.price.HeaderText = "价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.price.Width = 65;
            // 
            // code
            // 
            this.code.HeaderText = "商家编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // parentid
            // 
            this.parentid.HeaderText = "parentid";
            this.parentid.Name = "parentid";
            this.parentid.ReadOnly = true;
            this.parentid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.parentid.Visible = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "网店";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(180, 15);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 5;
            this.myLabel2.Text = "商品名称";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(677, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(596, 502);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(677, 502);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectAll.AutoSize = true;
            this.lblSelectAll.Location = new System.Drawing.Point(10, 479);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(29, 12);
            this.lblSelectAll.TabIndex = 9;
            this.lblSelectAll.TabStop = true;
            this.lblSelectAll.Text = "全选";
            this.lblSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSelectAll_LinkClicked);
            // 
            // lblReverse
            // 
            this.lblReverse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReverse.AutoSize = true;
            this.lblReverse.Location = new System.Drawing.Point(45, 479);
            this.lblReverse.Name = "lblReverse";
            this.lblReverse.Size = new System.Drawing.Size(29, 12);
            this.lblReverse.TabIndex = 10;
            this.lblReverse.TabStop = true;
            this.lblReverse.Text = "反选";
            this.lblReverse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReverse_LinkClicked);
            // 
            // lblNoSelect
            // 
            this.lblNoSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNoSelect.AutoSize = true;
            this.lblNoSelect.Location = new System.Drawing.Point(80, 479);
            this.lblNoSelect.Name = "lblNoSelect";
            this.lblNoSelect.Size = new System.Drawing.Size(41, 12);
            this.lblNoSelect.TabIndex = 11;
            this.lblNoSelect.TabStop = true;
            this.lblNoSelect.Text = "全不选";
            this.lblNoSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNoSelect_LinkClicked);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(239, 12);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ShowWaterMark = false;
            this.txtItemName.Size = new System.Drawing.Size(136, 21);
            this.txtItemName.TabIndex = 13;
            this.txtItemName.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemName.WaterMarkText = "";
            // 
            // coblShop
            // 
            this.coblShop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.coblShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coblShop.FormattingEnabled = true;
            this.coblShop.ImageList = null;
            this.coblShop.Location = new System.Drawing.Point(49, 12);
            this.coblShop.Name = "coblShop";
            this.coblShop.Size = new System.Drawing.Size(125, 22);
            this.coblShop.TabIndex = 14;
            // 
            // imageStrip
            // 
            this.imageStrip.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageStrip.ImageSize = new System.Drawing.Size(16, 16);
            this.imageStrip.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DefaultNodeImage = null;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(565, 12);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(106, 20);
            this.cmbWarehouse.TabIndex = 31;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(530, 15);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 30;
            this.myLabel3.Text = "仓库";
            // 
            // chkImport
            // 
            this.chkImport.AutoSize = true;
            this.chkImport.Checked = true;
            this.chkImport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImport.Location = new System.Drawing.Point(422, 506);
            this.chkImport.Name = "chkImport";
            this.chkImport.Size = new System.Drawing.Size(168, 16);
            this.chkImport.TabIndex = 32;
            this.chkImport.Text = "将数量将作为可用库存导入";
            this.chkImport.UseVisualStyleBackColor = true;
            // 
            // cmbItemState
            // 
            this.cmbItemState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemState.FormattingEnabled = true;
            this.cmbItemState.Location = new System.Drawing.Point(442, 12);
            this.cmbItemState.Name = "cmbItemState";
            this.cmbItemState.Size = new System.Drawing.Size(82, 20);
            this.cmbItemState.TabIndex = 34;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(383, 15);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 33;
            this.myLabel4.Text = "商品状态";
            // 
            // img
            // 
            this.img.DefaultNodeImage = null;
            this.img.Frozen = true;
            this.img.HeaderText = "";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.img.Width = 70;
            // 
            // hasImg
            // 
            this.hasImg.Frozen = true;
            this.hasImg.HeaderText = "是否存在";
            this.hasImg.Name = "hasImg";
            this.hasImg.ReadOnly = true;
            this.hasImg.Width = 65;
            // 
            // haveCode
            // 
            this.haveCode.Frozen = true;
            this.haveCode.HeaderText = "haveCode";
            this.haveCode.Name = "haveCode";
            this.haveCode.ReadOnly = true;
            this.haveCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.haveCode.Visible = false;
            // 
            // spName
            // 
            this.spName.HeaderText = "商品名称";
            this.spName.Name = "spName";
            this.spName.ReadOnly = true;
            this.spName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.spName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spName.Width = 167;
            // 
            // spSort
            // 
            this.spSort.HeaderText = "自定义分类";
            this.spSort.Name = "spSort";
            this.spSort.ReadOnly = true;
            this.spSort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spSort.Width = 90;
            // 
            // nums
            // 
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            this.nums.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nums.Width = 65;
            // 
            // price
            // 
            this.price.HeaderText = "价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.price.Width = 65;
            // 
            // code
            // 
            this.code.HeaderText = "商家编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // parentid
            // 
            this.parentid.HeaderText = "parentid";
            this.parentid.Name = "parentid";
            this.parentid.ReadOnly = true;
            this.parentid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.parentid.Visible = false;
            // 
            // ImportItemFromShopItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 537);
            this.Controls.Add(this.cmbItemState);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.chkImport);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.coblShop);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblNoSelect);
            this.Controls.Add(this.lblReverse);
            this.Controls.Add(this.lblSelectAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.tgvPrd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportItemFromShopItemForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从网店导入货品（仅导入已设置了商家编码的商品）";
            this.Load += new System.EventHandler(this.ImportItemFromShopItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tgvPrd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.ComponentModel.IContainer components;
        private AdvancedDataGridView.TreeGridView tgvPrd;
        private Controls.MyLabel myLabel1;
        private Controls.MyLabel myLabel2;
        private Controls.MyButton btnSearch;
        private Controls.MyButton btnImport;
        private Controls.MyButton btnClose;
        private Controls.MyLinkLabel lblSelectAll;
        private Controls.MyLinkLabel lblReverse;
        private Controls.MyLinkLabel lblNoSelect;
        private Controls.MyTextBox txtItemName;
        private Controls.MyImageComboBox coblShop;
        /// <summary>
        /// Holds the three icon strips loaded in the constructor; grid nodes use index 0 for parent
        /// rows and index 1 for child rows.
        /// </summary>
        private ImageList imageStrip;        
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewImageColumn Column2;
        private TreeGridColumn Column3;
        private Controls.MyComboBox cmbWarehouse;
        private Controls.MyLabel myLabel3;
        private Controls.MyCheckBox chkImport;
        private Controls.MyComboBox cmbItemState;
        private Controls.MyLabel myLabel4;
        private TreeGridColumn img;
        private DataGridViewImageColumn hasImg;
        private DataGridViewTextBoxColumn haveCode;
        private DataGridViewTextBoxColumn spName;
        private DataGridViewTextBoxColumn spSort;
        private DataGridViewTextBoxColumn nums;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn parentid;
        /// <summary>
        /// Shared by BindGrid and btnImport_Click. Each sets ExcCode and the progress settings just
        /// before running it, so the settings always reflect the last operation started.
        /// </summary>
        private ItemController itemController;
        /// <summary>
        /// 第一个同级结点
        /// </summary>
        private TreeGridNode node;
        /// <summary>
        /// 如果有亲节点，则为其子节点；否则为其同级的结点
        /// </summary>
        private TreeGridNode nodeChild;
        /// <summary>
        /// Set to true in tgvPrd_SelectionChanged.
        /// </summary>
        private bool isNewRow = false;
        /// <summary>
        /// 上一个结点
        /// </summary>
        private TreeGridNode laseNode;

        /// <summary>
        /// 从店铺导入商品
        /// </summary>
        public ImportItemFromShopItemForm()
        {
            // The check-box column is added after InitializeComponent. This puts it at column 0
            // and moves every designer column one index to the right, so img becomes 1, hasImg 2
            // and parentid 9.
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.tgvPrd.AddCheckBoxColumn();
            DataGridViewCheckBoxColumn column = this.tgvPrd.Columns[0] as DataGridViewCheckBoxColumn;
            // Three-state is needed because BindGrid puts CheckState.Indeterminate into parent
            // rows and SetNodeChecked writes it back when siblings differ.
            column.ThreeState = true;
            itemController = new ItemController();
            imageStrip.ImageSize = new Size(16, 16);
            // Magenta pixels in the added strips are drawn as transparent.
            imageStrip.TransparentColor = System.Drawing.Color.Magenta;
            this.imageStrip.ImageSize = new System.Drawing.Size(16, 16);
            imageStrip.Images.AddStrip(Resources.newGroupPostIconStrip);
            imageStrip.Images.AddStrip(Resources.添加);
            imageStrip.Images.AddStrip(Resources.展开);
            // ImageIndex values set in BindGrid refer to the images in this list, in the order the
            // strips were added.
            tgvPrd.ImageList = imageStrip;
        }

        /// <summary>
        /// Fills the warehouse combo with the rows' name and id columns. When there are no rows it
        /// returns early and attaches no handler, so the grid is then never reloaded from this
        /// combo.
        /// </summary>
        private void BindWareHouse()
        {
            DataTable dt = this.itemController.GetAllWarehouse();
            if (null == dt || dt.Rows.Count == 0)
            {
                return;
            }
            cmbWarehouse.DataSource = dt;
            cmbWarehouse.DisplayMember = "name";
            cmbWarehouse.ValueMember = "id";
            // The handler is attached after DataSource is set, so binding the data does not start
            // a grid reload.
            cmbWarehouse.SelectedIndexChanged += new EventHandler(cmbWarehouse_SelectedIndexChanged);
        }

        private void cmbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// The state filter offers three values that go straight to the query as
        /// cmbItemState.SelectedValue: "-9" for all (全部), "1" for on sale (在售) and "0" for in stock
        /// (库存).
        /// </summary>
        private void BindItemState()
        {
            IList<Bean> list = new List<Bean>();
            Bean bean = new Bean("全部", "-9");
            list.Add(bean);
            bean = new Bean("在售", "1");
            list.Add(bean);
            bean = new Bean("库存", "0");
            list.Add(bean);
            cmbItemState.DataSource = list;
            cmbItemState.DisplayMember = "Name";
            cmbItemState.ValueMember = "Value";
            cmbItemState.SelectedIndex = 0;
            // Attached after SelectedIndex = 0 for the same reason as the other combos. Load calls
            // BindGrid once itself, after all three combos are bound.
            cmbItemState.SelectedIndexChanged += new EventHandler(cmbItemState_SelectedIndexChanged);
        }

        /// <summary>
        /// Builds the shop list from GetNotQQShopInfo. Each row becomes a Bean with the display
        /// name and the id as value, and the raw table is kept in coblShop.Tag.
        /// </summary>
        private void BindShop()
        {
            DataTable dt = this.itemController.GetNotQQShopInfo();
            IList<Bean> list = new List<Bean>();
            ImageList imgList = new ImageList();
            Bean bean = new Bean();
            int sysId;
            foreach (DataRow dr in dt.Rows)
            {
                #region 导入库存和价格的网店范围 淘宝天猫商城、拍拍网、亚马逊、QQ网购
                // An icon is added only when sysId is 1, 2, 5 or 8. A row with any other sysId
                // still gets a list entry but adds no image.
                sysId = CommonUtil.DataConvert.ToInt(dr["sysId"].ToString());
                if (sysId == 1)
                {
                    imgList.Images.Add(Resources.taobao);
                }
                else if (sysId == 2)
                {
                    imgList.Images.Add(Resources.paipai);
                }
                else if (sysId == 5)
                {
                    imgList.Images.Add(Resources.amazon);
                }
                else if (sysId == 8)
                {
                    imgList.Images.Add(Resources.QQBuy);
                }
                #endregion
                bean = new Bean(dr["name"].ToString(), dr["id"].ToString());
                list.Add(bean);
            }
            coblShop.DataSource = list;
            coblShop.DisplayMember = "Name";
            coblShop.ValueMember = "Value";
            coblShop.ImageList = imgList;
            coblShop.Tag = dt;
            // Selecting the first shop only when rows exist means an empty table leaves
            // SelectedValue null, and that null is what BindGrid then passes as the shop filter.
            if (dt.Rows.Count > 0)
            {
                coblShop.SelectedIndex = 0;
            }
            coblShop.SelectedIndexChanged += new EventHandler(coblShop_SelectedIndexChanged);
        }

        /// <summary>
        /// The order matters because BindGrid reads coblShop and cmbItemState. Those combos must be
        /// bound before the first query.
        /// </summary>
        private void ImportItemFromShopItemForm_Load(object sender, EventArgs e)
        {
            BindShop();
            this.BindWareHouse();
            this.BindItemState();
            this.BindGrid();
        }

        /// <summary>
        /// Runs the item query through a WaitExcFinishForm and rebuilds the tree from the first
        /// entry of the result list. That entry is a dictionary whose int key groups one parent
        /// with its children.
        /// </summary>
        private void BindGrid()
        {
            itemController.ExcCode = "GetImportShopItem";
            itemController.ExcText = "获取商品列表";
            itemController.ExcName = "获取商品列表";
            itemController.CurOpereateInfo = "正在获取商品列表，请稍候";
            itemController.MaxProgress = 100;
            itemController.AutoChangeProgerss = true;
            itemController.TimerInterval = 100;
            WaitExcFinishForm frm = new WaitExcFinishForm();
            // The parameter order is name filter, shop id, state value; the "GetImportShopItem"
            // operation receives them in this order.
            object[] param = new object[] { this.txtItemName.Text, this.coblShop.SelectedValue, this.cmbItemState.SelectedValue };
            frm.BeginExc(this.itemController, param);
            // The result is read from the wait form's Tag after BeginExc returns.
            ExcResult result = frm.Tag as ExcResult;
            // On a null or empty result the method returns before clearing the grid, so the rows
            // from the previous query stay visible.
            if (null == result || null == result.ResultList || result.ResultList.Count < 1)
            {
                return;
            }

            Dictionary<int, List<EntityCustom>> dic = result.ResultList[0] as Dictionary<int, List<EntityCustom>>;
            // Both the node tree and the underlying rows are cleared before the new nodes are
            // added.
            tgvPrd.Nodes.Clear();
            this.tgvPrd.Rows.Clear();
            tgvPrd.SuspendLayout();
            tgvPrd.ClearSelection();
            foreach (int key in dic.Keys)
            {
                if (dic[key].Count > 0)
                {
                    // node is a form-level field and is reset for every key. A stale parent from
                    // the previous group therefore cannot receive this group's children.
                    node = null;
                    foreach (EntityCustom entity in dic[key])
                    {
                        // The first entity whose parentid differs from the group key becomes the
                        // top-level parent row, and break stops after it. For example, key 7 with
                        // entities whose parentid values are 0, 7 and 7 gives one parent row built
                        // from the first entity and two child rows.
                        if (key != CommonUtil.DataConvert.ToInt(entity["parentid"]))
                        {
                            node = this.tgvPrd.Nodes.Add();
                            node.ImageIndex = 0;
                            #region 存在标登记
                            //若不存在商品编码（code），则导入前检查的水印图为空
                            node.Cells[0].Value = CheckState.Indeterminate;
                            // An item that already exists gets the enabled icon and a read-only
                            // check box. Otherwise a 1×1 transparent bitmap fills the image cell
                            // so that the cell shows nothing.
                            if (entity.GetBoolean("ishascode"))
                            {
                                node.Cells["hasImg"].Value = Resources.启用;
                                node.Cells["hasImg"].ToolTipText = "已存在";
                                node.Cells[0].ReadOnly = true;
                            }
                            else
                            {
                                Bitmap bit = new Bitmap(1, 1);
                                bit.MakeTransparent();
                                node.Cells["hasImg"].Value = bit;
                                node.Cells["hasImg"].ToolTipText = "不存在";
                                node.Cells[0].ReadOnly = false;
                            }
                            // The hidden haveCode cell stores the existence flag. SetNodeChecked
                            // and btnImport_Click read it back as Cells[3].
                            node.Cells["havecode"].Value = entity.GetBoolean("ishascode");
                            #endregion
                            node.Cells["parentid"].Value = entity["parentid"];
                            node.Cells["spname"].Value = entity["name"];
                            node.Cells["price"].Value = CommonUtil.DataConvert.ToDecimal(entity["price"]);
                            node.Cells["nums"].Value = CommonUtil.DataConvert.ToInt(entity["nums"]);
                            node.Cells["code"].Value = CommonUtil.DataConvert.ToString(entity["code"]);
                            node.Cells["spSort"].Value = CommonUtil.DataConvert.ToString(entity["shopSort"]);
                            // The entity is kept in Tag because btnImport_Click reads the id and
                            // the rest of the payload from Tag, not from the cells.
                            node.Tag = entity;
                            break;
                        }
                    }
                    // The second pass collects every entity whose parentid equals the key, in
                    // dictionary order, as child rows.
                    foreach (EntityCustom entity in dic[key])
                    {
                        nodeChild = null;
                        if (key == CommonUtil.DataConvert.ToInt(entity["parentid"]))
                        {
                            // When the group has no entity that qualifies as a parent, its
                            // children are added as top-level rows instead. They keep ImageIndex
                            // 1, so btnImport_Click still treats them as children.
                            if (null != node)
                            {
                                nodeChild = node.Nodes.Add();
                            }
                            else
                            {
                                nodeChild = this.tgvPrd.Nodes.Add();
                            }
                            nodeChild.ImageIndex = 1;
                            #region 存在标登记
                            //若不存在商品编码（code），则导入前检查的水印图为空
                            if (entity.GetBoolean("ishascode"))
                            {
                                // Children use positional indexes that match the column layout
                                // after the check box was inserted: 2 hasImg, 3 haveCode, 4 name,
                                // 5 sort, 6 nums, 7 price, 8 code, 9 parentid.
                                nodeChild.Cells[2].Value = Resources.启用;
                                nodeChild.Cells[2].ToolTipText = "已存在";
                                nodeChild.Cells[0].ReadOnly = true;
                            }
                            else
                            {
                                Bitmap bit = new Bitmap(1, 1);
                                bit.MakeTransparent();
                                nodeChild.Cells[2].Value = bit;
                                nodeChild.Cells[2].ToolTipText = "不存在";
                                nodeChild.Cells[0].ReadOnly = false;
                            }
                            nodeChild.Cells[3].Value = entity.GetBoolean("ishascode");
                            #endregion
                            nodeChild.Cells[4].Value = entity["name"];
                            nodeChild.Cells[5].Value = CommonUtil.DataConvert.ToString(entity["shopSort"]);
                            nodeChild.Cells[6].Value = CommonUtil.DataConvert.ToInt(entity["nums"]); 
                            nodeChild.Cells[7].Value = CommonUtil.DataConvert.ToDecimal(entity["price"]);                           
                            nodeChild.Cells[8].Value = CommonUtil.DataConvert.ToString(entity["code"]);
                            nodeChild.Cells[9].Value = entity["parentid"];
                            nodeChild.Tag = entity;
                        }
                    }
                }
            }
            tgvPrd.ResumeLayout();
            this.tgvPrd.SortRowHeaderIndex();            
            this.tgvPrd.ClearSelection();
        }

        private void tgvPrd_SelectionChanged(object sender, EventArgs e)
        {
            // The grid can set NotCauseSelectionChanged to mark selection changes that should not
            // be handled here.
            if (this.tgvPrd.NotCauseSelectionChanged)
            {
                return;
            }
            isNewRow = true;
            int i = this.tgvPrd.SelectedRows.Count;
        }

        /// <summary>
        /// Keeps check-box states consistent between a parent and its children; rows that already
        /// exist are always forced unchecked. A parent row (ImageIndex 0) copies its own checked
        /// value down to each child that does not exist yet. For a child row, the parent becomes
        /// that child's value when every non-existing sibling agrees, and Indeterminate otherwise.
        /// For example, if two new children are both checked, the parent becomes true.
        /// </summary>
        private void SetNodeChecked(TreeGridNode node)
        {
            if (null == node)
            {
                return;
            }
            if (node.ImageIndex == 0)
            {                
                if (CommonUtil.DataConvert.ToBoolean(node.Cells[3].Value))
                {
                    // An existing parent is simply unchecked, and its children are left as they
                    // are.
                    node.Cells[0].Value = false;
                    return;
                }
                //若为父节点，则子节点的值与父节点一致
                if (null != node.Nodes && node.Nodes.Count > 0)
                {
                    foreach (TreeGridNode nd in node.Nodes)
                    {
                        if (CommonUtil.DataConvert.ToBoolean(nd.Cells[3].Value))
                        {
                            nd.Cells[0].Value = CheckState.Unchecked;
                        }
                        else
                        {
                            nd.Cells[0].Value = CommonUtil.DataConvert.ToBoolean(node.Cells[0].Value);
                        }                       
                    }
                }
            }
            else
            {
                if (CommonUtil.DataConvert.ToBoolean(node.Cells[3].Value))
                {
                    node.Cells[0].Value = false;
                    return;
                }
                //若子节点不为空，则根据不为空的子节点的状态来设定同级结点的状态
                TreeGridNode parentNode = node.Parent;                
                bool noChange = true;
                foreach (TreeGridNode nd in parentNode.Nodes)
                {
                    if (!CommonUtil.DataConvert.ToBoolean(nd.Cells[3].Value) && CommonUtil.DataConvert.ToBoolean(nd.Cells[0].Value) != CommonUtil.DataConvert.ToBoolean(node.Cells[0].Value))
                    {
                        noChange = false;
                        break;
                    }
                }
                if (noChange)
                {
                    parentNode.Cells[0].Value = CommonUtil.DataConvert.ToBoolean(node.Cells[0].Value);
                }
                else
                {
                    parentNode.Cells[0].Value = CheckState.Indeterminate;
                }
            }            
        }

        /// <summary>
        /// The import works on selected rows, not on checked boxes. Rows with an empty merchant
        /// code (column 8) go into removeNodeList, rows that are importable go into nodeList, and
        /// Contains checks keep each node from being added twice.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            #region 校验
            if (this.tgvPrd.SelectedRows.Count == 0)
            {
                MessageBox.Show("请您勾选要导入的商品", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion
            //仅导入选中的节点（规格），若为父节点，则所有的子节点都为选中的节点。
            List<TreeGridNode> removeNodeList = new List<TreeGridNode>();
            if (this.tgvPrd.SelectedRows.Count > 0)
            {
                List<TreeGridNode> nodeList = new List<TreeGridNode>();
                foreach (DataGridViewRow dgvr in this.tgvPrd.SelectedRows)
                {
                    TreeGridNode tgv = dgvr as TreeGridNode;
                    // For a child row, an empty code removes it. An existing row is skipped before
                    // the parent check, so an existing child never pulls its parent into the
                    // import.
                    if (tgv.ImageIndex == 1)
                    {
                        if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(tgv.Cells[8].Value)))
                        {
                            removeNodeList.Add(tgv);
                            continue;
                        }
                        else
                        {
                            #region 如果本身已经存在则跳过
                            if (CommonUtil.DataConvert.ToBoolean(tgv.Cells[3].Value))
                            {
                                continue;
                            }
                            #endregion
                            if (!nodeList.Contains(tgv))
                            {
                                nodeList.Add(tgv);
                            }
                        }
                        // A selected importable child also brings in its parent, unless the
                        // parent's own code is empty; in that case the parent is listed for
                        // removal.
                        if (null != tgv.Parent && tgv.Parent.Nodes.Count > 0)
                        {
                            if (!nodeList.Contains(tgv.Parent))
                            {
                                if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(tgv.Parent.Cells[8].Value)))
                                {
                                    removeNodeList.Add(tgv.Parent);
                                }
                                else
                                {
                                    nodeList.Add(tgv.Parent);
                                }
                            }
                        }
                    }
                    else if(!nodeList.Contains(tgv))
                    {
                        if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(tgv.Cells[8].Value)))
                        {
                            removeNodeList.Add(tgv);
                        }
                        else
                        {
                            List<TreeGridNode> removeCtNodeList = new List<TreeGridNode>();
                            bool blAdd = true;
                            if (null != tgv.Nodes && tgv.Nodes.Count > 0)
                            {
                                foreach (TreeGridNode ctNode in tgv.Nodes)
                                {
                                    if (string.IsNullOrEmpty(CommonUtil.DataConvert.ToString(ctNode.Cells[8].Value)))
                                    {
                                        removeCtNodeList.Add(ctNode);
                                        removeNodeList.Add(ctNode);
                                    }
                                    else if(!nodeList.Contains(ctNode))
                                    {
                                        nodeList.Add(ctNode);
                                    }
                                }
                                // When every child of the parent has an empty code, the parent
                                // itself is dropped. For example, a parent with 3 children and 3
                                // empty codes goes to removeNodeList, while 2 empty out of 3 still
                                // imports the parent and 1 child.
                                if (removeCtNodeList.Count == tgv.Nodes.Count)
                                {
                                    blAdd = false;
                                }
                            }
                            if (blAdd)
                            {
                                nodeList.Add(tgv);
                            }
                            else
                            {
                                removeNodeList.Add(tgv);
                            }
                        }
                    }
                }
                // Entities are grouped by their "id" field, so a parent and its children that
                // share an id end up in one list.
                Dictionary<int, List<EntityCustom>> dicUpdate = new Dictionary<int, List<EntityCustom>>();
                foreach (TreeGridNode tgv in nodeList)
                {
                    EntityCustom ec = tgv.Tag as EntityCustom;
                    if (null != ec)
                    {
                        int iId = CommonUtil.DataConvert.ToInt(ec["id"]);
                        string strCode = CommonUtil.DataConvert.ToString(ec["code"]);
                        if (dicUpdate.ContainsKey(iId))
                        {
                            dicUpdate[iId].Add(ec);
                        }
                        else
                        {
                            List<EntityCustom> list = new List<EntityCustom>();
                            list.Add(ec);
                            dicUpdate.Add(iId, list);
                        }
                    }
                }

                // The same grouping is applied to skipped rows, so dicRemove.Count counts distinct
                // ids, not rows.
                Dictionary<int, List<EntityCustom>> dicRemove = new Dictionary<int, List<EntityCustom>>();
                foreach (TreeGridNode tgv in removeNodeList)
                {
                    EntityCustom ec = tgv.Tag as EntityCustom;
                    if (null != ec)
                    {
                        int iId = CommonUtil.DataConvert.ToInt(ec["id"]);
                        if (dicRemove.ContainsKey(iId))
                        {
                            dicRemove[iId].Add(ec);
                        }
                        else
                        {
                            List<EntityCustom> list = new List<EntityCustom>();
                            list.Add(ec);
                            dicRemove.Add(iId, list);
                        }
                    }
                }
                #region 保存商品
                //导入货品
                this.itemController.ExcCode = "SaveImportShopItem";
                this.itemController.ExcText = "导入商品";
                this.itemController.ExcName = "导入商品";
                this.itemController.CurOpereateInfo = "正在导入商品，请稍候";
                this.itemController.MaxProgress = 100;
                this.itemController.AutoChangeProgerss = true;
                this.itemController.TimerInterval = 100;
                WaitExcFinishForm frm = new WaitExcFinishForm();
                // The parameter order is grouped entities, warehouse id, the flag that imports
                // quantity as available stock, and shop id.
                object[] param = new object[]{dicUpdate,CommonUtil.DataConvert.ToInt(this.cmbWarehouse.SelectedValue),this.chkImport.Checked,CommonUtil.DataConvert.ToInt(this.coblShop.SelectedValue)};
                frm.BeginExc(this.itemController, param);
                if (dicRemove.Count > 0)
                {
                    // The count shown is the number of item groups that had at least one skipped
                    // row because of an empty code.
                    MessageBox.Show("共有" + dicRemove.Count + "组商品由于销售属性的商家编码为空，只导入有商家编码的商品");
                }
                // Setting DialogResult closes the form when it is shown modally and reports OK to
                // the caller. The operation record is written afterwards.
                DialogResult = DialogResult.OK;
                OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.ImportShopItem, string.Empty);
                #endregion
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These three links change only the grid selection, which is the exact set that
            // btnImport_Click imports.
            this.tgvPrd.SelectAll();
        }

        private void lblReverse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.tgvPrd.ReverseSelect();
        }

        private void lblNoSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.tgvPrd.ClearSelect();
        }

        private void tgvPrd_NodeExpanding(object sender, ExpandingEventArgs e)
        {
        }

        private void tgvPrd_NodeExpanded(object sender, ExpandedEventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reruns the query with the current name text, shop and state.
            this.BindGrid();
        }

        private void tgvPrd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void tgvPrd_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void coblShop_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void cmbItemState_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }
    }
}
