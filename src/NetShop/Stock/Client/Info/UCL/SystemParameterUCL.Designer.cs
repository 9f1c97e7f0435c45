namespace NetShop.Stock.Client.Info.UCL
{
    partial class SystemParameterUCL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myPanel1 = new NetShop.Controls.MyPanel();
            this.myLabel13 = new NetShop.Controls.MyLabel();
            this.myLabel12 = new NetShop.Controls.MyLabel();
            this.myLabel11 = new NetShop.Controls.MyLabel();
            this.myLabel9 = new NetShop.Controls.MyLabel();
            this.cmbDays = new NetShop.Controls.MyComboBox();
            this.lblGetStock = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.ckUpdateStock = new NetShop.Controls.MyCheckBox();
            this.myPanel2 = new NetShop.Controls.MyPanel();
            this.myLabel8 = new NetShop.Controls.MyLabel();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.cmbSynchStoctFrom = new NetShop.Controls.MyComboBox();
            this.cmbExpressCompany = new NetShop.Controls.MyComboBox();
            this.myLabel10 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.cmbOrderType = new NetShop.Controls.MyComboBox();
            this.txtAutoMin = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.chkAutoUpdateStockCount = new NetShop.Controls.MyCheckBox();
            this.chkAutoUploadStock = new NetShop.Controls.MyCheckBox();
            this.chkBannedListMemberDeal = new NetShop.Controls.MyCheckBox();
            this.chkDeliverGoodsAfterReview = new NetShop.Controls.MyCheckBox();
            this.chkAllowNegativeStock = new NetShop.Controls.MyCheckBox();
            this.cmbWareHouse = new NetShop.Controls.MyComboBox();
            this.DtP_StartDateTime = new NetShop.Controls.MyDateTimePicker();
            this.lblTo = new NetShop.Controls.MyLabel();
            this.DtP_EndDateTime = new NetShop.Controls.MyDateTimePicker();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.DtP_EndDateTime);
            this.myPanel1.Controls.Add(this.lblTo);
            this.myPanel1.Controls.Add(this.DtP_StartDateTime);
            this.myPanel1.Controls.Add(this.myLabel13);
            this.myPanel1.Controls.Add(this.myLabel12);
            this.myPanel1.Controls.Add(this.myLabel11);
            this.myPanel1.Controls.Add(this.myLabel9);
            this.myPanel1.Controls.Add(this.cmbDays);
            this.myPanel1.Controls.Add(this.lblGetStock);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.ckUpdateStock);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myLabel8);
            this.myPanel1.Controls.Add(this.myLabel7);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.cmbSynchStoctFrom);
            this.myPanel1.Controls.Add(this.cmbExpressCompany);
            this.myPanel1.Controls.Add(this.myLabel10);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.cmbOrderType);
            this.myPanel1.Controls.Add(this.txtAutoMin);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.chkAutoUpdateStockCount);
            this.myPanel1.Controls.Add(this.chkAutoUploadStock);
            this.myPanel1.Controls.Add(this.chkBannedListMemberDeal);
            this.myPanel1.Controls.Add(this.chkDeliverGoodsAfterReview);
            this.myPanel1.Controls.Add(this.chkAllowNegativeStock);
            this.myPanel1.Controls.Add(this.cmbWareHouse);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(765, 360);
            this.myPanel1.TabIndex = 2;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.ForeColor = System.Drawing.Color.Blue;
            this.myLabel13.Location = new System.Drawing.Point(301, 119);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.ShowSuffix = false;
            this.myLabel13.Size = new System.Drawing.Size(329, 12);
            this.myLabel13.SuffixColor = System.Drawing.Color.Red;
            this.myLabel13.SuffixText = "";
            this.myLabel13.TabIndex = 28;
            this.myLabel13.Text = "(退货时货品默认退回的仓库，该仓库内对应货品数量会加1）";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.ForeColor = System.Drawing.Color.Blue;
            this.myLabel12.Location = new System.Drawing.Point(301, 192);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.ShowSuffix = false;
            this.myLabel12.Size = new System.Drawing.Size(329, 12);
            this.myLabel12.SuffixColor = System.Drawing.Color.Red;
            this.myLabel12.SuffixText = "";
            this.myLabel12.TabIndex = 27;
            this.myLabel12.Text = "(下载订单时，选择天数以内的订单才会判断是否执行减库存)";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.ForeColor = System.Drawing.Color.Blue;
            this.myLabel11.Location = new System.Drawing.Point(301, 143);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.ShowSuffix = false;
            this.myLabel11.Size = new System.Drawing.Size(125, 12);
            this.myLabel11.SuffixColor = System.Drawing.Color.Red;
            this.myLabel11.SuffixText = "";
            this.myLabel11.TabIndex = 26;
            this.myLabel11.Text = "(默认发货的快递公司)";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Blue;
            this.myLabel9.Location = new System.Drawing.Point(301, 169);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.ShowSuffix = false;
            this.myLabel9.Size = new System.Drawing.Size(383, 12);
            this.myLabel9.SuffixColor = System.Drawing.Color.Red;
            this.myLabel9.SuffixText = "";
            this.myLabel9.TabIndex = 25;
            this.myLabel9.Text = "(出库单出库:下载订单时不减库存,其余:大于或等于选择状态时减库存)";
            // 
            // cmbDays
            // 
            this.cmbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDays.FormattingEnabled = true;
            this.cmbDays.Location = new System.Drawing.Point(143, 187);
            this.cmbDays.Name = "cmbDays";
            this.cmbDays.Size = new System.Drawing.Size(158, 20);
            this.cmbDays.TabIndex = 24;
            this.cmbDays.SelectedIndexChanged += new System.EventHandler(this.cmbDays_SelectedIndexChanged);
            // 
            // lblGetStock
            // 
            this.lblGetStock.AutoSize = true;
            this.lblGetStock.Location = new System.Drawing.Point(19, 190);
            this.lblGetStock.Name = "lblGetStock";
            this.lblGetStock.ShowSuffix = false;
            this.lblGetStock.Size = new System.Drawing.Size(125, 12);
            this.lblGetStock.SuffixColor = System.Drawing.Color.Red;
            this.lblGetStock.SuffixText = "";
            this.lblGetStock.TabIndex = 23;
            this.lblGetStock.Text = "同步几天内订单的库存";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(19, 165);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(77, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "";
            this.myLabel4.TabIndex = 22;
            this.myLabel4.Text = "修改可用库存";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.ForeColor = System.Drawing.Color.Blue;
            this.myLabel2.Location = new System.Drawing.Point(207, 82);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(311, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 20;
            this.myLabel2.Text = "（当库存同步时，如果商品的数量为0则把线上商品下架）";
            // 
            // ckUpdateStock
            // 
            this.ckUpdateStock.AutoSize = true;
            this.ckUpdateStock.Location = new System.Drawing.Point(3, 82);
            this.ckUpdateStock.Name = "ckUpdateStock";
            this.ckUpdateStock.Size = new System.Drawing.Size(198, 16);
            this.ckUpdateStock.TabIndex = 19;
            this.ckUpdateStock.Text = "同步库存商品数量为0时商品下架";
            this.ckUpdateStock.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.myPanel2.Location = new System.Drawing.Point(4, 108);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(700, 1);
            this.myPanel2.TabIndex = 18;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Blue;
            this.myLabel8.Location = new System.Drawing.Point(177, 34);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.ShowSuffix = false;
            this.myLabel8.Size = new System.Drawing.Size(221, 12);
            this.myLabel8.SuffixColor = System.Drawing.Color.Red;
            this.myLabel8.SuffixText = "";
            this.myLabel8.TabIndex = 16;
            this.myLabel8.Text = "（审核销售出库单时创建发货上传任务）";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Blue;
            this.myLabel7.Location = new System.Drawing.Point(177, 58);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(245, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "";
            this.myLabel7.TabIndex = 15;
            this.myLabel7.Text = "（销售出库时为黑名单的会员不能进行交易）";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Blue;
            this.myLabel3.Location = new System.Drawing.Point(177, 13);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(233, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "";
            this.myLabel3.TabIndex = 14;
            this.myLabel3.Text = "（销售出库时允许出库数量大于库存数量）";
            // 
            // cmbSynchStoctFrom
            // 
            this.cmbSynchStoctFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSynchStoctFrom.FormattingEnabled = true;
            this.cmbSynchStoctFrom.Location = new System.Drawing.Point(351, 254);
            this.cmbSynchStoctFrom.Name = "cmbSynchStoctFrom";
            this.cmbSynchStoctFrom.Size = new System.Drawing.Size(158, 20);
            this.cmbSynchStoctFrom.TabIndex = 9;
            this.cmbSynchStoctFrom.Visible = false;
            // 
            // cmbExpressCompany
            // 
            this.cmbExpressCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpressCompany.FormattingEnabled = true;
            this.cmbExpressCompany.Location = new System.Drawing.Point(143, 138);
            this.cmbExpressCompany.Name = "cmbExpressCompany";
            this.cmbExpressCompany.Size = new System.Drawing.Size(158, 20);
            this.cmbExpressCompany.TabIndex = 9;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(227, 257);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.ShowSuffix = false;
            this.myLabel10.Size = new System.Drawing.Size(173, 12);
            this.myLabel10.SuffixColor = System.Drawing.Color.Red;
            this.myLabel10.SuffixText = "";
            this.myLabel10.TabIndex = 13;
            this.myLabel10.Text = "同步库存到网店时，同步货品的";
            this.myLabel10.Visible = false;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(19, 142);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(101, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "";
            this.myLabel6.TabIndex = 13;
            this.myLabel6.Text = "发货默认快递公司";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(19, 117);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(101, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "";
            this.myLabel5.TabIndex = 12;
            this.myLabel5.Text = "退货默认退入仓库";
            // 
            // cmbOrderType
            // 
            this.cmbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderType.FormattingEnabled = true;
            this.cmbOrderType.Location = new System.Drawing.Point(143, 162);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Size = new System.Drawing.Size(158, 20);
            this.cmbOrderType.TabIndex = 7;
            // 
            // txtAutoMin
            // 
            this.txtAutoMin.Location = new System.Drawing.Point(138, 256);
            this.txtAutoMin.Name = "txtAutoMin";
            this.txtAutoMin.ShowWaterMark = false;
            this.txtAutoMin.Size = new System.Drawing.Size(53, 21);
            this.txtAutoMin.TabIndex = 5;
            this.txtAutoMin.Visible = false;
            this.txtAutoMin.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAutoMin.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(107, 259);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 6;
            this.myLabel1.Text = "每隔";
            this.myLabel1.Visible = false;
            // 
            // chkAutoUpdateStockCount
            // 
            this.chkAutoUpdateStockCount.AutoSize = true;
            this.chkAutoUpdateStockCount.Location = new System.Drawing.Point(368, 168);
            this.chkAutoUpdateStockCount.Name = "chkAutoUpdateStockCount";
            this.chkAutoUpdateStockCount.Size = new System.Drawing.Size(96, 16);
            this.chkAutoUpdateStockCount.TabIndex = 6;
            this.chkAutoUpdateStockCount.Text = "修改可用库存";
            this.chkAutoUpdateStockCount.UseVisualStyleBackColor = true;
            this.chkAutoUpdateStockCount.Visible = false;
            this.chkAutoUpdateStockCount.CheckedChanged += new System.EventHandler(this.chkAutoUpdateStockCount_CheckedChanged);
            // 
            // chkAutoUploadStock
            // 
            this.chkAutoUploadStock.AutoSize = true;
            this.chkAutoUploadStock.Location = new System.Drawing.Point(4, 258);
            this.chkAutoUploadStock.Name = "chkAutoUploadStock";
            this.chkAutoUploadStock.Size = new System.Drawing.Size(108, 16);
            this.chkAutoUploadStock.TabIndex = 4;
            this.chkAutoUploadStock.Text = "自动上传库存，";
            this.chkAutoUploadStock.UseVisualStyleBackColor = true;
            this.chkAutoUploadStock.Visible = false;
            this.chkAutoUploadStock.CheckedChanged += new System.EventHandler(this.chkAutoUploadStock_CheckedChanged);
            // 
            // chkBannedListMemberDeal
            // 
            this.chkBannedListMemberDeal.AutoSize = true;
            this.chkBannedListMemberDeal.Location = new System.Drawing.Point(3, 57);
            this.chkBannedListMemberDeal.Name = "chkBannedListMemberDeal";
            this.chkBannedListMemberDeal.Size = new System.Drawing.Size(132, 16);
            this.chkBannedListMemberDeal.TabIndex = 3;
            this.chkBannedListMemberDeal.Text = "禁止黑名单会员交易";
            this.chkBannedListMemberDeal.UseVisualStyleBackColor = true;
            // 
            // chkDeliverGoodsAfterReview
            // 
            this.chkDeliverGoodsAfterReview.AutoSize = true;
            this.chkDeliverGoodsAfterReview.Location = new System.Drawing.Point(3, 33);
            this.chkDeliverGoodsAfterReview.Name = "chkDeliverGoodsAfterReview";
            this.chkDeliverGoodsAfterReview.Size = new System.Drawing.Size(156, 16);
            this.chkDeliverGoodsAfterReview.TabIndex = 2;
            this.chkDeliverGoodsAfterReview.Text = "审核发货时立即同步发货";
            this.chkDeliverGoodsAfterReview.UseVisualStyleBackColor = true;
            // 
            // chkAllowNegativeStock
            // 
            this.chkAllowNegativeStock.AutoSize = true;
            this.chkAllowNegativeStock.Location = new System.Drawing.Point(3, 9);
            this.chkAllowNegativeStock.Name = "chkAllowNegativeStock";
            this.chkAllowNegativeStock.Size = new System.Drawing.Size(108, 16);
            this.chkAllowNegativeStock.TabIndex = 1;
            this.chkAllowNegativeStock.Text = "允许负库存出库";
            this.chkAllowNegativeStock.UseVisualStyleBackColor = true;
            // 
            // cmbWareHouse
            // 
            this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWareHouse.FormattingEnabled = true;
            this.cmbWareHouse.Location = new System.Drawing.Point(143, 114);
            this.cmbWareHouse.Name = "cmbWareHouse";
            this.cmbWareHouse.Size = new System.Drawing.Size(158, 20);
            this.cmbWareHouse.TabIndex = 8;
            // 
            // DtP_StartDateTime
            // 
            this.DtP_StartDateTime.Checked = false;
            this.DtP_StartDateTime.CustomFormat = "yyyy-MM-dd";
            this.DtP_StartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtP_StartDateTime.Location = new System.Drawing.Point(143, 214);
            this.DtP_StartDateTime.Name = "DtP_StartDateTime";
            this.DtP_StartDateTime.Size = new System.Drawing.Size(119, 21);
            this.DtP_StartDateTime.TabIndex = 93;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(274, 219);
            this.lblTo.Name = "lblTo";
            this.lblTo.ShowSuffix = false;
            this.lblTo.Size = new System.Drawing.Size(17, 12);
            this.lblTo.SuffixColor = System.Drawing.Color.Red;
            this.lblTo.SuffixText = "";
            this.lblTo.TabIndex = 94;
            this.lblTo.Text = "至";
            // 
            // DtP_EndDateTime
            // 
            this.DtP_EndDateTime.Checked = false;
            this.DtP_EndDateTime.CustomFormat = "yyyy-MM-dd";
            this.DtP_EndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtP_EndDateTime.Location = new System.Drawing.Point(303, 214);
            this.DtP_EndDateTime.Name = "DtP_EndDateTime";
            this.DtP_EndDateTime.Size = new System.Drawing.Size(119, 21);
            this.DtP_EndDateTime.TabIndex = 95;
            // 
            // SystemParameterUCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myPanel1);
            this.Name = "SystemParameterUCL";
            this.Size = new System.Drawing.Size(765, 360);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private NetShop.Controls.MyComboBox cmbExpressCompany;
        private NetShop.Controls.MyComboBox cmbWareHouse;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyPanel myPanel1;
        private NetShop.Controls.MyComboBox cmbOrderType;
        private NetShop.Controls.MyTextBox txtAutoMin;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyCheckBox chkAutoUpdateStockCount;
        private NetShop.Controls.MyCheckBox chkAutoUploadStock;
        private NetShop.Controls.MyCheckBox chkBannedListMemberDeal;
        private NetShop.Controls.MyCheckBox chkDeliverGoodsAfterReview;
        private NetShop.Controls.MyCheckBox chkAllowNegativeStock;
        private NetShop.Controls.MyLabel myLabel8;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyComboBox cmbSynchStoctFrom;
        private NetShop.Controls.MyLabel myLabel10;
        private NetShop.Controls.MyPanel myPanel2;
        private NetShop.Controls.MyCheckBox ckUpdateStock;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyComboBox cmbDays;
        private NetShop.Controls.MyLabel lblGetStock;
        private NetShop.Controls.MyLabel myLabel12;
        private NetShop.Controls.MyLabel myLabel11;
        private NetShop.Controls.MyLabel myLabel9;
        private NetShop.Controls.MyLabel myLabel13;
        private NetShop.Controls.MyLabel lblTo;
        private NetShop.Controls.MyDateTimePicker DtP_StartDateTime;
        private NetShop.Controls.MyDateTimePicker DtP_EndDateTime;
    }
}
