using System;
using System.Drawing;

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
                icon = NetShop.Stock.Properties.Resources.甩手;
            }
            return icon;
        }
    }
}
