/*
 * Exposes stock adjustment operations to the UI by forwarding each call to one StockAdjustService
 * instance created in the constructor. The public and internal methods pass their arguments
 * straight through and return the service result unchanged. ExcFactInProgessBar handles two string
 * codes for list searches, converting positional argArr values with DataConvert and adding one
 * DataTable to resultList. Unknown codes leave resultList empty and ex null.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using System.Data;
using NetShop.Stock.DTO;
using DataUtil;
using CommonUtil;

namespace NetShop.Stock.Controller
{
    public class StockAdjustController : BaseController
    {
        /// <summary>
        /// The only state; every method below delegates to this instance.
        /// </summary>
        private StockAdjustService stockAdjustService;
        public StockAdjustController()
        {
            stockAdjustService = new StockAdjustService();
        }


        #region 提供给界面端调用的成熟service
        /// <summary>
        /// 获取编辑的时候需要的数据
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public Entity GetEntBystockAdjust(int stockAdjustId)
        {
            return stockAdjustService.GetEntBystockAdjust(stockAdjustId);
        }

        public DataTable GetAdjustItem(int stockAdjustId)
        {
            return stockAdjustService.GetAdjustItem(stockAdjustId);
        }
        /// <summary>
        /// 调拨
        /// </summary>
        /// <param name="stockAdjustDTO">调拨单虚拟化类</param>
        /// <param name="adjustItemDTOList">调拨详情</param>
        public bool StockAdjustSaveAndChecked(StockAdjustDTO stockAdjustDTO, IList<AdjustItemDTO> adjustItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // Takes the same three arguments as StockAdjustSave. dicItemIdAndItemSku maps an int
            // key to a list of ItemSkuDTO and is passed through untouched.
            return stockAdjustService.StockAdjustSaveAndChecked(stockAdjustDTO, adjustItemDTOList, dicItemIdAndItemSku);
        }

        public bool StockAdjustSave(StockAdjustDTO stockAdjustDTO, IList<AdjustItemDTO> adjustItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            return stockAdjustService.StockAdjustSave(stockAdjustDTO, adjustItemDTOList, dicItemIdAndItemSku);
        }

        /// <summary>
        /// 获取编码后面的一连最大数
        /// </summary>
        /// <param name="code">此code不带数字部分</param>
        /// <returns></returns>
        public int GetstockAdjustCodeCount(string code)
        {
            // Forwards to the service member named stockAdjustService, passing the code prefix,
            // and hands back the integer it returns as is.
            return stockAdjustService.stockAdjustService(code);
        }

        #endregion
        #region 实现BaseController里的方法
        /// <summary>
        /// excCode调用接口里的方法,argArr存放参数
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // Expects five arguments: code, begin date, end date, warehouse name, and a flag
            // converted with ToBoolean that filters on the checked state.
            if (excCode == "GetStockAdjustInfo")
            {
                string code = DataConvert.ToString(argArr[0]);
                DateTime beginDate = DataConvert.ToDateTime(argArr[1]);
                DateTime endDate = DataConvert.ToDateTime(argArr[2]);
                string warehouseName = DataConvert.ToString(argArr[3]);
                bool isChecked = DataConvert.ToBoolean(argArr[4]);
                DataTable dt = stockAdjustService.SearchStockAdjustDT(code, beginDate, endDate, warehouseName, isChecked);
                resultList.Add(dt);
            }
            else if (excCode == "GetItemInfo")
            {
                // Expects search text, category id and brand id, each converted before the item
                // search.
                string searchText = DataConvert.ToString(argArr[0]);
                int categoryId = DataConvert.ToInt(argArr[1]);
                int brandId = DataConvert.ToInt(argArr[2]);
                DataTable dt = stockAdjustService.SearchItemListDT(searchText, categoryId, brandId);
                resultList.Add(dt);
            }
        }
        #endregion

        /// <summary>
        /// 获取某个调拨单的金额、数量等合计信息
        /// </summary>
        /// <param name="stockAdjustId"></param>
        /// <returns></returns>
        public DataTable GetStockAdjustItemList(int stockAdjustId)
        {
            return stockAdjustService.GetStockAdjustItemList(stockAdjustId);
        }
        /// <summary>
        /// 调拨单审核
        /// </summary>
        /// <param name="stockAdjustId">调拨单id</param>
        /// <returns></returns>
        public bool Adudit(int stockAdjustId)
        {
            // Returns the service's bool result directly; no state in this controller changes.
            return stockAdjustService.Adudit(stockAdjustId);
        }

        /// <summary>
        /// 调出仓库对应的物品数量减少
        /// </summary>
        /// <param name="stockAdjustId">调拨单id</param>
        /// <returns></returns>
        public bool SourceOut(int stockAdjustId)
        {
            // Like DestIn below, this only forwards the order id, and any stock change happens in
            // the service.
            return stockAdjustService.SourceOut(stockAdjustId);
        }
        /// <summary>
        /// 调入仓库对应的物品数量增加
        /// </summary>
        /// <param name="stockAdjustId">调拨单id</param>
        /// <returns></returns>
        internal bool DestIn(int stockAdjustId)
        {
            return stockAdjustService.DestIn(stockAdjustId);
        }

        /// <summary>
        /// This and the following internal members can be called only from within the same
        /// assembly, and each forwards one call to the service.
        /// </summary>
        internal bool Delete(int stockAdjustId)
        {
            return stockAdjustService.Delete(stockAdjustId);
        }

        internal DataTable GetItemSkuDT(int itemId, int wareHouseId)
        {
            return stockAdjustService.GetItemSkuDT(itemId, wareHouseId);
        }

        /// <summary>
        /// ids is passed through unchanged; UpdateStockAjustPrint below takes the same
        /// List&lt;int&gt; shape.
        /// </summary>
        internal DataTable GetReportDt(List<int> ids)
        {
            return stockAdjustService.GetReportDt(ids);
        }

        /// <summary>
        /// 更新打印状态
        /// </summary>
        /// <param name="ids"></param>
        internal void UpdateStockAjustPrint(List<int> ids)
        {
            stockAdjustService.UpdateStockAjustPrint(ids);
        }

        /// <summary>
        /// 获取库存物品信息
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <param name="skuId"></param>
        /// <returns></returns>
        public Entity GetWarehouseItem(int wareHouseId, int skuId)
        {
            // Looks up by the warehouse id and sku id pair and returns the service's Entity
            // without checking it for null.
            return stockAdjustService.GetWarehouseItem(wareHouseId, skuId);

        }
    }
}
