/*
 * Holds the outcome of an operation run on a background thread: a success flag, the exception on
 * failure and a list of result objects, all fixed at construction because the setters are private.
 */
using System;
using System.Collections.Generic;

namespace NetShop.OperateUtil
{
    /// <summary>
    /// 异步执行的结果
    /// </summary>
    public class ExcResult
    {
        public ExcResult(bool excSuc, Exception ex, IList<object> resultList)
        {
            this.ExcSuc = excSuc;
            this.Exception = ex;
            this.ResultList = resultList;
        }

        /// <summary>
        /// 是否执行成功
        /// </summary>
        public bool ExcSuc { get; private set; }

        /// <summary>
        /// 执行失败时的异常
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// 执行的结果
        /// </summary>
        public IList<object> ResultList { get; private set; }
    }
}
