/*
 * Reads and writes per-account settings stored as rows of sys_userConfig, keyed by section group,
 * section, config key and account name. The public overloads only fill in defaults: a missing
 * database helper becomes null and a missing account becomes the logged-in user's name. Every call
 * then ends in the two private methods. A read returns the stored configValue or the caller's
 * default. A write updates the matching row or inserts a new one, stamping modifyTime either way.
 */
using System;
using DataUtil;

namespace NetShop.OperateUtil
{
    /// <summary>
    /// 按账户保存在数据库（sys_userConfig）里的用户配置，默认账户是当前登录的用户
    /// </summary>
    public static class UserConfig
    {
        private const string TableName = "sys_userConfig";
        /// <summary>
        /// The four placeholders are filled in argument order: sectionGroup, section, configKey,
        /// then account name.
        /// </summary>
        private const string KeyWhere = "sectionGroup = {0} and section = {1} and configKey = {2} and sszgUserName = {3}";

        /// <summary>
        /// 取当前用户的配置，没有时返回默认值
        /// </summary>
        public static string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return GetUserConfig(null, sectionGroup, section, configKey, defaultConfigValue, CurUserName());
        }

        /// <summary>
        /// 取某个账户的配置，没有时返回默认值
        /// </summary>
        public static string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue, string sszgUserName)
        {
            return GetUserConfig(null, sectionGroup, section, configKey, defaultConfigValue, sszgUserName);
        }

        /// <summary>
        /// 在调用方的事务里取当前用户的配置，没有时返回默认值
        /// </summary>
        public static string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return GetUserConfig(dbHelper, sectionGroup, section, configKey, defaultConfigValue, CurUserName());
        }

        /// <summary>
        /// 保存当前用户的配置
        /// </summary>
        public static void SetUserConfig(string sectionGroup, string section, string configKey, string configValue)
        {
            SetUserConfig(null, sectionGroup, section, configKey, configValue, CurUserName());
        }

        /// <summary>
        /// 保存某个账户的配置
        /// </summary>
        public static void SetUserConfig(string sectionGroup, string section, string configKey, string configValue, string sszgUserName)
        {
            SetUserConfig(null, sectionGroup, section, configKey, configValue, sszgUserName);
        }

        /// <summary>
        /// 在调用方的事务里保存当前用户的配置
        /// </summary>
        public static void SetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string configValue)
        {
            SetUserConfig(dbHelper, sectionGroup, section, configKey, configValue, CurUserName());
        }

        private static string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string defaultConfigValue, string sszgUserName)
        {
            // The default is used only when no row matches the four key values.
            Entity config = NewEntity(dbHelper).GetFirstByWhere(KeyWhere, sectionGroup, section, configKey, sszgUserName);
            if (config == null)
            {
                return defaultConfigValue;
            }
            return config.GetString("configValue");
        }

        private static void SetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string configValue, string sszgUserName)
        {
            // The lookup decides between Insert and UpdateByKey. With a null helper, the lookup
            // and the write each get their own Entity built without a shared helper.
            Entity config = NewEntity(dbHelper).GetFirstByWhere(KeyWhere, sectionGroup, section, configKey, sszgUserName);
            if (config == null)
            {
                // A fresh entity is built for the insert, and all four key columns are set so that
                // a later lookup with the same values finds this row.
                config = NewEntity(dbHelper);
                config["sectionGroup"] = sectionGroup;
                config["section"] = section;
                config["configKey"] = configKey;
                config["configValue"] = configValue;
                config["sszgUserName"] = sszgUserName;
                config["modifyTime"] = DateTime.Now;
                config.Insert();
            }
            else
            {
                config["configValue"] = configValue;
                config["modifyTime"] = DateTime.Now;
                config.UpdateByKey();
            }
        }

        private static Entity NewEntity(IDbHelper dbHelper)
        {
            // When a helper is passed in, it goes on to the Entity so that the caller's reads and
            // writes share it.
            return dbHelper == null ? new Entity(TableName) : new Entity(TableName, dbHelper);
        }

        private static string CurUserName()
        {
            // With nobody logged in, the account name is an empty string, so such settings are
            // read and stored under that empty name.
            return LoginOnLine.CurLoginUser == null ? string.Empty : LoginOnLine.CurLoginUser.UserName;
        }
    }
}
