/*
 * Holds no state or behaviour; constructing it has no effect.
 */
namespace NetShop.Common
{
    /// <summary>
    /// 导入导出向导的控制器（向导第一步只创建它，选择文件的逻辑在界面中）
    /// </summary>
    public class ImportExportController
    {
        public ImportExportController()
        {
        }
    }
}
