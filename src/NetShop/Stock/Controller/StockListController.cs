/*
 * Serves the stock list screen. The progress-bar hook turns six positional arguments into a
 * StockListService search, and GetAllWarehouse passes the warehouse list straight through.
 */
using System;
using System.Collections.Generic;
using NetShop.Stock.Service;
using CommonUtil;
using DataUtil;
using System.Data;

namespace NetShop.Stock.Controller
{
    public class StockListController : BaseController
    {
        private StockListService service;

        public StockListController()
        {
            this.service = new StockListService();
        }

        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex)
        {
            resultList = new List<object>();
            ex = null;
            // Only "GetStockList" is handled; other codes leave resultList empty and ex null.
            // argArr needs at least six entries in the order shown below.
            if (excCode == "GetStockList")
            {
                //库房编码
                string warehouseId = DataConvert.ToString(argArr[0]);
                //品牌编码
                int brandId = DataConvert.ToInt(argArr[1]);
                //分类编码
                int sortId = DataConvert.ToInt(argArr[2]);
                //条码
                string itemSkuBarcode = DataConvert.ToString(argArr[3]);
                //商品名称
                string itemName = DataConvert.ToString(argArr[4]);
                //商品编号
                int itemNo = DataConvert.ToInt(argArr[5]);
                // The warehouse id and the text filters are passed as strings, while brand, sort
                // and item number are converted to int with DataConvert.
                DataTable dt = this.service.SearchStockList(warehouseId,
                    brandId, sortId, itemSkuBarcode, itemName, itemNo);
                resultList.Add(dt);
            }
        }


        public DataTable GetAllWarehouse()
        {
            return this.service.GetAllWarehouse();
        }
    }
}
