/*
 * Dialog for adding or editing a stock location. The id passed to the constructor drives
 * everything: 0 means a new record, any other value is the record being edited. On load, the
 * warehouse list is filled with a blank first entry. A new record then gets a generated code,
 * while an existing record has its fields loaded. On OK, CheckData validates the input, a
 * StockLocationDTO is built and saved through WarehouseController, an add or edit log entry is
 * written, and the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;

using DataUtil;
using System.Collections.Generic;
using CommonUtil;
using NetShop.Common;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 新增/编辑库位
    /// </summary>
    public partial class AddOrEditStockLocationForm : Form
    {
        /// <summary>
        /// Decides the title, whether a code is generated or a record loaded, whether the
        /// duplicate-code check runs, and which log type is used.
        /// </summary>
        private int stockLocationId;                      // 库位id
        /// <summary>
        /// The code the record had when opened. CheckData compares the trimmed input against it to
        /// skip the duplicate lookup when an edited code is unchanged.
        /// </summary>
        private string code = string.Empty;

        private WarehouseController warehouseController;
        /// <summary>
        /// Rebuilt from the form fields on each OK click that passes validation.
        /// </summary>
        private StockLocationDTO stockLocationDTO;

        public AddOrEditStockLocationForm(int stockLocationId, string code)
        {
            InitializeComponent();
            this.Icon = NetShop.OperateUtil.LoginOnLine.GetIcon();

            this.stockLocationId = stockLocationId;
            this.code = code;

            warehouseController = new WarehouseController();
        }

        private void AddOrEditStockLocationForm_Load(object sender, EventArgs e)
        {
            DataTable dtStockLocation = warehouseController.GetDtWarehouseIdAndName();
            // When the warehouse table is null, loading stops here, so neither the code nor an
            // existing record is filled in, even in edit mode.
            if (dtStockLocation == null)
            {
                return;
            }
            IList<Bean> list = new List<Bean>();
            cmbWarehouseType.DataSource = null;
            // The blank placeholder with value "0" sits at index 0 and stands for no warehouse
            // chosen. CheckData rejects it through the SelectedIndex <= 0 test.
            Bean bStockLocation = new Bean("", "0");
            list.Add(bStockLocation);
            cmbWarehouseType.Items.Add(bStockLocation);
            foreach (DataRow drServiceType in dtStockLocation.Rows)
            {
                bStockLocation = new Bean(drServiceType["name"].ToString(), drServiceType["id"].ToString());
                list.Add(bStockLocation);
            }
            cmbWarehouseType.DataSource = list;
            cmbWarehouseType.DisplayMember = "Name";
            cmbWarehouseType.ValueMember = "Value";
            // Starts on the placeholder, so a new location begins with no warehouse selected.
            cmbWarehouseType.SelectedIndex = 0;

            if (stockLocationId == 0)
            {
                this.Text = "新增库位";
                // The generated code can still be changed by the user. CheckData then checks it
                // for duplicates.
                txtCode.Text = CodeGenerator.GetNextCode(CodeRuleEnum.StokeLocation);
            }
            else
            {
                this.Text = "编辑库位";

                Entity entity = warehouseController.GetStockLocationData(stockLocationId);
                if (entity != null)
                {
                    txtCode.Text = entity.GetString("code");
                    txtName.Text = entity.GetString("name");
                    txtRemark.Text = entity.GetString("remark");
                    cmbWarehouseType.SelectedValue = entity.GetString("warehouseId");
                }
                else
                {
                    // After this message the fields keep their defaults and the form stays open.
                    MessageBox.Show("获取库位信息出错", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 检查表单数据
        /// </summary>
        bool CheckData()
        {
            if (string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                MessageBox.Show("编码不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Example: editing a location opened with code "A01" and leaving it as "A01" skips the
            // count, so the record is not flagged as its own duplicate. Changing it to "A02", or
            // adding any new location, runs the lookup.
            if (stockLocationId == 0 || txtCode.Text.Trim() != code)
            {
                // 检查是否编码已存在
                int codeCount = warehouseController.GetStockLocationCodeCount(txtCode.Text.Trim());
                if (codeCount > 0)
                {
                    MessageBox.Show("编码已存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("名称不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Index 0 is the placeholder and -1 means nothing is selected, so both count as no
            // warehouse.
            if (cmbWarehouseType.SelectedIndex <= 0)
            {
                MessageBox.Show("所属仓库不能为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                string logInfo = string.Empty;

                stockLocationDTO = new StockLocationDTO();
                stockLocationDTO.Id = stockLocationId;
                stockLocationDTO.Code = txtCode.Text.Trim();
                stockLocationDTO.Name = txtName.Text.Trim();
                stockLocationDTO.Pyszm = NetShop.Common.Hz2Py.GetShouZhiMu(txtName.Text.Trim());
                stockLocationDTO.Remark = txtRemark.Text.Trim();
                // SelectedValue holds the warehouse id string taken from the table's "id" column.
                stockLocationDTO.WarehouseId = DataConvert.ToInt(cmbWarehouseType.SelectedValue);
                stockLocationDTO.WarehouseName = DataConvert.ToString(cmbWarehouseType.Text);
                warehouseController.SaveStockLocationData(stockLocationDTO);

                if (stockLocationId == 0)
                {
                    logInfo = NetShop.Stock.Common.LogOperation.SaveLog(StockLocationOptEnum.StockLocationAdd, stockLocationDTO.Code + "," + stockLocationDTO.Name);
                }
                else
                {
                    logInfo = NetShop.Stock.Common.LogOperation.SaveLog(StockLocationOptEnum.StockLocationEdit, stockLocationDTO.Code + "," + stockLocationDTO.Name);
                }

                // The log is written only when SaveLog returned non-empty text.
                if (!string.IsNullOrEmpty(logInfo))
                {
                    Log.WriteLog(logInfo);
                }
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved on cancel.
            this.Close();
        }
    }
}
