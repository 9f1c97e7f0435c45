namespace CommonUtil
{
    /// <summary>
    /// 系统配置（网店平台的地址等）：读取 App.config 的 appSettings
    /// </summary>
    public static class SysConfig
    {
        /// <summary>
        /// 读取配置，键为 "sectionGroup.section.key"，没有时为空串
        /// </summary>
        public static string GetSysConfig(string sectionGroup, string section, string key)
        {
            return AppConfig.GetAppSetting(sectionGroup + "." + section + "." + key);
        }
    }
}
