/*
 * Appends timestamped lines to one UTF-8 file per day under a Log folder in the program directory.
 * WriteLog turns an exception into its full ToString text and anything else into a string through
 * DataConvert. Write then creates the folder if needed and appends under a lock, so concurrent
 * callers in the process do not interleave their writes.
 */
using System;
using System.IO;
using System.Text;

namespace CommonUtil
{
    /// <summary>
    /// 日志：写到程序目录下的日志文件（Log/yyyy-MM-dd.log）
    /// </summary>
    public static class Log
    {
        private static readonly object lockObj = new object();

        /// <summary>
        /// 写日志，异常写出类型、消息和堆栈
        /// </summary>
        public static void WriteLog(object info)
        {
            string text;
            Exception ex = info as Exception;
            if (ex != null)
            {
                // Exception.ToString includes the type, the message, any inner exceptions and the
                // stack trace.
                text = ex.ToString();
            }
            else
            {
                text = DataConvert.ToString(info);
            }
            Write(text);
        }

        internal static void Write(string text)
        {
            try
            {
                lock (lockObj)
                {
                    string dir = Path.Combine(AppConfig.CurrentDomainDirectory, "Log");
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    string file = Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    // Each entry is the time, a space, the text and a newline. IO and access
                    // errors are swallowed so that logging never breaks the caller; any other
                    // exception still propagates.
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写不进去时不影响程序运行
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
