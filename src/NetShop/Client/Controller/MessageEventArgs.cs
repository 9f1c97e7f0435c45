/*
 * Event data passing a status message, a progress-bar maximum and a success count from background
 * work to the UI. All three are set by the constructor and stay writable afterwards. successCount
 * is carried as text rather than a number.
 */
using System;

namespace NetShop.Client.Controller
{
    /// <summary>
    /// 后台操作发给界面的消息：内容、进度条的最大值和成功的数量
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message, int maxProgress, string successCount)
        {
            this.message = message;
            this.maxProgress = maxProgress;
            this.successCount = successCount;
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 进度条的最大值
        /// </summary>
        public int maxProgress { get; set; }

        /// <summary>
        /// 成功的数量
        /// </summary>
        public string successCount { get; set; }
    }
}
