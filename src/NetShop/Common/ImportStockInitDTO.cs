namespace NetShop.Common
{
    /// <summary>
    /// 从Excel导入的期初库存行
    /// </summary>
    public class ImportStockInitDTO
    {
        /// <summary>仓库</summary>
        public string WareHouseName { get; set; }
        /// <summary>货品编码</summary>
        public string ItemCode { get; set; }
        /// <summary>规格编码</summary>
        public string SkuCode { get; set; }
        /// <summary>库存数</summary>
        public double AvailabeNums { get; set; }
        /// <summary>标准售价</summary>
        public decimal StandardSalePrice { get; set; }
        /// <summary>标准进价</summary>
        public decimal StandardPurchasePrice { get; set; }
        /// <summary>成本均价</summary>
        public decimal CostPrice { get; set; }
        /// <summary>其他费用</summary>
        public decimal OtherPrice { get; set; }
    }
}
