using System;
using System.Collections.Generic;
namespace NetShop.Stock.DTO
{
    /// <summary>
    ///库存sku数据   
    /// </summary>
    public class SkuDTO
    {
        #region set get
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// 分类编号
        /// </summary>
        public int SysSortId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音首字母
        /// </summary>
        public string Pyszm { get; set; }

        /// <summary>
        /// 详细信息
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 属性集合
        /// </summary>
        public List<SkuPropertyDTO> SkuPropertys { get; set; }
        #endregion set get
    }
}
