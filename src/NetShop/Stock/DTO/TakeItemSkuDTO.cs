using System;
namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 盘点单商品dto
    /// </summary>
    public class TakeItemSkuDTO
    {
        public   TakeItemSkuDTO()
        { }
        #region Model
       /// <summary>
       /// 自增id
       /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 商品skuId
        /// </summary>
        public int ItemSkuId { get; set; }
 

        /// <summary>
        /// 库单id
        /// </summary>
        public int stocktakeId { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public int itemId { get; set; }

        /// <summary>
        /// 原始数量
        /// </summary>
        public int OriginalNums { get; set; }

        /// <summary>
        /// 实盘数量
        /// </summary>
        public string RealNums { get; set; }

        /// <summary>
        /// 差异数量
        /// </summary>
        public string VarianceNums { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// This field has no description; it follows the ModifyTime pattern of the other DTOs.
        /// </summary>
        public DateTime ModifyTime { get; set; }
        #endregion Model

    }
}
