using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using NetShop.Controls;
using CommonUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Controller;


namespace NetShop.Stock.Client
{
    partial class AddOrEditStockAdjustForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditStockAdjustForm));
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new NetShop.Controls.MyButton();
            this.btnSaveAndAdjust = new NetShop.Controls.MyButton();
            this.btnPrint = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.cmbWarehouseIn = new NetShop.Controls.MyComboBox();
            this.txtRemark = new NetShop.Controls.MyTextBox();
            this.dtpCreateTime = new NetShop.Controls.MyDateTimePicker();
            this.txtNums = new NetShop.Controls.MyTextBox();
            this.txtItemNums = new NetShop.Controls.MyTextBox();
            this.cmbFunctionary = new NetShop.Controls.MyComboBox();
            this.cmbWarehouseOut = new NetShop.Controls.MyComboBox();
            this.txtCode = new NetShop.Controls.MyTextBox();
            this.dgvStockAdjust = new NetShop.Controls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemSkuId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skuNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inAvailableNums = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 415);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 102;
            this.label14.Text = "备注";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 392);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 94;
            this.label10.Text = "数量";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 92;
            this.label9.Text = "合计种类";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(234, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 86;
            this.label6.Text = "移出仓库";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(234, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "业务日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "编号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 90;
            this.label8.Text = "经办人";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(477, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 108;
            this.label2.Text = "移入仓库";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(424, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "--->";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(698, 539);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAndAdjust
            // 
            this.btnSaveAndAdjust.Location = new System.Drawing.Point(617, 539);
            this.btnSaveAndAdjust.Name = "btnSaveAndAdjust";
            this.btnSaveAndAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAndAdjust.TabIndex = 11;
            this.btnSaveAndAdjust.Text = "保存并审核";
            this.btnSaveAndAdjust.UseVisualStyleBackColor = true;
            this.btnSaveAndAdjust.Click += new System.EventHandler(this.btnSaveAndAdjust_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(536, 539);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(779, 539);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbWarehouseIn
            // 
            this.cmbWarehouseIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseIn.FormattingEnabled = true;
            this.cmbWarehouseIn.Location = new System.Drawing.Point(536, 19);
            this.cmbWarehouseIn.Name = "cmbWarehouseIn";
            this.cmbWarehouseIn.Size = new System.Drawing.Size(116, 20);
            this.cmbWarehouseIn.TabIndex = 4;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(14, 434);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ShowWaterMark = false;
            this.txtRemark.Size = new System.Drawing.Size(840, 92);
            this.txtRemark.TabIndex = 9;
            this.txtRemark.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRemark.WaterMarkText = "";
            // 
            // dtpCreateTime
            // 
            this.dtpCreateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCreateTime.Location = new System.Drawing.Point(293, 52);
            this.dtpCreateTime.Name = "dtpCreateTime";
            this.dtpCreateTime.Size = new System.Drawing.Size(116, 21);
            this.dtpCreateTime.TabIndex = 2;
            this.dtpCreateTime.Value = new System.DateTime(2012, 3, 15, 0, 0, 0, 0);
            // 
            // txtNums
            // 
            this.txtNums.Location = new System.Drawing.Point(236, 389);
            this.txtNums.Name = "txtNums";
            this.txtNums.ReadOnly = true;
            this.txtNums.ShowWaterMark = false;
            this.txtNums.Size = new System.Drawing.Size(114, 21);
            this.txtNums.TabIndex = 8;
            this.txtNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNums.WaterMarkText = "";
            // 
            // txtItemNums
            // 
            this.txtItemNums.Location = new System.Drawing.Point(71, 389);
            this.txtItemNums.Name = "txtItemNums";
            this.txtItemNums.ReadOnly = true;
            this.txtItemNums.ShowWaterMark = false;
            this.txtItemNums.Size = new System.Drawing.Size(125, 21);
            this.txtItemNums.TabIndex = 7;
            this.txtItemNums.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtItemNums.WaterMarkText = "";
            this.txtItemNums.TextChanged += new System.EventHandler(this.txtItemNums_TextChanged);
            // 
            // cmbFunctionary
            // 
            this.cmbFunctionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionary.FormattingEnabled = true;
            this.cmbFunctionary.Location = new System.Drawing.Point(71, 48);
            this.cmbFunctionary.Name = "cmbFunctionary";
            this.cmbFunctionary.Size = new System.Drawing.Size(139, 20);
            this.cmbFunctionary.TabIndex = 5;
            // 
            // cmbWarehouseOut
            // 
            this.cmbWarehouseOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseOut.FormattingEnabled = true;
            this.cmbWarehouseOut.Location = new System.Drawing.Point(293, 20);
            this.cmbWarehouseOut.Name = "cmbWarehouseOut";
            this.cmbWarehouseOut.Size = new System.Drawing.Size(116, 20);
            this.cmbWarehouseOut.TabIndex = 3;
            this.cmbWarehouseOut.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseOut_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(71, 20);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ShowWaterMark = false;
            this.txtCode.Size = new System.Drawing.Size(139, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCode.WaterMarkText = "";
            // 
            // dgvStockAdjust
            // 
            this.dgvStockAdjust.AllowUserToAddRows = false;
            this.dgvStockAdjust.AllowUserToDeleteRows = false;
            this.dgvStockAdjust.AllowUserToOrderColumns = true;
            this.dgvStockAdjust.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStockAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockAdjust.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.unitName,
            this.itemId,
            this.itemSkuId,
            this.skuCode,
            this.itemName,
            this.shortName,
            this.skuInfo,
            this.newNums,
            this.skuNums,
            this.availableNums,
            this.inNums,
            this.inAvailableNums,
            this.remark,
            this.del});
            this.dgvStockAdjust.Location = new System.Drawing.Point(14, 91);
            this.dgvStockAdjust.Name = "dgvStockAdjust";
            this.dgvStockAdjust.RowTemplate.Height = 23;
            this.dgvStockAdjust.Size = new System.Drawing.Size(840, 288);
            this.dgvStockAdjust.TabIndex = 114;
            this.dgvStockAdjust.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockAdjust_CellMouseDown);
            this.dgvStockAdjust.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockAdjust_CellEndEdit);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // unitName
            // 
            this.unitName.HeaderText = "unitName";
            this.unitName.Name = "unitName";
            this.unitName.Visible = false;
            // 
            // itemId
            // 
            this.itemId.HeaderText = "itemId";
            this.itemId.Name = "itemId";
            this.itemId.Visible = false;
            // 
            // itemSkuId
            // 
            this.itemSkuId.HeaderText = "itemSkuId";
            this.itemSkuId.Name = "itemSkuId";
            this.itemSkuId.Visible = false;
            // 
            // skuCode
            // 
            this.skuCode.HeaderText = "规格编码";
            this.skuCode.Name = "skuCode";
            this.skuCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemName.HeaderText = "货品名称";
            this.itemName.MinimumWidth = 100;
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            // 
            // shortName
            // 
            this.shortName.HeaderText = "简称";
            this.shortName.Name = "shortName";
            this.shortName.ReadOnly = true;
            // 
            // skuInfo
            // 
            this.skuInfo.HeaderText = "规格";
            this.skuInfo.Name = "skuInfo";
            this.skuInfo.ReadOnly = true;
            // 
            // newNums
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            this.newNums.DefaultCellStyle = dataGridViewCellStyle1;
            this.newNums.HeaderText = "调库数量";
            this.newNums.Name = "newNums";
            this.newNums.Width = 85;
            // 
            // skuNums
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.skuNums.DefaultCellStyle = dataGridViewCellStyle2;
            this.skuNums.HeaderText = "移出仓库库存数";
            this.skuNums.Name = "skuNums";
            this.skuNums.ReadOnly = true;
            this.skuNums.Visible = false;
            // 
            // availableNums
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.availableNums.DefaultCellStyle = dataGridViewCellStyle3;
            this.availableNums.HeaderText = "移出仓库可用库存";
            this.availableNums.Name = "availableNums";
            this.availableNums.Width = 120;
            // 
            // inNums
            // 
            this.inNums.HeaderText = "移入仓库库存数";
            this.inNums.Name = "inNums";
            this.inNums.Visible = false;
            // 
            // inAvailableNums
            // 
            this.inAvailableNums.HeaderText = "移入仓库可用库存";
            this.inAvailableNums.Name = "inAvailableNums";
            this.inAvailableNums.Width = 120;
            // 
            // remark
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.remark.DefaultCellStyle = dataGridViewCellStyle4;
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.Width = 85;
            // 
            // del
            // 
            this.del.HeaderText = "移除";
            this.del.MinimumWidth = 60;
            this.del.Name = "del";
            this.del.Width = 60;
            // 
            // AddOrEditStockAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 574);
            this.Controls.Add(this.dgvStockAdjust);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSaveAndAdjust);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbWarehouseIn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.dtpCreateTime);
            this.Controls.Add(this.txtNums);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtItemNums);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbFunctionary);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbWarehouseOut);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditStockAdjustForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddOrEditStockAdjustForm";
            this.Load += new System.EventHandler(this.AddOrEditStockAdjustForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjust)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyDataGridView dgvStockAdjust;

        #region 定义私有字段

        private MyTextBox txtRemark;
        private Label label14;
        private MyDateTimePicker dtpCreateTime;
        private MyTextBox txtNums;
        private Label label10;
        private MyTextBox txtItemNums;
        private Label label9;
        private MyComboBox cmbWarehouseOut;
        private Label label6;
        private Label label3;
        private MyTextBox txtCode;
        private Label label1;
        private MyComboBox cmbFunctionary;
        private Label label8;
        private MyComboBox cmbWarehouseIn;
        private Label label2;
        private Label label4;
        private MyButton btnSave;
        private MyButton btnSaveAndAdjust;
        private MyButton btnPrint;
        private MyButton btnCancel;

        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn unitName;
        private DataGridViewTextBoxColumn itemId;
        private DataGridViewTextBoxColumn itemSkuId;
        private DataGridViewTextBoxColumn skuCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn shortName;
        private DataGridViewTextBoxColumn skuInfo;
        private DataGridViewTextBoxColumn newNums;
        private DataGridViewTextBoxColumn skuNums;
        private DataGridViewTextBoxColumn availableNums;
        private DataGridViewTextBoxColumn inNums;
        private DataGridViewTextBoxColumn inAvailableNums;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewLinkColumn del;

        #endregion
    }
}
