using System;
using System.Drawing;
using System.Reflection;

namespace NetShop.OperateUtil
{
    /// <summary>
    /// 登录到网上账户的用户
    /// </summary>
    public class LoginUser
    {
        /// <summary>
        /// 账户名（各表 sszgUserName 的值）
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 登录序列号
        /// </summary>
        public string Sequence { get; set; }
    }

    /// <summary>
    /// 当前登录的信息
    /// </summary>
    public static class LoginOnLine
    {
        private static Icon icon;

        /// <summary>
        /// 当前登录的用户，没有登录时为 null（登录时设置）
        /// </summary>
        public static LoginUser CurLoginUser { get; set; }

        /// <summary>
        /// 程序图标
        /// </summary>
        public static Icon GetIcon()
        {
            if (icon == null)
            {
                icon = LoadProgramIcon();
                if (icon == null)
                {
                    icon = SystemIcons.Application;
                }
            }
            return icon;
        }

        /// <summary>
        /// 程序资源里的图标（NetShop.Stock.Properties.Resources.甩手），取不到时为 null
        /// </summary>
        private static Icon LoadProgramIcon()
        {
            try
            {
                // 按名称取资源类，资源类不在程序里时也能用系统图标
                Type resources = typeof(LoginOnLine).Assembly.GetType("NetShop.Stock.Properties.Resources");
                if (resources == null)
                {
                    return null;
                }
                PropertyInfo property = resources.GetProperty("甩手", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (property == null)
                {
                    return null;
                }
                return property.GetValue(null, null) as Icon;
            }
            catch (TargetInvocationException)
            {
                // 资源文件缺少图标（MissingManifestResourceException）
                return null;
            }
        }
    }
}
