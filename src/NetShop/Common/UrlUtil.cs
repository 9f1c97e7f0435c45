using System;

namespace NetShop.Common
{
    /// <summary>
    /// URL 处理
    /// </summary>
    public static class UrlUtil
    {
        /// <summary>
        /// 在URL后追加参数 name=value（已有查询串时用 &amp; 连接）
        /// </summary>
        public static string AddParmToUrl(string url, string name, object value)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            string parm = Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(value == null ? string.Empty : value.ToString());
            if (url.IndexOf('?') < 0)
            {
                return url + "?" + parm;
            }
            if (url.EndsWith("?") || url.EndsWith("&"))
            {
                return url + parm;
            }
            return url + "&" + parm;
        }
    }
}
