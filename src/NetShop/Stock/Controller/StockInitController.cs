/*
 * Exposes stock-initialisation operations to the UI by forwarding each call to a StockInitService
 * created once per controller. Work run behind a progress bar arrives through ExcFactInProgessBar
 * as a string code plus an argument array. Each handled code returns its result as the single
 * element of resultList. Save offers the same save path as a direct call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CommonUtil;
using NetShop.Stock.Service;
using NetShop.OperateUtil;

namespace NetShop.Stock.Controller
{
    public class StockInitController:BaseController
    {
        /// <summary>
        /// Created in the constructor and shared by every method, so all calls go through the same
        /// service instance.
        /// </summary>
        StockInitService stockInitService = null;
        public StockInitController()
        {
            stockInitService = new StockInitService();
        }

        /// <summary>
        /// 获取所有仓库
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllWarehouse()
        {
            return stockInitService.GetAllWarehouse();
        }

        /// <summary>
        /// 后台方法
        /// </summary>
        /// <param name="excCode"></param>
        /// <param name="argArr"></param>
        /// <param name="resultList"></param>
        /// <param name="ex"></param>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            // Dispatches on excCode. An unrecognised code leaves resultList empty and ex null, so
            // the caller gets no result rather than an error.
            resultList = new List<object>();
            ex = null;
            if (excCode == "GetStockInitList")
            {
                // Argument layout for GetStockInitList: [0] is the search text and [1] the
                // warehouse id, both converted through DataConvert.
                string searchText = DataConvert.ToString(argArr[0]);
                int warehouseId = DataConvert.ToInt(argArr[1]);
                DataTable dt = stockInitService.StockInitList(searchText, warehouseId);
                resultList.Add(dt);
            }
            else if (excCode == "SaveStockInitList")
            {
                // The 'as' cast yields null when argArr[0] is not an IList of WarehouseItemDTO,
                // and that null is passed on to Save.
                IList<NetShop.Stock.DTO.WarehouseItemDTO> warehouseItemDTOList = argArr[0] as IList<NetShop.Stock.DTO.WarehouseItemDTO>;
                bool result = stockInitService.Save(warehouseItemDTOList);
                resultList.Add(result);
            }
        }
        public bool Save(IList<NetShop.Stock.DTO.WarehouseItemDTO> warehouseItemDTOList)
        {
            return stockInitService.Save(warehouseItemDTOList);
        }
    }
}
