/*
 * Manages which items and SKUs are assigned to warehouse locations, forwarding queries to a
 * StockAndItemRelationService created by a field initialiser. Saving and deleting assignments
 * first write one log entry per item and only then call the service to change the data. Each log
 * entry is built from the item name plus the warehouse and location names looked up through the
 * service. The ExcFactInProgessBar override dispatches three query command codes. Each unpacks a
 * positional argument array and returns one DataTable in the result list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using NetShop.Stock.Service;
using NetShop.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Common;

namespace NetShop.Stock.Controller
{
    public class StockAndItemRelationController : BaseController
    {
        /// <summary>
        /// The field initialiser runs before any constructor body, so the service exists before any
        /// method can be called.
        /// </summary>
        StockAndItemRelationService service = new StockAndItemRelationService();

        /// <summary>
        /// 取得仓库数据
        /// </summary>
        /// <returns>仓库数据</returns>
        public DataTable GetWarehouse()
        {
            return service.GetAllWarehouse();
        }

        /// <summary>
        /// 取商品SKU根据仓库数据
        /// </summary>
        /// <param name="warehouseId">仓库ID</param>
        /// <param name="itemId">商品ID</param>
        /// <returns></returns>
        public DataTable ItemSkuAndWarehouse(int warehouseId,int itemId)
        {
            return service.ItemSkuAndWarehouse(warehouseId, itemId);
        }

        /// <summary>
        /// 查询库位根据仓库
        /// </summary>
        /// <param name="warehouseId">仓库ID</param>
        /// <param name="locationId">库位ID</param>
        /// <returns></returns>
        public DataTable ItemAndItemSku(int warehouseId, int locationId)
        {
            return service.ItemAndItemSku(warehouseId, locationId);
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // Both out parameters are assigned up front. An unknown excCode returns an empty list
            // with a null ex, and exceptions from conversion or the service propagate instead of
            // being placed in ex.
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetItemLocationInfo")
            {
                // For GetItemLocationInfo, [0] is item name or barcode and [1] is warehouse name.
                // GetWarehouseAndLocationInfo below expects the reverse order.
                String itemNameOrBarCode = DataConvert.ToString(argArr[0]);
                String warehouseName = DataConvert.ToString(argArr[1]);

                DataTable GetItemLocationInfoDT = service.ItemLocation(itemNameOrBarCode, warehouseName);

                resultList.Add(GetItemLocationInfoDT);
            }
            else if (excCode == "GetWarehouseAndLocationInfo")
            {
                String warehouseName = DataConvert.ToString(argArr[0]);
                String itemNameOrBarCode = DataConvert.ToString(argArr[1]);

                DataTable GetWarehouseAndLocationInfoDT = service.WarehouseAndLocation(warehouseName, itemNameOrBarCode);

                resultList.Add(GetWarehouseAndLocationInfoDT);
            }
            else if (excCode == "GetItemAndItemSkuInfo")
            {
                // The warehouse ID arrives as a string here, so this call binds to the string/bool
                // overload of ItemSkuAndWarehouse, not the int/int one used by the public method
                // above.
                String warehouseId = DataConvert.ToString(argArr[0]);
                Boolean isaccount = DataConvert.ToBoolean(argArr[1]);

                DataTable GetItemAndItemSkuInfoDT = service.ItemSkuAndWarehouse(warehouseId, isaccount);

                resultList.Add(GetItemAndItemSkuInfoDT);
            }
            
        }

        /// <summary>
        /// 保存库位与商品关系
        /// </summary>
        /// <param name="itemAndSkuDTOList">库位与商品关系集合</param>
        /// <param name="warehouseId">仓库ID</param>
        /// <param name="locationId">库位ID</param>
        /// <returns></returns>
        public bool SaveItemLocationAndWarehouseItem(List<ItemAndSkuDTO> itemAndSkuDTOList, int warehouseId, int locationId)
        {


            String warehouse;
            String location;
            String itemName;
            String strLogMsg = String.Empty;
            //记录日志
            foreach (ItemAndSkuDTO itemDto in itemAndSkuDTOList)
            {
                // The warehouse and location names are fetched inside the loop, so a list of 3
                // items makes 3 pairs of name lookups.
                warehouse = service.GetWareHouseName(warehouseId);
                location = service.GetLocationName(locationId);
                itemName = itemDto.itemName;
                strLogMsg = string.Empty;
                // The log text is "item,warehouse,location", for example "Cup,Main,A-01". It is
                // written only when SaveLog returns a non-empty string.
                strLogMsg = LogOperation.SaveLog(ItemLocationOptEnum.itemLocationAppoint, itemName + "," + warehouse + "," + location);
                if (!string.IsNullOrEmpty(strLogMsg))
                {
                    Log.WriteLog(strLogMsg);
                }
            }
            // Logging finishes before the save is attempted, so entries exist even if the service
            // returns false or throws. An empty list writes no log and still calls the service.
            return service.SaveItemLocationAndWarehouseItem(itemAndSkuDTOList, warehouseId, locationId);
           
        }
        /// <summary>
        /// 批量删除库位与商品关系
        /// </summary>
        /// <param name="itemAndSkuDTOList">库位与商品关系集合</param>
        /// <param name="warehouseId">仓库ID</param>
        /// <returns></returns>
        internal bool DelItemLocation(List<ItemAndSkuDTO> itemAndSkuDTOList, int warehouseId,Int32 locationID)
        {
            String warehouse;
            String location;
            String itemName;
            String strLogMsg = String.Empty;
            //记录日志
            foreach (ItemAndSkuDTO itemDto in itemAndSkuDTOList)
            {
                warehouse = service.GetWareHouseName(warehouseId);
                location = service.GetLocationName(locationID);
                itemName = itemDto.itemName;
                strLogMsg = string.Empty;
                // Same log format as the save path, but tagged itemLocationDel, with the location
                // name taken from the locationID parameter.
                strLogMsg = LogOperation.SaveLog(ItemLocationOptEnum.itemLocationDel, itemName + "," + warehouse + "," + location);
                if (!string.IsNullOrEmpty(strLogMsg))
                {
                    Log.WriteLog(strLogMsg);
                }
            }
            // As with saving, the deletions are logged before the service removes anything.
            return service.DelItemLocation(itemAndSkuDTOList, warehouseId,locationID);
            
        }
    }
}
