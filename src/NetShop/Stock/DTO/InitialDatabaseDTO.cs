/*
 * Names the data areas a ClearDataBase call may clear, with one boolean per area; every flag is
 * false by default.
 */
namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 初始化数据库封装类
    /// </summary>
    public class InitialDatabaseDTO
    {
        public bool ItemClear { get; set; }     
        public bool SaleClear { get; set; }
        public bool PurchaseClear { get; set; }
        public bool ProviderClear { get; set; }
        public bool BrandClear { get; set; }
        public bool WarehouseClear { get; set; }
        public bool CustomerClear { get; set; }
        public bool EmployeeClear { get; set; }
    }
}
