/*
 * Gives the warehouse screens one entry point for warehouses, warehouse types and stock locations,
 * and passes nearly every call straight to a WarehouseService built in the constructor. Searches
 * and bulk deletes go through the ExcFactInProgessBar override. It picks a branch by excCode,
 * reads its inputs from argArr by position and returns results in resultList. The three delete
 * branches share one pattern: they set the inherited progress values to the number of ids, delete
 * one id at a time, write an operation log entry per id and finally return the count of failed
 * deletes.
 */
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;
using NetShopControls.Common;
using NetShopEngine;

namespace NetShop.Stock.Controller
{
    /// <summary>
    /// 仓库控制类
    /// </summary> 
    public class WarehouseController : BaseController
    {
        //仓库服务类
        private WarehouseService warehouseService;

        /// <summary>
        /// 无参构造
        /// </summary>
        public WarehouseController()
        {
            warehouseService = new NetShop.Stock.Service.WarehouseService();
        }

        /// <summary>
        /// 保存仓库数据
        /// </summary>
        /// <param name="warehouseDTO"></param>
        public  void SaveWarehouseData(WarehouseDTO warehouseDTO)
        {
            // The service inserts when no warehouse with the DTO's ID exists and updates it
            // otherwise, stamping the current login user as owner in both cases.
            warehouseService.SaveWarehouseData(warehouseDTO);
        }

        /// <summary>
        /// 获取仓库编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetWarehouseCodeCount(string code)
        {
            // The service counts over the whole warehouse table with no owner filter, so a code
            // used by another user's warehouse also counts.
            return warehouseService.GetWarehouseCodeCount(code);
        }

        /// <summary>
        /// 获取仓库数据
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public Entity GetWarehouseData(int warehouseId)
        {
            return warehouseService.GetWarehouseData(warehouseId);
        }

