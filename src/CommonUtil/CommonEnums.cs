namespace CommonUtil
{
    /// <summary>
    /// 删除标记（del 列）
    /// </summary>
    public enum Del
    {
        no = 0
    }

    /// <summary>
    /// 网店商品的上传操作（sys_uploadTaskDetail.dataOperateValue）
    /// </summary>
    public enum ProductOperateEnum
    {
        update = 1,
        delist = 2
    }

    /// <summary>
    /// 打印标记（printed 列）
    /// </summary>
    public enum PurchasePrinted
    {
        NoPrint = 0,
        Printed = 1
    }

    /// <summary>
    /// 网店平台（sys_sysInfo.id）
    /// </summary>
    public enum ShopIdEnum
    {
        TaoBao = 1,
        PaiPai = 2
    }

    /// <summary>
    /// 网店平台（sys_sysInfo.id）
    /// </summary>
    public enum SysTypeEnum
    {
        Amazon = 5
    }

    /// <summary>
    /// 上传任务的优先级（sys_uploadTaskDetail.priority）
    /// </summary>
    public enum UploadTaskPriorityEnum
    {
        MIDDLE = 2
    }
}
