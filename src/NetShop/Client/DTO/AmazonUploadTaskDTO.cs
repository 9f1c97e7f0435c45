using System.Collections.Generic;
using NetShopEngine;

namespace NetShop.Client.DTO
{
    /// <summary>
    /// 亚马逊店铺的一批上传任务（同一店铺、同一内容类型）
    /// </summary>
    public class AmazonUploadTaskDTO
    {
        /// <summary>
        /// 任务类型（"订单"）
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 任务里的上传数据
        /// </summary>
        public IList<WaitUploadDataDTO> amazonUploadTaskList { get; set; }

        /// <summary>
        /// 店铺id
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// 内容类型（NetShopEngine.ContentTypeEnum）
        /// </summary>
        public int ContentType { get; set; }

        /// <summary>
        /// 数据名称
        /// </summary>
        public string DataName { get; set; }

        /// <summary>
        /// 操作名称
        /// </summary>
        public string OperateName { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }
    }
}
