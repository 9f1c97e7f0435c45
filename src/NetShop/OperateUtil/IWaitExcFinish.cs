using System;

namespace NetShop.OperateUtil
{
    /// <summary>
    /// 能在等待窗口（WaitExcFinishForm）里执行的操作
    /// </summary>
    public interface IWaitExcFinish
    {
        /// <summary>
        /// 执行标题
        /// </summary>
        string ExcName { get; set; }

        /// <summary>
        /// 执行内容
        /// </summary>
        string ExcText { get; set; }

        /// <summary>
        /// 当前操作
        /// </summary>
        string CurOpereateInfo { get; set; }

        /// <summary>
        /// 当前进度（AutoChangeProgerss 为 false 时显示）
        /// </summary>
        int CurProgress { get; set; }

        /// <summary>
        /// 最大进度
        /// </summary>
        int MaxProgress { get; set; }

        /// <summary>
        /// 自动改变进度条
        /// </summary>
        bool AutoChangeProgerss { get; set; }

        /// <summary>
        /// 改变进度条的间隔时间（毫秒）
        /// </summary>
        int TimerInterval { get; set; }

        /// <summary>
        /// 是否在执行
        /// </summary>
        bool InExc { get; }

        /// <summary>
        /// 执行结果
        /// </summary>
        ExcResult ExcResult { get; }

        /// <summary>
        /// 开始执行（在等待窗口的后台线程里调用，执行完才返回）
        /// </summary>
        void BeginExc(object args);

        /// <summary>
        /// 写错误日志
        /// </summary>
        void WriteLog(Exception ex);

        /// <summary>
        /// 写错误信息
        /// </summary>
        void WriteLog(string errInfo);

        /// <summary>
        /// 写错误日志，前面加上说明
        /// </summary>
        void WriteLog(Exception ex, string errorHead);
    }
}
