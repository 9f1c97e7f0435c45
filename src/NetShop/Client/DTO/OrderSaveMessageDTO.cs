namespace NetShop.Client.DTO
{
    /// <summary>
    /// 订单发货信息
    /// </summary>
    public class OrderSaveMessageDTO
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderCode { get; set; }

        /// <summary>
        /// 物流公司id（sys_shipCompany.id）
        /// </summary>
        public int logisticsCompanyId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string logisticsNo { get; set; }

        /// <summary>
        /// 发货地址id
        /// </summary>
        public int deliveryAddressId { get; set; }

        /// <summary>
        /// 发货地址
        /// </summary>
        public string deliveryAddress { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        public string logisticsCompany { get; set; }
    }
}
