using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// 库存变动表(商品入库、商品出库、盘点、调整)
    /// </summary>
    public class StockChangesDTO
    {
        /// <summary>
        /// Id, WarehouseId, ItemId and ItemSkuId are ints that default to 0 when unset, so 0 cannot
        /// be told apart from "not set". The quantity fields below are doubles, so fractional
        /// amounts are possible. Compare them with a tolerance rather than exact equality, because
        /// 0.1 + 0.2 does not equal 0.3 in double.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 功能ID
        /// </summary>
        public int FunctionType { get; set; }
        /// <summary>
        /// 功能名称
        /// </summary>
        public string FunctionName { get; set; }
        /// <summary>
        /// 操作类型 0入库(入库、退货)、1出库(出库)
        /// </summary>
        public int OperateType { get; set; }
        /// <summary>
        /// 操作类型名称
        /// </summary>
        public String OperateName { get; set; }
        /// <summary>
        /// 源单编号
        /// </summary>
        public String SourceCode { get; set; }
        /// <summary>
        /// 仓库id
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ItemId { get; set; }
        /// <summary>
        /// SKU的ID
        /// </summary>
        public int ItemSkuId { get; set; }
        /// <summary>
        /// 改变的数量
        /// </summary>
        public double AlterNums { get; set; }
        /// <summary>
        /// 改变后数量
        /// </summary>
        public double AfterNums { get; set; }
        /// <summary>
        /// 改变前数量
        /// </summary>
        public double BeforeNums { get; set; }
        /// <summary>
        /// 改变的可用数量
        /// </summary>
        public double AlterAvailableNums { get; set; }
        /// <summary>
        /// 改变后的可用数量
        /// </summary>
        public double AfterAvailableNums { get; set; }
        /// <summary>
        /// 改变前的可用数量
        /// </summary>
        public double BeforeAvailableNums { get; set; }
        /// <summary>
        /// 仓管员ID
        /// </summary>
        public int FunctionaryId { get; set; }
        /// <summary>
        /// 仓管员
        /// </summary>
        public String Functionary { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public int ManipulaterId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public String Manipulater { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public String RenrafenUserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
