using NetShopEngine;

namespace NetShop.Client.DTO
{
    /// <summary>
    /// 等待上传到网店的一条数据（sys_uploadTaskDetail）
    /// </summary>
    public class WaitUploadDataDTO
    {
        /// <summary>
        /// 店铺id
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// 内容类型（NetShopEngine.ContentTypeEnum）
        /// </summary>
        public int ContentType { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 内容类型名称
        /// </summary>
        public string ContentName { get; set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        public string DataOperateCode { get; set; }

        /// <summary>
        /// 操作值
        /// </summary>
        public string DataOperateValue { get; set; }

        /// <summary>
        /// 上传的数据的id
        /// </summary>
        public int UploadEntityId { get; set; }

        /// <summary>
        /// 操作id
        /// </summary>
        public int OperateId { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailUrl { get; set; }

        /// <summary>
        /// 数据名称
        /// </summary>
        public string DataName { get; set; }

        /// <summary>
        /// 操作名称
        /// </summary>
        public string OperateName { get; set; }

        /// <summary>
        /// 上传的部分
        /// </summary>
        public string DataPart { get; set; }
    }
}
