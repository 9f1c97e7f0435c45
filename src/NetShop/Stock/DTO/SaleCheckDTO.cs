/*
 * Mutable data carrier for one sale check record, made only of public auto-properties with no
 * logic, validation or computed values, so callers must fill and keep every field consistent
 * themselves. Ids, counts and the Printed and State flags are ints that default to 0, strings
 * default to null, and every DateTime defaults to DateTime.MinValue when left unset.
 */
using System;

namespace NetShop.Stock.DTO
{
    public class SaleCheckDTO
    {
        public int Id { get; set; }
        public int CheckType { get; set; }
        public string Code { get; set; }
        public DateTime CreateTime { get; set; }
        public string SourceCode { get; set; }
        public string SourceIds { get; set; }
        public string BillNo { get; set; }
        public int SysInfoId { get; set; }
        public string SysInfo { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public string OrderNo { get; set; }
        public int CustomerId { get; set; }
        public string Customer { get; set; }
        public decimal PostFee { get; set; }
        public int FunctionaryId { get; set; }
        public string Functionary { get; set; }
        public int ManipulaterId { get; set; }
        public string Manipulater { get; set; }
        /// <summary>
        /// Quantities use double, so fractional counts are possible, while money fields use
        /// decimal.
        /// </summary>
        public double ItemNums { get; set; }
        public double Nums { get; set; }
        public decimal Amount { get; set; }
        public decimal DiscountAount { get; set; }
        public int State { get; set; }
        public int CheckPersonId { get; set; }
        public string CheckPerson { get; set; }
        /// <summary>
        /// Check, undo, cancel and printed dates are non-nullable, so an action that never happened
        /// shows as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CheckDate { get; set; }
        public int UndoPersonId { get; set; }
        public string UndoPerson { get; set; }
        public DateTime UndoDate { get; set; }
        public int CancelPersonId { get; set; }
        public string CancelPerson { get; set; }
        public DateTime CancelDate { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int ShipCompanyId { get; set; }
        public string ShipCompany { get; set; }
        public string LogisticsNo { get; set; }
        public int Printed { get; set; }
        public int PrintedPersonId { get; set; }
        public string PrintedPerson { get; set; }
        public DateTime PrintedDate { get; set; }
        public string SszgUserName { get; set; }
        public string Remark { get; set; }
        public DateTime ModifyTime { get; set; }

        public decimal OtherCharge { get; set; }
        /// <summary>
        /// TotalAmount is stored, not derived from Amount, PostFee, OtherCharge or DiscountAount,
        /// so setting those never updates it.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get ; set; }
        public string CmbAudit { get; set; }
    }
}
