namespace NetShop.Client.DTO
{
    /// <summary>
    /// 发货地址（bill_deliveryAddress）
    /// </summary>
    public class DeliveryAddressDTO
    {
        /// <summary>
        /// id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 店铺id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 发货人
        /// </summary>
        public string DeliveryName { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 街道地址
        /// </summary>
        public string StreetAddress { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// 自定义1
        /// </summary>
        public string Custom1 { get; set; }

        /// <summary>
        /// 自定义2
        /// </summary>
        public string Custom2 { get; set; }

        /// <summary>
        /// 自定义3
        /// </summary>
        public string Custom3 { get; set; }

        /// <summary>
        /// 是否默认地址
        /// </summary>
        public string IsDefault { get; set; }
    }
}
