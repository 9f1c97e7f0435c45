using System;

namespace NetShop.Stock.DTO
{
    //单据
    //库存调整单商品dto
    public class AdjustItemDTO
    {
        /// <summary>
        /// Row key; StockAdjustId links the line to its adjustment sheet.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 库存调整单编号
        /// </summary>
        public int StockAdjustId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 详细信息
        /// </summary>
        public string DetailInfo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public double Nums { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Time of the last change to this line.
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
