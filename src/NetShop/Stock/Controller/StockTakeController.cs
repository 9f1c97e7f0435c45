/*
 * Connects a stock-take WinForms screen to StockTakeService. Searches run through the base class's
 * progress-bar hook and are picked by a string code with positional arguments. Other calls pass
 * straight to the service. Batch delete and audit loop over the selected grid rows, call the
 * service with each row's id, and log each success under the row's code. They return the rows that
 * failed so the caller can report them. The constructor creates one service instance, and every
 * method of the class shares it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonUtil;
using NetShop.Stock.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Service;


namespace NetShop.Stock.Controller {
    /// <summary>
    /// 库存盘点单控制类
    /// </summary>
    public class StockTakeController : BaseController {

        #region 构造函数
        private StockTakeService service;

        public StockTakeController() {
            service = new StockTakeService();
        }
        #endregion

        /// <summary>
        /// resultList always starts as a new empty list and ex is always null, so an unknown code
        /// returns an empty list and no error. "GetStockTakeList" expects five arguments in order:
        /// code, operator id, remark, start time and end time.
        /// </summary>
        protected override void ExcFactInProgessBar(string excCode, object[] argArr, out IList<object> resultList, out Exception ex) {

            resultList = new List<object>();
            ex = null;

            if (excCode == "GetStockTakeList") {

                string code = DataConvert.ToString(argArr[0]);
                int operatorId = DataConvert.ToInt(argArr[1]);
                string remark = DataConvert.ToString(argArr[2]);
                DateTime startTime = DataConvert.ToDateTime(argArr[3]);
                DateTime endTime = DataConvert.ToDateTime(argArr[4]);
                DataTable stockTakeListDT = this.service.SearchStockTakeList(code, operatorId, remark, startTime, endTime);

                resultList.Add(stockTakeListDT);

            }
            if (excCode == "GetStockWarehouseItemList") {

                // More than two arguments selects the stock-take overload. Argument 0 is then a
                // stock-take id, and argument 2 must already be a boxed CheckState, because it is
                // cast directly rather than converted. With exactly two arguments, argument 0 is
                // read as a warehouse id instead.
                if (argArr.Length > 2) {
                    int argStockTakeId = DataConvert.ToInt(argArr[0]);
                    string searchText = DataConvert.ToString(argArr[1]);
                    CheckState isStock = (CheckState)argArr[2];

                    DataTable stockItemListDT = this.service.GetStockWarehouseItemList(argStockTakeId, searchText, isStock);

                    resultList.Add(stockItemListDT);
                    // Returning here keeps the two-argument warehouse lookup below from also
                    // running and adding a second table.
                    return;
                }

                int wareHouseId = DataConvert.ToInt(argArr[0]);
                string argSearchText = DataConvert.ToString(argArr[1]);
                DataTable stockItemListDT1 = this.service.GetStockWarehouseItemList(wareHouseId, argSearchText);

                resultList.Add(stockItemListDT1);
            }

        }



        /// <summary>
        /// 获取所有仓库
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllWarehouse() {

            return this.service.GetAllWarehouse();
        }

        /// <summary>
        /// 获取库存盘点单已盘点的商品信息
        /// </summary>
        /// <param name="stockTakeId"></param>
        /// <returns></returns>
        internal DataTable GetStockItemList(int stockTakeId) {

            return this.service.GetStockItemList(stockTakeId);
        }

        /// <summary>
        /// 获取仓库里所有商品信息
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <param name="searchText"></param>
        /// <returns></returns>
        internal DataTable GetStockWarehouseItemList(int wareHouseId, string searchText) {

            return this.service.GetStockWarehouseItemList(wareHouseId, searchText);
        }

        /// <summary>
        /// 获取仓库盘点单已和未盘点的商品信息
        /// </summary>
        /// <param name="stockTakeId"></param>
        /// <param name="searchText"></param>
        /// <param name="isStock"></param>
        /// <returns></returns>
        internal DataTable GetStockWarehouseItemList(int stockTakeId,
            string searchText, CheckState isStock) {

            return this.service.GetStockWarehouseItemList(
                stockTakeId, searchText, isStock);
        }

        /// <summary>
        /// 保存库存盘点信息
        /// </summary>
        /// <param name="stockDTO"></param>
        /// <param name="listTakeSkuDTO"></param>
        /// <returns></returns>
        internal bool SaveStockTake(StocktakeDTO stockDTO, List<TakeItemSkuDTO> listTakeSkuDTO) {

            return this.service.SaveStockTake(stockDTO, listTakeSkuDTO);
        }

        /// <summary>
        /// 删除选中的库存盘点单
        /// </summary>
        /// <param name="ids">选中的盘点单行</param>
        /// <returns>未删除成功的盘点单行</returns>
        internal List<DataGridViewRow> DeleteStockList(List<DataGridViewRow> ids) {

            List<DataGridViewRow> missIdList = new List<DataGridViewRow>();
            // Each row's "id" cell supplies the key. When the service returns false, the row goes
            // into the returned list and nothing is logged for it. For example, three selected
            // rows with one failure give a one-element list.
            foreach (DataGridViewRow rows in ids) {

                //删除库存盘点单
                if (!this.service.DeleteStockList(DataConvert.ToInt(rows.Cells["id"].Value))) {
                    missIdList.Add(rows);

                } else {

                    string logEx = string.Empty;
                    logEx = LogOperation.SaveLog(StocktakeOptEnum.StocktakeDel,
                                   DataConvert.ToString(rows.Cells["code"].Value));
                    //添加日志
                    if (!string.IsNullOrEmpty(logEx)) {
                        Log.WriteLog(logEx);
                    }
                }

            }


            return missIdList;
        }

        /// <summary>
        /// 审核选中的库存盘点单
        /// </summary>
        /// <param name="rowsList">选中的盘点单行</param>
        /// <returns>未审核成功的盘点单行</returns>
        internal List<DataGridViewRow> AuditStockList(List<DataGridViewRow> rowsList) {

            List<DataGridViewRow> missIdList = new List<DataGridViewRow>();
            // Follows the same pattern as DeleteStockList, but calls AuditStock and logs the
            // success as a stock-take check.
            foreach (DataGridViewRow rows in rowsList) {

                //审核单据
                if (!this.service.AuditStock(DataConvert.ToInt(rows.Cells["id"].Value))) {
                    missIdList.Add(rows);
                } else {

                    string logEx = string.Empty;
                    logEx = LogOperation.SaveLog(StocktakeOptEnum.StocktakeCheck,
                                    DataConvert.ToString(rows.Cells["code"].Value));
                    //添加日志
                    if (!string.IsNullOrEmpty(logEx)) {
                        Log.WriteLog(logEx);
                    }
                }

            }
            return missIdList;
        }

        /// <summary>
        /// 库存盘点单打印获取商品信息
        /// </summary>
        /// <param name="idsList">选中的盘点单主键编号</param>
        /// <returns>盘点单打印数据</returns>
        internal DataTable StockTakePrint(List<int> idsList) {

            // Only reads print data for the given ids. It does not change their printed status.
            return this.service.StockTakePrint(idsList);
        }

        /// <summary>
        /// 修改选中打印的库存盘点单为已打印状态
        /// </summary>
        /// <param name="idsList">选中的盘点单主键编号</param>
        internal void UpdateStockTakePrint(List<int> idsList) {

            // Marking the ids as printed is a separate call from StockTakePrint, so the caller
            // decides when, and whether, to make it.
            this.service.UpdateStockTakePrint(idsList);
        }
    }
}
