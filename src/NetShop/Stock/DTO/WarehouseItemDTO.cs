/*
 * Carries one SKU's stock figures in a warehouse, together with its SKU prices and display codes,
 * for listing and saving initial stock.
 */
using System;
using DataUtil;

namespace NetShop.Stock.DTO
{
    public class WarehouseItemDTO
    {
        /// <summary>
        /// The trailing comments mark the table each value maps to: KC_WAREHOUSEITEM for quantities
        /// and dates, KC_ITEMSKU for the prices.
        /// </summary>
        public int WarehouseId { get; set; } //KC_WAREHOUSEITEM
        public int ItemId { get; set; } //KC_WAREHOUSEITEM
        public int ItemSkuId { get; set; } //KC_WAREHOUSEITEM
        public double Nums { get; set; } //KC_WAREHOUSEITEM
        public double AvailabeNums { get; set; } //KC_WAREHOUSEITEM
        public DateTime TakeDate { get; set; } //KC_WAREHOUSEITEM
        public DateTime ModifyTime { get; set; } //KC_WAREHOUSEITEM
        public double HighestNums { get; set; } //KC_WAREHOUSEITEM
        public double LowestNums { get; set; } //KC_WAREHOUSEITEM
        public decimal CostPrice { get; set; } //KC_ITEMSKU
        public decimal StandardPurchasePrice { get; set; } //KC_ITEMSKU
        public decimal StandardSalePrice { get; set; } //KC_ITEMSKU

        public decimal OtherPrice { get; set; }

        public string WareHouseName { get; set; }
        public string ItemCode { get; set; }
        public string SkuCode { get; set; }
    }
}
