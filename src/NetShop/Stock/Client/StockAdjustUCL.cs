/*
 * Shows stock-transfer documents in a filterable list and lets the user view, add, edit, audit,
 * ship, receive, print and delete them. BindGrid reads the search text, date range and audit
 * filter, runs the query through StockAdjustController inside a progress form, and refills the
 * upper grid. Selecting a row stores its id and code, resets the per-tab load flags and loads the
 * visible detail tab. Other tabs load lazily the first time they are opened for that row.
 * SetControlEnable turns the toolbar buttons on or off from the selected row's state, so it runs
 * after every refill and every selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.Controls;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.Properties;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 调库管理
    /// </summary>
    public class StockAdjustUCL : UserControl
    {
        /// <summary>
        /// Designer-owned container that Dispose releases; the controls below are parented through
        /// Controls instead.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MySplitContainer splPrd;
        private MyDataGridViewWithCheckBox dgvStockAdjust;
        private MyPanel myPanel1;
        private MyToolStrip tsMenu;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbAudit;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbDelete;
        private MyTabControl tabBase;
        private TabPage tabBaseInfo;
        private MyTextBox txtRemark;
        private MyTextBox txtWarehouseIn;
        private MyTextBox txtWarehouseOut;
        private MyTextBox txtCode;
        private MyLabel myLabel14;
        private MyLabel myLabel7;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private TabPage tabItemInfo;
        private ToolStripButton tsbSourceOut;
        private ToolStripButton tsbDestIn;
        private MyTextBox txtSearchText;
        private MyDateTimePicker dtpTimeTwo;
        private MyLabel myLabel2;
        private MyDateTimePicker dtpTimeOne;
        private MyComboBox cmbSearchData;
        private MyLabel myLabel5;
        private MyCheckBox chkSourceOut;
        private MyDataGridViewWithCheckBox dgvItem;
        private MyToolTip myToolTip1;
        private MyButton btnSearch;
        private MyComboBox cmbAudit;
        private MyLabel myLabel16;
        /// <summary>
        /// Hidden column holding the document id; every toolbar action and the print list read the
        /// id from here.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        /// <summary>
        /// Hidden numeric copy of the audit state. The visible state column holds only an image, so
        /// SetControlEnable and tsbEdit_Click compare this value against 0 and 1 instead.
        /// </summary>
        private DataGridViewTextBoxColumn stateValue;
        private DataGridViewImageColumn state;
        /// <summary>
        /// Hidden, but SetControlEnable still reads this and destIn to decide whether shipping or
        /// receiving is allowed.
        /// </summary>
        private DataGridViewCheckBoxColumn sourceOut;
        private DataGridViewCheckBoxColumn destIn;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn createTime;
        private DataGridViewTextBoxColumn sourceWarehouse;
        private DataGridViewTextBoxColumn destWarehouse;
        private DataGridViewTextBoxColumn nums;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn shortName;
        private DataGridViewTextBoxColumn skuCode;
        private DataGridViewTextBoxColumn skuInfoName;
        private DataGridViewTextBoxColumn originalNums;
        private DataGridViewTextBoxColumn stockLocationOut;
        private DataGridViewTextBoxColumn stockLocationIn;
        private DataGridViewTextBoxColumn itemRemark;

       /// <summary>
       /// 调库管理控制
       /// </summary>
        StockAdjustController stockAdjustController=null;
        /// <summary>
        /// 当前调库单Id
        /// </summary>
        private int stockAdjustId;
        /// <summary>
        /// 当前调库单编码
        /// </summary>
        private string stockAdjustCode = string.Empty;
        /// <summary>
        /// 标签页及其加载状态
        /// </summary>
        private Dictionary<TabPage, bool> dicTabPageAndLoadState;

       /// <summary>
       /// 构造函数，做初始化。
       /// </summary>
        public StockAdjustUCL()
        {
           
            // Must run first, because every line after it uses controls that this call creates.
            InitializeComponent();
            stockAdjustController = new StockAdjustController();
            // Adds the selection checkbox column on top of the designer columns, before any rows
            // exist.
            this.dgvStockAdjust.AddCheckBoxColumn();//增加选择列
            this.dgvStockAdjust.SortRowHeaderIndex();//为每行排序。
            // The grid is still empty here, so this takes the no-selection branch: every action
            // button and the detail tabs start disabled and the detail fields are cleared.
            SetControlEnable();//设置控件
        }

        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the controller and dictionary need no
            // explicit release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAdjustUCL));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splPrd = new NetShop.Controls.MySplitContainer();
            this.dgvStockAdjust = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewImageColumn();
            this.sourceOut = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.destIn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceWarehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destWarehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myLabel16 = new NetShop.Controls.MyLabel();
            this.cmbAudit = new NetShop.Controls.MyComboBox();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.chkSourceOut = new NetShop.Controls.MyCheckBox();
            this.dtpTimeTwo = new NetShop.Controls.MyDateTimePicker();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.dtpTimeOne = new NetShop.Controls.MyDateTimePicker();
            this.cmbSearchData = new NetShop.Controls.MyComboBox();
            this.tsMenu = new NetShop.Controls.MyToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbAudit = new System.Windows.Forms.ToolStripButton();
            this.tsbSourceOut = new System.Windows.Forms.ToolStripButton();
            this.tsbDestIn = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tabBase = new NetShop.Controls.MyTabControl();
            this.tabBaseInfo = new System.Windows.Forms.TabPage();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.txtWarehouseIn = new NetShop.Controls.MyTextBox();
            this.txtWarehouseOut = new NetShop.Controls.MyTextBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.myLabel14 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.tabItemInfo = new System.Windows.Forms.TabPage();
            this.dgvItem = new NetShop.Controls.MyDataGridViewWithCheckBox();
            this.myToolTip1 = new NetShop.Controls.MyToolTip();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originalNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockLocationOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockLocationIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splPrd.Panel1.SuspendLayout();
            this.splPrd.Panel2.SuspendLayout();
            this.splPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.tabBaseInfo.SuspendLayout();
            this.tabItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // splPrd
            // 
            this.splPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splPrd.IsSplitterFixed = true;
            this.splPrd.Location = new System.Drawing.Point(6, 6);
            this.splPrd.Name = "splPrd";
            this.splPrd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splPrd.Panel1
            // 
            this.splPrd.Panel1.AutoScroll = true;
            this.splPrd.Panel1.Controls.Add(this.dgvStockAdjust);
            this.splPrd.Panel1.Controls.Add(this.myPanel1);
            this.splPrd.Panel1.Controls.Add(this.tsMenu);
            this.splPrd.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splPrd.Panel2
            // 
            this.splPrd.Panel2.AutoScroll = true;
            this.splPrd.Panel2.Controls.Add(this.tabBase);
            this.splPrd.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splPrd.Size = new System.Drawing.Size(786, 580);
            this.splPrd.SplitterDistance = 400;
            this.splPrd.TabIndex = 11;
            this.splPrd.TabStop = false;
            // 
            // dgvStockAdjust
            // 
            this.dgvStockAdjust.AllowUserToAddRows = false;
            this.dgvStockAdjust.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvStockAdjust.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockAdjust.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStockAdjust.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStockAdjust.CheckBoxColumnVisible = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockAdjust.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockAdjust.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.stateValue,
            this.state,
            this.sourceOut,
            this.destIn,
            this.code,
            this.createTime,
            this.sourceWarehouse,
            this.destWarehouse,
            this.nums,
            this.remark});
            this.dgvStockAdjust.Location = new System.Drawing.Point(3, 54);
            this.dgvStockAdjust.Name = "dgvStockAdjust";
            this.dgvStockAdjust.ReadOnly = true;
            this.dgvStockAdjust.RowHeadersWidth = 65;
            this.dgvStockAdjust.RowTemplate.Height = 18;
            this.dgvStockAdjust.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockAdjust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockAdjust.Size = new System.Drawing.Size(778, 341);
            this.dgvStockAdjust.TabIndex = 11;
            this.dgvStockAdjust.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockAdjust_CellDoubleClick);
            this.dgvStockAdjust.SelectionChanged += new System.EventHandler(this.dgvStockAdjust_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // stateValue
            // 
            this.stateValue.HeaderText = "stateValue";
            this.stateValue.Name = "stateValue";
            this.stateValue.ReadOnly = true;
            this.stateValue.Visible = false;
            // 
            // state
            // 
            this.state.HeaderText = "审核状态";
            this.state.Name = "state";
            this.state.ReadOnly = true;
            this.state.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.state.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.state.Width = 75;
            // 
            // sourceOut
            // 
            this.sourceOut.HeaderText = "发出";
            this.sourceOut.Name = "sourceOut";
            this.sourceOut.ReadOnly = true;
            this.sourceOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sourceOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sourceOut.Visible = false;
            this.sourceOut.Width = 55;
            // 
            // destIn
            // 
            this.destIn.HeaderText = "入库";
            this.destIn.Name = "destIn";
            this.destIn.ReadOnly = true;
            this.destIn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.destIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.destIn.Visible = false;
            this.destIn.Width = 55;
            // 
            // code
            // 
            this.code.HeaderText = "编码";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            // 
            // createTime
            // 
            this.createTime.HeaderText = "业务日期";
            this.createTime.Name = "createTime";
            this.createTime.ReadOnly = true;
            // 
            // sourceWarehouse
            // 
            this.sourceWarehouse.HeaderText = "移出仓库";
            this.sourceWarehouse.Name = "sourceWarehouse";
            this.sourceWarehouse.ReadOnly = true;
            // 
            // destWarehouse
            // 
            this.destWarehouse.HeaderText = "移入仓库";
            this.destWarehouse.Name = "destWarehouse";
            this.destWarehouse.ReadOnly = true;
            // 
            // nums
            // 
            this.nums.HeaderText = "数量";
            this.nums.Name = "nums";
            this.nums.ReadOnly = true;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.myLabel16);
            this.myPanel1.Controls.Add(this.cmbAudit);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.chkSourceOut);
            this.myPanel1.Controls.Add(this.dtpTimeTwo);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.dtpTimeOne);
            this.myPanel1.Controls.Add(this.cmbSearchData);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 25);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(786, 30);
            this.myPanel1.TabIndex = 10;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(581, 8);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.ShowSuffix = false;
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.SuffixColor = System.Drawing.Color.Red;
            this.myLabel16.SuffixText = "";
            this.myLabel16.TabIndex = 16;
            this.myLabel16.Text = "审核状态";
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cmbAudit.Location = new System.Drawing.Point(636, 3);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(76, 20);
            this.cmbAudit.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(718, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // chkSourceOut
            // 
            this.chkSourceOut.AutoSize = true;
            this.chkSourceOut.Location = new System.Drawing.Point(737, 7);
            this.chkSourceOut.Name = "chkSourceOut";
            this.chkSourceOut.Size = new System.Drawing.Size(48, 16);
            this.chkSourceOut.TabIndex = 10;
            this.chkSourceOut.Text = "发出";
            this.chkSourceOut.UseVisualStyleBackColor = true;
            this.chkSourceOut.Visible = false;
            this.chkSourceOut.CheckedChanged += new System.EventHandler(this.chkSourceOut_CheckedChanged);
            // 
            // dtpTimeTwo
            // 
            this.dtpTimeTwo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeTwo.Location = new System.Drawing.Point(493, 4);
            this.dtpTimeTwo.Name = "dtpTimeTwo";
            this.dtpTimeTwo.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeTwo.TabIndex = 8;
            this.dtpTimeTwo.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(3, 3);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(224, 21);
            this.txtSearchText.TabIndex = 5;
            this.myToolTip1.SetToolTip(this.txtSearchText, "请输入单据号或商品编码");
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            this.txtSearchText.Click += new System.EventHandler(this.txtSearchText_Click);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(233, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 10;
            this.myLabel2.Text = "日期";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(470, 7);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(17, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 11;
            this.myLabel5.Text = "至";
            // 
            // dtpTimeOne
            // 
            this.dtpTimeOne.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTimeOne.Location = new System.Drawing.Point(378, 4);
            this.dtpTimeOne.Name = "dtpTimeOne";
            this.dtpTimeOne.Size = new System.Drawing.Size(86, 21);
            this.dtpTimeOne.TabIndex = 7;
            this.dtpTimeOne.TabStop = false;
            this.dtpTimeOne.Value = new System.DateTime(2012, 3, 12, 0, 0, 0, 0);
            // 
            // cmbSearchData
            // 
            this.cmbSearchData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchData.FormattingEnabled = true;
            this.cmbSearchData.Items.AddRange(new object[] {
            "今天",
            "昨天",
            "前天",
            "最近一周",
            "最近一个月",
            "本月",
            "上月",
            "自定义"});
            this.cmbSearchData.Location = new System.Drawing.Point(268, 4);
            this.cmbSearchData.Name = "cmbSearchData";
            this.cmbSearchData.Size = new System.Drawing.Size(104, 20);
            this.cmbSearchData.TabIndex = 6;
            this.cmbSearchData.SelectedIndexChanged += new System.EventHandler(this.cmbSearchData_SelectedIndexChanged);
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefresh,
            this.tsbAdd,
            this.tsbEdit,
            this.tsbAudit,
            this.tsbSourceOut,
            this.tsbDestIn,
            this.tsbPrint,
            this.tsbDelete});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(786, 25);
            this.tsMenu.TabIndex = 8;
            this.tsMenu.Text = "myToolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::NetShop.Stock.Properties.Resources.刷新;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(49, 22);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Visible = false;
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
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
            // tsbAudit
            // 
            this.tsbAudit.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.tsbAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAudit.Name = "tsbAudit";
            this.tsbAudit.Size = new System.Drawing.Size(49, 22);
            this.tsbAudit.Text = "审核";
            this.tsbAudit.Click += new System.EventHandler(this.tsbAudit_Click);
            // 
            // tsbSourceOut
            // 
            this.tsbSourceOut.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.tsbSourceOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSourceOut.Name = "tsbSourceOut";
            this.tsbSourceOut.Size = new System.Drawing.Size(49, 22);
            this.tsbSourceOut.Text = "发出";
            this.tsbSourceOut.Visible = false;
            this.tsbSourceOut.Click += new System.EventHandler(this.tsbSourceOut_Click);
            // 
            // tsbDestIn
            // 
            this.tsbDestIn.Image = global::NetShop.Stock.Properties.Resources.确定;
            this.tsbDestIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDestIn.Name = "tsbDestIn";
            this.tsbDestIn.Size = new System.Drawing.Size(49, 22);
            this.tsbDestIn.Text = "入库";
            this.tsbDestIn.Visible = false;
            this.tsbDestIn.Click += new System.EventHandler(this.tsbDestIn_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::NetShop.Stock.Properties.Resources.print;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::NetShop.Stock.Properties.Resources.删除;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 22);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tabBase
            // 
            this.tabBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBase.Controls.Add(this.tabBaseInfo);
            this.tabBase.Controls.Add(this.tabItemInfo);
            this.tabBase.Location = new System.Drawing.Point(3, 3);
            this.tabBase.Name = "tabBase";
            this.tabBase.SelectedIndex = 0;
            this.tabBase.Size = new System.Drawing.Size(778, 170);
            this.tabBase.TabIndex = 12;
            this.tabBase.SelectedIndexChanged += new System.EventHandler(this.tabBase_SelectedIndexChanged);
            // 
            // tabBaseInfo
            // 
            this.tabBaseInfo.AutoScroll = true;
            this.tabBaseInfo.Controls.Add(this.txtRemark);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseIn);
            this.tabBaseInfo.Controls.Add(this.txtWarehouseOut);
            this.tabBaseInfo.Controls.Add(this.txtCode);
            this.tabBaseInfo.Controls.Add(this.myLabel14);
            this.tabBaseInfo.Controls.Add(this.myLabel7);
            this.tabBaseInfo.Controls.Add(this.myLabel4);
            this.tabBaseInfo.Controls.Add(this.myLabel3);
            this.tabBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tabBaseInfo.Name = "tabBaseInfo";
            this.tabBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseInfo.Size = new System.Drawing.Size(770, 145);
            this.tabBaseInfo.TabIndex = 0;
            this.tabBaseInfo.Text = "基本信息";
            this.tabBaseInfo.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(92, 42);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(631, 89);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // txtWarehouseIn
            // 
            this.txtWarehouseIn.Location = new System.Drawing.Point(569, 15);
            this.txtWarehouseIn.Name = "txtWarehouseIn";
            this.txtWarehouseIn.ReadOnly = true;
            this.txtWarehouseIn.ShowWaterMark = false;
            this.txtWarehouseIn.Size = new System.Drawing.Size(154, 21);
            this.txtWarehouseIn.TabIndex = 3;
            this.txtWarehouseIn.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseIn.WaterMarkText = "";
            // 
            // txtWarehouseOut
            // 
            this.txtWarehouseOut.Location = new System.Drawing.Point(336, 15);
            this.txtWarehouseOut.Name = "txtWarehouseOut";
            this.txtWarehouseOut.ReadOnly = true;
            this.txtWarehouseOut.ShowWaterMark = false;
            this.txtWarehouseOut.Size = new System.Drawing.Size(153, 21);
            this.txtWarehouseOut.TabIndex = 2;
            this.txtWarehouseOut.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtWarehouseOut.WaterMarkText = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(92, 15);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(153, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(57, 45);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.ShowSuffix = false;
            this.myLabel14.Size = new System.Drawing.Size(29, 12);
            this.myLabel14.SuffixColor = System.Drawing.Color.Red;
            this.myLabel14.SuffixText = "";
            this.myLabel14.TabIndex = 11;
            this.myLabel14.Text = "备注";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(510, 18);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 4;
            this.myLabel7.Text = "移入仓库";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(277, 18);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "移出仓库";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(33, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "单据编号";
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.AutoScroll = true;
            this.tabItemInfo.Controls.Add(this.dgvItem);
            this.tabItemInfo.Location = new System.Drawing.Point(4, 21);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemInfo.Size = new System.Drawing.Size(770, 145);
            this.tabItemInfo.TabIndex = 1;
            this.tabItemInfo.Text = "货品明细";
            this.tabItemInfo.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CheckBoxColumnVisible = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.shortName,
            this.skuCode,
            this.skuInfoName,
            this.originalNums,
            this.stockLocationOut,
            this.stockLocationIn,
            this.itemRemark});
            this.dgvItem.Location = new System.Drawing.Point(5, 6);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 65;
            this.dgvItem.RowTemplate.Height = 18;
            this.dgvItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(759, 135);
            this.dgvItem.TabIndex = 0;
            // 
            // itemCode
            // 
            this.itemCode.HeaderText = "货品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "货品简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // skuInfoName
            // 
            this.skuInfoName.HeaderText = "规格";
            this.skuInfoName.Name = "skuInfoName";
            this.skuInfoName.ReadOnly = true;
            // 
            // originalNums
            // 
            this.originalNums.HeaderText = "数量";
            this.originalNums.Name = "originalNums";
            this.originalNums.ReadOnly = true;
            // 
            // stockLocationOut
            // 
            this.stockLocationOut.HeaderText = "移除库位信息";
            this.stockLocationOut.Name = "stockLocationOut";
            this.stockLocationOut.ReadOnly = true;
            this.stockLocationOut.Visible = false;
            // 
            // stockLocationIn
            // 
            this.stockLocationIn.HeaderText = "移入库位信息";
            this.stockLocationIn.Name = "stockLocationIn";
            this.stockLocationIn.ReadOnly = true;
            this.stockLocationIn.Visible = false;
            // 
            // itemRemark
            // 
            this.itemRemark.HeaderText = "备注";
            this.itemRemark.Name = "itemRemark";
            this.itemRemark.ReadOnly = true;
            // 
            // StockAdjustUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splPrd);
            this.Name = "StockAdjustUCL";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(802, 601);
            this.Load += new System.EventHandler(this.StockAdjustUCL_Load);
            this.splPrd.Panel1.ResumeLayout(false);
            this.splPrd.Panel1.PerformLayout();
            this.splPrd.Panel2.ResumeLayout(false);
            this.splPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.tabBaseInfo.ResumeLayout(false);
            this.tabBaseInfo.PerformLayout();
            this.tabItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体加载事件，刷新数据。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void StockAdjustUCL_Load(object sender, EventArgs e)
        {
            // Setting SelectedItem raises cmbSearchData_SelectedIndexChanged, which fills both
            // date pickers before BindGrid reads them. This order ensures the first query uses the
            // last seven days.
            this.cmbSearchData.SelectedItem = "最近一周";
            // BindGrid calls ToString on this selection, so an item must be chosen before the
            // first query runs.
            this.cmbAudit.SelectedItem = "未审核";   
            BindGrid();
        }
        /// <summary>
        /// 绑定调库管理的列表
        /// </summary>
        private void BindGrid()
        {
            string message = this.txtSearchText.Text.Trim();
            // Only the date part of each picker is kept and widened to whole days. With both
            // pickers on the same day, the range runs from that day's 00:00:00 to 23:59:59, so the
            // time-of-day values set by the quick-range combo have no effect.
            DateTime startTime = DataConvert.ToDateTime(this.dtpTimeOne.Value.ToShortDateString() + " 00:00:00");
            DateTime endTime = DataConvert.ToDateTime(this.dtpTimeTwo.Value.ToShortDateString() + " 23:59:59");
            // The filter is passed on as its display text, one of the three combo items, so the
            // controller receives the Chinese label itself.
            string strState = this.cmbAudit.SelectedItem.ToString();
            bool isSourceOut = this.chkSourceOut.Checked;

            // These settings describe the operation and its progress bar to the wait form. The
            // progress advances on its own every 100 ms up to 100, because the query reports no
            // real progress.
            stockAdjustController.ExcCode = "GetStockAdjustInfo";
            stockAdjustController.ExcText = "获取调库列表";
            stockAdjustController.ExcName = "获取调库列表";
            stockAdjustController.CurOpereateInfo = "正在获取调库列表，请稍候";

            stockAdjustController.MaxProgress = 100;
            stockAdjustController.AutoChangeProgerss = true;
            stockAdjustController.TimerInterval = 100;
            WaitExcFinishForm form = new WaitExcFinishForm();
            // The controller receives the arguments in this order: search text, start, end, audit
            // text, shipped flag.
            object[] parm = { message, startTime, endTime, strState, isSourceOut };
            form.BeginExc(stockAdjustController, parm);//调用进度窗体获取调库列表。
            // The query result is read back from the wait form's Tag right after BeginExc returns.
            // The first entry of ResultList is expected to be a DataTable of documents.
            ExcResult result = form.Tag as ExcResult;
            // When the result is missing or empty, the method returns before clearing the grid or
            // updating the buttons, so the previous rows stay on screen.
            if (result == null || result.ResultList == null || result.ResultList.Count < 1)
            {
                return;
            }
            DataTable dtDataTable = result.ResultList[0] as DataTable;
            // Clearing the rows changes the selection, which can clear the detail area through
            // dgvStockAdjust_SelectionChanged and SetControlEnable.
            this.dgvStockAdjust.Rows.Clear();
            this.dgvStockAdjust.SuspendLayout();
            DataRow drTemp = null;
            for (int i = 0; i < dtDataTable.Rows.Count; i++)
            {
                drTemp = dtDataTable.Rows[i];

                int nIndex = this.dgvStockAdjust.Rows.Add();
                DataGridViewRow row = this.dgvStockAdjust.Rows[nIndex];
                row.Cells["id"].Value = DataConvert.ToInt(drTemp["id"]);

                // The state field drives three values: an image for display, a tooltip, and the
                // numeric stateValue that the button logic reads.
                if (DataConvert.ToBoolean(drTemp["state"]))
                {
                    row.Cells["state"].Value = Resources.已审核;
                    row.Cells["state"].ToolTipText = "已审核";
                }
                else
                {
                    row.Cells["state"].Value = Resources.未审核;
                    row.Cells["state"].ToolTipText = "未审核";
                }
                row.Cells["stateValue"].Value = DataConvert.ToInt(drTemp["state"]);
                row.Cells["code"].Value = DataConvert.ToString(drTemp["code"]);
                row.Cells["createTime"].Value = DataConvert.ToDateTime(drTemp["createTime"]).ToShortDateString();
                row.Cells["destWarehouse"].Value = DataConvert.ToString(drTemp["destWarehouse"]);
                row.Cells["sourceWarehouse"].Value = DataConvert.ToString(drTemp["sourceWarehouse"]);
                row.Cells["remark"].Value = DataConvert.ToString(drTemp["remark"]);
                // The shipped and received flags are stored as booleans in the hidden checkbox
                // columns.
                row.Cells["sourceOut"].Value = DataConvert.ToBoolean(drTemp["sourceOut"]);
                row.Cells["destIn"].Value = DataConvert.ToBoolean(drTemp["destIn"]);
                row.Cells["nums"].Value = DataConvert.ToString(drTemp["nums"]);
                row.Cells["remark"].Value = DataConvert.ToString(drTemp["remark"]);
            }
            this.dgvStockAdjust.ResumeLayout();
            // Renumbers the row headers after the refill, as the constructor does for the empty
            // grid.
            this.dgvStockAdjust.SortRowHeaderIndex();
            // Leaves no row selected after a refresh, so the user must pick a document again
            // before any document action is enabled.
            this.dgvStockAdjust.ClearSelection();
            // Called explicitly because the grid is left with no selection; this disables the
            // actions and clears the detail area.
            this.SetControlEnable();
        }

     
        /// <summary>
        /// 选择行改变事件，绑定当前调库的基本信息和货品明细
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void dgvStockAdjust_SelectionChanged(object sender, EventArgs e)
        {
            // The custom grid can set this flag to mute the handler, so bulk changes do not reload
            // details for each row.
            if (this.dgvStockAdjust.NotCauseSelectionChanged)
            {
                return;
            }
            int nSelCount = this.dgvStockAdjust.SelectedRows.Count;
            //设置控件状态。
            this.SetControlEnable();


            // With nothing selected, only the earlier SetControlEnable call applies, and that call
            // clears the detail fields.
            if (nSelCount > 0)
            {
                //获得当前的行
                DataGridViewRow dr = this.dgvStockAdjust.SelectedRows[0];

                // The id and code are cached in fields because BindBaseInfo, BindItemGrid and
                // tsbEdit_Click read them later, after the row may no longer be easy to reach.
                this.stockAdjustId = DataConvert.ToInt(dr.Cells["id"].Value);
                stockAdjustCode = DataConvert.ToString(dr.Cells["code"].Value);
                // A new dictionary marks every tab as not loaded for the newly selected document.
                this.dicTabPageAndLoadState = new Dictionary<TabPage, bool>();
                // Switching rows does not switch tabs, so the tab handler is called directly to
                // load the tab that is already showing.
                this.    tabBase_SelectedIndexChanged(null, null);//如果调库单没有改变那么标签便不触发事件,做加载数据。
            }
        }
        /// <summary>
        /// 设置控件状态。
        /// </summary>
        private void SetControlEnable()
        {
            //都不可用
            this.tsbAudit.Enabled = false;
            // Everything is switched off first, and the checks below re-enable only what the
            // selected row allows.
            this.tsbDelete.Enabled = false;
            this.tsbEdit.Enabled = false;
            this.tsbPrint.Enabled = false;
            this.tabBase.Enabled = false;
            this.tsbSourceOut.Enabled = false;
            this.tsbDestIn.Enabled = false;
            if (this.dgvStockAdjust.SelectedRows.Count > 0)
            {
                this.tabBase.Enabled = true;
                this.tsbPrint.Enabled = true;
                // Unaudited documents (stateValue 0) may be edited, audited or deleted.
                if (DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["stateValue"].Value) == 0)
                {
                    //如果是没有审核
                    this.tsbEdit.Enabled = true;
                    this.tsbAudit.Enabled = true;
                    this.tsbDelete.Enabled = true;
                }
                // Audited documents (stateValue 1) may be shipped.
                if (DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["stateValue"].Value) == 1)
                {
                    //如果是审核
                    this.tsbSourceOut.Enabled = true;//可以开启发出按钮
                }
                // Example: an audited, shipped document first gets shipping enabled by the branch
                // above. This branch then turns shipping off and receiving on, so the order of
                // these checks matters.
                if (DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["sourceOut"].Value) == 1)
                {
                    //若发出了
                    this.tsbSourceOut.Enabled = false;//关闭发出
                    this.tsbDestIn.Enabled = true;//可用入库
                }
                // Once goods are received, the document is final and every state-changing action
                // is off. Printing stays available.
                if (DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["destIn"].Value) == 1)
                {
                    //已经移入货品
                    this.tsbAudit.Enabled = false;
                    this.tsbSourceOut.Enabled = false;
                    this.tsbDelete.Enabled = false;
                    this.tsbEdit.Enabled = false;
                    this.tsbDestIn.Enabled = false;
                }
            }
            else
            {
                // Repeats the disabling done at the top, then clears the detail fields, because
                // they may still show the last document.
                this.tabBase.Enabled = false;
                this.tsbAudit.Enabled = false;
                this.tsbSourceOut.Enabled = false;
                this.tsbDelete.Enabled = false;
                this.tsbEdit.Enabled = false;
                this.tsbPrint.Enabled = false;
                this.tsbDestIn.Enabled = false;
                this.ClearData();//清空数据。
            }

        }
        /// <summary>
        /// 清空界面数据。
        /// </summary>
        private void ClearData()
        {
            this.txtCode.Text = string.Empty;//编码
            this.txtWarehouseOut.Text = string.Empty;//移出仓库
            this.txtWarehouseIn.Text = string.Empty;//移入仓库
            this.txtRemark.Text = string.Empty;//备注
            this.dgvItem.Rows.Clear();//清空货品明细
        }


        /// <summary>
        /// 绑定当前活动标签的数据。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tabBase_SelectedIndexChanged(object sender, EventArgs e)
        {
                // Each tab loads at most once per selected document. The flag is set before
                // binding, so a later switch back to the tab reuses what is already shown. The tab
                // control is disabled while no row is selected, so the user can only switch tabs
                // after a selection has created this dictionary.
                if (!this.dicTabPageAndLoadState.ContainsKey(this.tabBase.SelectedTab))
                {
                    if (this.tabBase.SelectedTab == this.tabBaseInfo)
                    {
                        //不包含键，那么就加载标签数据
                        dicTabPageAndLoadState[tabBaseInfo] = true;//成已经加载
                        this.BindBaseInfo();//绑定基本信息。
                    }
                    else if (this.tabBase.SelectedTab == this.tabItemInfo)
                    {
                        //不包含键，那么就加载标签数据
                        dicTabPageAndLoadState[tabItemInfo] = true;//成已经加载
                        this.BindItemGrid();//绑定货品明细。
                    }
                }
           
        }
        /// <summary>
        /// 选择数据事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void cmbSearchData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the custom option lets the user edit the dates; every other option sets both
            // pickers itself and locks them.
            if (DataConvert.ToString(this.cmbSearchData.SelectedItem) == "自定义")
            {
                this.dtpTimeOne.Enabled = true;
                this.dtpTimeTwo.Enabled = true;
            }
            else
            {
                this.dtpTimeOne.Enabled = false;
                this.dtpTimeTwo.Enabled = false;
                string strValue = DataConvert.ToString(this.cmbSearchData.SelectedItem);
                switch (strValue)
                {
                    case "今天":
                        this.dtpTimeOne.Value = DateTime.Now;
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "昨天":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-1);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-1);
                        break;
                    case "前天":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-2);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-2);
                        break;
                    case "最近一周":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-7);
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "最近一个月":
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(-30);
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "本月":
                        // Moves back to the first day of the month. For example, on the 15th the
                        // call is AddDays(1 - 15), which is AddDays(-14) and lands on the 1st.
                        this.dtpTimeOne.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
                        this.dtpTimeTwo.Value = DateTime.Now;
                        break;
                    case "上月":
                        
                        // Formats today as the first of this month, parses it back and steps one
                        // month earlier. Going back AddDays(-Day) from today gives the last day of
                        // the previous month; on the 15th that is AddDays(-15).
                        this.dtpTimeOne.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-1);
                        this.dtpTimeTwo.Value = DateTime.Now.AddDays(-DateTime.Now.Day);
                        break;
                }
            }
        }
        /// <summary>
        /// 绑定基本信息。
        /// </summary>
        private void BindBaseInfo()
        {
            // Loads the header from the controller by the cached id. If the entity is null, the
            // text boxes keep whatever they held before.
            Entity entStockAdjust = this.stockAdjustController.GetEntBystockAdjust(stockAdjustId);
            if (entStockAdjust != null)
            {
                this.txtCode.Text = entStockAdjust.GetString("code");
                this.txtRemark.Text = entStockAdjust.GetString("remark");
                this.txtWarehouseIn.Text = entStockAdjust.GetString("destWarehouse");
                this.txtWarehouseOut.Text = entStockAdjust.GetString("sourceWarehouse");
            }
        }
        /// <summary>
        /// 绑定货品明细。
        /// </summary>
        private void BindItemGrid()
        {
            // Rebuilds the item grid from scratch for the cached document id. The quantity comes
            // from the nums field.
            DataTable dtItem = this.stockAdjustController.GetStockAdjustItemList(stockAdjustId);
            this.dgvItem.Rows.Clear();
            this.dgvItem.SuspendLayout();
            DataRow drTemp = null;
            for (int i = 0; i < dtItem.Rows.Count; i++)
            {
                drTemp = dtItem.Rows[i];
                int nIndex = this.dgvItem.Rows.Add();
                DataGridViewRow row = this.dgvItem.Rows[nIndex];
                row.Cells["itemCode"].Value = DataConvert.ToString(drTemp["itemCode"]);
                row.Cells["itemName"].Value = DataConvert.ToString(drTemp["itemName"]);
                row.Cells["shortName"].Value = DataConvert.ToString(drTemp["shortName"]);
                row.Cells["skuCode"].Value = DataConvert.ToString(drTemp["skuCode"]);
                row.Cells["skuInfoName"].Value = DataConvert.ToString(drTemp["skuInfoName"]);
                row.Cells["originalNums"].Value = DataConvert.ToInt(drTemp["nums"]);
                row.Cells["stockLocationIn"].Value = DataConvert.ToString(drTemp["stockLocationOut"]);
                row.Cells["stockLocationOut"].Value = DataConvert.ToString(drTemp["stockLocationIn"]);
                row.Cells["itemRemark"].Value = DataConvert.ToString(drTemp["remark"]);
            }
            this.dgvItem.ResumeLayout();
            this.dgvItem.SortRowHeaderIndex();
            this.dgvItem.ClearSelection();
        }
        /// <summary>
        /// 刷新按钮事件处理，刷新列表。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // The search button and the Enter key in the search box also route here, so every
            // search is a full BindGrid.
            this.BindGrid();
        }
        /// <summary>
        /// 新增调度单。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Id 0 and an empty code open the dialog for a new document. The list is reloaded only
            // when the dialog returns OK.
            if (new AddOrEditStockAdjustForm(0,"") { IsSave = true }.ShowDialog() == DialogResult.OK)
            {
                this.BindGrid();
            }
        }
        /// <summary>
        /// 编辑调度单。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Uses the id and code cached on the last selection change.
            AddOrEditStockAdjustForm form = new AddOrEditStockAdjustForm(this.stockAdjustId,this.stockAdjustCode);
            // Double-clicking reaches this handler even when the edit button is disabled, so the
            // save permission is set again from the row's state. Only unaudited rows (stateValue
            // 0) get IsSave true.
            if( DataConvert.ToInt( this.dgvStockAdjust.SelectedRows[0].Cells["stateValue"].Value)==0){
                form.IsSave = true;
            }else{//如果状态不是未审核那么不可保存。
                 form.IsSave = false;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.BindGrid();
            }
        }
        /// <summary>
        /// 单据审核
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbAudit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定要审核吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool result = true;
                // Takes the id from the first selected row even when several rows are selected.
                result = this.stockAdjustController.Adudit(DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["id"].Value));
                if (!result)
                {
                    // On failure the method returns before refreshing, so the grid and buttons
                    // stay as they were.
                    MessageBox.Show("审核失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    //写日志
                    string strLog = string.Empty;
                   
                    // The log text comes from LogOperation and is written only when non-empty. The
                    // code is read from the row before BindGrid clears the grid.
                    strLog = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemCheck, DataConvert.ToString(this.dgvStockAdjust.SelectedRows[0].Cells["code"].Value));
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        Log.WriteLog(strLog);
                    }
                }
                //刷新
                this.BindGrid();
            }
        }
        /// <summary>
        /// 移仓发出。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbSourceOut_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定移仓发货吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool result = true;
                // Follows the same pattern as auditing: confirm, call the controller with the
                // first selected id, stop on failure, otherwise log and refresh.
                result = this.stockAdjustController.SourceOut(DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["id"].Value));
                if (!result)
                {
                    MessageBox.Show("移仓发货失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    //写日志
                    string strLog = string.Empty;

                    strLog = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemOut, DataConvert.ToString(this.dgvStockAdjust.SelectedRows[0].Cells["code"].Value));
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        Log.WriteLog(strLog);
                    }
                }
                //刷新
                this.BindGrid();
            }
        }
        /// <summary>
        /// 移仓入库。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbDestIn_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定移仓入库吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool result = true;
                // Unlike the other actions, a failed receipt still falls through to the refresh
                // below.
                result = this.stockAdjustController.DestIn(DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["id"].Value));
                if (!result)
                {
                    MessageBox.Show("移仓入库失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    //写日志
                    string strLog = string.Empty;

                    strLog = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemIn, DataConvert.ToString(this.dgvStockAdjust.SelectedRows[0].Cells["code"].Value));
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        Log.WriteLog(strLog);
                    }
                }
                //刷新
                this.BindGrid();
            }
        }
        /// <summary>
        /// 打印。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Collects every selected row, so several documents can be printed together, unlike
            // the single-row actions.
            List<int> lstId = new List<int>();
            foreach (DataGridViewRow dr in this.dgvStockAdjust.SelectedRows)
            {
                lstId.Add(DataConvert.ToInt(dr.Cells["id"].Value));
            }
            DataTable dtReport = this.stockAdjustController.GetReportDt(lstId);//获得打印报表信息。

            // The report is shown for confirmation with the title used for this document type.
            NetShop.Common.ReportConfirmForm form = new NetShop.Common.ReportConfirmForm("调库单", dtReport);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The documents are marked as printed only when the confirm form returns OK.
                this.stockAdjustController.UpdateStockAjustPrint(lstId);
            }
        }
        /// <summary>
        /// 删除调库单。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("你确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                bool result = true;
                // Deletion is offered only for unaudited, unreceived rows through
                // SetControlEnable; the controller result decides success.
                result = this.stockAdjustController.Delete(DataConvert.ToInt(this.dgvStockAdjust.SelectedRows[0].Cells["id"].Value));
                if (!result)
                {
                    MessageBox.Show("删除失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    //写日志
                    string strLog = string.Empty;

                    // The code is read from the selected row after deletion but before BindGrid
                    // rebuilds the grid, so the row is still present.
                    strLog = LogOperation.SaveLog(AdjustItemOptEnum.AdjustItemDel, DataConvert.ToString(this.dgvStockAdjust.SelectedRows[0].Cells["code"].Value));
                    if (!string.IsNullOrEmpty(strLog))
                    {
                        Log.WriteLog(strLog);
                    }
                }
                //刷新
                this.BindGrid();
            }
        }
        /// <summary>
        /// 点击搜索框时设置提示图标
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void txtSearchText_Click(object sender, EventArgs e)
        {
            // Changes only the tooltip icon; the tooltip text is set in InitializeComponent.
            this.myToolTip1.ToolTipIcon = ToolTipIcon.Info;
        }
        /// <summary>
        /// 发出复选框改变事件。
        /// </summary>
        private void chkSourceOut_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 回车事件处理
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the search button, using the current date and audit
            // filters.
            if (e.KeyCode == Keys.Enter)
            {
                this.BindGrid();
            }
        }
        /// <summary>
        /// 双击编辑事件。
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void dgvStockAdjust_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked. An empty selection would
            // leave the edit handler without a row to read.
            if (e.RowIndex < 0 || this.dgvStockAdjust.SelectedRows.Count <= 0)
            {
                return;
            }
            // Reuses the edit handler, which decides from the row's state whether the dialog may
            // save.
            this.tsbEdit_Click(sender, e);
        }
    }
}
