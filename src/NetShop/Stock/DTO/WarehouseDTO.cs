/*
 * Holds one warehouse's values as plain get/set properties with no validation or behaviour.
 */
namespace NetShop.Stock.DTO
{
    public class WarehouseDTO
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Pyszm { get; set; }
        public string Code { get; set; }
        public string Contact { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Zip { get; set; }
        public string Address { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// WarehouseTypeId and WarehouseType are set independently, so nothing keeps the id and its
        /// text consistent.
        /// </summary>
        public int WarehouseTypeId { get; set; }
        public string WarehouseType { get; set; }
        public string Remark { get; set; }
    }
}
