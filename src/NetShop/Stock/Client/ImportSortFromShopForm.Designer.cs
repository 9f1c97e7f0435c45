using NetShop.Controls;
namespace NetShop.Stock.Client
{
    partial class ImportSortFromShopForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSortFromShopForm));
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.txtParent = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.cmbShops = new NetShop.Controls.MyComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tvShopSorts = new NetShop.Controls.MyStateTreeView();
            this.chkImportParent = new NetShop.Controls.MyCheckBox();
            this.lnkAllSelected = new NetShop.Controls.MyLinkLabel();
            this.lnkInverseSelected = new NetShop.Controls.MyLinkLabel();
            this.lnkNonSelected = new NetShop.Controls.MyLinkLabel();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(6, 18);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "";
            this.myLabel1.TabIndex = 7;
            this.myLabel1.Text = "父类别";
            // 
            // txtParent
            // 
            this.txtParent.Enabled = false;
            this.txtParent.Location = new System.Drawing.Point(65, 15);
            this.txtParent.MaxLength = 100;
            this.txtParent.Name = "txtParent";
            this.txtParent.ShowWaterMark = false;
            this.txtParent.Size = new System.Drawing.Size(194, 21);
            this.txtParent.TabIndex = 1;
            this.txtParent.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtParent.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(285, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "";
            this.myLabel2.TabIndex = 8;
            this.myLabel2.Text = "网店";
            // 
            // cmbShops
            // 
            this.cmbShops.FormattingEnabled = true;
            this.cmbShops.Location = new System.Drawing.Point(331, 15);
            this.cmbShops.Name = "cmbShops";
            this.cmbShops.Size = new System.Drawing.Size(183, 20);
            this.cmbShops.TabIndex = 2;
            this.cmbShops.SelectedIndexChanged += new System.EventHandler(this.cmbShops_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            // 
            // tvShopSorts
            // 
            this.tvShopSorts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvShopSorts.CheckBoxes = true;
            this.tvShopSorts.CheckedImageIndex = 2;
            this.tvShopSorts.ImageIndex = 0;
            this.tvShopSorts.ImageList = this.imageList1;
            this.tvShopSorts.IndeterminateImageIndex = 3;
            this.tvShopSorts.Location = new System.Drawing.Point(8, 54);
            this.tvShopSorts.Name = "tvShopSorts";
            this.tvShopSorts.SelectedImageIndex = 1;
            this.tvShopSorts.Size = new System.Drawing.Size(508, 234);
            this.tvShopSorts.StateImageList = this.imageList1;
            this.tvShopSorts.TabIndex = 3;
            this.tvShopSorts.UncheckedImageIndex = 4;
            this.tvShopSorts.UseCustomImages = true;
            // 
            // chkImportParent
            // 
            this.chkImportParent.AutoSize = true;
            this.chkImportParent.Checked = true;
            this.chkImportParent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportParent.Location = new System.Drawing.Point(7, 327);
            this.chkImportParent.Name = "chkImportParent";
            this.chkImportParent.Size = new System.Drawing.Size(132, 16);
            this.chkImportParent.TabIndex = 7;
            this.chkImportParent.Text = "同时把父分类也导入";
            this.chkImportParent.UseVisualStyleBackColor = true;
            // 
            // lnkAllSelected
            // 
            this.lnkAllSelected.AutoSize = true;
            this.lnkAllSelected.Location = new System.Drawing.Point(11, 306);
            this.lnkAllSelected.Name = "lnkAllSelected";
            this.lnkAllSelected.Size = new System.Drawing.Size(29, 12);
            this.lnkAllSelected.TabIndex = 4;
            this.lnkAllSelected.TabStop = true;
            this.lnkAllSelected.Text = "全选";
            this.lnkAllSelected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAllSelected_LinkClicked);
            // 
            // lnkInverseSelected
            // 
            this.lnkInverseSelected.AutoSize = true;
            this.lnkInverseSelected.Location = new System.Drawing.Point(46, 306);
            this.lnkInverseSelected.Name = "lnkInverseSelected";
            this.lnkInverseSelected.Size = new System.Drawing.Size(29, 12);
            this.lnkInverseSelected.TabIndex = 5;
            this.lnkInverseSelected.TabStop = true;
            this.lnkInverseSelected.Text = "反选";
            this.lnkInverseSelected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInverseSelected_LinkClicked);
            // 
            // lnkNonSelected
            // 
            this.lnkNonSelected.AutoSize = true;
            this.lnkNonSelected.Location = new System.Drawing.Point(81, 306);
            this.lnkNonSelected.Name = "lnkNonSelected";
            this.lnkNonSelected.Size = new System.Drawing.Size(41, 12);
            this.lnkNonSelected.TabIndex = 6;
            this.lnkNonSelected.TabStop = true;
            this.lnkNonSelected.Text = "全不选";
            this.lnkNonSelected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNonSelected_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(358, 356);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(439, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImportSortFromShopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 391);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lnkNonSelected);
            this.Controls.Add(this.lnkInverseSelected);
            this.Controls.Add(this.lnkAllSelected);
            this.Controls.Add(this.chkImportParent);
            this.Controls.Add(this.tvShopSorts);
            this.Controls.Add(this.cmbShops);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.txtParent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportSortFromShopForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从网店导入分类";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyLabel myLabel1;
        private MyTextBox txtParent;
        private MyLabel myLabel2;
        private MyComboBox cmbShops;
        private System.Windows.Forms.ImageList imageList1;
        private MyStateTreeView tvShopSorts;
        private MyCheckBox chkImportParent;
        private MyLinkLabel lnkAllSelected;
        private MyLinkLabel lnkInverseSelected;
        private MyLinkLabel lnkNonSelected;
        private MyButton btnOk;
        private MyButton btnCancel;
    }
}
