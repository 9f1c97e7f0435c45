/*
 * Creates or edits one base-info record of a given data type. The constructor stores the type and
 * record id. On load, the title is set from both, and a new record gets a generated code while an
 * existing one is filled from the controller. On OK, the code and name are checked, the record is
 * saved and logged as an add or an edit, and the dialog closes with DialogResult.OK.
 */
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class AddOrEditBaseInfoForm : Form
    {
        /// <summary>
        /// Only BaseInfoEnum.Unit adds a module name to the title; any other value leaves that part
        /// empty.
        /// </summary>
        private int dataType;//1.单位
        /// <summary>
        /// A positive value is the id of the record to load and update.
        /// </summary>
        private int currentBaseId;
        private BaseInfoController baseInfoController;
        public AddOrEditBaseInfoForm(int dataType, int baseInfoId)
        {
            InitializeComponent();

            this.Icon = LoginOnLine.GetIcon();
            this.baseInfoController = new BaseInfoController();
            this.dataType = dataType;
            this.currentBaseId = baseInfoId;
        }

        private void AddOrEditBaseInfoForm_Load(object sender, EventArgs e)
        {
            string moduleName = String.Empty;
            switch (this.dataType)
            {
                case (int)BaseInfoEnum.Unit:
                    moduleName = "单位";
                    break;
                default:
                    break;
            }
            // A positive id selects edit mode; otherwise the code box is prefilled with the next
            // generated code, which the user may still change.
            if (this.currentBaseId > 0)
            {
                this.Text = "编辑" + moduleName;
            }
            else
            {
                this.Text = "新增" + moduleName;

                this.txtCode.Text = NetShop.Common.CodeGenerator.GetNextCode(NetShop.Common.CodeRuleEnum.StockBaseInfo);//设置为最新数据
            }
            InitInfo();
        }

        private void InitInfo()
        {
            // When GetBaseInfo returns null, the boxes keep whatever text they already have.
            if (this.currentBaseId > 0)
            {
                DataUtil.Entity Record = this.baseInfoController.GetBaseInfo(this.currentBaseId);
                if (Record != null)
                {
                    this.txtRemark.Text = Record.GetString("remark");
                    this.txtCode.Text = Record.GetString("code");
                    this.txtName.Text = Record.GetString("name");
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
            {
                MessageBox.Show("请填写编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtCode.Focus();
                return;
            }
            // The trimmed code and the current id are both passed to the check, and a true result
            // blocks saving.
            if (this.baseInfoController.IsHasBaseInfoCode(this.txtCode.Text.Trim(), this.currentBaseId))
            {
                MessageBox.Show("请填写唯一编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtCode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
            {
                MessageBox.Show("请填写名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return;
            }

            BaseInfoDTO baseInfo = new BaseInfoDTO();
            baseInfo.Id = this.currentBaseId;
            baseInfo.Name = this.txtName.Text.Trim(); ;
            baseInfo.Code = this.txtCode.Text.Trim(); ;
            baseInfo.Remark = this.txtRemark.Text.Trim(); ;
            baseInfo.DataType = this.dataType;
            this.baseInfoController.SaveBaseInfo(baseInfo);

            string desc = String.Empty;
            if (this.currentBaseId == 0)//新增时
            {
                // The log text joins code and name with a comma, so code "U01" and name "Box" give
                // "U01,Box". An empty result from SaveLog means nothing is written.
                desc = LogOperation.SaveLog(BaseInfoOptEnum.BaseInfoAdd, baseInfo.Code + "," + baseInfo.Name);
            }
            else
            {
                desc = LogOperation.SaveLog(BaseInfoOptEnum.BaseInfoEdit, baseInfo.Code + "," + baseInfo.Name);
            }
            if (!String.IsNullOrEmpty(desc))
            {
                Log.WriteLog(desc);
            }
            // OK is set only after a successful save, so the caller can tell a save from a cancel,
            // which closes without it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
