/*
 * Opens a URL in the system browser. It runs xdg-open on Unix-like platforms and hands the URL to
 * the shell elsewhere; the shop-flow variant just calls this with its URL.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace NetShop.Common
{
    /// <summary>
    /// 打开网页
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// 用系统默认浏览器打开URL（Linux/mono 下用 xdg-open）
        /// </summary>
        public static void OpenUrlUseDefaultBrowser(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // The URL is wrapped in double quotes so xdg-open receives it as one argument when
            // UseShellExecute is off.
            if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
            else
            {
                // Passes the URL as the file name, which opens it with the registered handler
                // where shell execution is the default.
                Process.Start(url);
            }
        }

        /// <summary>
        /// 在账户自己的浏览器（登录宿主）中打开页面。该宿主不在此重建：改用系统默认浏览器打开同一URL。
        /// </summary>
        public static void OpenFlowUseSszgBrowser(int shopId, NetShopEngine.ContentTypeEnum contentType, int openType, string url, string title, Dictionary<string, string> parms)
        {
            // Only url is used; shopId, contentType, openType, title and parms are ignored.
            OpenUrlUseDefaultBrowser(url);
        }
    }
}
