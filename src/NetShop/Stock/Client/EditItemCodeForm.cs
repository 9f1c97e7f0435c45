/*
 * Dialog that edits one code rule: it loads the rule's entity through CodeRuleController into the
 * text boxes, check box and radio buttons, lets the user switch between date-based numbering and
 * prefix/suffix numbering, validates the inputs, and on OK writes them into a CodeRuleDTO and
 * saves it through EditCode. The dto field carries the rule id from the constructor to the reload
 * in chkByDate_CheckedChanged and to the save. On success the saved entity is placed in Tag and
 * DialogResult is OK; on an exception DialogResult is No and the message is logged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NetShop.Stock.Controller;
using DataUtil;
using NetShop.Stock.DTO;
using System.Drawing;
using NetShop.Stock.Common;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class EditItemCodeForm : Form
    {
        private CodeRuleController codeRuleController;
        /// <summary>
        /// Holds the rule id for reloads and collects the edited values on save; it is still null
        /// while InitInfo runs from the constructor.
        /// </summary>
        private CodeRuleDTO dto = null;

        public EditItemCodeForm(int currentCodeId)
        {
            InitializeComponent();


            this.Icon = OperateUtil.LoginOnLine.GetIcon();

            this.codeRuleController = new CodeRuleController();


            //初始化
            this.InitInfo(currentCodeId);
            // Created after InitInfo, so the chkByDate_CheckedChanged call inside InitInfo finds
            // dto null and only sets the read-only states without reloading fields. An id of zero
            // or less leaves dto.Id at its default.
            this.dto = new CodeRuleDTO();
            if (currentCodeId > 0)
            {
                dto.Id = currentCodeId;
            }
        }

        private void InitInfo(int codeId)
        {
            Entity ent = this.codeRuleController.GetCodeEnt(codeId);
            if (ent != null)
            {
                this.lblName.Text = ent.GetString("name");
                this.txtByDateSize.Text = ent.GetString("ByDateSize");
                this.txtInitialValue.Text = ent.GetString("InitialValue");
                this.txtPrefix.Text = ent.GetString("Prefix");
                this.txtSuffixSize.Text = ent.GetString("SuffixSize");

                this.chkByDate.Checked = ent.GetBoolean("ByDate");

                // Both radio buttons are set from the same flag so exactly one ends up checked;
                // txtByParentSize is filled after this so the stored size overwrites whatever
                // rdoByParent_CheckedChanged wrote when a radio button changed.
                this.rdoByParent.Checked = ent.GetBoolean("byParent");
                this.txtByParentSize.Text = ent.GetString("byParentSize");
                this.rdoSameAsParent.Checked = !ent.GetBoolean("byParent");
                // Applies the read-only state that matches the loaded ByDate flag, since assigning
                // Checked fires the handler only when the value actually changes.
                this.chkByDate_CheckedChanged(null, null);
            }
        }

        //判断是否可以保存
        private bool IsCheck()
        {
            bool result = true;
            // Date-based numbering needs only a positive serial width; otherwise suffix width and
            // initial value are checked. Each failing field turns pink, and the colour is reset
            // first so an earlier failure does not linger.
            if (this.chkByDate.Checked)
            {
                this.txtByDateSize.BackColor = Color.Empty;
                int byDateSize = DataConvert.ToInt(this.txtByDateSize.Text);
                if (byDateSize < 1)
                {
                    MessageBox.Show("请输入大于1的流水位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtByDateSize.BackColor = Color.Pink;
                    this.txtByDateSize.SelectAll();
                    result = false;
                }
            }
            else
            {
                this.txtSuffixSize.BackColor = Color.Empty;
                this.txtInitialValue.BackColor = Color.Empty;

                int suffixSize = DataConvert.ToInt(txtSuffixSize.Text);
                int initalValue = DataConvert.ToInt(txtInitialValue.Text);

                // Width must be 1 to 9, and the initial value must fit in that many digits: with
                // width 3, 999 passes while 1000 (four digits) fails, as does 0.
                if (suffixSize >= 1 && suffixSize < 10)
                {
                    if (initalValue < 1 || initalValue.ToString().Length > suffixSize)
                    {
                        MessageBox.Show("请输入大于1，且小于后缀位数表示的最大数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtInitialValue.BackColor = Color.Pink;
                        result = false;
                    }
                }
                else
                {
                    MessageBox.Show("请输入大于1小于10的后缀位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtSuffixSize.BackColor = Color.Pink;
                    result = false;
                }
            }

            // This check runs in addition to the branch above, so one click can show two messages;
            // result stays false once any check has failed.
            if (this.rdoByParent.Checked)
            {
                this.txtByParentSize.BackColor = Color.Empty;
                int parentSize = DataConvert.ToInt(txtByParentSize.Text);
                if (parentSize < 1)
                {
                    MessageBox.Show("请输入大于1的流水位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtByParentSize.BackColor = Color.Pink;
                    this.txtByParentSize.SelectAll();
                    result = false;
                }
            }
            return result;
        }

        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkByDate.Checked)
            {
                this.txtByDateSize.ReadOnly = false;
                // Date mode clears and locks the suffix fields, so btnOk_Click then saves their
                // values from empty text.
                this.txtInitialValue.Text = string.Empty;
                this.txtInitialValue.ReadOnly = true;
                this.txtPrefix.ReadOnly = true;
                this.txtSuffixSize.Text = string.Empty;
                this.txtSuffixSize.ReadOnly = true;
            }
            else
            {
                // Leaving date mode restores name, prefix, suffix width and initial value from the
                // stored rule when it exists, discarding edits made in those fields.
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
                this.txtByDateSize.ReadOnly = true;
                this.txtInitialValue.ReadOnly = false;
                this.txtPrefix.ReadOnly = false;
                this.txtSuffixSize.ReadOnly = false;
            }
        }

        private void rdoByParent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoByParent.Checked)
            {
                this.txtByParentSize.Enabled = true;
                // Shows the size held in dto, not the loaded entity's value; until btnOk_Click
                // fills dto this is whatever a new CodeRuleDTO holds.
                this.txtByParentSize.Text = this.dto.ByParentSize.ToString();
            }
            else
            {
                // Selecting the same-as-item rule blanks the size, so it is saved from empty text.
                this.txtByParentSize.Enabled = false;
                this.txtByParentSize.Text = string.Empty;
               
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (IsCheck())
            {
                if (dto == null)
                {
                    dto = new CodeRuleDTO();
                }
                // All fields are copied regardless of mode; locked or disabled boxes contribute
                // their cleared text.
                dto.Prefix = this.txtPrefix.Text;
                dto.InitialValue = DataConvert.ToInt(this.txtInitialValue.Text.Trim());
                dto.ByDateSize = DataConvert.ToInt(this.txtByDateSize.Text.Trim());
                dto.ByDate = DataConvert.ToInt(this.chkByDate.Checked);
                dto.SuffixSize = DataConvert.ToInt(this.txtSuffixSize.Text.Trim());
                dto.ByParent = DataConvert.ToInt(this.rdoByParent.Checked);
                dto.ByParentSize = DataConvert.ToInt(this.txtByParentSize.Text.Trim());

                try
                {
                    Entity ent = this.codeRuleController.EditCode(dto);

                    string saveLog = string.Empty;
                    // A non-empty string from SaveLog is written to the log; an empty one means
                    // nothing is logged.
                    saveLog = LogOperation.SaveLog(CodeRuleSetOptEnum.CodeRuleSetEdit, dto.Name);
                    if (!string.IsNullOrEmpty(saveLog))
                    {
                        Log.WriteLog(saveLog);
                    }

                    // The caller reads the saved entity from Tag when DialogResult is OK.
                    this.Tag = ent;
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception err)
                {
                    this.DialogResult = DialogResult.No;
                    Log.WriteLog(err.Message);
                }
                // The form closes after both success and failure; a failed IsCheck skips this and
                // leaves it open for correction.
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
