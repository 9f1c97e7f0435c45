namespace NetShop.Client.DTO
{
    /// <summary>
    /// 收货人信息
    /// </summary>
    public class DeliveryProductDTO
    {
        /// <summary>
        /// 店铺id
        /// </summary>
        public int ShopID { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string receiverName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string receiverPhone { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string receiverMobile { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string receiverZip { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string receiverAddress { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        public string receiverDistrict { get; set; }

        /// <summary>
        /// 地区id
        /// </summary>
        public int receiverDistrictID { get; set; }
    }
}
