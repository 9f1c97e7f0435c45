using System;

namespace NetShop.Stock.DTO
{
    /// <summary>
    /// Carries one stock-check or difference document: header totals, plus who changed its state
    /// and when. It holds no behaviour and checks no values.
    /// </summary>
    public class PurchaseCheckDTO
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public int Id
        {
            // An int key, so a new object starts with Id 0 until something assigns it.
            set;
            get;
        }

        /// <summary>
        /// 单据类型 (1盘点单2差异单)
        /// </summary>
        public int CheckType
        {
            // Kept as a plain int; nothing in this class rejects values other than 1 and 2.
            set;
            get;
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string Code
        {
            set;
            get;
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime
        {
            set;
            get;
        }

        /// <summary>
        /// 原始单据号
        /// </summary>
        public string SourceCode
        {
            // Set independently of SourceId; nothing here keeps the code and the id in step.
            set;
            get;
        }
        /// <summary>
        /// 原始单据ID
        /// </summary>
        public int SourceId
        {
            set;
            get;
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderId
        {
            // Each id and name pair (provider, warehouse, functionary, manipulater, ship company
            // and the audit, undo, cancel and print persons) is two separate fields. Changing one
            // never updates the other.
            set;
            get;
        }

        /// <summary>
        /// 供货单位
        /// </summary>
        public string Provider
        {
            set;
            get;
        }

        /// <summary>
        /// 仓库编号
        /// </summary>
        public int WarehouseId
        {
            set;
            get;
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName
        {
            set;
            get;
        }

        /// <summary>
        /// 发票号
        /// </summary>
        public string BillNo
        {
            set;
            get;
        }

        /// <summary>
        /// 经手人编号
        /// </summary>
        public int FunctionaryId
        {
            set;
            get;
        }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Functionary
        {
            set;
            get;
        }

        /// <summary>
        /// 制单人编号
        /// </summary>
        public int ManipulaterId
        {
            set;
            get;
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string Manipulater
        {
            set;
            get;
        }

        /// <summary>
        /// 品种数量
        /// </summary>
        public double ItemNums
        {
            // ItemNums and Nums are double, so fractional quantities pass through. The money
            // fields below are decimal instead.
            set;
            get;
        }

        /// <summary>
        /// 数量合计
        /// </summary>
        public double Nums
        {
            set;
            get;
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            set;
            get;
        }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAount
        {
            set;
            get;
        }

        /// <summary>
        /// 物流公司Id
        /// </summary>
        public int ShipCompanyId
        {
            set;
            get;
        }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string ShipCompany
        {
            set;
            get;
        }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string LogisticsNo
        {
            set;
            get;
        }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherCharge
        {
            set;
            get;
        }

        /// <summary>
        /// 金额合计
        /// </summary>
        public decimal TotalAmount
        {
            // Stored, not computed. This class never derives it from Amount, DiscountAount and
            // OtherCharge, so whoever fills it must keep it consistent.
            set;
            get;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            // Plain int with no range check here.
            set;
            get;
        }

        /// <summary>
        /// 审核人编号
        /// </summary>
        public int CheckPersonId
        {
            set;
            get;
        }

        /// <summary>
        /// 审核人
        /// </summary>
        public string CheckPerson
        {
            set;
            get;
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime CheckDate
        {
            // DateTime is a value type. A date that was never set reads as DateTime.MinValue, not
            // null, so a null test cannot show whether an audit, undo, cancel or print happened.
            set;
            get;
        }

        /// <summary>
        /// 反审核人编号
        /// </summary>
        public int UndoPersonId
        {
            set;
            get;
        }

        /// <summary>
        /// 反审核人
        /// </summary>
        public string UndoPerson
        {
            set;
            get;
        }

        /// <summary>
        /// 反审核时间
        /// </summary>
        public DateTime UndoDate
        {
            set;
            get;
        }

        /// <summary>
        /// 取消人编号
        /// </summary>
        public int CancelPersonId
        {
            set;
            get;
        }

        /// <summary>
        /// 取消人
        /// </summary>
        public string CancelPerson
        {
            set;
            get;
        }

        /// <summary>
        /// 取消时间
        /// </summary>
        public DateTime CancelDate
        {
            set;
            get;
        }

        /// <summary>
        /// 打印人编号
        /// </summary>
        public int PrintedPersonId
        {
            set;
            get;
        }

        /// <summary>
        /// 打印人
        /// </summary>
        public string PrintedPerson
        {
            set;
            get;
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        public int Printed
        {
            // A count rather than a flag, so it starts at 0 on a new object.
            set;
            get;
        }

        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime PrintedDate
        {
            set;
            get;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set;
            get;
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime
        {
            set;
            get;
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        public string CmbAudit { get; set; }
    }
}
