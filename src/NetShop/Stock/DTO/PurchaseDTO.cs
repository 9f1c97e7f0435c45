/*
 * Carries one purchase document: its provider, its warehouse, and the person and date for each
 * step (check, undo, cancel, print), with each person held as an id plus a name.
 */
namespace NetShop.Stock.DTO
{
    using System;

    public class PurchaseDTO
    {
        public int Id { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// DateTime fields here are non-nullable, so any date never assigned reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime { get; set; }

        public int ProviderId { get; set; }

        public string Provider { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public string BillNo { get; set; }

        public int FunctionaryId { get; set; }

        public string Functionary { get; set; }

        public int ManipulaterId { get; set; }

        public string Manipulater { get; set; }

        /// <summary>
        /// Quantities are double, while the money fields are decimal.
        /// </summary>
        public double ItemNums { get; set; }

        public double Nums { get; set; }

        public decimal Amount { get; set; }

        public decimal DiscountAount { get; set; }

        public int State { get; set; }

        public int CheckPersonId { get; set; }

        public string CheckPerson { get; set; }

        public DateTime CheckDate { get; set; }

        public int UndoPersonId { get; set; }

        public string UndoPerson { get; set; }

        public DateTime UndoDate { get; set; }

        public int CancelPersonId { get; set; }

        public string CancelPerson { get; set; }

        public DateTime CancelDate { get; set; }

        public DateTime DeliveryDate { get; set; }

        public DateTime ArrivalDate { get; set; }

        public int PrintedPersonId { get; set; }

        public string PrintedPerson { get; set; }

        public int Printed { get; set; }

        public DateTime PrintedDate { get; set; }

        public string SszgUserName { get; set; }

        public string Remark { get; set; }

        public DateTime ModifyTime { get; set; }
    }
}
