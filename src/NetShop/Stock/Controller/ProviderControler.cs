/*
 * Wraps ProviderService for the provider screens, and most public methods forward a single call to
 * it. ExcFactInProgessBar handles the long-running jobs a progress-bar host starts by excCode,
 * reading inputs from argArr by position and handing results back in resultList. An excCode that
 * matches no branch leaves resultList empty and ex null.
 */
using System.Collections.Generic;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using CommonUtil;
using System.Data;
using DataUtil;
using System;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 供应商的控制类
    /// </summary>
    public class ProviderControler : BaseController
    {
       
        private ProviderService providerService;

        public ProviderControler()
        {
            this.providerService = new ProviderService();
        }

        /// <summary>
        /// 获取所有供应商
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllProviders()
        {
            return providerService.GetAllItemProviders();
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="providerDto"></param>
        /// <returns></returns>
        public bool UpdateProvider(int itemId, ProviderDTO providerDto)
        {
            return providerService.UpdateProvider(itemId, providerDto);
        }

        /// <summary>
        /// 保存供应商
        /// </summary>
        /// <param name="providerDTO"></param>
        public void SaveProvider(ProviderDTO providerDTO)
        {
            providerService.SaveProvider(providerDTO);
        }

        /// <summary>
        /// 获取某个供应商的详细信息
        /// </summary>
        /// <param name="providerId"></param>
        /// <returns></returns>
        public Entity GetProviderData(int providerId)
        {
            return providerService.GetProviderData(providerId);
        }

        /// <summary>
        /// 根据供应商编码获取某个供应商的数量
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetProviderCodeCount(string code)
        {
            return providerService.GetProviderCodeCount(code);
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // argArr[0] is the name text; the single result is the DataTable returned by
            // SearchProviderList.
            if (excCode == "GetProviderInfo")
            {
                string name = DataConvert.ToString(argArr[0]);
                DataTable dt = providerService.SearchProviderList(name);

                resultList.Add(dt);
            }
            else if (excCode == "DelProviderInfo")
            {
                // argArr[0] maps each provider id to the name used in its log entry; a
                // non-dictionary argument makes the as-cast null, so reading Count throws.
                Dictionary<int, string> idsDic = argArr[0] as Dictionary<int, string>;
                int errorNum = 0;
                int optNum = 0;

                int total = idsDic.Count;
                base.MaxProgress = total;
                bool isSuccess = true;
                string preStr = "共有" + total + "个供应商信息需要删除," + Environment.NewLine;
                base.CurProgress = 0;
                // An empty dictionary returns before the error count is added, so callers get an
                // empty resultList.
                if (total == 0)
                {
                    return;
                }

                foreach (int id in idsDic.Keys)
                {
                    optNum++;
                    // With 3 entries, the second pass shows preStr's total of 3 followed by step
                    // 2, and CurProgress rises to 2 after that delete.
                    base.CurOpereateInfo = preStr + "正在删除第" + optNum + "个商品";
                    isSuccess = providerService.DelProviderData(id);
                    if (!isSuccess)
                    {
                        errorNum++; ;
                    }
                    base.CurProgress += 1;
                    string optMsg = string.Empty;
                    // The log is written for every id, including failed deletes; only non-empty
                    // messages from SaveLog reach Log.WriteLog.
                    optMsg = LogOperation.SaveLog(ProviderInfoOptEnum.ProviderInfoDel, idsDic[id]);

                    if (!string.IsNullOrEmpty(optMsg))
                    {
                        Log.WriteLog(optMsg);
                    }
                }
                // The failure count is the only result of a delete run.
                resultList.Add(errorNum);
            }
            else if (excCode == "GetPurchaseIn")
            {
                int id = DataConvert.ToInt(argArr[0]);
                DataTable dt = providerService.GetPurchaseInListByProvider(id, 1);

                resultList.Add(dt);
            }
            else if (excCode == "GetPurchaseOut")
            {
                int id = DataConvert.ToInt(argArr[0]);
                DataTable dt = providerService.GetPurchaseInListByProvider(id, 2);

                resultList.Add(dt);
            }
        }
    }
}
