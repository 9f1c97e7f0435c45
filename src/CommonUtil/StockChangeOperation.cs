/*
 * Records one stock movement row in kc_stockChanges inside a transaction that the caller already
 * owns. SaveStockChange first asks GetFunctionAndOperate to turn the operation enum into a
 * function type, a function name and an operation name. It then fills blank DTO fields from those
 * and from the logged-in user, sets every column and inserts the row. Stock quantities are not
 * changed here, so the caller updates them in the same transaction and passes the before, after
 * and change amounts it used.
 */
using System;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.DTO;

namespace CommonUtil
{
    /// <summary>
    /// 库存变动记录（kc_stockChanges）
    /// </summary>
    public static class StockChangeOperation
    {
        /// <summary>
        /// 在调用方的事务里写一条库存变动记录。
        /// 仓库和商品的库存数量由调用方自己修改，这里只记录变动；功能和操作由 optEnum 决定，
        /// 操作类型按变动数量的方向：0 入库（数量增加或不变），1 出库（数量减少）。
        /// </summary>
        /// <param name="optEnum">StockPurchaseCheckInOptEnum、StockPurchaseCheckOutOptEnum、StockSaleCheckInOptEnum、StockAdjustItemOptEnum 或 StockStocktakeOptEnum 的成员</param>
        /// <param name="dto">变动的仓库、商品和数量</param>
        /// <param name="dbHelper">调用方的事务</param>
        public static void SaveStockChange(object optEnum, StockChangesDTO dto, IDbHelper dbHelper)
        {
            EnumFunctionType functionType;
            string functionName;
            string operateName;
            // This runs before anything is written, so an unsupported enum throws
            // ArgumentException and no row is inserted.
            GetFunctionAndOperate(optEnum, out functionType, out functionName, out operateName);

            // A null or empty user name on the DTO falls back to the logged-in user; the same
            // fallback fills the manipulater column below.
            string userName = dto.RenrafenUserName;
            if (string.IsNullOrEmpty(userName))
            {
                userName = LoginOnLine.CurLoginUser.UserName;
            }
            string manipulater = dto.Manipulater;
            if (string.IsNullOrEmpty(manipulater))
            {
                manipulater = LoginOnLine.CurLoginUser.UserName;
            }

            // Passing the caller's dbHelper puts the insert inside the caller's transaction.
            Entity entity = new Entity("kc_stockChanges", dbHelper);
            entity["functionType"] = (int)functionType;
            // DTO names override the names derived from optEnum only when they are not empty.
            entity["functionName"] = string.IsNullOrEmpty(dto.FunctionName) ? functionName : dto.FunctionName;
            // Direction comes from AlterNums alone, whatever optEnum says: -5 gives 1 (out), while
            // 0 and 3 give 0 (in).
            entity["operateType"] = dto.AlterNums < 0 ? 1 : 0;
            entity["operateName"] = string.IsNullOrEmpty(dto.OperateName) ? operateName : dto.OperateName;
            entity["sourceCode"] = dto.SourceCode ?? string.Empty;
            entity["warehouseId"] = dto.WarehouseId;
            entity["warehouseName"] = dto.WarehouseName ?? string.Empty;
            entity["itemId"] = dto.ItemId;
            entity["itemSkuId"] = dto.ItemSkuId;
            // Counts are stored through DataConvert.ToInt. A fractional amount is rounded half
            // away from zero (2.5 becomes 3), and an amount outside int's range becomes 0.
            entity["alterNums"] = DataConvert.ToInt(dto.AlterNums);
            entity["afterNums"] = DataConvert.ToInt(dto.AfterNums);
            entity["beforeNums"] = DataConvert.ToInt(dto.BeforeNums);
            entity["alterAvailableNums"] = DataConvert.ToInt(dto.AlterAvailableNums);
            entity["afterAvailableNums"] = DataConvert.ToInt(dto.AfterAvailableNums);
            entity["beforeAvailableNums"] = DataConvert.ToInt(dto.BeforeAvailableNums);
            entity["functionaryId"] = dto.FunctionaryId;
            entity["functionary"] = dto.Functionary ?? string.Empty;
            entity["manipulaterId"] = dto.ManipulaterId;
            entity["manipulater"] = manipulater;
            entity["remark"] = dto.Remark ?? string.Empty;
            entity["sszgUserName"] = userName;
            // DateTime.MinValue marks an unset time, which is replaced by the current time.
            entity["modifyTime"] = dto.ModifyTime == DateTime.MinValue ? DateTime.Now : dto.ModifyTime;
            entity.Insert();
        }

