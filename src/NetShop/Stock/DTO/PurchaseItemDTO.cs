using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// The page data transfer object of purchase, use to transfer data between DAO and UI
    /// </summary>
    public class PurchaseItemDTO
    {
        /// <summary>
        /// 单据内数据行ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 采购单ID
        /// </summary>
        public int PurchaseId { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 品名/规格
        /// </summary>
        public string DetailInfo { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 采购量
        /// </summary>
        public double Nums { get; set; }
        /// <summary>
        /// 小计金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 数据修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