        /// <summary>
        /// 在进度条中 执行方法（根据 excCode，找到实际要执行的方法，执行完毕，将数据返回到resultList中 ）
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        /// <param name="resultList"></param>
        /// <param name="ex"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out System.Exception ex)
        {
            // Any excCode not matched below leaves resultList empty and ex null. No branch assigns
            // ex, so an exception thrown inside a branch leaves this method as a thrown exception.
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetWarehouseDataInfo")
            {
                 // argArr[0] is the free-text filter; empty text lists all of the user's
                 // warehouses. The service creates a default warehouse when the user has none.
                 string searchText = DataConvert.ToString(argArr[0]);
                DataTable warehouseInfo = warehouseService.SearchWarehouseList(searchText);
                resultList.Add(warehouseInfo);
            }
            else if (excCode == "GetWarehouseTypeInfo")
            {
                // Searches only the current user's warehouse types; empty text returns them all.
                string searchTax = DataConvert.ToString(argArr[0]);
                DataTable warehouseTypeInfo = warehouseService.SearchWarehouseTypeList(searchTax);
                resultList.Add(warehouseTypeInfo);
            }
            else if (excCode == "GetStockLocationInfo")
            {
                // This branch calls the two-argument SearchWarehouseTypeList overload, which lists
                // stock locations. argArr[1] is the selected warehouse id as a string, and "0" or
                // empty means any warehouse.
                string searchTax = DataConvert.ToString(argArr[0]);
                string cmbWarehouseType = DataConvert.ToString(argArr[1]); 
               
                DataTable stockLocationInfo = warehouseService.SearchWarehouseTypeList(searchTax, cmbWarehouseType);
                resultList.Add(stockLocationInfo);
            }
            else if (excCode == "DelStockLocationInfo")
            {
                // argArr[0] maps each id to delete to the name that goes into the operation log.
                Dictionary<int, string> idsAndNames = argArr[0] as Dictionary<int, string>;
                
                int failCount = 0;
                int curCount = 0;
                int allCount = idsAndNames.Count;
                // Progress runs from 0 to the number of ids and advances by one per id, whether or
                // not that delete succeeded.
                this.MaxProgress = allCount;
                bool ret = true;
                string allInfo = "共有" + allCount + "个供应商信息需要删除," + System.Environment.NewLine;
                this.CurProgress = 0;
                // With no ids the branch returns before adding anything, so resultList is empty
                // rather than holding a zero count.
                if (allCount == 0)
                {
                    return;
                }
                foreach (int id in idsAndNames.Keys)
                {
                    curCount++;
                    this.CurOpereateInfo = allInfo + "正在删除第" + curCount + "个商品";
                    // The service catches and logs delete errors itself and reports them as false,
                    // so one failed id does not stop the loop.
                    ret = warehouseService.DelStockLocationData(id);
                    if (!ret)
                    {
                        failCount++;
                    }
                    this.CurProgress += 1;
                    string errorMessage = string.Empty;
                    // A log entry is written for every id, including failed deletes. Any text
                    // SaveLog returns is only written to the local log and is not counted as a
                    // failure.
                    errorMessage = NetShop.Stock.Common.LogOperation.SaveLog(Common.StockLocationOptEnum.StockLocationDel, idsAndNames[id]);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        Log.WriteLog(errorMessage);
                    }
                }
                // The single result is the number of ids whose delete failed. For example, 5 ids
                // with 2 failures end with MaxProgress 5, CurProgress 5 and resultList holding 2.
                resultList.Add(failCount);  
            }
            else if (excCode == "DelWarehouseTypeInfo")
            {
                // Same flow as the stock location delete, but for warehouse types and logged with
                // the warehouse type operation.
                Dictionary<int, string> idsAndNames = argArr[0] as Dictionary<int, string>;

                int failCount = 0;
                int curCount = 0;
                int allCount = idsAndNames.Count;
                this.MaxProgress = allCount;
                bool ret = true;
                string allInfo = "共有" + allCount + "个供应商信息需要删除," + System.Environment.NewLine;
                this.CurProgress = 0;
                if (allCount == 0)
                {
                    return;
                }
                foreach (int id in idsAndNames.Keys)
                {
                    curCount++;
                    this.CurOpereateInfo = allInfo + "正在删除第" + curCount + "个商品";
                    ret = warehouseService.DelWarehouseTypeData(id);
                    if (!ret)
                    {
                        failCount++;
                    }
                    this.CurProgress += 1;
                    string errorMessage = string.Empty;
                    errorMessage = NetShop.Stock.Common.LogOperation.SaveLog(Common.WarehouseTypeOptEnum.WarehouseTypeDel, idsAndNames[id]);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        Log.WriteLog(errorMessage);
                    }
                }
                resultList.Add(failCount);  
            }
            else if (excCode == "DelWarehouseInfo")
            {
                // Same flow for warehouses themselves, logged as a warehouse delete.
                Dictionary<int, string> idsAndNames = argArr[0] as Dictionary<int, string>;

                int failCount = 0;
                int curCount = 0;
                int allCount = idsAndNames.Count;
                this.MaxProgress = allCount;
                bool ret = true;
                string allInfo = "共有" + allCount + "个供应商信息需要删除," + System.Environment.NewLine;
                this.CurProgress = 0;
                if (allCount == 0)
                {
                    return;
                }
                foreach (int id in idsAndNames.Keys)
                {
                    curCount++;
                    this.CurOpereateInfo = allInfo + "正在删除第" + curCount + "个商品";
                    ret = warehouseService.DelWarehouseData(id);
                    if (!ret)
                    {
                        failCount++;
                    }
                    this.CurProgress += 1;
                    string errorMessage = string.Empty;
                    errorMessage = NetShop.Stock.Common.LogOperation.SaveLog(Common.WarehouseOptEnum.WarehouseDel, idsAndNames[id]);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        Log.WriteLog(errorMessage);
                    }
                }
                resultList.Add(failCount);  
            }
        }

        /// <summary>
        /// 获取仓库类别数据
        /// </summary>
        /// <param name="warehouseTypeId"></param>
        /// <returns></returns>
        public Entity GetProviderTypeData(int warehouseTypeId)
        {
            // Looks up a row of kc_warehouseType by primary key.
            return warehouseService.GetProviderTypeData(warehouseTypeId);
        }

        /// <summary>
        /// 保存仓库类型数据
        /// </summary>
        /// <param name="warehouseTypeDTO"></param>
        public void SaveWarehouseTypeData(WarehouseTypeDTO warehouseTypeDTO)
        {
            // Follows the warehouse save: insert when the DTO's Id has no row, update otherwise,
            // with the current user stamped as owner.
            warehouseService.SaveWarehouseTypeData(warehouseTypeDTO);
        }

        /// <summary>
        /// 获取仓库类别编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetProviderTypeCodeCount(string code)
        {
            // Counts matching codes in kc_warehouseType across all owners.
            return warehouseService.GetProviderTypeCodeCount(code);
        }



        /// <summary>
        /// 保存货位数据
        /// </summary>
        /// <param name="stockLocationDTO"></param>
        public void SaveStockLocationData(StockLocationDTO stockLocationDTO)
        {
            // The save sets no owner on the location; the location search limits results by owner
            // through the joined warehouse.
            warehouseService.SaveStockLocationData(stockLocationDTO);
        }

        /// <summary>
        /// 获取货位数据
        /// </summary>
        /// <param name="stockLocationId"></param>
        /// <returns></returns>
        public Entity GetStockLocationData(int stockLocationId)
        {
            return warehouseService.GetStockLocationData(stockLocationId);
        }

        /// <summary>
        /// 获取货位编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetStockLocationCodeCount(string code)
        {
            // Counts codes across all stock locations, whatever their warehouse or owner.
            return warehouseService.GetStockLocationCodeCount(code);
        }

        /// <summary>
        /// 获取货位列表
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public IList<Entity> GetStockLocationList(int warehouseId)
        {
            // Returns every location whose warehouseId matches, with no owner check.
            return warehouseService.GetStockLocationList(warehouseId);
        }

        /// <summary>
        /// 获取仓库类别id、name
        /// </summary>
        /// <returns></returns>
        public DataTable GetDtWarehouseTypeIdAndName()
        {
            // Only types owned by the current login user, with id and name columns.
            return warehouseService.GetDtWarehouseTypeIdAndName();
        }

        



        /// <summary>
        /// 获取仓库id、name
        /// </summary>
        /// <returns></returns>
        public DataTable GetDtWarehouseIdAndName()
        {
            // Only warehouses owned by the current login user, with id and name columns.
            return warehouseService.GetDtWarehouseIdAndName();
        }

        /// <summary>
        /// 获取仓库名称的数量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetWarehouseNameCount(string name)
        {
            // Counts over all owners' warehouses, like the code counts.
            return warehouseService.GetWarehouseNameCount(name);
        }
        /// <summary>
        /// 获取仓库数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetDtWarehouse()
        {
            // The current user's warehouses, with the earliest createdTime first.
            return warehouseService.GetAllWarehouse();
        }
    }
}
