/*
 * Casts a stored upload state to UploadStateEnum via ValueConvert.ToInt, without checking that the
 * number has a named member.
 */
namespace DataUtil
{
    /// <summary>
    /// 把数据库中的上传状态值转为 UploadStateEnum
    /// </summary>
    public static class UploadStateGetter
    {
        public static UploadStateEnum GetUploadState(object state)
        {
            return (UploadStateEnum)ValueConvert.ToInt(state);
        }
    }
}
