/*
 * Shows, for one warehouse and item, the rows returned by the stock and item relation controller
 * as read-only grid rows of code, spec, location code and location name. The controller is built
 * once in the constructor, and Init may be called repeatedly to refill the grid.
 */
using System.Data;
using System.Windows.Forms;
using NetShop.Controls;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using CommonUtil;

namespace NetShop.Stock.Client
{
    public partial class WarehouseDetailUCL : UserControl
    {
        //控制器
        StockAndItemRelationController controller;
        
        //构造方法
        public WarehouseDetailUCL()
        {
            InitializeComponent();
            controller = new StockAndItemRelationController();

        }
        //初始化方法
        public void Init(int warehouseId,int itemId)
        {
            DataTable dt = controller.ItemSkuAndWarehouse(warehouseId,itemId);
            // A null table returns before the clearing step, so the grid keeps whatever rows it
            // showed before.
            if (null == dt )
            {
                return;
            }
            dgvEmployeeRole.Rows.Clear();
            dgvEmployeeRole.SuspendLayout();
            DataRow dr=null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = dt.Rows[i];
                int index = dgvEmployeeRole.Rows.Add();
                DataGridViewRow dgvRow = dgvEmployeeRole.Rows[index];
                dgvRow.Cells["code"].Value = DataConvert.ToString(dr["code"]);
                dgvRow.Cells["skuInfoName"].Value = DataConvert.ToString(dr["skuInfoName"]);
                dgvRow.Cells["locationCode"].Value = DataConvert.ToString(dr["locationCode"]);
                dgvRow.Cells["locationName"].Value = DataConvert.ToString(dr["locationName"]);
               
            }
            dgvEmployeeRole.ResumeLayout();
            dgvEmployeeRole.SortRowHeaderIndex();
            // Clearing the selection after refilling leaves no row highlighted.
            this.dgvEmployeeRole.ClearSelection();
        }
    }
}
