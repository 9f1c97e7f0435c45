using NetShopEngine;

namespace NetShop.Client.DTO
{
    /// <summary>
    /// 订单下载任务（sys_downloadTask）
    /// </summary>
    public class DownloadTaskDTO
    {
        /// <summary>
        /// 下载条件
        /// </summary>
        public DownLoadOrderDTO DownloadOrderDTO { get; set; }

        /// <summary>
        /// 店铺id
        /// </summary>
        public int DownloadShopID { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string DownloadShopName { get; set; }

        /// <summary>
        /// 店铺的平台id（sys_sysInfo.id）
        /// </summary>
        public int DownloadShopSysID { get; set; }

        /// <summary>
        /// 下载的内容类型
        /// </summary>
        public ContentTypeEnum DownloadType { get; set; }

        /// <summary>
        /// 任务名称
        /// </summary>
        public string DownloadName { get; set; }

        /// <summary>
        /// 同步id
        /// </summary>
        public int SynchId { get; set; }
    }
}
