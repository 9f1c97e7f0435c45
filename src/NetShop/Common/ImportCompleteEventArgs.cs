/*
 * Carries the result of an import with an event; the values are set once through a constructor and
 * can only be read afterwards.
 */
using System;
using System.Collections.Generic;

namespace NetShop.Common
{
    /// <summary>
    /// 导入结束的结果：状态文字、是否有导入数据、成功条数和导入的数据
    /// </summary>
    public class ImportCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// Used when there is no imported data to pass, which leaves ItemList null.
        /// </summary>
        public ImportCompleteEventArgs(string result, bool isSuccess, int successCount)
            : this(result, isSuccess, successCount, null)
        {
        }

        public ImportCompleteEventArgs(string result, bool isSuccess, int successCount, IList<ImportStockInitDTO> itemList)
        {
            this.Result = result;
            this.IsSuccess = isSuccess;
            this.SuccessCount = successCount;
            this.ItemList = itemList;
        }

        /// <summary>"完成" 或 "关闭"</summary>
        public string Result { get; private set; }

        public bool IsSuccess { get; private set; }

        public int SuccessCount { get; private set; }

        /// <summary>
        /// Null when built through the three-argument constructor.
        /// </summary>
        public IList<ImportStockInitDTO> ItemList { get; private set; }
    }
}
