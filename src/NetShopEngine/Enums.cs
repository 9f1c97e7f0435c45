/*
 * Enumerations whose numbers are the codes stored in the table columns named in their summaries.
 * Several of them give two names to one value.
 */
namespace NetShopEngine
{
    /// <summary>
    /// 上传下载任务的内容类型（sys_uploadTaskDetail.contentType、sys_downloadTask.contentType）
    /// </summary>
    public enum ContentTypeEnum
    {
        /// <summary>
        /// Item equals 商品 and ORDER equals 订单. Because the values are equal, ToString on either
        /// value may return either name of the pair.
        /// </summary>
        商品 = 1,
        Item = 1,
        订单 = 2,
        ORDER = 2,
        Stock = 3,
        Html = 4
    }

    /// <summary>
    /// 订单状态（bill_order.state），与 CommonUtil.OrderStatusEnum 的编号相同。
    /// normal、abnormal、refund、wait_submit、wait_audit 是订单查看的状态筛选 0、1、2、4、5 对应的状态。
    /// </summary>
    public enum OrderState
    {
        WaitBuyerPay = 0,
        WaitSellerSend = 1,
        WaitBuyerConfirmGoods = 2,
        PayingRefund = 3,
        TradeFinished = 4,
        TradeClose = 5,
        /// <summary>
        /// These names reuse the values above. For example, abnormal equals WaitSellerSend (1), and
        /// refund and 已发货 both equal WaitBuyerConfirmGoods (2), so one switch cannot have case
        /// labels for two names of the same value.
        /// </summary>
        normal = 0,
        abnormal = 1,
        refund = 2,
        wait_submit = 4,
        wait_audit = 5,
        已发货 = 2
    }

    /// <summary>
    /// 退款状态（bill_refundment.refundState），与 RefundStateEnum 的编号相同
    /// </summary>
    public enum RefundState
    {
        /// <summary>
        /// These use the same numbers as RefundStateEnum.Success and Closed, so an int cast maps 4
        /// to Success and 5 to Closed.
        /// </summary>
        ReceivedSucceed = 4,
        RefundClosed = 5
    }

    /// <summary>
    /// 退款状态（bill_refundment.refundState）
    /// </summary>
    public enum RefundStateEnum
    {
        WaitSellerAgree = 1,
        WaitBuyerReturnGoods = 2,
        WaitSellerConfirmGoods = 3,
        Success = 4,
        Closed = 5,
        SellerRefuse = 6
    }

    /// <summary>
    /// 下载任务状态（sys_downloadTask.downloadState）
    /// </summary>
    public enum DownloadState
    {
        WaitForExcution = 0
    }

    /// <summary>
    /// 网店平台（sys_sysInfo.id）
    /// </summary>
    public enum SysInfoID
    {
        QQ = 3,
        沙发 = 4,
        ODEX = 5
    }

    /// <summary>
    /// 网店数据的操作类型（sp_listOperation.operationType）
    /// </summary>
    public enum OpeTypeEnum
    {
        修改 = 1,
        卖家上架 = 2
    }
}
