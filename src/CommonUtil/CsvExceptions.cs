/*
 * Defines two exception types for CSV errors: one for input that cannot be parsed and one for a
 * record with too few fields. Each only passes its message to Exception.
 */
using System;

namespace CommonUtil
{
    /// <summary>
    /// CSV 文件格式错误，不能解析
    /// </summary>
    public class MalformedCsvException : Exception
    {
        public MalformedCsvException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// CSV 文件的记录缺少字段
    /// </summary>
    public class MissingFieldCsvException : Exception
    {
        public MissingFieldCsvException(string message)
            : base(message)
        {
        }
    }
}
