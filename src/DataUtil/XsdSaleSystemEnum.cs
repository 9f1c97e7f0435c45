/*
 * Platform ids as stored in sys_sysInfo.id. The values are fixed, not sequential.
 */
namespace DataUtil
{
    /// <summary>
    /// 销售平台（sys_sysInfo.id）
    /// </summary>
    public enum XsdSaleSystemEnum
    {
        amazon = 5,
        youzan = 6
    }
}