        /// <summary>
        /// 由操作枚举得到功能（库存跟踪报表里的单据类型）和操作名称
        /// </summary>
        private static void GetFunctionAndOperate(object optEnum, out EnumFunctionType functionType, out string functionName, out string operateName)
        {
            // For purchase check-in, only the two named members get 审核 or 反审核. Every other value,
            // including the cancel member or an undefined number cast to the type, is recorded as
            // 作废.
            if (optEnum is StockPurchaseCheckInOptEnum)
            {
                functionType = EnumFunctionType.采购入库;
                functionName = "采购入库单";
                switch ((StockPurchaseCheckInOptEnum)optEnum)
                {
                    case StockPurchaseCheckInOptEnum.purchaseCheckInSaveAndChecked:
                        operateName = "审核";
                        break;
                    case StockPurchaseCheckInOptEnum.purchaseCheckInUndoAudit:
                        operateName = "反审核";
                        break;
                    default:
                        operateName = "作废";
                        break;
                }
                return;
            }
            // Purchase returns follow the same pattern, with 采购退货 as the function type.
            if (optEnum is StockPurchaseCheckOutOptEnum)
            {
                functionType = EnumFunctionType.采购退货;
                functionName = "采购退货单";
                switch ((StockPurchaseCheckOutOptEnum)optEnum)
                {
                    case StockPurchaseCheckOutOptEnum.purchaseCheckOutSaveAndChecked:
                        operateName = "审核";
                        break;
                    case StockPurchaseCheckOutOptEnum.purchaseCheckOutUndoAudit:
                        operateName = "反审核";
                        break;
                    default:
                        operateName = "作废";
                        break;
                }
                return;
            }
            // ToWarehouseOut is recorded as 调出 and any other value as 调入, both under 库存调整 with the
            // function name 货品移仓.
            if (optEnum is StockAdjustItemOptEnum)
            {
                functionType = EnumFunctionType.库存调整;
                functionName = "货品移仓";
                operateName = (StockAdjustItemOptEnum)optEnum == StockAdjustItemOptEnum.ToWarehouseOut ? "调出" : "调入";
                return;
            }
            if (optEnum is StockStocktakeOptEnum)
            {
                functionType = EnumFunctionType.盘点;
                functionName = "库存盘点";
                operateName = "盘点";
                return;
            }
            // 销售单的操作枚举在 NetShop.Common 里，按类型名和成员名识别
            Enum value = optEnum as Enum;
            // The type name must contain SaleCheckIn or SaleCheckOut, ignoring case. SaleCheckIn
            // is tested first, so a name that contains both counts as a sale return.
            if (value != null)
            {
                string typeName = value.GetType().Name;
                string memberName = value.ToString();
                if (typeName.IndexOf("SaleCheckIn", StringComparison.OrdinalIgnoreCase) >= 0
                    || typeName.IndexOf("SaleCheckOut", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    if (typeName.IndexOf("SaleCheckIn", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        functionType = EnumFunctionType.零售退货;
                        functionName = "退货入库";
                    }
                    else
                    {
                        functionType = EnumFunctionType.零售出库;
                        functionName = "销售出库单";
                    }
                    // The member name decides the operation, checked in this order: a name
                    // containing Undo gives 反审核; otherwise Invalid or Cancel gives 作废; otherwise
                    // 审核. So a member ending in UndoCancel gives 反审核.
                    if (memberName.IndexOf("Undo", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        operateName = "反审核";
                    }
                    else if (memberName.IndexOf("Invalid", StringComparison.OrdinalIgnoreCase) >= 0
                        || memberName.IndexOf("Cancel", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        operateName = "作废";
                    }
                    else
                    {
                        operateName = "审核";
                    }
                    return;
                }
            }
            // Every other value ends here, including null, non-enum objects and unmatched enums.
            // Null appears as an empty string in the message.
            throw new ArgumentException("不支持的库存变动操作：" + DataConvert.ToString(optEnum), "optEnum");
        }
    }
}
