/*
 * Dialog for adding or editing a warehouse type, where the id passed to the constructor picks the
 * mode and zero means add. On load, add mode fills the code from CodeGenerator, and edit mode
 * reads code, name and remark from WarehouseController into the text boxes. OK runs CheckData,
 * builds a WarehouseTypeDTO from the trimmed fields, saves it, records an add or edit operation
 * log and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using CommonUtil;
using DataUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 仓库类型编辑
    /// </summary>
    public partial class AddOrEditWarehouseTypeForm : Form
    {
        private int warehouseTypeId;
        private WarehouseController warehouseController;
        private WarehouseTypeDTO warehouseTypeDTO;
        //编辑时赋值
        private string code=string.Empty;

        /// <summary>
        /// In edit mode, code is the record's current code. CheckData compares against it so that
        /// keeping the same code is not reported as a duplicate of itself.
        /// </summary>
        public AddOrEditWarehouseTypeForm(int warehouseTypeId, string code)
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.warehouseTypeId = warehouseTypeId;
            this.code = code;
            warehouseController = new WarehouseController();
        }

        /// <summary>
        /// 检查数据合法性
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            if (String.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("编码不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The duplicate query runs for new records and for edits that changed the code. For
            // example, editing type 5 with its code unchanged skips the query, while any changed
            // code must return a count of zero.
            if (warehouseTypeId == 0 || txtCode.Text.Trim() != code)
            {
                int countByCode = warehouseController.GetProviderTypeCodeCount(txtCode.Text.Trim());
                if (countByCode > 0)
                {
                    MessageBox.Show("编码已存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("名称不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void AddOrEditWarehouseTypeForm_Load(object sender, EventArgs e)
        {
            if (warehouseTypeId == 0)
            {
                this.Text = "新增仓库类别";
                // Add mode proposes the next code under the warehouse-type rule. The user can
                // still overwrite it, and CheckData then checks the new code for duplicates.
                this.txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.WarehouseType);
            }
            else
            {
                this.Text = "编辑仓库类别";
                // A null entity shows an error and leaves the boxes empty, so a later save goes
                // through CheckData on whatever the user types.
                Entity en = warehouseController.GetProviderTypeData(warehouseTypeId);
                if (en != null)
                {
                    txtCode.Text = en.GetString("code");
                    txtName.Text = en.GetString("name");
                    txtRemark.Text = en.GetString("remark");
                }
                else
                {
                    MessageBox.Show("获取供应商出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every check passes. CheckData has already shown the message
            // for the first field that failed.
            if (CheckData())
            {
                string opt = string.Empty;

                warehouseTypeDTO = new WarehouseTypeDTO();
                warehouseTypeDTO.Id = warehouseTypeId;
                warehouseTypeDTO.Code = txtCode.Text.Trim();
                warehouseTypeDTO.Name = txtName.Text.Trim();
                warehouseTypeDTO.Pyszm = Hz2Py.GetShouZhiMu(txtName.Text.Trim());
                warehouseTypeDTO.Remark = txtRemark.Text.Trim();
                // Id is the constructor's id, so zero saves a new record and any other value
                // updates that record.
                warehouseController.SaveWarehouseTypeData(warehouseTypeDTO);

                if (warehouseTypeId == 0)
                {
                    opt = LogOperation.SaveLog(WarehouseTypeOptEnum.WarehouseTypeAdd, warehouseTypeDTO.Code + "," + warehouseTypeDTO.Name);
                }
                else
                {
                    opt = LogOperation.SaveLog(WarehouseTypeOptEnum.WarehouseTypeEdit, warehouseTypeDTO.Code + "," + warehouseTypeDTO.Name);
                }

                // The string from SaveLog is passed on to Log.WriteLog only when it is non-empty.
                if (!string.IsNullOrEmpty(opt))
                {
                    Log.WriteLog(opt);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
