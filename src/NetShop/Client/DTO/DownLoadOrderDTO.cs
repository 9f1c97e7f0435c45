namespace NetShop.Client.DTO
{
    /// <summary>
    /// 下载订单的条件
    /// </summary>
    public class DownLoadOrderDTO
    {
        /// <summary>
        /// 时间范围的名称
        /// </summary>
        public string TimeText { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StarTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string OrderState { get; set; }

        /// <summary>
        /// 订单状态名称
        /// </summary>
        public string OrderStateText { get; set; }
    }
}
