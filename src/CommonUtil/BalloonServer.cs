/*
 * Shows tray balloon notifications and keeps one NotifyIcon per key in a static dictionary.
 * ShowBalloonTip creates and registers the icon the first time a key is used and reuses it after
 * that. Clicking or closing the balloon calls RemoveIcon, which takes the icon out of the
 * dictionary, hides it and disposes it, so the next call for that key starts fresh.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUtil
{
    /// <summary>
    /// 在任务栏通知区域显示气泡提示
    /// </summary>
    public static class BalloonServer
    {
        private static readonly Dictionary<string, NotifyIcon> icons = new Dictionary<string, NotifyIcon>();

        /// <summary>
        /// 显示提示，同一个 key 的提示共用一个通知图标，点击气泡或气泡关闭后移除
        /// </summary>
        public static void ShowBalloonTip(string key, string text)
        {
            NotifyIcon icon;
            if (!icons.TryGetValue(key, out icon))
            {
                icon = new NotifyIcon();
                icon.Icon = SystemIcons.Information;
                icon.BalloonTipClicked += delegate { RemoveIcon(key); };
                icon.BalloonTipClosed += delegate { RemoveIcon(key); };
                icons.Add(key, icon);
            }
            icon.Visible = true;
            // The timeout argument is in milliseconds, so 10000 asks for ten seconds.
            icon.ShowBalloonTip(10000, "提示", text, ToolTipIcon.Info);
        }

        private static void RemoveIcon(string key)
        {
            NotifyIcon icon;
            // Only an icon still in the dictionary is hidden and disposed. A key that is already
            // gone is ignored, so a second event for it does nothing.
            if (icons.TryGetValue(key, out icon))
            {
                icons.Remove(key);
                icon.Visible = false;
                icon.Dispose();
            }
        }
    }
}
