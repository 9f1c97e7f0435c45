using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// Sku传输封装类
    /// </summary>
    public class ItemSkuDTO
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 亚商品编码
        /// </summary>
        public string AmazonCode { get; set; }
        /// <summary>
        /// 拍拍商品编码
        /// </summary>
        public string PaipiaCode { get; set; }
        /// <summary>
        /// 淘宝商品编码
        /// </summary>
        public string TaobaoCode { get; set; }
        /// <summary>
        /// 商品Sku名称
        /// </summary>
        public string SkuName { get; set; }
        /// <summary>
        /// 商品规格ID1
        /// </summary>
        public int SkuPropertyId1 { get; set; }
        /// <summary>
        /// 商品规格名称1
        /// </summary>
        public string SkuPropertyName1 { get; set; }
        /// <summary>
        /// 商品规格值ID1
        /// </summary>
        public int SkuPropertyValueId1 { get; set; }
        /// <summary>
        /// 商品规格值1
        /// </summary>
        public string SkuPropertyValue1 { get; set; }
        /// <summary>
        /// 商品规格ID2
        /// </summary>
        public int SkuPropertyId2 { get; set; }
        /// <summary>
        /// 商品规格名称2
        /// </summary>
        public string SkuPropertyName2 { get; set; }
        /// <summary>
        /// 商品规格值ID2
        /// </summary>
        public int SkuPropertyValueId2 { get; set; }
        /// <summary>
        /// 商品规格值2
        /// </summary>
        public string SkuPropertyValue2 { get; set; }
        /// <summary>
        /// 商品规格ID3
        /// </summary>
        public int SkuPropertyId3 { get; set; }
        /// <summary>
        /// 商品规格名称3
        /// </summary>
        public string SkuPropertyName3 { get; set; }
        /// <summary>
        /// 商品规格值ID3
        /// </summary>
        public int SkuPropertyValueId3 { get; set; }
        /// <summary>
        /// 商品规格值3
        /// </summary>
        public string SkuPropertyValue3 { get; set; }
        /// <summary>
        /// 商品规格ID4
        /// </summary>
        public int SkuPropertyId4 { get; set; }
        /// <summary>
        /// 商品规格名称4
        /// </summary>
        public string SkuPropertyName4 { get; set; }
        /// <summary>
        /// 商品规格值ID4
        /// </summary>
        public int SkuPropertyValueId4 { get; set; }
        /// <summary>
        /// 商品规格值4
        /// </summary>
        public string SkuPropertyValue4 { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }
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
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
        /// <summary>
        /// 指定价格
        /// </summary>
        public decimal NewPrice { get; set; }
        /// <summary>
        /// 指定库存
        /// </summary>
        public int NewNums { get; set; }
        /// <summary>
        /// 仓库id
        /// </summary>
        public int OtherId { get; set; }
    }
}
