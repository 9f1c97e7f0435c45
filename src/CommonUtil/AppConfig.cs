/*
 * Reads settings from the application's appSettings and gives the program directory. GetConfig
 * joins its three parts with dots into one key, so ("a", "b", "c") looks up "a.b.c". GetAppSetting
 * turns a missing key into an empty string, so callers never get null.
 */
using System;
using System.Configuration;
using System.IO;

namespace CommonUtil
{
    /// <summary>
    /// 程序配置：读取 App.config 的 appSettings
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// 程序所在目录，以目录分隔符结尾
        /// </summary>
        public static string CurrentDomainDirectory
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory may or may not end in a separator. Either kind of separator is
                // accepted; otherwise the primary one is appended, so C:\App becomes C:\App\ and
                // callers can append a file name directly.
                if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !dir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                {
                    dir += Path.DirectorySeparatorChar;
                }
                return dir;
            }
        }

        /// <summary>
        /// 读取配置，键为 "sectionGroup.section.key"，没有时为空串
        /// </summary>
        public static string GetConfig(string sectionGroup, string section, string key)
        {
            return GetAppSetting(sectionGroup + "." + section + "." + key);
        }

        internal static string GetAppSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            return value ?? string.Empty;
        }
    }
}
