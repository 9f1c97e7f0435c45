/*
 * Wipes selected groups of business data in one database transaction, chosen by the boolean flags
 * of an InitialDatabaseDTO. Each chosen group deletes its tables, then adds its numeric enum codes
 * to three comma lists: log function types, code-rule types and stock-change function types. After
 * all groups have run, the lists drive three follow-up steps. Log rows and code records of those
 * types are deleted, the matching code rules have their counters reset, and the stock-change rows
 * are removed. The whole run commits together or rolls back together.
 */
using System;
using DataUtil;
using NetShop.Stock.DTO;
using CommonUtil;

namespace NetShop.Stock.Service
{
    public class InitialDatabaseService : BaseService
    {
        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="intitialDatabaseDto"></param>
        /// <returns></returns>
        public string ClearDataBase(InitialDatabaseDTO intitialDatabaseDto)
        {
            // An empty string means success; after a failure it holds the exception message.
            string result = string.Empty;
            // One helper runs every statement, so all of them share the transaction started below.
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            #region 每次执行删除语句，为了如果没有数据执行的时候不用校验，删除全部数据
            try
            {
                // Each list is built up as "n," for each type a group adds, then trimmed and used
                // in an IN clause at the end.
                string deleteLogFunctionType = string.Empty;
                string deleteCodeRuleTyep = string.Empty;
                string deleteStockChanges = string.Empty;
                // Started inside try, so a null DTO fails at the first flag check below and goes
                // through the rollback path.
                dbHelper.BeginTransaction();
                string deleteSql = "";

                #region 删除品牌数据

                
                // Each group runs only when its flag is true; clearing no groups runs no deletes,
                // and the transaction simply commits.
                if (intitialDatabaseDto.BrandClear)
                {
                    deleteSql = "delete from kc_brand";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.品牌品项 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.品牌编码 + ",";

                }
                #endregion
                #region 删除客户、客户留言、客户购买记录信息

                if (intitialDatabaseDto.CustomerClear)
                {
                    // Customer memos and buy records are deleted before the customers they belong
                    // to.
                    deleteSql = "delete from kc_customerMemo";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_customerBuyRecord";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_customer";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.客户管理 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.客户编码 + ",";
                }
                #endregion

                #region 清空员工数据

                if (intitialDatabaseDto.EmployeeClear)
                {
                    // Employee-role links go first, then roles, then employees; each of the two
                    // entities adds its own log and code-rule types.
                    deleteSql = "delete from kc_employeeRole";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_role";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.权限角色 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.角色编码 + ",";

                    deleteSql = "delete from kc_employee";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.员工 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.员工编码 + ",";
                }

                #endregion

                #region 清空供应商数据

                if (intitialDatabaseDto.ProviderClear)
                {
                    deleteSql = "delete from kc_provider";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.供应商 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.供应商编码 + ",";
                }
                #endregion
                #region 采购相关数据

                if (intitialDatabaseDto.PurchaseClear)
                {
                    
                    // Detail tables are cleared before their header tables: item SKUs, then items,
                    // then the document. The same order is kept for purchase returns below.
                    deleteSql = "delete from kc_purchaseItemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_purchaseItem";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_purchase";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.采购单 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.采购单编码 + ",";

                    //删除采购退货相关数据

                    deleteSql = "delete from kc_purchaseCheckItemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_purchaseCheckItem";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_purchaseCheck";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.采购退货 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.采购退货单编码 + ",";

                    // Purchase clearing also covers inbound-purchase log entries and code rules,
                    // and adds two stock-change types to the stock-change list.
                    deleteLogFunctionType += (int)EnumLogFunction.采购入库 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.采购入库单编码 + ",";

                    deleteStockChanges += (int)EnumFunctionType.采购入库 + ",";
                    deleteStockChanges += (int)EnumFunctionType.采购退货 + ",";

                }

                #endregion
                #region 销售相关数据
                if (intitialDatabaseDto.SaleClear)
                {
                    // Sale returns, with their print info, items and SKUs, are the tables cleared.
                    // The group still adds both the retail-sale and retail-return types to all
                    // three lists.
                    deleteSql = "delete from kc_saleCheckPrintInfo";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_saleCheckItemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_saleCheckItem";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_saleCheck";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.零售退货单 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.零售退货单编码 + ",";

                    deleteLogFunctionType += (int)EnumLogFunction.零售单 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.零售单编码 + ",";

                    deleteStockChanges += (int)EnumFunctionType.零售出库 + ",";
                    deleteStockChanges += (int)EnumFunctionType.零售退货 + ",";

                }


                #endregion

                #region 仓库相关数据

                if (intitialDatabaseDto.WarehouseClear)
                {
                    //清空库存调整相关数据
                    deleteSql = "delete from kc_adjustItemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_adjustItem";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_stockAdjust";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteLogFunctionType += (int)EnumLogFunction.库存调整单 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.库存调整编码 + ",";

                    deleteStockChanges += (int)EnumFunctionType.库存调整 + ",";

                    //清空盘点相关数据
                    deleteSql = "delete from kc_takeItemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_stocktake";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.盘点单 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.盘点方案编码 + ",";

                    deleteStockChanges += (int)EnumFunctionType.盘点 + ",";

                    //清空库存报损相关数据
                    deleteSql = "delete from kc_stockReduceByOrder";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    // Loss reports and item locations add a log type but no code-rule type, so
                    // their code rules are not reset.
                    deleteLogFunctionType += (int)EnumLogFunction.库存报损 + ",";

                    deleteStockChanges += (int)EnumFunctionType.库存报损 + ",";

                    deleteSql = "delete from kc_itemLocation";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.商品货位 + ",";

                    deleteSql = "delete from kc_stockLocation";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.货位 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.货位编码 + ",";

                    //清空仓库数据
                    deleteSql = "delete from kc_warehouseItem";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_warehouseType";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.仓库类型 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.仓库类型编码 + ",";


                    deleteSql = "delete from kc_warehouse";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.仓库 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.仓库编码 + ",";



                }

                #endregion

                #region 初始化商品数据
                if (intitialDatabaseDto.ItemClear)
                {
                    // Sorts, SKU property values, properties and SKUs are removed before item SKUs
                    // and items.
                    deleteSql = "delete from kc_sort";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.分类 + ",";

                    deleteSql = "delete from kc_skuPropertyValue";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_skuProperty";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    deleteSql = "delete from kc_sku";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.商品sku + ",";

                    deleteSql = "delete from kc_itemSku";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.商品编码 + ",";

                    
                    deleteSql = "delete from kc_item2";
                    dbHelper.ExecuteNonQuery(deleteSql);
                    deleteLogFunctionType += (int)EnumLogFunction.商品 + ",";
                    deleteCodeRuleTyep += (int)EnumCodeRuleType.商品款号编码 + ",";

                }

                #endregion

                if (!string.IsNullOrEmpty(deleteLogFunctionType))
                {
                    // Drops the trailing comma; for example, "3,7," becomes "3,7" for the IN list.
                    deleteLogFunctionType = deleteLogFunctionType.Substring(0, deleteLogFunctionType.Length - 1);
                    deleteSql = "delete from kc_log where functionType in (" + deleteLogFunctionType + ")";
                    dbHelper.ExecuteNonQuery(deleteSql);
                }
                if (!string.IsNullOrEmpty(deleteCodeRuleTyep))
                {
                    deleteCodeRuleTyep = deleteCodeRuleTyep.Substring(0, deleteCodeRuleTyep.Length - 1);

                    // Code records are matched on codeRuleType, but the rule reset below matches
                    // codeType; both use the same list.
                    deleteSql = "delete from kc_codeRecord where codeRuleType in (" + deleteCodeRuleTyep + ")";
                    dbHelper.ExecuteNonQuery(deleteSql);

                    // Sets every counter and last-code field of the matched rules back to zero or
                    // empty.
                    deleteSql = "update kc_codeRule set initialValue=0,currentSuffixValue=0,currentDateValue=0,lastCode='',currentParentValue=0,lastChildCode='' where codeType in (" + deleteCodeRuleTyep + ")";
                    dbHelper.ExecuteNonQuery(deleteSql);
                }
                if (!string.IsNullOrEmpty(deleteStockChanges))
                {
                    deleteStockChanges = deleteStockChanges.Substring(0, deleteStockChanges.Length - 1);
                    // Only stock-change rows of the cleared function types are removed; others
                    // stay.
                    deleteSql = "delete from kc_stockChanges where functionType in (" + deleteStockChanges + ")";
                    dbHelper.ExecuteNonQuery(deleteSql);

                }

                // Commit happens only after every chosen group and follow-up statement has run
                // without an exception.
                dbHelper.Commit();
            }
            catch (Exception ex)
            {
                // Any exception undoes all deletes and updates from this call, is logged, and its
                // message becomes the return value.
                dbHelper.Rollback();
                Log.WriteLog(ex);
                result = ex.Message;
            }
            #endregion

            return result;
        }
    }
}
