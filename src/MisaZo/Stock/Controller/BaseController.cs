/*
 * Runs one chosen operation as a background job while exposing progress fields, and forwards shop,
 * system, order-lookup and user-config calls to a BaseService. BeginExc sets InExc, unpacks its
 * argument as an object array and calls the virtual ExcFactInProgessBar with the current ExcCode.
 * EndExc then stores the outcome in ExcResult and clears InExc. Subclasses override
 * ExcFactInProgessBar to branch on the code string, and while they run they may update
 * CurProgress, MaxProgress and CurOpereateInfo. Callers set ExcCode (and ExcName/ExcText if
 * wanted) before BeginExc, and read ExcResult once InExc is false again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataUtil;
using NetShop.Stock.Service;
using NetShop.OperateUtil;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 异步基类
    /// </summary>
    public class BaseController : IWaitExcFinish
    {
        /// <summary>
        /// 基础服务
        /// </summary>
        private BaseService baseService;
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseController()
        {
            // Each controller instance creates its own BaseService. Subclasses also create their
            // own service in their constructors.
            baseService = new BaseService();
        }
        #region 异步执行
        /// <summary>
        /// 执行结果
        /// </summary>
        public ExcResult ExcResult { get; private set; }
        /// <summary>
        /// 是否在执行
        /// </summary>
        public bool InExc { get; private set; }
        #region 实现IWaitExcFinish
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="ex"></param>
        public void WriteLog(Exception ex)
        {
            // All three WriteLog overloads pass straight through to the engine's exception log.
            // Logging here does not change InExc or ExcResult.
            NetShopEngine.ExceptionLog.WriteLog(ex);
        }
        /// <summary>
        /// 写错误信息
        /// </summary>
        /// <param name="errInfo"></param>
        public void WriteLog(string errInfo)
        {
            NetShopEngine.ExceptionLog.WriteLog(errInfo);
        }
        /// <summary>
        /// 写错误信息
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="errorHead"></param>
        public void WriteLog(Exception ex, string errorHead)
        {
            NetShopEngine.ExceptionLog.WriteLog(ex, errorHead);
        }
        /// <summary>
        /// 需要外部传入更新的进度
        /// </summary>
        public int CurProgress { get; set; }
        /// <summary>
        /// 当前操作
        /// </summary>
        public string CurOpereateInfo { get; set; }
        /// <summary>
        /// 最大进度
        /// </summary>
        public int MaxProgress { get; set; }
        /// <summary>
        /// 自动改变进度条
        /// </summary>
        public bool AutoChangeProgerss { get; set; }
        /// <summary>
        /// 改变进度条的间隔时间
        /// </summary>
        public int TimerInterval { get; set; }
        #endregion
        /// <summary>
        /// 执行代码
        /// </summary>
        public string ExcCode { get; set; }
        /// <summary>
        /// 执行标题
        /// </summary>
        public string ExcName { get; set; }
        /// <summary>
        /// 执行内容
        /// </summary>
        public string ExcText { get; set; }
        /// <summary>
        /// 结束执行
        /// </summary>
        /// <param name="excSuc"></param>
        /// <param name="ex"></param>
        /// <param name="resultList"></param>
        public void EndExc(bool excSuc, Exception ex, IList<object> resultList)
        {
            // The result is assigned before InExc is cleared. A caller that waits for InExc to
            // become false therefore finds the new ExcResult already set.
            ExcResult = new ExcResult(excSuc, ex, resultList);
            this.InExc = false;
        }
        /// <summary>
        /// 开始执行
        /// </summary>
        /// <param name="args"></param>
        public void BeginExc(object args)
        {
            // InExc is raised before any work starts. CurProgress, MaxProgress and CurOpereateInfo
            // are not reset here; an override has to reset them if it needs to.
            InExc = true;
            // The "as" cast gives null when args is not an object[]. An override that indexes
            // argArr then throws, and the catch below reports that as a failed run.
            object[] argArr = args as object[];
            IList<object> resultList = null;
            Exception exObj = null;
            try
            {
                // Overrides can report a failure in two ways: through the out exception without
                // throwing, or by throwing. Whatever list was built is kept in both cases.
                ExcFactInProgessBar(ExcCode, argArr, out resultList, out exObj);
                // Success is decided only by whether the out exception is null, not by the
                // contents of the result list.
                if (exObj == null)
                {
                    EndExc(true, exObj, resultList);
                }
                else
                {
                    EndExc(false, exObj, resultList);
                }
            }
            catch (Exception ex)
            {
                // Because resultList is passed as out, this local holds whatever the override had
                // assigned before it threw, or null if it assigned nothing. Partial results
                // therefore still reach ExcResult.
                EndExc(false, ex, resultList);
                return;
            }
        }
        /// <summary>
        /// 真实的要执行的代码
        /// </summary>
        /// <param name="argArr"></param>
        /// <returns></returns>
        protected virtual void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // The base version does nothing. With an unset or unrecognised ExcCode, a run ends as
            // a success with an empty result list.
            resultList = new List<object>();
            ex = null;
        }
        #endregion
        #region 执行公共方法
        /// <summary>
        /// 获取所有的店铺，不能除去子账号，因为还要用其他方式过滤
        /// </summary>
        /// <returns></returns>
        public IList<Entity> GetShopList()
        {
            return baseService.GetShopList();
        }

        /// <summary>
        /// 根据id获取店铺实体
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public Entity GetShopEntityByShopId(int shopId)
        {
            return baseService.GetShopEntityByShopId(shopId);
        }

        /// <summary>
        /// 根据id获取店铺实体
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public Entity GetShopInfoByShopId(int shopId)
        {
            // Same result as GetShopEntityByShopId; it simply calls it.
            return this.GetShopEntityByShopId(shopId);
        }

        /// <summary>
        /// 根据编号获取名称
        /// </summary>
        /// <param name="sysId"></param>
        /// <returns></returns>
        public String GetSysNameBySysId(int sysId)
        {
            return this.baseService.GetSysNameByID(sysId);
        }

        /// <summary>
        /// 填充订单状态
        /// </summary>
        public DataTable GetOrderState()
        {
            // Passes a fixed enum-group key to the service and returns that group's table.
            return this.baseService.GetEnumDt("ddzt");
        }

        /// <summary>
        /// 填充配送公司
        /// </summary>
        public DataTable GetShipCompany()
        {
            return this.baseService.GetShipCompany();
        }
        /// <summary>
        /// 根据id获取本地产品
        /// </summary>
        /// <param name="itemid"></param>
        /// <returns></returns>        
        public Entity GetStockItemEnt(int itemid)
        {
            return this.baseService.GetStockItemEnt(itemid);   
        }
        /// <summary>
        /// 根据id获取本地产品Sku
        /// </summary>
        /// <param name="itemSkuid"></param>
        /// <returns></returns>
        public Entity GetStockItemSkuEnt(int itemSkuid)
        {
            return this.baseService.GetStockItemSkuEnt(itemSkuid);   
        }
        ///<summary>
        /// 获取所有分店
        ///</summary>
        ///<returns></returns>
        public DataTable GetAllWarehouse()
        {
            return baseService.GetAllWarehouse();
        }   
        #endregion

        #region 获取系统相关数据

        /// <summary>
        /// 获取所有系统信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllSysInfo()
        {
            return this.baseService.GetAllSysInfo();
        }

        /// <summary>
        /// 获取不包括QQ的系统信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetNotQQInfo()
        {
            return this.baseService.GetNotQQInfo();
        }

        /// <summary>
        /// 获取所有店铺信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllShopInfo()
        {
            return this.baseService.GetAllShopInfo();
        }

        /// <summary>
        /// 获取不包括QQ的所有店铺信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetNotQQShopInfo()
        {
            return this.baseService.GetNotQQShopInfo();
        }

        #region 系统配置数据库版
        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="sectionGroup"></param>
        /// <param name="section"></param>
        /// <param name="configKey"></param>
        /// <returns></returns>
        public string GetUserConfig(string sectionGroup, string section, string configKey)
        {
            return this.baseService.GetUserConfig(sectionGroup, section, configKey);
        }
        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="sectionGroup"></param>
        /// <param name="section"></param>
        /// <param name="configKey"></param>
        /// <param name="defaultConfigValue">默认值</param>
        /// <returns></returns>
        public string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return this.baseService.GetUserConfig(sectionGroup, section, configKey, defaultConfigValue);
        }

        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="sectionGroup"></param>
        /// <param name="section"></param>
        /// <param name="configKey"></param>
        /// <param name="defaultConfigValue"></param>
        /// <param name="sszgUserName"></param>
        /// <returns></returns>
        public string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue, string sszgUserName)
        {
            return this.baseService.GetUserConfig(sectionGroup, section, configKey, defaultConfigValue, sszgUserName);
        }

        /// <summary>
        /// 更新用户配置
        /// </summary>
        /// <param name="sectionGroup"></param>
        /// <param name="section"></param>
        /// <param name="configKey"></param>
        /// <param name="configValue"></param>
        public void SetUserConfig(string sectionGroup, string section, string configKey, string configValue)
        {
            // If any argument is null or empty, the call returns without writing and without any
            // signal to the caller. An empty value can therefore never be stored through this
            // method, although GetUserConfig applies no such check.
            if (string.IsNullOrEmpty(sectionGroup) || string.IsNullOrEmpty(section) || string.IsNullOrEmpty(configKey) || string.IsNullOrEmpty(configValue))
            {
                return;
            }
            this.baseService.SetUserConfig(sectionGroup, section, configKey, configValue);
        }

        /// <summary>
        /// 更新用户配置
        /// </summary>
        /// <param name="sectionGroup"></param>
        /// <param name="section"></param>
        /// <param name="configKey"></param>
        /// <param name="configValue"></param>
        /// <param name="sszgUserName"></param>
        public void SetUserConfig(string sectionGroup, string section, string configKey, string configValue, string sszgUserName)
        {
            // Same silent skip as the four-argument overload. Here the owning user name must also
            // be non-empty before the service is called.
            if (string.IsNullOrEmpty(sectionGroup) || string.IsNullOrEmpty(section) || string.IsNullOrEmpty(configKey) || string.IsNullOrEmpty(configValue) || string.IsNullOrEmpty(sszgUserName))
            {
                return;
            }
            this.baseService.SetUserConfig(sectionGroup, section, configKey, configValue, sszgUserName);
        }
        #region 支持数据库事务的方准
        /// <summary>
        /// The overloads in this region hand a caller-supplied IDbHelper down to the service
        /// unchanged. Reads and writes then run on the helper the caller holds, for example one
        /// taking part in a transaction.
        /// </summary>
        public string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey)
        {
            return this.baseService.GetUserConfig(dbHelper, sectionGroup, section, configKey);
        }

        public string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return this.baseService.GetUserConfig(dbHelper, sectionGroup, section, configKey, defaultConfigValue);
        }

        /// <summary>
        /// Same empty-argument guard as the other SetUserConfig overloads. No overload in this
        /// region takes a user name.
        /// </summary>
        public void SetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string configValue)
        {
            if (string.IsNullOrEmpty(sectionGroup) || string.IsNullOrEmpty(section) || string.IsNullOrEmpty(configKey) || string.IsNullOrEmpty(configValue))
            {
                return;
            }
            this.baseService.SetUserConfig(dbHelper, sectionGroup, section, configKey, configValue);
        }
        #endregion
        #endregion
        #endregion
    }
}
