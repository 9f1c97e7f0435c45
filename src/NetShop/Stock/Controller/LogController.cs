/*
 * Gives the log screen access to LogService. A progress-bar hook runs the log search, and three
 * internal methods pass the function-type, operation-type and count lookups straight to the
 * service.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using NetShop.Stock.DTO;
using CommonUtil;
using DataUtil;
using System.Data;

namespace NetShop.Stock.Controller
{
    public class LogController : BaseController
    {
        /// <summary>
        /// Created in the constructor and used by every method.
        /// </summary>
        private LogService logService;
        public LogController()
            : base()
        {
            this.logService = new LogService();
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;

            // Only the "GetLogInfo" code is handled. Any other code returns an empty resultList
            // with ex left null.
            if (excCode == "GetLogInfo")
            {
                // A first argument that is not a LogDTO becomes null through as, and that null is
                // passed on to the search.
                LogDTO logDTO = argArr[0] as LogDTO;

                DataTable table = this.logService.SearchLogList(logDTO);

                // The search table is the only entry in resultList.
                resultList.Add(table);
            }
        }

        /// <summary>
        /// 获取所有功能列表
        /// </summary>
        /// <returns>功能列表数据表</returns>
        internal DataTable GetFunctionTypeData()
        {
            return this.logService.GetFunctionTypeData();
        }

        /// <summary>
        /// 根据功能编号获取操作类型
        /// </summary>
        /// <param name="logFunctionId">功能编号</param>
        /// <returns>操作类型数据表</returns>
        internal DataTable GetOperateTypeData(int logFunctionId)
        {
            return this.logService.GetOperateTypeData(logFunctionId);
        }

        /// <summary>
        /// 根据条件查询满足结果的总数
        /// </summary>
        /// <param name="logDTO">条件对象</param>
        /// <returns>总数</returns>
        internal int GetLogListCount(LogDTO logDTO)
        {
            return this.logService.GetLogListCount(logDTO);
        }
    }
}
