namespace NetShop.Stock.Client
{
    partial class EditItemCodeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditItemCodeForm));
            this.txtByDateSize = new NetShop.Controls.MyTextBox();
            this.chkByDate = new NetShop.Controls.MyCheckBox();
            this.lblName = new NetShop.Controls.MyLabel();
            this.myLabel4 = new NetShop.Controls.MyLabel();
            this.myLabel5 = new NetShop.Controls.MyLabel();
            this.myLabel6 = new NetShop.Controls.MyLabel();
            this.txtPrefix = new NetShop.Controls.MyTextBox();
            this.myLabel3 = new NetShop.Controls.MyLabel();
            this.txtSuffixSize = new NetShop.Controls.MyTextBox();
            this.myLabel2 = new NetShop.Controls.MyLabel();
            this.txtInitialValue = new NetShop.Controls.MyTextBox();
            this.myLabel1 = new NetShop.Controls.MyLabel();
            this.myGroupBox1 = new NetShop.Controls.MyGroupBox();
            this.rdoSameAsParent = new NetShop.Controls.MyRadioButton();
            this.txtByParentSize = new NetShop.Controls.MyTextBox();
            this.rdoByParent = new NetShop.Controls.MyRadioButton();
            this.myLabel7 = new NetShop.Controls.MyLabel();
            this.btnOk = new NetShop.Controls.MyButton();
            this.btnCancel = new NetShop.Controls.MyButton();
            this.myGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtByDateSize
            // 
            this.txtByDateSize.Location = new System.Drawing.Point(97, 154);
            this.txtByDateSize.Name = "txtByDateSize";
            this.txtByDateSize.ShowWaterMark = false;
            this.txtByDateSize.Size = new System.Drawing.Size(236, 21);
            this.txtByDateSize.TabIndex = 5;
            this.txtByDateSize.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtByDateSize.WaterMarkText = "";
            // 
            // chkByDate
            // 
            this.chkByDate.AutoSize = true;
            this.chkByDate.Location = new System.Drawing.Point(97, 130);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Size = new System.Drawing.Size(15, 14);
            this.chkByDate.TabIndex = 4;
            this.chkByDate.UseVisualStyleBackColor = true;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(95, 12);
            this.lblName.Name = "lblName";
            this.lblName.ShowSuffix = false;
            this.lblName.Size = new System.Drawing.Size(31, 12);
            this.lblName.SuffixColor = System.Drawing.Color.Red;
            this.lblName.SuffixText = "*";
            this.lblName.TabIndex = 34;
            this.lblName.Text = "描述";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(14, 102);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.SuffixColor = System.Drawing.Color.Red;
            this.myLabel4.SuffixText = "*";
            this.myLabel4.TabIndex = 33;
            this.myLabel4.Text = "后缀起始值";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(118, 132);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.SuffixColor = System.Drawing.Color.Red;
            this.myLabel5.SuffixText = "*";
            this.myLabel5.TabIndex = 32;
            this.myLabel5.Text = "按日期流水";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(14, 157);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.SuffixColor = System.Drawing.Color.Red;
            this.myLabel6.SuffixText = "*";
            this.myLabel6.TabIndex = 31;
            this.myLabel6.Text = "流水位数";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(97, 38);
            this.txtPrefix.MaxLength = 20;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.ShowWaterMark = false;
            this.txtPrefix.Size = new System.Drawing.Size(236, 21);
            this.txtPrefix.TabIndex = 1;
            this.txtPrefix.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrefix.WaterMarkText = "";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.Location = new System.Drawing.Point(14, 12);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new System.Drawing.Size(57, 12);
            this.myLabel3.SuffixColor = System.Drawing.Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 30;
            this.myLabel3.Text = "编码对象";
            // 
            // txtSuffixSize
            // 
            this.txtSuffixSize.Location = new System.Drawing.Point(97, 70);
            this.txtSuffixSize.Name = "txtSuffixSize";
            this.txtSuffixSize.ShowWaterMark = false;
            this.txtSuffixSize.Size = new System.Drawing.Size(236, 21);
            this.txtSuffixSize.TabIndex = 2;
            this.txtSuffixSize.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtSuffixSize.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(14, 41);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.SuffixColor = System.Drawing.Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 29;
            this.myLabel2.Text = "前缀";
            // 
            // txtInitialValue
            // 
            this.txtInitialValue.Location = new System.Drawing.Point(97, 99);
            this.txtInitialValue.Name = "txtInitialValue";
            this.txtInitialValue.ShowWaterMark = false;
            this.txtInitialValue.Size = new System.Drawing.Size(236, 21);
            this.txtInitialValue.TabIndex = 3;
            this.txtInitialValue.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtInitialValue.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(14, 73);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.SuffixColor = System.Drawing.Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 28;
            this.myLabel1.Text = "后缀位数";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.rdoSameAsParent);
            this.myGroupBox1.Controls.Add(this.txtByParentSize);
            this.myGroupBox1.Controls.Add(this.rdoByParent);
            this.myGroupBox1.Controls.Add(this.myLabel7);
            this.myGroupBox1.Location = new System.Drawing.Point(16, 192);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(317, 126);
            this.myGroupBox1.TabIndex = 37;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "货品规格编码规则";
            // 
            // rdoSameAsParent
            // 
            this.rdoSameAsParent.AutoSize = true;
            this.rdoSameAsParent.Location = new System.Drawing.Point(15, 89);
            this.rdoSameAsParent.Name = "rdoSameAsParent";
            this.rdoSameAsParent.Size = new System.Drawing.Size(131, 16);
            this.rdoSameAsParent.TabIndex = 8;
            this.rdoSameAsParent.Text = "与货品编码规则相同";
            this.rdoSameAsParent.UseVisualStyleBackColor = true;
            this.rdoSameAsParent.CheckedChanged += new System.EventHandler(this.rdoByParent_CheckedChanged);
            // 
            // txtByParentSize
            // 
            this.txtByParentSize.Location = new System.Drawing.Point(81, 51);
            this.txtByParentSize.Name = "txtByParentSize";
            this.txtByParentSize.ShowWaterMark = false;
            this.txtByParentSize.Size = new System.Drawing.Size(202, 21);
            this.txtByParentSize.TabIndex = 7;
            this.txtByParentSize.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtByParentSize.WaterMarkText = "";
            // 
            // rdoByParent
            // 
            this.rdoByParent.AutoSize = true;
            this.rdoByParent.Checked = true;
            this.rdoByParent.Location = new System.Drawing.Point(15, 20);
            this.rdoByParent.Name = "rdoByParent";
            this.rdoByParent.Size = new System.Drawing.Size(107, 16);
            this.rdoByParent.TabIndex = 6;
            this.rdoByParent.TabStop = true;
            this.rdoByParent.Text = "按货品编码流水";
            this.rdoByParent.UseVisualStyleBackColor = true;
            this.rdoByParent.CheckedChanged += new System.EventHandler(this.rdoByParent_CheckedChanged);
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(22, 54);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.ShowSuffix = false;
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.SuffixColor = System.Drawing.Color.Red;
            this.myLabel7.SuffixText = "*";
            this.myLabel7.TabIndex = 31;
            this.myLabel7.Text = "流水位数";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(178, 333);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditItemCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 366);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.txtByDateSize);
            this.Controls.Add(this.chkByDate);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.txtSuffixSize);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.txtInitialValue);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditItemCodeForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑货品编码";
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NetShop.Controls.MyTextBox txtByDateSize;
        private NetShop.Controls.MyCheckBox chkByDate;
        private NetShop.Controls.MyLabel lblName;
        private NetShop.Controls.MyLabel myLabel4;
        private NetShop.Controls.MyLabel myLabel5;
        private NetShop.Controls.MyLabel myLabel6;
        private NetShop.Controls.MyTextBox txtPrefix;
        private NetShop.Controls.MyLabel myLabel3;
        private NetShop.Controls.MyTextBox txtSuffixSize;
        private NetShop.Controls.MyLabel myLabel2;
        private NetShop.Controls.MyTextBox txtInitialValue;
        private NetShop.Controls.MyLabel myLabel1;
        private NetShop.Controls.MyGroupBox myGroupBox1;
        private NetShop.Controls.MyRadioButton rdoSameAsParent;
        private NetShop.Controls.MyRadioButton rdoByParent;
        private NetShop.Controls.MyTextBox txtByParentSize;
        private NetShop.Controls.MyLabel myLabel7;
        private NetShop.Controls.MyButton btnOk;
        private NetShop.Controls.MyButton btnCancel;
    }
}
