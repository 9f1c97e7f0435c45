/*
 * Upload task states stored as integers. Three names share 0, so a stored 0 matches each of them.
 */
namespace DataUtil
{
    /// <summary>
    /// 上传任务状态（sys_uploadTaskDetail.uploadState、sys_uploadTaskDetailList.uploadState）
    /// </summary>
    public enum UploadStateEnum
    {
        待上传 = 0,
        waitingUpload = 0,
        WAITUPLOAD = 0,
        上传中 = 1,
        上传成功 = 2,
        全部失败 = 3,
        WAITSTART = 4
    }
}
