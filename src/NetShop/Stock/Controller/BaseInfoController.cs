/*
 * Runs base-info work for a progress-bar host. ExcFactInProgessBar picks a branch by the excCode
 * string, reads its inputs from argArr by position and returns results through resultList. The
 * other methods pass straight to BaseInfoService.
 */
using NetShop.Stock.Service;
using CommonUtil;
using System.Data;
using System;
using System.Collections;
using NetShop.Stock.Common;
using DataUtil;
using System.Collections.Generic;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Controller
{
    public class BaseInfoController:BaseController
    {
         /// <summary>
        /// 基本资料服务对象
        /// </summary>
        private BaseInfoService service;
        /// <summary>
        /// 基本资料构造方法
        /// </summary>
        public BaseInfoController()
        {
            service = new BaseInfoService();
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // GetBaseInfo expects argArr[0] to be the code and argArr[1] the data type, and
            // returns one DataTable.
            if (excCode == "GetBaseInfo")
            {
                string code = DataConvert.ToString(argArr[0]);
                int dataType= DataConvert.ToInt(argArr[1]);
                DataTable dt = service.SearchBaseInfo(code,dataType);

                resultList.Add(dt);
            }
            else if (excCode == "DelBaseInfo")
            {
                // argArr[0] must be a Dictionary<int, string> of id to name; anything else makes
                // the as-cast null, and reading Count then throws.
                Dictionary<int, string> idsDic = argArr[0] as Dictionary<int, string>;
                int errorNum = 0;
                int optNum = 0;

                int total = idsDic.Count;
                base.MaxProgress = total;
                bool isSuccess = true;
                string preStr = "共有" + total + "个基本资料需要删除," + Environment.NewLine;
                base.CurProgress = 0;
                // With nothing to delete, progress is set to 0 of 0 and resultList stays empty,
                // with no error count added.
                if (total == 0)
                {
                    return;
                }

                foreach (int id in idsDic.Keys)
                {
                    optNum++;
                    base.CurOpereateInfo = preStr + "正在删除第" + optNum + "个基本资料";
                    isSuccess = service.DelBaseInfoData(id);
                    if (!isSuccess)
                    {
                        errorNum++; ;
                    }
                    base.CurProgress += 1;
                    string optMsg = string.Empty;
                    // A log entry is saved with the dictionary's name for each id, whether or not
                    // its delete succeeded; errorNum counts only the failures and is the sole
                    // result.
                    optMsg = LogOperation.SaveLog(BaseInfoOptEnum.BaseInfoDel, idsDic[id]);

                    if (!string.IsNullOrEmpty(optMsg))
                    {
                        Log.WriteLog(optMsg);
                    }

                }
                resultList.Add(errorNum);
            }
        }

        public void SaveBaseInfo(BaseInfoDTO dto)
        {
              int dataType=dto.DataType;
              int maxOrder = service.GetLasetOrder(dataType);
              // New entries are ordered one above the service's last order for the same data type,
              // e.g. 7 gives 8.
              dto.Order = maxOrder + 1;
              service.SaveBaseInfo(dto);
        }
        
        public Entity GetBaseInfo(int id)
        {
            return service.GetBaseInfo(id);
        }

        public bool IsHasBaseInfoCode(string code, int id)
        {
            return service.IsHasBaseInfoCode(code, id);
        }
    }
}
