/*
 * Lets the user set the starting stock of each SKU in one warehouse. It loads the rows for the
 * chosen warehouse and search text, and the values can then be changed cell by cell, in bulk for
 * one column or all of them, or from an Excel import, before everything is saved. Loading and
 * saving both run through the same StockInitController: its ExcCode and progress settings are
 * reassigned before each run, and it is executed by a WaitExcFinishForm whose Tag carries the
 * ExcResult. The grid's column names are the keys shared by every handler: BindGrid fills them,
 * the bulk setter and the import write them, and btnSave_Click reads them back into
 * WarehouseItemDTO objects. A successful save turns off the source stock setting in the user
 * config and closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CommonUtil;

using NetShop.OperateUtil;
using NetShop.Common;
using NetShop.Stock.Common;
using NetShop.Controls;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;



namespace NetShop.Stock.Client
{
    /// <summary>
    /// 初始化库存
    /// </summary>
    public  class StockInitForm : Form
    {
        /// <summary>
        /// Rebuilt from the grid on every save; it is cleared first, so pressing Save twice does
        /// not send duplicate rows.
        /// </summary>
        private IList<WarehouseItemDTO> warehouseItemDTOList = new List<WarehouseItemDTO>();
        /// <summary>
        /// Shared by the load and save paths; each path overwrites ExcCode and the progress
        /// settings before running it, so neither depends on what the other left behind.
        /// </summary>
        private StockInitController stockInitController;

        /// <summary>
        /// The controller must exist before any Bind call. The warehouses are bound before
        /// BindGrid, so the first load already uses the warehouse the combo selects once its
        /// DataSource is set.
        /// </summary>
        public StockInitForm()
        {
            InitializeComponent();
            Icon = LoginOnLine.GetIcon();
            stockInitController = new StockInitController();
            BindWareHouse();
            BindComBox();
            BindGrid();
        }

        /// <summary>
        /// Fills the warehouse combo from the controller's table, showing the "name" column and
        /// using "id" as the value. With no rows the combo stays unbound, and BindGrid then sends
        /// warehouse 0.
        /// </summary>
        private void BindWareHouse()
        {
            DataTable dt = stockInitController.GetAllWarehouse();
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            this.cmbWarehouse.DataSource = dt;
            this.cmbWarehouse.DisplayMember = "name";
            this.cmbWarehouse.ValueMember = "id";
        }

        /// <summary>
        /// Each option's Value is a grid column name, which btnSetCount_Click uses as a cell key
        /// and which the cell edit handlers select by column name. The first option has an empty
        /// Value, meaning all seven editable columns at once.
        /// </summary>
        private void BindComBox()
        {
            List<Bean> resulList = new List<Bean>();
            Bean rs = null;
            rs = new Bean("全部", "");
            resulList.Add(rs);

            rs = new Bean("可用库存（新）", "Nums");
            resulList.Add(rs);
            rs = new Bean("成本价", "costPrice"); // 成本价
            resulList.Add(rs);
            rs = new Bean("标准进价", "standardPurchasePrice"); // 标准进价
            resulList.Add(rs);
            rs = new Bean("标准售价", "standardSalePrice"); // 标准售价
            resulList.Add(rs);
            rs = new Bean("其他费用", "otherPrice");
            resulList.Add(rs);
            rs = new Bean("库存上限", "highestNums"); // 库存上限
            resulList.Add(rs);
            rs = new Bean("库存下限", "lowestNums"); // 库存下限
            resulList.Add(rs);

            // Clearing the DataSource first makes the new list replace whatever the combo held
            // before.
            cmbSelect.DataSource = null;
            cmbSelect.DataSource = resulList;
            cmbSelect.DisplayMember = "Name";
            cmbSelect.ValueMember = "Value";
        }

        /// <summary>
        /// Queries the stock rows for the search text and the selected warehouse (0 when nothing is
        /// selected) and rebuilds the grid from the first table in the result.
        /// </summary>
        private void BindGrid()
        {
            string itemName = txtSearchText.Text.Trim();
            int warehouse = 0;
            if (this.cmbWarehouse.SelectedIndex >= 0)
            {
                warehouse = DataConvert.ToInt(this.cmbWarehouse.SelectedValue);
            }
            stockInitController.ExcCode = "GetStockInitList";
            stockInitController.ExcText = "获取初始化库存列表";
            stockInitController.ExcName = "获取初始化库存列表";
            stockInitController.CurOpereateInfo = "正在获取初始化库存列表，请稍候";
            stockInitController.MaxProgress = 100;
            stockInitController.AutoChangeProgerss = true;
            stockInitController.TimerInterval = 100;

            // 显示等待提示
            WaitExcFinishForm wfrmDown = new WaitExcFinishForm();
            object[] objParam = { itemName, warehouse };
            // The result is read from the wait form's Tag right after BeginExc returns. The query
            // parameters are passed in the order text, then warehouse id.
            wfrmDown.BeginExc(stockInitController, objParam);
            ExcResult excResult = wfrmDown.Tag as ExcResult;
            // An empty or missing result returns before the grid is cleared, so the rows already
            // shown stay on screen.
            if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
            {
                return;
            }

            DataTable itemList = excResult.ResultList[0] as DataTable;
            dgvStock.Rows.Clear();
            dgvStock.SuspendLayout();

            DataRow tempDr = null;

            for (int i = 0; i < itemList.Rows.Count; i++)
            {
                tempDr = itemList.Rows[i];
                int rowindex = dgvStock.Rows.Add();
                DataGridViewRow drv = dgvStock.Rows[rowindex];
                drv.Cells["id"].Value = DataConvert.ToInt(tempDr["id"]);
                drv.Cells["itemId"].Value = DataConvert.ToInt(tempDr["itemId"]);
                drv.Cells["itemName"].Value = DataConvert.ToString(tempDr["itemName"]);
                drv.Cells["shortName"].Value = DataConvert.ToString(tempDr["shortName"]);
                drv.Cells["skuCode"].Value = DataConvert.ToString(tempDr["code"]);
                drv.Cells["skuInfo"].Value = DataConvert.ToString(tempDr["skuInfoName"]);
                // The editable "Nums" cell starts from the current available stock, falling back
                // to virtureNums when that is 0. For example, availabeNums 0 and virtureNums 12
                // give Nums 12, while the read-only availabeNums column still shows 0.
                int availabeNumsTemp = DataConvert.ToInt(tempDr["availabeNums"]);
                if (availabeNumsTemp == 0)
                {
                    availabeNumsTemp = DataConvert.ToInt(tempDr["virtureNums"]);
                }
                drv.Cells["Nums"].Value = availabeNumsTemp; // 可用库存
                drv.Cells["availabeNums"].Value = DataConvert.ToInt(tempDr["availabeNums"]); //现可用库存
                drv.Cells["oldnums"].Value = DataConvert.ToString(tempDr["nums"]); //现库存数
                drv.Cells["highestNums"].Value = DataConvert.ToInt(tempDr["highestNums"]); // 上限
                drv.Cells["lowestNums"].Value = DataConvert.ToInt(tempDr["lowestNums"]);//下限
                drv.Cells["costPrice"].Value = DataConvert.ToDecimal(tempDr["costPrice"]); // 成本价
                drv.Cells["standardPurchasePrice"].Value = DataConvert.ToDecimal(tempDr["standardPurchasePrice"]); // 标准进价
                drv.Cells["standardSalePrice"].Value = DataConvert.ToDecimal(tempDr["standardSalePrice"]); //标准售价
                drv.Cells["otherPrice"].Value = DataConvert.ToDecimal(tempDr["otherPrice"]);
                // The source DataRow is kept on the row's Tag; the save path reads the cells, not
                // this Tag.
                drv.Tag = tempDr;
            }

            this.dgvStock.ResumeLayout();
            dgvStock.ClearSelection();
        }

        /// <summary>
        /// Reruns the full query with the current search text and warehouse, discarding any unsaved
        /// edits in the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Turns every grid row into a WarehouseItemDTO, saves the list, and on success disables
        /// the source stock setting and closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isSuccess = false;
            warehouseItemDTOList.Clear();

            for (int i = 0; i < this.dgvStock.Rows.Count; i++)
            {
                DataGridViewRow stockGridViewRow = dgvStock.Rows[i];
                WarehouseItemDTO tempWarehouseDTO = new WarehouseItemDTO();
                tempWarehouseDTO.ItemId = DataConvert.ToInt(stockGridViewRow.Cells["itemId"].Value);
                // The hidden "id" column holds the SKU id from the query, so it becomes ItemSkuId;
                // "itemId" is the item id.
                tempWarehouseDTO.ItemSkuId = DataConvert.ToInt(stockGridViewRow.Cells["id"].Value);
                tempWarehouseDTO.Nums = DataConvert.ToInt(stockGridViewRow.Cells["Nums"].Value);
                // The warehouse id is read from the combo when Save is pressed and applied to
                // every row.
                tempWarehouseDTO.WarehouseId = DataConvert.ToInt(cmbWarehouse.SelectedValue);
                // Both Nums and AvailabeNums are taken from the same edited "Nums" cell.
                tempWarehouseDTO.AvailabeNums = DataConvert.ToInt(stockGridViewRow.Cells["Nums"].Value); //可用库存
                tempWarehouseDTO.CostPrice = DataConvert.ToDecimal(stockGridViewRow.Cells["costPrice"].Value); // 成本价
                tempWarehouseDTO.StandardPurchasePrice = DataConvert.ToDecimal(stockGridViewRow.Cells["standardPurchasePrice"].Value); // 标准进价
                tempWarehouseDTO.StandardSalePrice = DataConvert.ToDecimal(stockGridViewRow.Cells["standardSalePrice"].Value); // 标准售价
                // The upper and lower limits are sent as double, while the prices are sent as
                // decimal.
                tempWarehouseDTO.HighestNums = DataConvert.ToDouble(stockGridViewRow.Cells["highestNums"].Value); // 上限
                tempWarehouseDTO.LowestNums = DataConvert.ToDouble(stockGridViewRow.Cells["lowestNums"].Value); // 下限
                tempWarehouseDTO.OtherPrice = DataConvert.ToDecimal(stockGridViewRow.Cells["otherPrice"].Value); // 其他费用
                warehouseItemDTOList.Add(tempWarehouseDTO);
            }
            if (warehouseItemDTOList.Count > 0)
            {
                stockInitController.ExcCode = "SaveStockInitList";
                stockInitController.ExcText = "正在保存初始化库存列表";
                stockInitController.ExcName = "正在保存初始化库存列表";
                stockInitController.CurOpereateInfo = "正在保存初始化库存列表，请稍候";
                stockInitController.MaxProgress = 100;
                stockInitController.AutoChangeProgerss = true;
                stockInitController.TimerInterval = 100;

                // 显示等待提示
                WaitExcFinishForm wfrmDown = new WaitExcFinishForm();
                object[] objParam = { warehouseItemDTOList };
                wfrmDown.BeginExc(stockInitController, objParam);
                ExcResult excResult = wfrmDown.Tag as ExcResult;
                // When the run gives no result, the method returns with no message and no operate
                // record.
                if (excResult == null || excResult.ResultList == null || excResult.ResultList.Count < 1)
                {
                    return;
                }
                // The first entry of the result list is read as the success flag.
                isSuccess = DataConvert.ToBoolean(excResult.ResultList[0]);
            }
            else
            {
                // Reached only when the grid has no rows.
                MessageBox.Show("请输入库存数新值", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (isSuccess)
            {
                LogOperation.SaveLog(StockInitEnum.StockInit,"");
                MessageBox.Show("保存成功,设置原始库存功能将会关闭，你可以在进销存设置中重新启用此功能", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Stores "false" under NetShopStock / SysSetting / SourceStockSetting. The message
                // shown above tells the user this setting can be switched back on elsewhere.
                UserConfig.SetUserConfig("NetShopStock", "SysSetting", "SourceStockSetting", "false");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both a successful and a failed save, but not after either early return
            // above.
            OperateRecordOpt.AddOperateRecord(0, OperateRecordOpt.UserOperateEnum.StockInit, string.Empty);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the number in txtSelect into the column chosen in cmbSelect on every row. With
        /// the empty "all" option it writes the same number into all seven editable columns, prices
        /// included.
        /// </summary>
        private void btnSetCount_Click(object sender, EventArgs e)
        {
            if (dgvStock.Rows.Count <= 0)
            {
                return;
            }

            // The text is converted to an int, so a price typed as 12.5 is not kept as a fraction
            // here.
            int num = DataConvert.ToInt(this.txtSelect.Text);
            string columnName = DataConvert.ToString(cmbSelect.SelectedValue);

            for (int i = 0; i < this.dgvStock.Rows.Count; i++)
            {
                DataGridViewRow stockGridViewRow = dgvStock.Rows[i];

                if (string.IsNullOrEmpty(columnName))
                {
                    stockGridViewRow.Cells["Nums"].Value = num; // 可用库存（新） 
                    stockGridViewRow.Cells["costPrice"].Value = num; // 成本价
                    stockGridViewRow.Cells["standardPurchasePrice"].Value = num; // 标准进价
                    stockGridViewRow.Cells["standardSalePrice"].Value = num; // 标准售价 
                    stockGridViewRow.Cells["highestNums"].Value = num; // 库存上限
                    stockGridViewRow.Cells["lowestNums"].Value = num; // 库存下限
                    stockGridViewRow.Cells["otherPrice"].Value = num; // 其他费用 
                }
                else
                {
                    // columnName is the Value of a cmbSelect option, which is always a grid column
                    // name, so it can be used directly as the cell key.
                    stockGridViewRow.Cells[columnName].Value = num;
                }
            }
        }


        /// <summary>
        /// Unless Shift or Control alone is held, editing a cell points the bulk-edit controls at
        /// that cell's column and puts its value before the edit into txtSelect.
        /// </summary>
        private void dgvStock_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)
            {
                cmbSelect.SelectedValue = DataConvert.ToString(this.dgvStock.Columns[e.ColumnIndex].Name);
                this.txtSelect.Text = DataConvert.ToString(this.dgvStock[e.ColumnIndex, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Same sync as CellBeginEdit, but run after the edit, so txtSelect gets the value just
        /// committed.
        /// </summary>
        private void dgvStock_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control)
            {
                cmbSelect.SelectedValue = DataConvert.ToString(this.dgvStock.Columns[e.ColumnIndex].Name);
                this.txtSelect.Text = DataConvert.ToString(this.dgvStock[e.ColumnIndex, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// Opens the import dialog modally and then copies the imported values onto the matching
        /// grid rows. Nothing changes when the dialog reports zero successes.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportExcelForm importExcelForm = new ImportExcelForm();
            importExcelForm.ShowDialog(this);
            int successCount = importExcelForm.SuccessCount;
            IList<ImportStockInitDTO> itemList = importExcelForm.ItemList;
            if (successCount > 0)
            {
                //有导入成功才进行下一步处理
                for (int i = 0; i < this.dgvStock.Rows.Count; i++)
                {
                    // A row matches an import item when the item's warehouse name equals the
                    // combo's displayed text and its SKU code equals the row's skuCode cell. Every
                    // match overwrites the row in turn, so the last matching item wins.
                    DataGridViewRow stockGridViewRow = dgvStock.Rows[i];
                    //仓库
                    string wareHouseName = this.cmbWarehouse.Text.ToString();
                    //商品编码
                    string goodCode = stockGridViewRow.Cells["skuCode"].Value.ToString();
                    foreach (ImportStockInitDTO item in itemList)
                    {
                        // Only stock and the four prices are copied; the upper and lower stock
                        // limits keep their grid values.
                        if (item.WareHouseName == wareHouseName && item.SkuCode == goodCode)
                        {
                            stockGridViewRow.Cells["Nums"].Value = item.AvailabeNums; // 可用库存（新） 
                            stockGridViewRow.Cells["costPrice"].Value = item.CostPrice; // 成本价
                            stockGridViewRow.Cells["standardPurchasePrice"].Value = item.StandardPurchasePrice; // 标准进价
                            stockGridViewRow.Cells["standardSalePrice"].Value = item.StandardSalePrice; // 标准售价 
                            stockGridViewRow.Cells["otherPrice"].Value = item.OtherPrice; // 其他费用 
                        }
                    }
                }
            }

        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds the components created by the designer; it is disposed in Dispose only when the
        /// form is disposed explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockInitForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbWarehouse = new NetShop.Controls.MyComboBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtSearchText = new NetShop.Controls.MyTextBox();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.btnSearch = new NetShop.Controls.MyButton();
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.btnImport = new NetShop.Controls.MyButton();
            this.dgvStock = new NetShop.Controls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.highestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowestNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oldnums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availabeNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetCount = new NetShop.Controls.MyButton();
            this.cmbSelect = new NetShop.Controls.MyComboBox();
            this.txtSelect = new NetShop.Controls.MyTextBox();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.FormattingEnabled = true;
            this.cmbWarehouse.Location = new System.Drawing.Point(48, 7);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(141, 20);
            this.cmbWarehouse.TabIndex = 5;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(13, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "仓库";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Location = new System.Drawing.Point(201, 6);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.ShowWaterMark = false;
            this.txtSearchText.Size = new System.Drawing.Size(315, 21);
            this.txtSearchText.TabIndex = 3;
            this.txtSearchText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSearchText.WaterMarkText = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(809, 472);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(890, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(526, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 21);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "  查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.btnImport);
            this.myPanel1.Controls.Add(this.btnSearch);
            this.myPanel1.Controls.Add(this.cmbWarehouse);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.txtSearchText);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(977, 30);
            this.myPanel1.TabIndex = 27;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(601, 6);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(107, 21);
            this.btnImport.TabIndex = 16;
            this.btnImport.Text = "导入Excel初始化";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // dgvStock
            // 
            this.dgvStock.AllowUserToAddRows = false;
            this.dgvStock.AllowUserToDeleteRows = false;
            this.dgvStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStock.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.itemId,
            this.skuCode,
            this.itemName,
            this.shortName,
            this.skuInfo,
            this.Nums,
            this.costPrice,
            this.standardPurchasePrice,
            this.standardSalePrice,
            this.otherPrice,
            this.highestNums,
            this.lowestNums,
            this.oldnums,
            this.availabeNums});
            this.dgvStock.Location = new System.Drawing.Point(19, 40);
            this.dgvStock.MultiSelect = false;
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.RowHeadersWidth = 65;
            this.dgvStock.RowTemplate.Height = 18;
            this.dgvStock.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvStock.Size = new System.Drawing.Size(946, 413);
            this.dgvStock.TabIndex = 31;
            this.dgvStock.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvStock_CellBeginEdit);
            this.dgvStock.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStock_CellEndEdit);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "itemId";
            this.itemId.Name = "itemId";
            this.itemId.Visible = false;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            this.skuCode.Width = 80;
            // 
            // itemName
            // 
            this.itemName.HeaderText = "货品名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            this.shortName.Width = 60;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            this.skuInfo.Width = 80;
            // 
            // Nums
            // 
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Nums.DefaultCellStyle = dataGridViewCellStyle34;
            this.Nums.HeaderText = "可用库存(新)";
            this.Nums.Name = "Nums";
            this.Nums.Width = 90;
            // 
            // costPrice
            // 
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.costPrice.DefaultCellStyle = dataGridViewCellStyle35;
            this.costPrice.HeaderText = "成本价";
            this.costPrice.Name = "costPrice";
            this.costPrice.Visible = false;
            this.costPrice.Width = 80;
            // 
            // standardPurchasePrice
            // 
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.standardPurchasePrice.DefaultCellStyle = dataGridViewCellStyle36;
            this.standardPurchasePrice.HeaderText = "标准进价";
            this.standardPurchasePrice.Name = "standardPurchasePrice";
            this.standardPurchasePrice.Width = 80;
            // 
            // standardSalePrice
            // 
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.standardSalePrice.DefaultCellStyle = dataGridViewCellStyle37;
            this.standardSalePrice.HeaderText = "标准售价";
            this.standardSalePrice.Name = "standardSalePrice";
            this.standardSalePrice.Width = 80;
            // 
            // otherPrice
            // 
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.otherPrice.DefaultCellStyle = dataGridViewCellStyle38;
            this.otherPrice.HeaderText = "其他费用";
            this.otherPrice.Name = "otherPrice";
            this.otherPrice.Width = 80;
            // 
            // highestNums
            // 
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.highestNums.DefaultCellStyle = dataGridViewCellStyle39;
            this.highestNums.HeaderText = "库存上限";
            this.highestNums.Name = "highestNums";
            this.highestNums.Width = 80;
            // 
            // lowestNums
            // 
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lowestNums.DefaultCellStyle = dataGridViewCellStyle40;
            this.lowestNums.HeaderText = "库存下限";
            this.lowestNums.Name = "lowestNums";
            this.lowestNums.Width = 80;
            // 
            // oldnums
            // 
            this.oldnums.HeaderText = "现库存数";
            this.oldnums.Name = "oldnums";
            this.oldnums.ReadOnly = true;
            this.oldnums.Visible = false;
            this.oldnums.Width = 80;
            // 
            // availabeNums
            // 
            this.availabeNums.HeaderText = "现可用库存";
            this.availabeNums.Name = "availabeNums";
            this.availabeNums.ReadOnly = true;
            this.availabeNums.Width = 80;
            // 
            // btnSetCount
            // 
            this.btnSetCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetCount.Location = new System.Drawing.Point(237, 469);
            this.btnSetCount.Name = "btnSetCount";
            this.btnSetCount.Size = new System.Drawing.Size(113, 23);
            this.btnSetCount.TabIndex = 32;
            this.btnSetCount.Text = "应用到所有行";
            this.btnSetCount.UseVisualStyleBackColor = true;
            this.btnSetCount.Click += new System.EventHandler(this.btnSetCount_Click);
            // 
            // cmbSelect
            // 
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
            "全部",
            "可用库存（新）",
            "成本价",
            "标准进价",
            "标准售价",
            "其他费用",
            "库存上限",
            "库存下限"});
            this.cmbSelect.Location = new System.Drawing.Point(19, 472);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(121, 20);
            this.cmbSelect.TabIndex = 34;
            // 
            // txtSelect
            // 
            this.txtSelect.Location = new System.Drawing.Point(146, 471);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.ShowWaterMark = false;
            this.txtSelect.Size = new System.Drawing.Size(85, 21);
            this.txtSelect.TabIndex = 35;
            this.txtSelect.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSelect.WaterMarkText = "";
            // 
            // StockInitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 507);
            this.Controls.Add(this.txtSelect);
            this.Controls.Add(this.cmbSelect);
            this.Controls.Add(this.btnSetCount);
            this.Controls.Add(this.dgvStock);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockInitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初始化库存";
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.MyButton btnSearch;
        private Controls.MyComboBox cmbWarehouse;
        private Controls.MyLabel myLabel1;
        private Controls.MyTextBox txtSearchText;
        private Controls.MyButton btnSave;
        private Controls.MyButton btnCancel;
        private Controls.MyPanel myPanel1;
        /// <summary>
        /// Rows are added by code only, since the designer disables adding and deleting rows.
        /// Editable columns have the pale yellow background; the others are read-only or hidden.
        /// </summary>
        private Controls.MyDataGridView dgvStock;
        private Controls.MyButton btnSetCount;
        private Controls.MyComboBox cmbSelect;
        private Controls.MyTextBox txtSelect;
        private Controls.MyButton btnImport;
        /// <summary>
        /// The Name given to each column in InitializeComponent is the string key used by
        /// Cells[...] throughout the form; id and itemId are hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuInfo;
        /// <summary>
        /// The editable new available stock; on save it supplies both Nums and AvailabeNums.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Nums;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn otherPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn highestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn lowestNums;
        private System.Windows.Forms.DataGridViewTextBoxColumn oldnums;
        private System.Windows.Forms.DataGridViewTextBoxColumn availabeNums;


    }
}
