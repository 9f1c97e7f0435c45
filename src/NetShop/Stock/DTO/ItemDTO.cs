using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 商品传输封装类
    /// </summary>
    public class ItemDTO
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 首字母
        /// </summary>
        public string Pyszm { get; set; }
        /// <summary>
        ///商品简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 亚编码
        /// </summary>
        public string AmazonCode { get; set; }
        /// <summary>
        /// 拍拍编码
        /// </summary>
        public string PaipiaCode { get; set; }
        /// <summary>
        /// 淘宝编码
        /// </summary>
        public string TaobaoCode { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 商品单位Id
        /// </summary>
        public int UnitId { get; set; }
        /// <summary>
        /// 商品单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 主SkuId
        /// </summary>
        public int SkuId { get; set; }
        /// <summary>
        /// 商品类别ID
        /// </summary>
        public int SortId { get; set; }
        /// <summary>
        /// 商品类别名称
        /// </summary>
        public string SortName { get; set; }
        /// <summary>
        /// 商品品牌ID
        /// </summary>
        public int BrandId { get; set; }
        /// <summary>
        /// 商品品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// 库存上限
        /// </summary>
        public double HighestNums { get; set; }
        /// <summary>
        /// 库存下限
        /// </summary>
        public double LowestNums { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public double Nums { get; set; }
        /// <summary>
        /// 可用库存数
        /// </summary>
        public double AvailabeNums { get; set; }
        /// <summary>
        /// 标准进价
        /// </summary>
        public decimal StandardPurchasePrice { get; set; }
        /// <summary>
        /// 标准售价
        /// </summary>
        public decimal StandardSalePrice { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 内部价
        /// </summary>
        public decimal StaffPrice { get; set; }
        /// <summary>
        /// 最近进价
        /// </summary>
        public decimal LastPurchasePrice { get; set; }
        /// <summary>
        /// 有效性
        /// </summary>
        public int Valid { get; set; }
        /// <summary>
        /// 备用
        /// </summary>
        public string Remark2 { get; set; }
        /// <summary>
        /// 备用
        /// </summary>
        public string Remark3 { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string SszgUserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
        /// <summary>
        /// 总标准进价
        /// </summary>
        public decimal StandardTotalPurchasePrice { get; set; }
        /// <summary>
        /// 总标准售价
        /// </summary>
        public decimal StandardTotalSalePrice { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalNums { get; set; }
        /// <summary>
        /// 详细信息
        /// </summary>
        public string DetailInfo { get; set; }
    }
}
