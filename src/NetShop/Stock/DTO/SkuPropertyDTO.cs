using System;
using System.Collections.Generic;
namespace NetShop.Stock.DTO
{
    /// <summary>
    /// sku属性dto
    /// </summary>
    public class SkuPropertyDTO
    {
        #region set get
        /// <summary>
        /// 自增
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// skuId
        /// </summary>
        public int SkuId { get; set; }

        /// <summary>
        /// 名称
        /// </summary> 
        public string Name { get; set; }

        /// <summary>
        /// 拼音首字母
        /// </summary>
        public string Pyszm { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// sku属性值DTO
        /// </summary>
        public List<SkuPropertyValueDTO> SkuPropertyValues { get; set; }
        #endregion set get
    }
}
