/*
 * Lets the user tick categories of stored data to wipe and passes the choice to a controller. The
 * OK handler turns the eight check boxes into one DTO, stops if none is ticked, and asks for a Yes
 * confirmation. It then calls ClearDataBase once and reports the returned string. The dialog ends
 * with OK only on success; on failure it stays open.
 */
using System;
using System.Windows.Forms;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Client
{
    /// <summary>
    /// 初始化数据：按勾选的类别清除数据
    /// </summary>
    public partial class InitialDatabaseForm : Form
    {
        /// <summary>
        /// Created once in the constructor and reused for every OK click.
        /// </summary>
        private InitialDatabaseController initialDatabaseController;

        public InitialDatabaseForm()
        {
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
            this.initialDatabaseController = new InitialDatabaseController();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            InitialDatabaseDTO initialDatabaseDTO = this.GetInitialDatabaseDTO();
            // All eight flags false means there is nothing to clear. A new check box must be added
            // both here and in GetInitialDatabaseDTO.
            if (!(initialDatabaseDTO.ItemClear || initialDatabaseDTO.SaleClear || initialDatabaseDTO.PurchaseClear || initialDatabaseDTO.ProviderClear
                || initialDatabaseDTO.BrandClear || initialDatabaseDTO.WarehouseClear || initialDatabaseDTO.CustomerClear || initialDatabaseDTO.EmployeeClear))
            {
                MessageBox.Show("请勾选要清除的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any answer other than Yes aborts before the controller is called.
            if (MessageBox.Show("清除后数据不能恢复，你确定要清除所勾选的数据吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // An empty string means success; otherwise it is the error message and nothing was
            // cleared (the service rolls back).
            string result = this.initialDatabaseController.ClearDataBase(initialDatabaseDTO);
            if (string.IsNullOrEmpty(result))
            {
                MessageBox.Show("数据清除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult ends a modal ShowDialog with OK so the caller can react.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("数据清除失败：" + result, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog return Cancel.
            this.Close();
        }

        /// <summary>
        /// 按勾选项生成清除条件
        /// </summary>
        private InitialDatabaseDTO GetInitialDatabaseDTO()
        {
            InitialDatabaseDTO initialDatabaseDTO = new InitialDatabaseDTO();
            // Each flag copies one check box, so an unticked box gives false.
            initialDatabaseDTO.ItemClear = this.chkItem.Checked;
            initialDatabaseDTO.SaleClear = this.chkSale.Checked;
            initialDatabaseDTO.PurchaseClear = this.chkPurchase.Checked;
            initialDatabaseDTO.ProviderClear = this.chkProvider.Checked;
            initialDatabaseDTO.BrandClear = this.chkBrand.Checked;
            initialDatabaseDTO.WarehouseClear = this.chkWarehouse.Checked;
            initialDatabaseDTO.CustomerClear = this.chkCustomer.Checked;
            initialDatabaseDTO.EmployeeClear = this.chkEmployee.Checked;
            return initialDatabaseDTO;
        }
    }
}
