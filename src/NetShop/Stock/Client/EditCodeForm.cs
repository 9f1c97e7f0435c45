/*
 * A modal dialog for editing one code rule. The constructor loads the stored rule by id into the
 * inputs. The checkbox switches between date-sequence numbering and prefix/suffix numbering. OK
 * validates the active mode, copies every input into a CodeRuleDTO, saves it through
 * CodeRuleController, writes an operation log, and hands the saved entity back in Tag.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DataUtil;
using CommonUtil;
using NetShop.Controls;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public class EditCodeForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private MyTextBox txtPrefix;
        private MyTextBox txtSuffixSize;
        private MyLabel myLabel2;
        private MyTextBox txtInitialValue;
        private MyLabel myLabel1;
        private MyLabel myLabel4;
        private MyLabel myLabel5;
        private MyLabel myLabel6;
        private MyCheckBox chkByDate;
        private MyTextBox txtByDateSize;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyLabel lblName;
        private MyLabel myLabel3;

        Controller.CodeRuleController codeRuleController;
        /// <summary>
        /// Holds the rule being edited. It is created only after InitInfo runs, so while the form
        /// loads, chkByDate_CheckedChanged sees it as null.
        /// </summary>
        CodeRuleDTO dto;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCodeForm));
            this.txtPrefix = new MyTextBox();
            this.txtSuffixSize = new MyTextBox();
            this.myLabel2 = new MyLabel();
            this.txtInitialValue = new MyTextBox();
            this.myLabel1 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.chkByDate = new MyCheckBox();
            this.txtByDateSize = new MyTextBox();
            this.btnOk = new MyButton();
            this.btnCancel = new MyButton();
            this.lblName = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.SuspendLayout();
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new Point(103, 41);
            this.txtPrefix.MaxLength = 20;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.ShowWaterMark = false;
            this.txtPrefix.Size = new Size(260, 21);
            this.txtPrefix.TabIndex = 1;
            this.txtPrefix.WaterMarkColor = Color.Gray;
            this.txtPrefix.WaterMarkText = "";
            // 
            // txtSuffixSize
            // 
            this.txtSuffixSize.Location = new Point(102, 74);
            this.txtSuffixSize.Name = "txtSuffixSize";
            this.txtSuffixSize.ShowWaterMark = false;
            this.txtSuffixSize.Size = new Size(260, 21);
            this.txtSuffixSize.TabIndex = 2;
            this.txtSuffixSize.WaterMarkColor = Color.Gray;
            this.txtSuffixSize.WaterMarkText = "";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new Point(9, 44);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.ShowSuffix = false;
            this.myLabel2.Size = new Size(29, 12);
            this.myLabel2.SuffixColor = Color.Red;
            this.myLabel2.SuffixText = "*";
            this.myLabel2.TabIndex = 16;
            this.myLabel2.Text = "前缀";
            // 
            // txtInitialValue
            // 
            this.txtInitialValue.Location = new Point(102, 109);
            this.txtInitialValue.Name = "txtInitialValue";
            this.txtInitialValue.ShowWaterMark = false;
            this.txtInitialValue.Size = new Size(260, 21);
            this.txtInitialValue.TabIndex = 3;
            this.txtInitialValue.WaterMarkColor = Color.Gray;
            this.txtInitialValue.WaterMarkText = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new Point(9, 77);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.ShowSuffix = false;
            this.myLabel1.Size = new Size(53, 12);
            this.myLabel1.SuffixColor = Color.Red;
            this.myLabel1.SuffixText = "*";
            this.myLabel1.TabIndex = 15;
            this.myLabel1.Text = "后缀位数";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new Point(9, 109);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.ShowSuffix = false;
            this.myLabel4.Size = new Size(65, 12);
            this.myLabel4.SuffixColor = Color.Red;
            this.myLabel4.SuffixText = "*";
            this.myLabel4.TabIndex = 20;
            this.myLabel4.Text = "后缀起始值";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new Point(123, 140);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.ShowSuffix = false;
            this.myLabel5.Size = new Size(65, 12);
            this.myLabel5.SuffixColor = Color.Red;
            this.myLabel5.SuffixText = "*";
            this.myLabel5.TabIndex = 19;
            this.myLabel5.Text = "按日期流水";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new Point(12, 161);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.ShowSuffix = false;
            this.myLabel6.Size = new Size(53, 12);
            this.myLabel6.SuffixColor = Color.Red;
            this.myLabel6.SuffixText = "*";
            this.myLabel6.TabIndex = 18;
            this.myLabel6.Text = "流水位数";
            // 
            // chkByDate
            // 
            this.chkByDate.AutoSize = true;
            this.chkByDate.Location = new Point(102, 140);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Size = new Size(15, 14);
            this.chkByDate.TabIndex = 4;
            this.chkByDate.UseVisualStyleBackColor = true;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // txtByDateSize
            // 
            this.txtByDateSize.Location = new Point(102, 161);
            this.txtByDateSize.Name = "txtByDateSize";
            this.txtByDateSize.ShowWaterMark = false;
            this.txtByDateSize.Size = new Size(260, 21);
            this.txtByDateSize.TabIndex = 5;
            this.txtByDateSize.WaterMarkColor = Color.Gray;
            this.txtByDateSize.WaterMarkText = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(207, 203);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(288, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new Point(101, 8);
            this.lblName.Name = "lblName";
            this.lblName.ShowSuffix = false;
            this.lblName.Size = new Size(31, 12);
            this.lblName.SuffixColor = Color.Red;
            this.lblName.SuffixText = "*";
            this.lblName.TabIndex = 36;
            this.lblName.Text = "描述";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.Location = new Point(10, 8);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.ShowSuffix = false;
            this.myLabel3.Size = new Size(57, 12);
            this.myLabel3.SuffixColor = Color.Red;
            this.myLabel3.SuffixText = "*";
            this.myLabel3.TabIndex = 35;
            this.myLabel3.Text = "编码对象";
            // 
            // EditCodeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(379, 245);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtByDateSize);
            this.Controls.Add(this.chkByDate);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.txtSuffixSize);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.txtInitialValue);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCodeForm";
            this.Padding = new Padding(10);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "编辑编码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 编辑编码规则
        /// </summary>
        /// <param name="currentCodeId">编辑编码规则的ID（如果是新增传id小于 1 时）</param>
        public EditCodeForm(int currentCodeId)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            codeRuleController = new Stock.Controller.CodeRuleController();
            // InitInfo runs before dto is assigned. Its call to chkByDate_CheckedChanged therefore
            // skips the reload branch instead of fetching the entity a second time.
            InitInfo(currentCodeId);
            //如果存在当前ID，就是表示编辑
            dto = new Stock.DTO.CodeRuleDTO();
            // For a new rule (id below 1), Id keeps the DTO's default value.
            if (currentCodeId > 0)
            {
                dto.Id = currentCodeId;
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitInfo(int codeId)
        {
            // If no entity comes back, every input keeps its designer default and the read-only
            // states are not applied.
            Entity ent = this.codeRuleController.GetCodeEnt(codeId);
            if (ent != null)
            {
                this.lblName.Text = ent.GetString("name");
                this.txtByDateSize.Text = ent.GetString("ByDateSize");
                this.txtInitialValue.Text = ent.GetString("InitialValue");
                this.txtPrefix.Text = ent.GetString("Prefix");
                this.txtSuffixSize.Text = ent.GetString("SuffixSize");
                this.chkByDate.Checked = ent.GetBoolean("ByDate");
                // Setting Checked to false when it is already false raises no CheckedChanged
                // event. The handler is called directly so the read-only states always match the
                // loaded ByDate flag.
                this.chkByDate_CheckedChanged(null, null);
            }
        }
        /// <summary>
        /// 检查输入数据
        /// </summary>
        /// <returns>是否各条件均满足</returns>
        private bool IsCheck()
        {
            int byDateSize;
            // Only the active mode is checked. In date mode the suffix fields are ignored, and in
            // suffix mode the date size is ignored.
            if (this.chkByDate.Checked)
            {
                //byDateSize
                byDateSize = DataConvert.ToInt(this.txtByDateSize.Text);
                if (byDateSize >= 1)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("请输入大于1的流水位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtByDateSize.SelectAll();
                    return false;
                }
            }
            else
            {
                int suffixSize = DataConvert.ToInt(this.txtSuffixSize.Text);
                int initialValue = DataConvert.ToInt(this.txtInitialValue.Text);
                if (suffixSize >= 1 && suffixSize < 10)
                {
                    // The initial value must have fewer digits than the suffix width. With
                    // suffixSize 3, an initial value of 25 ("25", length 2) passes, but 100
                    // (length 3) is rejected.
                    if (initialValue >= 1 && initialValue.ToString().Length < suffixSize)
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("请输入大于1大于1，且小于后缀位数表示的最大数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("请输入大于1小于10的后缀位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
        }
        /// <summary>
        /// 按日期来控件选中更改触发
        /// 流水位数不能为空
        /// 没有选中时不得输入流水位数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            // Date mode clears and locks prefix, initial value and suffix size, so stale values in
            // those fields are saved as 0 or empty.
            if (this.chkByDate.Checked)
            {
                this.txtByDateSize.ReadOnly = false;
                //前缀起始值和后缀位数不能输入
                this.txtPrefix.Text = string.Empty;
                this.txtInitialValue.Text = string.Empty;
                this.txtInitialValue.ReadOnly = true;
                this.txtPrefix.ReadOnly = true;
                this.txtSuffixSize.Text = string.Empty;
                this.txtSuffixSize.ReadOnly = true;
            }
            else
            {
                // Leaving date mode refills the fields cleared above from the stored rule. During
                // construction dto is null, so nothing is reloaded here.
                if (this.dto != null)
                {
                    Entity ent = this.codeRuleController.GetCodeEnt(dto.Id);
                    if (ent != null)
                    {
                        this.lblName.Text = ent.GetString("name");
                        this.txtInitialValue.Text = ent.GetString("InitialValue");
                        this.txtPrefix.Text = ent.GetString("Prefix");
                        this.txtSuffixSize.Text = ent.GetString("SuffixSize");
                    }
                }
                // txtByDateSize is locked but not cleared, so its text is still converted and
                // saved by btnOk_Click.
                this.txtByDateSize.ReadOnly = true;
                this.txtSuffixSize.ReadOnly = false;
                this.txtInitialValue.ReadOnly = false;
                this.txtPrefix.ReadOnly = false;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // When validation fails, the dialog stays open so the user can correct the input.
            if (IsCheck())
            {
                if (dto == null)
                {
                    dto = new Stock.DTO.CodeRuleDTO();
                }
                // The prefix is stored untrimmed, while the numeric fields are trimmed before
                // conversion.
                dto.Prefix = this.txtPrefix.Text;
                dto.InitialValue = DataConvert.ToInt(this.txtInitialValue.Text.Trim());
                dto.ByDateSize = DataConvert.ToInt(this.txtByDateSize.Text.Trim());
                dto.ByDate = DataConvert.ToInt(this.chkByDate.Checked);
                dto.SuffixSize = DataConvert.ToInt(this.txtSuffixSize.Text.Trim());
                try
                {
                    // The returned entity is what the caller receives through Tag when
                    // DialogResult is OK.
                    Entity ent = this.codeRuleController.EditCode(this.dto);
                    // 新增记录日志
                    String log = String.Empty;
                    // SaveLog builds the log text from dto.Name. A log line is written only when
                    // that text is not empty.
                    log = LogOperation.SaveLog(CodeRuleSetOptEnum.CodeRuleSetEdit, dto.Name);
                    if (!String.IsNullOrEmpty(log))
                    {
                        Log.WriteLog(log);
                    }
                    this.Tag = ent;
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // On a save failure, the caller gets DialogResult.No and only the exception
                    // message is logged. In both outcomes the form closes afterwards.
                    DialogResult = DialogResult.No;
                    Log.WriteLog(ex.Message);
                }
                this.Close();
            }
        }
    }
}
