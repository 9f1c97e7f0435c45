/*
 * Keeps purchase check documents in three tables and applies or reverses their effect on stock: a
 * header in kc_purchaseCheck, item lines in kc_purchaseCheckItem and per-SKU lines in
 * kc_purchaseCheckItemSku. Saving upserts the header by its code, then syncs the item and SKU
 * lines and deletes stored lines that were not resubmitted. Auditing reads the stored SKU lines
 * back and adds their quantities to warehouse, SKU and item stock, moves the weighted cost,
 * advances the source purchase plan and records a stock change; undoing an audit or cancelling
 * subtracts those quantities again. The header state goes to 0 on save, 1 on audit, 0 on undo and
 * 2 on cancel. The transactional methods run most of their writes through one IDbHelper, commit at
 * the end, and on an exception roll back, log the message and return false; the other methods
 * build DataTables for lists, edit screens and printing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataUtil;
using System.Data;
using NetShop.Stock.DTO;
using NetShop.OperateUtil;
using CommonUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// Holds no fields; every method works only from its arguments, the Entity and DbUtil data
    /// layer and the current login user.
    /// </summary>
    public class PurchaseCheckService
    {
        /// <summary>
        /// 保存并审核采购检查
        /// </summary>
        /// <param name="purchaseCheckItemDTOList">采购检查单项类表</param>
        /// <returns></returns>
        public bool PurchaseCheckSaveAndChecked(PurchaseCheckDTO purchaseCheckDTO, List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // A single helper is created here and handed to every step below so the header, item
            // lines, SKU lines and, in the audited variant, the stock changes all commit or roll
            // back together.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();

            try
            {
                //开始事务
                dbhelper.BeginTransaction();

                // The header must be written first because its id becomes the purchaseCheckId
                // foreign key of every item and SKU line saved next.
                int id = PCheckSaveOrUpdate(dbhelper, purchaseCheckDTO);
                SaveOrUpdatePCheckItemAndItemSku(dbhelper, purchaseCheckItemDTOList, dicItemIdAndItemSku, id);
                // Auditing comes after the line sync because it reads the item and SKU lines back
                // from the database through the same helper, so it sees the uncommitted rows just
                // written; run earlier, it would audit stale lines.
                Adudit(dbhelper, id);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // Any exception in the header, line sync or audit rolls back the whole unit, so a
                // failed audit also discards the save; only the exception message is logged.
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same save sequence as the audited variant without the audit step; because
        /// PCheckSaveOrUpdate writes state 0, the check is left unaudited and no stock is touched.
        /// </summary>
        public bool PurchaseCheckSave(PurchaseCheckDTO purchaseCheckDTO, List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();

            try
            {
                //开始事务
                dbhelper.BeginTransaction();

                int id = PCheckSaveOrUpdate(dbhelper, purchaseCheckDTO);
                SaveOrUpdatePCheckItemAndItemSku(dbhelper, purchaseCheckItemDTOList, dicItemIdAndItemSku, id);

                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断采购入库单是否已采退 已采退返回true 没有采退返回false
        /// </summary>
        /// <param name="purchaseCheckId"></param>
        /// <returns></returns>
        public bool CheckIfPurchaseRetruned(int purchaseCheckId)
        {
            // Loads the inbound header only to read its code; a purchase return is recognised by
            // pointing back to that code.
            Entity entPurchaseCheck = new Entity("kc_purchaseCheck").GetFirstByWhere("id = {0}", purchaseCheckId);

            //采购入库单号
            string purchaseCheckIncode = entPurchaseCheck.GetString("Code");

            // Any header with checkType 2 whose sourceCode equals this check's code counts as a
            // return; the state of that record is not examined, so its existence alone decides the
            // result.
            Entity entPurchaseCheckOut = new Entity("kc_purchaseCheck").GetFirstByWhere("checkType = 2 and sourceCode = {0}", purchaseCheckIncode);

            if (entPurchaseCheckOut != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Upserts the header keyed by its code rather than by a DTO id, so saving twice with the
        /// same code updates one row. Returns the row id either way, which the caller uses as the
        /// parent key for the lines.
        /// </summary>
        private int PCheckSaveOrUpdate(IDbHelper dbhelper, PurchaseCheckDTO purchaseCheckDTO)
        {
            // Lookup runs through the transaction's helper so a row inserted earlier in the same
            // transaction is found.
            Entity ent = new Entity("kc_purchaseCheck", dbhelper).GetFirstByWhere("code = {0}", purchaseCheckDTO.Code);
            if (ent == null)
            {
                //采购检查单转成Entity对象
                ent = new Entity("kc_purchaseCheck", dbhelper);
                ent["checkType"] = purchaseCheckDTO.CheckType;
                ent["code"] = purchaseCheckDTO.Code;
                ent["createTime"] = purchaseCheckDTO.CreateTime;
                ent["sourceCode"] = purchaseCheckDTO.SourceCode;
                ent["sourceId"] = purchaseCheckDTO.SourceId;
                ent["providerId"] = purchaseCheckDTO.ProviderId;
                ent["provider"] = purchaseCheckDTO.Provider;
                ent["warehouseId"] = purchaseCheckDTO.WarehouseId;
                ent["warehouseName"] = purchaseCheckDTO.WarehouseName;
                ent["billNo"] = purchaseCheckDTO.BillNo;
                ent["functionaryId"] = purchaseCheckDTO.FunctionaryId;
                ent["functionary"] = purchaseCheckDTO.Functionary;
                ent["manipulaterId"] = purchaseCheckDTO.ManipulaterId;
                ent["manipulater"] = purchaseCheckDTO.Manipulater;
                ent["itemNums"] = purchaseCheckDTO.ItemNums;
                ent["nums"] = purchaseCheckDTO.Nums;
                ent["amount"] = purchaseCheckDTO.Amount;
                ent["discountAount"] = purchaseCheckDTO.DiscountAount;
                ent["shipCompanyId"] = purchaseCheckDTO.ShipCompanyId;
                ent["shipCompany"] = purchaseCheckDTO.ShipCompany;
                ent["logisticsNo"] = purchaseCheckDTO.LogisticsNo;
                ent["otherCharge"] = purchaseCheckDTO.OtherCharge;
                ent["totalAmount"] = purchaseCheckDTO.TotalAmount;
                // Both branches write state 0, so any save resets the header to unaudited.
                ent["state"] = 0;
                ent["checkPersonId"] = purchaseCheckDTO.CheckPersonId;
                // Overwrites the manipulater value copied from the DTO a few lines above with the
                // trimmed name of the logged-in user.
                ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["undoPersonId"] = purchaseCheckDTO.UndoPersonId;
                ent["undoPerson"] = purchaseCheckDTO.UndoPerson;
                ent["cancelPersonId"] = purchaseCheckDTO.CancelPersonId;
                ent["cancelPerson"] = purchaseCheckDTO.CancelPerson;
                ent["printedPersonId"] = purchaseCheckDTO.PrintedPersonId;
                ent["printedPerson"] = purchaseCheckDTO.PrintedPerson;
                ent["printed"] = purchaseCheckDTO.Printed;
                ent["remark"] = purchaseCheckDTO.Remark;
                // sszgUserName records the owning user; SearchPurchaseCheckDT filters on it, so a
                // check is only listed for the user who last saved it.
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["modifyTime"] = DateTime.Now;

                // The generated id is read from the entity that Insert returns.
                return ent.Insert().GetInt("id");
            }
            else
            {
                //采购检查单转成Entity对象
                ent["checkType"] = purchaseCheckDTO.CheckType;
                // The update branch rewrites every column from the DTO, including createTime,
                // except manipulater, which comes only from the login user below.
                ent["code"] = purchaseCheckDTO.Code;
                ent["createTime"] = purchaseCheckDTO.CreateTime;
                ent["sourceCode"] = purchaseCheckDTO.SourceCode;
                ent["sourceId"] = purchaseCheckDTO.SourceId;
                ent["providerId"] = purchaseCheckDTO.ProviderId;
                ent["provider"] = purchaseCheckDTO.Provider;
                ent["warehouseId"] = purchaseCheckDTO.WarehouseId;
                ent["warehouseName"] = purchaseCheckDTO.WarehouseName;
                ent["billNo"] = purchaseCheckDTO.BillNo;
                ent["functionaryId"] = purchaseCheckDTO.FunctionaryId;
                ent["functionary"] = purchaseCheckDTO.Functionary;
                ent["manipulaterId"] = purchaseCheckDTO.ManipulaterId;
                ent["itemNums"] = purchaseCheckDTO.ItemNums;
                ent["nums"] = purchaseCheckDTO.Nums;
                ent["amount"] = purchaseCheckDTO.Amount;
                ent["discountAount"] = purchaseCheckDTO.DiscountAount;
                ent["shipCompanyId"] = purchaseCheckDTO.ShipCompanyId;
                ent["shipCompany"] = purchaseCheckDTO.ShipCompany;
                ent["logisticsNo"] = purchaseCheckDTO.LogisticsNo;
                ent["otherCharge"] = purchaseCheckDTO.OtherCharge;
                ent["totalAmount"] = purchaseCheckDTO.TotalAmount;
                ent["state"] = 0;
                ent["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                ent["checkPersonId"] = purchaseCheckDTO.CheckPersonId;
                ent["undoPersonId"] = purchaseCheckDTO.UndoPersonId;
                ent["undoPerson"] = purchaseCheckDTO.UndoPerson;
                ent["cancelPersonId"] = purchaseCheckDTO.CancelPersonId;
                ent["cancelPerson"] = purchaseCheckDTO.CancelPerson;
                ent["printedPersonId"] = purchaseCheckDTO.PrintedPersonId;
                ent["printedPerson"] = purchaseCheckDTO.PrintedPerson;
                ent["printed"] = purchaseCheckDTO.Printed;
                ent["remark"] = purchaseCheckDTO.Remark;
                ent["modifyTime"] = DateTime.Now;
                ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                // UpdateByKey writes by the primary key of the loaded row; the id returned is that
                // existing row's id.
                return ent.UpdateByKey().GetInt("id");
            }
        }

        /// <summary>
        /// Syncs the stored item and SKU lines of one check with the submitted lists. Existing item
        /// ids are collected first; each submitted item line is inserted or updated by its row id,
        /// and an updated line strikes its itemId from the collected list. Matching SKU lists are
        /// synced the same way per item. Whatever item ids remain are treated as removed and
        /// deleted with their SKU lines. Example: stored itemIds {5, 7}; the DTOs update the row
        /// for 5 and insert item 9, leaving {7}, so item 7 and its SKU rows are deleted.
        /// </summary>
        private void SaveOrUpdatePCheckItemAndItemSku(IDbHelper dbhelper, List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int purchaseCheckId)
        {
            //查询采购检查子Id list
            DataTable dt = new Entity("kc_purchaseCheckItem", dbhelper).FindDtByWhere("purchaseCheckId=" + purchaseCheckId);
            // Ids of items already stored for this check; entries still present after the loop are
            // the ones to delete.
            List<int> itemIdList = new List<int>();
            foreach (DataRow r in dt.Rows )
            {
                itemIdList.Add(DataConvert.ToInt(r["itemId"]));
            }

            foreach (PurchaseCheckItemDTO itemDTO in purchaseCheckItemDTOList)
            {
                // Receives the id of the inserted or updated row and is the parent key for this
                // item's SKU lines.
                int purchaseCheckItemId = 0;
                //采购检查子转成Entity对象
                Entity ent = new Entity("kc_purchaseCheckItem", dbhelper).FindByKey(itemDTO.Id);
                // A DTO whose Id matches no stored row, such as a new line with Id 0, is inserted
                // rather than updated.
                if (ent == null)
                {
                    ent = new Entity("kc_purchaseCheckItem", dbhelper);
                    ent["purchaseCheckId"] = purchaseCheckId;
                    ent["itemId"] = itemDTO.ItemId;
                    ent["unitName"] = itemDTO.UnitName;
                    ent["nums"] = itemDTO.Nums;
                    ent["amount"] = itemDTO.Amount;
                    ent["remark"] = itemDTO.Remark;
                    ent["price"] = itemDTO.Price;
                    // amount is assigned twice with the same DTO value; the second assignment
                    // changes nothing.
                    ent["amount"] = itemDTO.Amount;
                    purchaseCheckItemId = ent.Insert().GetInt("id");
                }
                else
                {
                    ent["purchaseCheckId"] = purchaseCheckId;
                    ent["itemId"] = itemDTO.ItemId;
                    ent["unitName"] = itemDTO.UnitName;
                    ent["nums"] = itemDTO.Nums;
                    ent["amount"] = itemDTO.Amount;
                    ent["remark"] = itemDTO.Remark;
                    ent["price"] = itemDTO.Price;
                    ent["amount"] = itemDTO.Amount;
                    purchaseCheckItemId = ent.UpdateByKey().GetInt("id");
                    // Only updated rows strike their itemId from the delete list; inserted rows
                    // were never in it.
                    if (itemIdList.Contains(itemDTO.ItemId))
                    {
                        itemIdList.Remove(itemDTO.ItemId);
                    }
                }

                // Scans the dictionary for the key equal to this line's ItemId; an item with no
                // entry, or with an empty list, keeps its stored SKU lines untouched, since the
                // delete below only runs inside this branch.
                foreach (int itemKey in dicItemIdAndItemSku.Keys)
                {
                    if (itemKey == itemDTO.ItemId && dicItemIdAndItemSku[itemKey].Count > 0)
                    {
                        //查询该商品已有的规格Id list
                        DataTable dtSku = new Entity("kc_purchaseCheckItemSku", dbhelper).FindDtByWhere("purchaseCheckId=" + purchaseCheckId + " and itemId=" + itemKey);
                        // Stored SKU ids for this check and item; those resubmitted are struck out
                        // and the rest are deleted after the loop.
                        List<int> itemSkuIdList = new List<int>();
                        foreach (DataRow skuRow in dtSku.Rows)
                        {
                            itemSkuIdList.Add(DataConvert.ToInt(skuRow["itemSkuId"]));
                        }

                        foreach (ItemSkuDTO itemSkuDTO in dicItemIdAndItemSku[itemKey])
                        {
                            // A SKU line is identified by its parent item row plus itemSkuId, so
                            // the same SKU under a different item row is a separate line.
                            Entity entItemtSkuChecked = new Entity("kc_purchaseCheckItemSku", dbhelper).GetFirstByWhere("purchaseCheckItemId = {0} and itemSkuId = {1}", purchaseCheckItemId, itemSkuDTO.Id);
                            if (entItemtSkuChecked == null)
                            {
                                entItemtSkuChecked = new Entity("kc_purchaseCheckItemSku", dbhelper);
                                entItemtSkuChecked["itemId"] = itemKey;
                                entItemtSkuChecked["itemSkuId"] = itemSkuDTO.Id;
                                entItemtSkuChecked["purchaseCheckId"] = purchaseCheckId;
                                entItemtSkuChecked["purchaseCheckItemId"] = purchaseCheckItemId;
                                entItemtSkuChecked["nums"] = itemSkuDTO.NewNums;
                                entItemtSkuChecked["price"] = itemSkuDTO.NewPrice;
                                // Line amount is quantity times unit price, e.g. NewNums 3 and
                                // NewPrice 4.50 give 13.50.
                                entItemtSkuChecked["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                entItemtSkuChecked["modifyTime"] = DateTime.Now;
                                entItemtSkuChecked["remark"] = itemSkuDTO.Remark;
                                entItemtSkuChecked.Insert();
                            }
                            else
                            {
                                entItemtSkuChecked["purchaseCheckId"] = purchaseCheckId;
                                entItemtSkuChecked["purchaseCheckItemId"] = purchaseCheckItemId;
                                entItemtSkuChecked["nums"] = itemSkuDTO.NewNums;
                                entItemtSkuChecked["price"] = itemSkuDTO.NewPrice;
                                entItemtSkuChecked["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                entItemtSkuChecked["modifyTime"] = DateTime.Now;
                                entItemtSkuChecked["remark"] = itemSkuDTO.Remark;
                                entItemtSkuChecked.UpdateByKey();
                                // Only SKU lines that already existed and were resubmitted are
                                // kept; any stored SKU id not seen here stays in the list for
                                // deletion.
                                if (itemSkuIdList.Contains(itemSkuDTO.Id))
                                {
                                    itemSkuIdList.Remove(itemSkuDTO.Id);
                                }
                            }
                        }

                        //删除已更改的子SKU
                        string strPCheckIdSku = string.Empty;

                        // Skipping the delete when nothing is left keeps the IN list from being
                        // empty.
                        if (itemSkuIdList.Count > 0)
                        {
                            foreach (var i in itemSkuIdList)
                            {
                                strPCheckIdSku += DataConvert.ToString(i) + ",";
                            }
                            // Removes the trailing separator, e.g. "3,8," becomes "3,8".
                            strPCheckIdSku = strPCheckIdSku.TrimEnd(',');
                            // Deletes only the leftover SKU lines of this check and this item.
                            string sqlDelSku = string.Format("delete from kc_purchaseCheckItemSku where purchaseCheckId=" + purchaseCheckId + " and itemId=" + itemKey + " and itemSkuId in(" + strPCheckIdSku + ")");
                            dbhelper.ExecuteNonQuery(sqlDelSku);
                        }
                    }
                }
            }

            //删除所有已更改的子
            string strPCheckId = string.Empty;
            // Runs after every submitted line has been processed, so only items absent from the
            // submission remain.
            if (itemIdList.Count > 0)
            {
                foreach (var i in itemIdList)
                {
                    strPCheckId += DataConvert.ToString(i) + ",";
                }
                strPCheckId = strPCheckId.TrimEnd(',');
                string sqlDel = string.Format("delete from kc_purchaseCheckItem where purchaseCheckId=" + purchaseCheckId + " and itemId in(" + strPCheckId + ")");
                // Item lines are removed first, then the SKU lines that referenced them, both
                // scoped to this check id.
                dbhelper.ExecuteNonQuery(sqlDel);

                string sqlDelSku = string.Format("delete from kc_purchaseCheckItemSku where purchaseCheckId=" + purchaseCheckId + " and itemId in (" + strPCheckId + ")");
                dbhelper.ExecuteNonQuery(sqlDelSku);
            }
        }

        /// <summary>
        /// Saves item and SKU lines and applies their stock effect in the same pass, taking
        /// quantities and prices from the DTOs rather than from stored rows as Adudit does. Unlike
        /// SaveOrUpdatePCheckItemAndItemSku it keeps no delete lists, so stored lines that were not
        /// submitted remain. The warehouseId and sourceId arguments stand in for the header fields
        /// that Adudit reads.
        /// </summary>
        private void SaveOrUpdatePCheckItemAndItemSkuChecked(IDbHelper dbhelper, List<PurchaseCheckItemDTO> purchaseCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int purchaseCheckId, int warehouseId, int sourceId)
        {
            foreach (PurchaseCheckItemDTO itemDTO in purchaseCheckItemDTOList)
            {
                int purchaseCheckItemId = 0;
                //采购检查子转成Entity对象
                Entity ent = new Entity("kc_purchaseCheckItem", dbhelper).FindByKey(itemDTO.Id);
                if (ent == null)
                {
                    ent = new Entity("kc_purchaseCheckItem", dbhelper);
                    ent["purchaseCheckId"] = purchaseCheckId;
                    ent["itemId"] = itemDTO.ItemId;
                    ent["unitName"] = itemDTO.UnitName;
                    ent["nums"] = itemDTO.Nums;
                    ent["amount"] = itemDTO.Amount;
                    ent["remark"] = itemDTO.Remark;
                    ent["price"] = itemDTO.Price;
                    ent["amount"] = itemDTO.Amount;
                    purchaseCheckItemId = ent.Insert().GetInt("id");
                }
                else
                {
                    ent["purchaseCheckId"] = purchaseCheckId;
                    ent["itemId"] = itemDTO.ItemId;
                    ent["unitName"] = itemDTO.UnitName;
                    ent["nums"] = itemDTO.Nums;
                    ent["amount"] = itemDTO.Amount;
                    ent["remark"] = itemDTO.Remark;
                    ent["price"] = itemDTO.Price;
                    ent["amount"] = itemDTO.Amount;
                    // The updated row's id is taken as the parent key for this item's SKU lines,
                    // just as on insert.
                    purchaseCheckItemId = ent.UpdateByKey().GetInt("id");
                }

                foreach (int itemKey in dicItemIdAndItemSku.Keys)
                {
                    if (itemKey == itemDTO.ItemId)
                    {
                        // Running total of this item's SKU quantities, applied to the item-level
                        // stock in kc_item2 after the SKU loop.
                        int itemNums = 0;
                        if (dicItemIdAndItemSku[itemKey].Count > 0)
                        {
                            foreach (ItemSkuDTO itemSkuDTO in dicItemIdAndItemSku[itemKey])
                            {
                                itemNums += itemSkuDTO.NewNums;
                                Entity entItemtSkuChecked = new Entity("kc_purchaseCheckItemSku", dbhelper).GetFirstByWhere("purchaseCheckItemId = {0} and itemSkuId = {1}", purchaseCheckItemId, itemSkuDTO.Id);
                                if (entItemtSkuChecked == null)
                                {
                                    entItemtSkuChecked = new Entity("kc_purchaseCheckItemSku", dbhelper);
                                    entItemtSkuChecked["itemId"] = itemKey;
                                    entItemtSkuChecked["itemSkuId"] = itemSkuDTO.Id;
                                    entItemtSkuChecked["purchaseCheckId"] = purchaseCheckId;
                                    entItemtSkuChecked["purchaseCheckItemId"] = purchaseCheckItemId;
                                    entItemtSkuChecked["nums"] = itemSkuDTO.NewNums;
                                    entItemtSkuChecked["price"] = itemSkuDTO.NewPrice;
                                    entItemtSkuChecked["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                    entItemtSkuChecked["modifyTime"] = DateTime.Now;
                                    entItemtSkuChecked["remark"] = itemSkuDTO.Remark;
                                    entItemtSkuChecked.Insert();
                                }
                                else
                                {
                                    entItemtSkuChecked["purchaseCheckId"] = purchaseCheckId;
                                    entItemtSkuChecked["purchaseCheckItemId"] = purchaseCheckItemId;
                                    entItemtSkuChecked["nums"] = itemSkuDTO.NewNums;
                                    entItemtSkuChecked["price"] = itemSkuDTO.NewPrice;
                                    entItemtSkuChecked["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                    entItemtSkuChecked["modifyTime"] = DateTime.Now;
                                    entItemtSkuChecked["remark"] = itemSkuDTO.Remark;
                                    entItemtSkuChecked.UpdateByKey();
                                }

                                //保存已检
                                Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", warehouseId, itemSkuDTO.Id, itemKey);
                                // The warehouse stock row is keyed by warehouse, SKU and item;
                                // when missing it is created with the received quantity as both
                                // total and available stock.
                                if (entWarehouseItem == null)
                                {
                                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                                    entWarehouseItem["warehouseId"] = warehouseId;
                                    entWarehouseItem["itemId"] = itemKey;
                                    entWarehouseItem["itemSkuId"] = itemSkuDTO.Id;
                                    entWarehouseItem["nums"] = itemSkuDTO.NewNums;
                                    entWarehouseItem["availabeNums"] = itemSkuDTO.NewNums;
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.Insert();
                                }
                                else
                                {
                                    // An existing row accumulates the received quantity on both
                                    // total and available stock.
                                    entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") + itemSkuDTO.NewNums;
                                    entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") + itemSkuDTO.NewNums;
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.UpdateByKey();
                                }

                                //更改商品规格的库存数量
                                Entity mobjItemSku = new Entity("kc_itemSku", dbhelper).FindByKey(itemSkuDTO.Id);
                                if (mobjItemSku != null)
                                {
                                    // The SKU total is raised before the cost line below, which
                                    // reads it back as the new total.
                                    mobjItemSku["nums"] = mobjItemSku.GetInt("nums") + itemSkuDTO.NewNums;
                                    mobjItemSku["availabeNums"] = mobjItemSku.GetInt("availabeNums") + itemSkuDTO.NewNums;

                                    // Skipping a zero total avoids dividing by zero and leaves the
                                    // previous cost in place.
                                    if (mobjItemSku.GetInt("nums") != 0)
                                    {
                                        // Weighted average cost over old and received stock.
                                        // Example: 10 in stock at cost 5, receiving 5 at 8 raises
                                        // nums to 15, so cost = (8 × 5 + 5 × (15 − 5)) / 15 = 90 /
                                        // 15 = 6.
                                        mobjItemSku["costPrice"] = ((itemSkuDTO.NewPrice * itemSkuDTO.NewNums) + (DataConvert.ToDecimal(mobjItemSku.GetString("costPrice")) * (mobjItemSku.GetInt("nums") - itemSkuDTO.NewNums))) / mobjItemSku.GetInt("nums");
                                    }
                                    // The last purchase price is set on every receipt, even when
                                    // the cost was left unchanged.
                                    mobjItemSku["lastPurchasePrice"] = itemSkuDTO.NewPrice;
                                    mobjItemSku.UpdateByKey();
                                }

                                //更改采购计划单
                                if (sourceId > 0)
                                {
                                    // The purchase plan is located through sourceId; a sourceId of
                                    // 0 or below skips plan bookkeeping entirely.
                                    Entity entPItem = new Entity("kc_purchaseItem", dbhelper).GetFirstByWhere("purchaseId = {0} and itemId = {1}", sourceId, itemKey);
                                    if (entPItem != null)
                                    {
                                        Entity entPItemSKU = new Entity("kc_purchaseItemSku", dbhelper).GetFirstByWhere("purchaseItemId = {0} and itemSkuId = {1}", entPItem.GetInt("id"), itemSkuDTO.Id);
                                        if (entPItemSKU != null)
                                        {
                                            // The plan SKU's received count grows by this receipt,
                                            // and the outstanding count is recomputed and floored
                                            // at 0. Example: plan 100, received 30, receiving 80
                                            // gives inNums 110 and notInNums 0.
                                            entPItemSKU["inNums"] = entPItemSKU.GetInt("inNums") + itemSkuDTO.NewNums;
                                            entPItemSKU["notInNums"] = (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) > 0 ? (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) : 0;
                                            entPItemSKU["finalPrice"] = itemSkuDTO.NewPrice;
                                            entPItemSKU.UpdateByKey();
                                        }

                                        // Sets the plan item's received count to the check line's
                                        // quantity instead of adding to it, so repeated passes for
                                        // the same item leave the same value.
                                        entPItem["inNums"] = itemDTO.Nums;
                                        int notInNums = entPItem.GetInt("nums") - entPItem.GetInt("inNums");
                                        // The outstanding count is clamped so receiving more than
                                        // planned shows 0, not a negative number.
                                        entPItem["notInNums"] = notInNums > 0 ? notInNums : 0;
                                        entPItem["modifyTime"] = DateTime.Now;
                                        entPItem.UpdateByKey();
                                    }
                                }

                                //库存变化
                                StockChangesDTO stockChangesDTO = new StockChangesDTO();
                                stockChangesDTO.WarehouseId = warehouseId;
                                stockChangesDTO.WarehouseName = DbUtil.GetStringBySql(dbhelper, "select name from kc_warehouse where id={0}", warehouseId);
                                stockChangesDTO.ItemId = itemKey;
                                stockChangesDTO.ItemSkuId = itemSkuDTO.Id;
                                stockChangesDTO.AlterNums = itemSkuDTO.NewNums;
                                // AfterNums reads the warehouse row as just written, and
                                // BeforeNums backs the receipt out of it; for a freshly created
                                // row holding 5, after is 5 and before is 0.
                                stockChangesDTO.AfterNums = entWarehouseItem.GetInt("nums");
                                stockChangesDTO.BeforeNums = entWarehouseItem.GetInt("nums") - itemSkuDTO.NewNums;
                                stockChangesDTO.AlterAvailableNums = itemSkuDTO.NewNums;
                                stockChangesDTO.AfterAvailableNums = entWarehouseItem.GetInt("availabeNums");
                                stockChangesDTO.BeforeAvailableNums = entWarehouseItem.GetInt("availabeNums") - itemSkuDTO.NewNums;
                                // The check type is read from the stored header for each SKU line;
                                // 1 selects the inbound operation and any other value the outbound
                                // one.
                                int checkType = DbUtil.GetIntBySql(dbhelper, "select checkType from kc_purchaseCheck where id={0}", purchaseCheckId);
                                if (checkType == 1) //入库检查
                                {
                                    StockChangeOperation.SaveStockChange(StockPurchaseCheckInOptEnum.purchaseCheckInSaveAndChecked, stockChangesDTO, dbhelper);
                                }
                                else//出库
                                {
                                    StockChangeOperation.SaveStockChange(StockPurchaseCheckOutOptEnum.purchaseCheckOutSaveAndChecked, stockChangesDTO, dbhelper);
                                }
                            }
                        }

                        //更改商品的库存数量
                        Entity mobjItem = new Entity("kc_item2", dbhelper).FindByKey(itemKey);
                        // Item-level stock in kc_item2 is adjusted once per item with the summed
                        // SKU quantity; with no SKU lines the sum is 0 and the row is rewritten
                        // unchanged.
                        if (mobjItem != null)
                        {
                            mobjItem["nums"] = mobjItem.GetInt("nums") + itemNums;
                            mobjItem["availabeNums"] = mobjItem.GetInt("availabeNums") + itemNums;
                            mobjItem.UpdateByKey();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Lists inbound checks (checkType 1) owned by the current user, newest change first. With
        /// a null DTO the free-text, date and audit arguments are used; otherwise only the DTO's
        /// fields filter, and searchText, beginTime, endTime and auditName are ignored.
        /// </summary>
        public DataTable SearchPurchaseCheckDT(string searchText, DateTime beginTime, DateTime endTime, string auditName, PurchaseCheckDTO purchaseCheckDTO)
        {
            // A null user name becomes an empty string, and single quotes are doubled before the
            // name is embedded in the literal.
            StringBuilder sql = new StringBuilder("select id, state,code,createTime,provider,billNo,itemNums,amount,discountAount,functionary,checkDate,sourceCode,manipulater,logisticsNo,shipCompany,otherCharge,totalAmount,warehouseName,remark from kc_purchaseCheck where checkType=1 and sszgUserName='" + (LoginOnLine.CurLoginUser.UserName ?? string.Empty).Replace("'", "''") + "'");

            // The DTO's presence, not its contents, chooses the filter mode.
            if (purchaseCheckDTO == null)
            {
                //按照检查单编号或者供应商名称或者单据号模糊查询
                if (!string.IsNullOrEmpty(searchText))
                {
                    //过滤特殊字符
                    sql.Append(" and (code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or provider like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or billNo like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
                }

                // A DateTime's ToString is never empty, so this test always passes and the date
                // range is always applied; callers need to pass both bounds.
                if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
                {
                    // BETWEEN includes both ends; times are formatted to the second, so an end of
                    // 23:59:59 still covers the final day.
                    sql.Append(" and createTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }

                // The audit label maps to state 1 or state 0; any other value, including null,
                // adds no state filter, and only then do cancelled checks with state 2 appear.
                if (auditName == "已审核")
                {
                    sql.Append(" and state=1");
                }
                else if (auditName == "未审核")
                {
                    sql.Append(" and state=0");
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(purchaseCheckDTO.Code))
                {
                    sql.Append(" and code like '%" + DbUtil.OerateSpecialChar(purchaseCheckDTO.Code) + "%'");
                }

                if (!string.IsNullOrEmpty(purchaseCheckDTO.BillNo))
                {
                    sql.Append(" and billNo like '%" + DbUtil.OerateSpecialChar(purchaseCheckDTO.BillNo) + "%'");
                }

                // Ids filter only when positive, so 0 means any provider; the warehouse filter
                // below follows the same rule.
                if (purchaseCheckDTO.ProviderId > 0)
                {
                    sql.Append(" and providerId =" + purchaseCheckDTO.ProviderId);
                }

                if (purchaseCheckDTO.WarehouseId > 0)
                {
                    sql.Append(" and warehouseId =" + purchaseCheckDTO.WarehouseId);
                }

                if (!string.IsNullOrEmpty(purchaseCheckDTO.LogisticsNo))
                {
                    sql.Append(" and logisticsNo like '%" + DbUtil.OerateSpecialChar(purchaseCheckDTO.LogisticsNo) + "%'");
                }

                // Same label-to-state mapping as the free-text mode, applied to the DTO's
                // CmbAudit.
                if (purchaseCheckDTO.CmbAudit == "已审核")
                {
                    sql.Append(" and state=1");
                }
                if (purchaseCheckDTO.CmbAudit == "未审核")
                {
                    sql.Append(" and state=0");
                }
                // As above, this test is always true, so the DTO's BeginTime and EndTime always
                // bound the result.
                if (!string.IsNullOrEmpty(purchaseCheckDTO.BeginTime.ToString()) && !string.IsNullOrEmpty(purchaseCheckDTO.EndTime.ToString()))
                {
                    sql.Append(" and createTime between '" + purchaseCheckDTO.BeginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + purchaseCheckDTO.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }
            }
            // Sorts by last modification, so a check that was just saved, audited or printed moves
            // to the top.
            sql.Append(" order by modifyTime desc");
            return DbUtil.FindDtBySql(sql.ToString());
        }

        public Entity GetEntByPurchaseCheck(int purchaseCheckId)
        {
            // Loads the header without a helper, so it reads only committed data.
            return new Entity("kc_purchaseCheck").FindByKey(purchaseCheckId);
        }

        /// <summary>
        /// Builds the edit-grid rows of one check, one row per SKU line and one row for each item
        /// line that has no SKU lines. Names and standard prices come from kc_item2 and kc_itemSku,
        /// and each row gets the stock locations of its SKU, limited to the check's warehouse when
        /// one is set.
        /// </summary>
        public DataTable GetPurchaseCheckItemList(int purchaseCheckId)
        {
            // RIGHT OUTER JOIN keeps every item line of the check even when it has no SKU line, in
            // which case the SKU columns come back empty and the item's own price and quantity are
            // aliased as itemPrice and itemNums.
            string sql = "SELECT  a.itemSkuId, a.purchaseCheckItemId, a.nums, a.price, a.amount,x.itemId, x.id, x.purchaseCheckId, x.price AS itemPrice, x.nums AS itemNums,  x.amount AS itemAmount, a.remark "
                + "FROM kc_purchaseCheckItemSku AS a RIGHT OUTER JOIN"
                + "(SELECT id, purchaseCheckId, itemId, price, nums, amount, remark FROM kc_purchaseCheckItem WHERE (purchaseCheckId ={0})) AS x ON a.purchaseCheckItemId = x.id";
            IList<EntityCustom> entListPCheckItem = DbUtil.FindBySql(sql, purchaseCheckId);

            //采购检查的仓库ID
            int warehouseId = 0;
            // warehouseId stays 0 when the header is missing, which widens the location lookup
            // below to every warehouse.
            Entity entPCheck = new Entity("kc_purchaseCheck").FindByKey(purchaseCheckId);
            if (entPCheck != null)
            {
                warehouseId = entPCheck.GetInt("warehouseId");
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("itemCode");
            dt.Columns.Add("itemName");
            dt.Columns.Add("shortName");
            dt.Columns.Add("skuCode");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("nums");
            dt.Columns.Add("standardPrice", typeof(decimal));
            dt.Columns.Add("price", typeof(decimal));
            dt.Columns.Add("discount");
            dt.Columns.Add("standardAmount", typeof(decimal));
            dt.Columns.Add("totalAmount", typeof(decimal));
            dt.Columns.Add("lastPurchasePrice", typeof(decimal));
            dt.Columns.Add("stockLocation");
            dt.Columns.Add("remark");
            dt.Columns.Add("itemid");

            DataRow dr = null;

            string locationName = string.Empty;

            foreach (EntityCustom entPCheckItem in entListPCheckItem)
            {
                dr = dt.Rows.Add();

                int itemID = entPCheckItem.GetInt("itemid");
                int itemSkuID = entPCheckItem.GetInt("itemSkuId");
                Entity entItem = new Entity("kc_item2").FindByKey(itemID, "name", "code", "shortName", "standardPurchasePrice");
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuID, "code", "skuInfoName", "standardPurchasePrice", "lastPurchasePrice");

                dr["itemCode"] = entItem.GetString("code");
                dr["itemName"] = entItem.GetString("name");
                dr["shortName"] = entItem.GetString("shortName");
                dr["skuCode"] = entItemSku.GetString("code");
                dr["skuInfoName"] = entItemSku.GetString("skuInfoName");
                dr["discount"] = "";
                // Rows with a positive itemSkuId show the SKU line's quantity and price against
                // the SKU's standard price; otherwise the item line's itemNums and itemPrice are
                // used against the item's standard price.
                if (itemSkuID > 0)
                {
                    dr["standardPrice"] = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]);
                    dr["nums"] = entPCheckItem.GetInt("nums");
                    dr["price"] = DataConvert.ToDecimal(entPCheckItem["price"]);
                    // Amount at standard price versus amount at the actual price, e.g. standard
                    // 12.50, price 11.00 and 4 units give 50.00 and 44.00.
                    dr["standardAmount"] = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]) * entPCheckItem.GetInt("nums");
                    dr["totalAmount"] = DataConvert.ToDecimal(entPCheckItem["price"]) * entPCheckItem.GetInt("nums");
                    dr["lastPurchasePrice"] = entItemSku.GetDouble("lastPurchasePrice");
                }
                else
                {
                    dr["standardPrice"] = DataConvert.ToDecimal(entItem["standardPurchasePrice"]);
                    dr["nums"] = entPCheckItem.GetInt("itemNums");
                    dr["price"] = DataConvert.ToDecimal(entPCheckItem["itemPrice"]);
                    dr["standardAmount"] = DataConvert.ToDecimal(entItem["standardPurchasePrice"]) * entPCheckItem.GetInt("itemNums");
                    dr["totalAmount"] = DataConvert.ToDecimal(entPCheckItem["itemPrice"]) * entPCheckItem.GetInt("itemNums");
                    // Both branches take lastPurchasePrice from the SKU lookup, even for item-only
                    // rows.
                    dr["lastPurchasePrice"] = entItemSku.GetDouble("lastPurchasePrice");
                }

                // Reset per row so locations from the previous row do not carry over.
                locationName = string.Empty;
                IList<Entity> entListItemLocation = null;
                if (warehouseId > 0)
                {
                    entListItemLocation = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0} and warehouseId={1} ",
                        itemSkuID, warehouseId);
                }
                else
                {
                    entListItemLocation = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0} ",
                        itemSkuID);
                }

                // Joins the names of every location found for the SKU into one comma-separated
                // value; locations whose record is missing are skipped.
                foreach (Entity entItemLocation in entListItemLocation)
                {
                    Entity entStockLocation = new Entity("kc_stockLocation").FindByKey(entItemLocation.GetInt("warehouseLocationId"));
                    if (entStockLocation != null)
                    {
                        locationName = locationName + entStockLocation.GetString("name") + ",";
                    }
                }
                // Trim removes the trailing comma, e.g. "A1,B2," becomes "A1,B2"; with no
                // locations the cell is empty.
                dr["stockLocation"] = locationName.Trim(',');

                dr["remark"] = entPCheckItem.GetString("remark").Trim();
            }

            // Returns a copy made through the default view rather than the table that was filled.
            return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// Returns the check's item lines with item name, code and short name joined from kc_item2,
        /// and outputs each item's SKU-line entities keyed by itemId.
        /// </summary>
        public DataTable GetPurchaseCheckItem(int purchaseCheckId, out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            itemIdAndItemSkuEnt = new Dictionary<int, IList<Entity>>();
            DataTable dt = null;

            string sql = "select a.*,b.name,b.code,b.shortName from kc_purchaseCheckItem as a ,kc_item2 as b where a.itemId = b.id and purchaseCheckId ={0}";
            dt = DbUtil.FindDtBySql(sql, purchaseCheckId);
            IList<Entity> entList = null;
            foreach (DataRow dr in dt.Rows)
            {
                entList = new Entity("kc_purchaseCheckItemSku").FindByWhere("purchaseCheckItemId = {0}", dr["id"]);
                // When two item lines share an itemId, only the first line's SKU entities are kept
                // in the dictionary.
                if (!itemIdAndItemSkuEnt.ContainsKey(DataConvert.ToInt(dr["itemId"])))
                {
                    itemIdAndItemSkuEnt.Add(DataConvert.ToInt(dr["itemId"]), entList);
                }
            }

            return dt;
        }

        /// <summary>
        /// 查询采购检查编号是否重复
        /// </summary>
        public int GetProviderCodeCount(string code)
        {
            // A result above 0 means the code is already used; since saving upserts by code, a new
            // check saved under a taken code would overwrite the existing header.
            return new Entity("kc_purchaseCheck").GetCountByWhere("code = {0}", code);
        }

        #region 审核 弃审 删除 作废操作
        /// <summary>
        /// Public entry that runs the audit in its own transaction, for checks that are already
        /// saved.
        /// </summary>
        public bool Adudit(int purchaseCheckId)
        {
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();

            try
            {
                dbhelper.BeginTransaction();
                Adudit(dbhelper, purchaseCheckId);
                dbhelper.Commit();
                return true;
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Applies a saved check's stock effect from its stored lines, then marks it audited. The
        /// current state is not read here, so callers decide when a check may be audited. If the
        /// header is missing or has no item lines, nothing is written and the state stays as it
        /// was.
        /// </summary>
        private void Adudit(IDbHelper dbhelper, int purchaseCheckId)
        {
            Entity entPurchaseCheck = new Entity("kc_purchaseCheck", dbhelper).FindByKey(purchaseCheckId);
            if (entPurchaseCheck != null)
            {
                IList<Entity> mobjItemInfos = new Entity("kc_purchaseCheckItem", dbhelper).FindByWhere("purchaseCheckId = {0}", purchaseCheckId);
                if (mobjItemInfos != null && mobjItemInfos.Count > 0)
                {
                    int itemNums;
                    IList<Entity> mobjItemSkuInfos;
                    Entity entWarehouseItem;
                    Entity mobjItemSku;
                    Entity mobjItem;
                    int meueNums;
                    StockChangesDTO stockChangesDTO;

                    foreach (Entity mobji in mobjItemInfos)
                    {
                        itemNums = 0;
                        mobjItemSkuInfos = new Entity("kc_purchaseCheckItemSku", dbhelper).FindByWhere("purchaseCheckItemId = {0}", mobji.GetInt("id"));
                        if (mobjItemSkuInfos != null && mobjItemSkuInfos.Count > 0)
                        {
                            foreach (Entity mobjis in mobjItemSkuInfos)
                            {
                                // Sums this item line's SKU quantities for the kc_item2 update
                                // after the SKU loop.
                                itemNums += mobjis.GetInt("nums");

                                //更改仓库的规格数据
                                entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entPurchaseCheck.GetString("warehouseId"), mobjis.GetString("itemSkuId"), mobjis.GetString("itemId"));
                                // A missing warehouse stock row is created holding exactly this
                                // quantity as total and available stock; an existing one
                                // accumulates it.
                                if (entWarehouseItem == null)
                                {
                                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                                    entWarehouseItem["warehouseId"] = entPurchaseCheck.GetString("warehouseId");
                                    entWarehouseItem["itemId"] = mobjis.GetString("itemId");
                                    entWarehouseItem["itemSkuId"] = mobjis.GetString("itemSkuId");
                                    entWarehouseItem["nums"] = mobjis.GetInt("nums");
                                    entWarehouseItem["availabeNums"] = mobjis.GetInt("nums");
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.Insert();
                                }
                                else
                                {
                                    entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") + mobjis.GetInt("nums");
                                    entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") + mobjis.GetInt("nums");
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.UpdateByKey();
                                }

                                //更改商品规格的库存数量
                                mobjItemSku = new Entity("kc_itemSku", dbhelper).FindByKey(mobjis.GetInt("itemSkuId"));
                                if (mobjItemSku != null)
                                {
                                    // The new SKU total must be stored before the cost formula,
                                    // which reads it back.
                                    mobjItemSku["nums"] = mobjItemSku.GetInt("nums") + mobjis.GetInt("nums");
                                    mobjItemSku["availabeNums"] = mobjItemSku.GetInt("availabeNums") + mobjis.GetInt("nums");

                                    if (mobjItemSku.GetInt("nums") != 0)
                                    {
                                        // Weighted average using the SKU line's stored price, e.g.
                                        // 10 at cost 5 plus 5 at 8 gives a total of 15 and a cost
                                        // of (40 + 50) / 15 = 6.
                                        mobjItemSku["costPrice"] = ((DataConvert.ToDecimal(mobjis.GetString("price")) * mobjis.GetInt("nums")) + (DataConvert.ToDecimal(mobjItemSku.GetString("costPrice")) * (mobjItemSku.GetInt("nums") - mobjis.GetInt("nums")))) / mobjItemSku.GetInt("nums");
                                    }
                                    // The SKU line's price becomes the last purchase price on each
                                    // audit.
                                    mobjItemSku["lastPurchasePrice"] = mobjis.GetString("price");
                                    mobjItemSku.UpdateByKey();
                                }

                                //更改采购计划单的已入数量
                                if (entPurchaseCheck.GetInt("sourceId") > 0)
                                {
                                    Entity entPItem = new Entity("kc_purchaseItem", dbhelper).GetFirstByWhere("purchaseId = {0} and itemId = {1}", entPurchaseCheck.GetInt("sourceId"), mobjis.GetInt("itemId"));
                                    if (entPItem != null)
                                    {
                                        Entity entPItemSKU = new Entity("kc_purchaseItemSku", dbhelper).GetFirstByWhere("purchaseItemId = {0} and itemSkuId = {1}", entPItem.GetInt("id"), mobjis.GetInt("itemSkuId"));
                                        if (entPItemSKU != null)
                                        {
                                            // The plan SKU's received count grows by the line
                                            // quantity, and the outstanding count is recomputed
                                            // from the new value and floored at 0.
                                            entPItemSKU["inNums"] = entPItemSKU.GetInt("inNums") + mobjis.GetInt("nums");
                                            entPItemSKU["notInNums"] = (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) > 0 ? (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) : 0;
                                            entPItemSKU["finalPrice"] = mobjis.GetString("price");
                                            entPItemSKU.UpdateByKey();
                                        }

                                        // Runs for each SKU line, so the plan item's received
                                        // count grows by the sum of the item's SKU quantities,
                                        // e.g. two SKU lines of 3 and 4 add 7.
                                        entPItem["inNums"] = entPItem.GetInt("inNums") + mobjis.GetInt("nums");
                                        meueNums = entPItem.GetInt("nums") - entPItem.GetInt("inNums");
                                        entPItem["notInNums"] = meueNums > 0 ? meueNums : 0;
                                        entPItem["modifyTime"] = DateTime.Now;
                                        entPItem.UpdateByKey();
                                    }
                                }

                                //库存变化
                                stockChangesDTO = new StockChangesDTO();
                                stockChangesDTO.WarehouseId = entPurchaseCheck.GetInt("warehouseId");
                                stockChangesDTO.WarehouseName = DbUtil.GetStringBySql(dbhelper, "select name from kc_warehouse where id={0}", entPurchaseCheck.GetInt("warehouseId"));
                                stockChangesDTO.ItemId = mobjis.GetInt("itemId");
                                stockChangesDTO.ItemSkuId = mobjis.GetInt("itemSkuId");
                                stockChangesDTO.AlterNums = mobjis.GetInt("nums");
                                // After and before values are derived from the warehouse row as
                                // just written, so before = after − quantity.
                                stockChangesDTO.AfterNums = entWarehouseItem.GetInt("nums");
                                stockChangesDTO.BeforeNums = entWarehouseItem.GetInt("nums") - mobjis.GetInt("nums");
                                stockChangesDTO.AlterAvailableNums = mobjis.GetInt("nums");
                                stockChangesDTO.AfterAvailableNums = entWarehouseItem.GetInt("availabeNums");
                                stockChangesDTO.BeforeAvailableNums = entWarehouseItem.GetInt("availabeNums") - mobjis.GetInt("nums");
                                // Header checkType 1 logs an inbound audit and any other value an
                                // outbound one.
                                if (entPurchaseCheck.GetInt("checkType") == 1) //入库检查
                                {
                                    StockChangeOperation.SaveStockChange(StockPurchaseCheckInOptEnum.purchaseCheckInSaveAndChecked, stockChangesDTO, dbhelper);
                                }
                                else//出库
                                {
                                    StockChangeOperation.SaveStockChange(StockPurchaseCheckOutOptEnum.purchaseCheckOutSaveAndChecked, stockChangesDTO, dbhelper);
                                }
                            }
                        }

                        //更改商品的库存数量
                        mobjItem = new Entity("kc_item2", dbhelper).FindByKey(mobji.GetInt("itemId"));
                        if (mobjItem != null)
                        {
                            // Item-level stock changes once per item line by the summed SKU
                            // quantity.
                            mobjItem["nums"] = mobjItem.GetInt("nums") + itemNums;
                            mobjItem["availabeNums"] = mobjItem.GetInt("availabeNums") + itemNums;
                            mobjItem.UpdateByKey();
                        }
                    }

                    // The audited state and auditor are written only inside the branch that found
                    // item lines.
                    entPurchaseCheck["state"] = 1;
                    entPurchaseCheck["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entPurchaseCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entPurchaseCheck["checkDate"] = DateTime.Now;
                    entPurchaseCheck["modifyTime"] = DateTime.Now;
                    entPurchaseCheck.UpdateByKey();
                }
            }
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        internal bool RAdudit(int purchaseCheckId)
        {
            // Reverses an audit by subtracting each SKU line's quantity from the warehouse, SKU,
            // item and plan figures, logging negative stock changes, then resets the state to 0.
            // Returns true without changes when the check does not exist or has no item lines;
            // false only after a rolled-back exception.
            Entity entPurchaseCheck = new Entity("kc_purchaseCheck").FindByKey(purchaseCheckId);
            if (entPurchaseCheck != null)
            {
                IList<Entity> mobjItemInfos = new Entity("kc_purchaseCheckItem").FindByWhere("purchaseCheckId = {0}", purchaseCheckId);
                if (mobjItemInfos != null && mobjItemInfos.Count > 0)
                {
                    IDbHelper dbhelper = DbHelperFactory.GetDbHelper();

                    try
                    {
                        //开始事务
                        dbhelper.BeginTransaction();

                        int itemNums;
                        IList<Entity> mobjItemSkuInfos;
                        Entity entWarehouseItem;
                        Entity mobjItemSku;
                        Entity mobjItem;
                        int meueNums;
                        StockChangesDTO stockChangesDTO;

                        foreach (Entity mobji in mobjItemInfos)
                        {
                            itemNums = 0;
                            mobjItemSkuInfos = new Entity("kc_purchaseCheckItemSku").FindByWhere("purchaseCheckItemId = {0}", mobji.GetInt("id"));
                            if (mobjItemSkuInfos != null && mobjItemSkuInfos.Count > 0)
                            {
                                foreach (Entity mobjis in mobjItemSkuInfos)
                                {
                                    itemNums += mobjis.GetInt("nums");

                                    //更改仓库的规格数据
                                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entPurchaseCheck.GetString("warehouseId"), mobjis.GetString("itemSkuId"), mobjis.GetString("itemId"));
                                    // A missing warehouse stock row is left as is; an existing one
                                    // loses the quantity with no lower bound, so stock can go
                                    // negative.
                                    if (entWarehouseItem != null)
                                    {
                                        entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") - mobjis.GetInt("nums");
                                        entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") - mobjis.GetInt("nums");
                                        entWarehouseItem["modifyTime"] = DateTime.Now;
                                        entWarehouseItem.UpdateByKey();
                                    }

                                    //更改商品规格的库存数量
                                    mobjItemSku = new Entity("kc_itemSku", dbhelper).FindByKey(mobjis.GetInt("itemSkuId"));
                                    if (mobjItemSku != null)
                                    {
                                        // The SKU total is lowered first because the cost formula
                                        // below reads the reduced value.
                                        mobjItemSku["nums"] = mobjItemSku.GetInt("nums") - mobjis.GetInt("nums");
                                        mobjItemSku["availabeNums"] = mobjItemSku.GetInt("availabeNums") - mobjis.GetInt("nums");

                                        if (mobjItemSku.GetInt("nums") != 0)
                                        {
                                            // Backs the line out of the weighted average.
                                            // Continuing the audit example: 15 at cost 6 minus 5
                                            // at price 8 leaves 10, and cost = (6 × (10 + 5) − 8 ×
                                            // 5) / 10 = (90 − 40) / 10 = 5, the cost before the
                                            // audit.
                                            mobjItemSku["costPrice"] = ((DataConvert.ToDecimal(mobjItemSku.GetString("costPrice")) * (mobjItemSku.GetInt("nums") + mobjis.GetInt("nums"))) - (DataConvert.ToDecimal(mobjis.GetString("price")) * mobjis.GetInt("nums"))) / mobjItemSku.GetInt("nums");
                                        }
                                        // The last purchase price is left unchanged by an undo.
                                        mobjItemSku.UpdateByKey();
                                    }

                                    //更改采购计划单的已入数量
                                    if (entPurchaseCheck.GetInt("sourceId") > 0)
                                    {
                                        Entity entPItem = new Entity("kc_purchaseItem", dbhelper).GetFirstByWhere("purchaseId = {0} and itemId = {1}", entPurchaseCheck.GetInt("sourceId"), mobjis.GetInt("itemId"));
                                        if (entPItem != null)
                                        {
                                            Entity entPItemSKU = new Entity("kc_purchaseItemSku", dbhelper).GetFirstByWhere("purchaseItemId = {0} and itemSkuId = {1}", entPItem.GetInt("id"), mobjis.GetInt("itemSkuId"));
                                            if (entPItemSKU != null)
                                            {
                                                // The plan SKU's received count drops by the line
                                                // quantity and the outstanding count is recomputed,
                                                // floored at 0.
                                                entPItemSKU["inNums"] = entPItemSKU.GetInt("inNums") - mobjis.GetInt("nums");
                                                entPItemSKU["notInNums"] = (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) > 0 ? (entPItemSKU.GetInt("nums") - entPItemSKU.GetInt("inNums")) : 0;
                                                entPItemSKU.UpdateByKey();
                                            }

                                            // Subtracts the whole item line's nums, not the SKU
                                            // quantity, and this runs for each SKU line; the
                                            // result is clamped at 0, e.g. received 12 minus line
                                            // nums 10 gives 2, then 0 on a second SKU line.
                                            entPItem["inNums"] = (entPItem.GetInt("inNums") - mobji.GetInt("nums")) > 0 ? (entPItem.GetInt("inNums") - mobji.GetInt("nums")) : 0;
                                            meueNums = entPItem.GetInt("nums") - entPItem.GetInt("inNums");
                                            entPItem["notInNums"] = meueNums > 0 ? meueNums : 0;
                                            entPItem["modifyTime"] = DateTime.Now;
                                            entPItem.UpdateByKey();
                                        }
                                    }

                                    //库存变化
                                    stockChangesDTO = new StockChangesDTO();
                                    stockChangesDTO.WarehouseId = entPurchaseCheck.GetInt("warehouseId");
                                    stockChangesDTO.WarehouseName = DbUtil.GetStringBySql(dbhelper, "select name from kc_warehouse where id={0}", entPurchaseCheck.GetInt("warehouseId"));
                                    stockChangesDTO.ItemId = mobjis.GetInt("itemId");
                                    stockChangesDTO.ItemSkuId = mobjis.GetInt("itemSkuId");
                                    // Negative alteration values mark a decrease; the before
                                    // values add the quantity back onto the row as just written.
                                    stockChangesDTO.AlterNums = -mobjis.GetInt("nums");
                                    stockChangesDTO.AfterNums = entWarehouseItem.GetInt("nums");
                                    stockChangesDTO.BeforeNums = entWarehouseItem.GetInt("nums") + mobjis.GetInt("nums");
                                    stockChangesDTO.AlterAvailableNums = -mobjis.GetInt("nums");
                                    stockChangesDTO.AfterAvailableNums = entWarehouseItem.GetInt("availabeNums");
                                    stockChangesDTO.BeforeAvailableNums = entWarehouseItem.GetInt("availabeNums") + mobjis.GetInt("nums");
                                    if (entPurchaseCheck.GetInt("checkType") == 1) //入库检查
                                    {
                                        // Header checkType 1 logs an inbound undo and any other
                                        // value an outbound one.
                                        StockChangeOperation.SaveStockChange(StockPurchaseCheckInOptEnum.purchaseCheckInUndoAudit, stockChangesDTO, dbhelper);
                                    }
                                    else//出库
                                    {
                                        StockChangeOperation.SaveStockChange(StockPurchaseCheckOutOptEnum.purchaseCheckOutUndoAudit, stockChangesDTO, dbhelper);
                                    }
                                }
                            }

                            //更改商品的库存数量 记录采购检查入库的总金额
                            mobjItem = new Entity("kc_item2", dbhelper).FindByKey(mobji.GetInt("itemId"));
                            if (mobjItem != null)
                            {
                                // Item-level stock drops once per item line by the summed SKU
                                // quantity.
                                mobjItem["nums"] = mobjItem.GetInt("nums") - itemNums;
                                mobjItem["availabeNums"] = mobjItem.GetInt("availabeNums") - itemNums;
                                mobjItem.UpdateByKey();
                            }
                        }

                        // The header was loaded without a helper, so it is attached here; the
                        // state change then commits or rolls back with the stock reversals.
                        entPurchaseCheck.DbHelper = dbhelper;
                        entPurchaseCheck["state"] = 0;
                        entPurchaseCheck["undoPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                        entPurchaseCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                        entPurchaseCheck["undoDate"] = DateTime.Now;
                        entPurchaseCheck["modifyTime"] = DateTime.Now;
                        entPurchaseCheck.UpdateByKey();

                        dbhelper.Commit();
                    }
                    catch (Exception ex)
                    {
                        dbhelper.Rollback();
                        CommonUtil.Log.WriteLog(ex.Message);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 删除采购检查
        /// </summary>
        /// <param name="purchaseCheckId"></param>
        /// <returns></returns>
        internal bool Delete(int purchaseCheckId)
        {
            // Removes SKU lines, item lines and the header of one check, children before parent.
            // Stock, cost and plan figures are not touched, whatever the check's state.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                //开始事务
                dbhelper.BeginTransaction();
                IList<Entity> entPItemList = new Entity("kc_purchaseCheckItem", dbhelper).FindByWhere("purchaseCheckId = {0}", purchaseCheckId);

                if (entPItemList != null && entPItemList.Count > 0)
                {
                    foreach (Entity entPItem in entPItemList)
                    {
                        // Each item line's SKU lines are removed before the item lines themselves.
                        new Entity("kc_purchaseCheckItemSku").DeleteByWhere("purchaseCheckItemId = {0}", entPItem.GetInt("id"));
                    }
                }

                new Entity("kc_purchaseCheckItem", dbhelper).DeleteByWhere("purchaseCheckId = {0}", purchaseCheckId);

                // The header goes last, after every row that references it.
                new Entity("kc_purchaseCheck", dbhelper).DeleteByKey(purchaseCheckId);

                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="purchaseCheckId"></param>
        /// <returns></returns>
        internal bool Cancel(int purchaseCheckId)
        {
            // Voids a check and sets its state to 2. An audited check (state 1) first has its
            // stock effect reversed in a transaction, like an undo; an unaudited check (state 0)
            // is only relabelled. Any other state changes nothing. Returns false only after a
            // rolled-back exception.
            Entity entPCheck = new Entity("kc_purchaseCheck").FindByKey(purchaseCheckId);
            if (entPCheck != null)
            {
                if (entPCheck.GetInt("state") == 1)//已审核
                {
                    IList<Entity> entPitemList = new Entity("kc_purchaseCheckItem").FindByWhere("purchaseCheckId = {0}", purchaseCheckId);
                    // An audited check with no item lines is left audited, and the method still
                    // returns true.
                    if (entPitemList != null && entPitemList.Count > 0)
                    {
                        IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
                        try
                        {
                            //开始事务
                            dbhelper.BeginTransaction();
                            int itemNums;
                            IList<Entity> entPItemSkuList;
                            Entity entWarehouseItem;
                            Entity entItemSku;
                            Entity mobjItem;
                            int afterNums1;
                            StockChangesDTO stockChangesDTO;

                            foreach (Entity entPitem in entPitemList)
                            {
                                itemNums = 0;
                                entPItemSkuList = new Entity("kc_purchaseCheckItemSku")
                                    .FindByWhere("purchaseCheckItemId = {0}", entPitem.GetInt("id"));
                                if (entPItemSkuList != null && entPItemSkuList.Count > 0)
                                {
                                    foreach (Entity entPItemSku in entPItemSkuList)
                                    {
                                        itemNums += entPItemSku.GetInt("nums");

                                        //更改仓库的规格数据
                                        entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entPCheck.GetString("warehouseId"), entPItemSku.GetString("itemSkuId"), entPItemSku.GetString("itemId"));
                                        // An existing warehouse stock row loses the line quantity
                                        // with no lower bound; a missing one is skipped.
                                        if (entWarehouseItem != null)
                                        {
                                            entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") - entPItemSku.GetInt("nums");
                                            entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") - entPItemSku.GetInt("nums");
                                            entWarehouseItem["modifyTime"] = DateTime.Now;
                                            entWarehouseItem.UpdateByKey();
                                        }

                                        //更改商品规格的库存数量
                                        entItemSku = new Entity("kc_itemSku", dbhelper).FindByKey(entPItemSku.GetInt("itemSkuId"));
                                        if (entItemSku != null)
                                        {
                                            entItemSku["nums"] = entItemSku.GetInt("nums") - entPItemSku.GetInt("nums");
                                            entItemSku["availabeNums"] = entItemSku.GetInt("availabeNums") - entPItemSku.GetInt("nums");

                                            if (entItemSku.GetInt("nums") != 0)
                                            {
                                                // Same reverse weighted-average formula as the undo
                                                // path, applied after the SKU total has been
                                                // lowered.
                                                entItemSku["costPrice"] = ((DataConvert.ToDecimal(entItemSku.GetString("costPrice")) * (entItemSku.GetInt("nums") + entPItemSku.GetInt("nums"))) - (DataConvert.ToDecimal(entPItemSku.GetString("price")) * entPItemSku.GetInt("nums"))) / entItemSku.GetInt("nums");
                                            }
                                            // Unlike an undo, cancelling resets the last purchase
                                            // price to 0.
                                            entItemSku["lastPurchasePrice"] = 0;
                                            entItemSku.UpdateByKey();
                                        }

                                        //更改采购计划单的已入数量
                                        if (entPCheck.GetInt("sourceId") > 0)
                                        {
                                            Entity entPItem = new Entity("kc_purchaseItem", dbhelper).GetFirstByWhere("purchaseId = {0} and itemId = {1}", entPCheck.GetInt("sourceId"), entPItemSku.GetInt("itemId"));
                                            if (entPItem != null)
                                            {
                                                Entity entPlanItemSKU = new Entity("kc_purchaseItemSku", dbhelper).GetFirstByWhere("purchaseItemId = {0} and itemSkuId = {1}", entPItem.GetInt("id"), entPItemSku.GetInt("itemSkuId"));
                                                if (entPlanItemSKU != null)
                                                {
                                                    // The plan SKU's received count drops by the line
                                                    // quantity, with the outstanding count recomputed
                                                    // and floored at 0.
                                                    entPlanItemSKU["inNums"] = entPlanItemSKU.GetInt("inNums") - entPItemSku.GetInt("nums");
                                                    entPlanItemSKU["notInNums"] = (entPlanItemSKU.GetInt("nums") - entPlanItemSKU.GetInt("inNums")) > 0 ? (entPlanItemSKU.GetInt("nums") - entPlanItemSKU.GetInt("inNums")) : 0;
                                                    entPlanItemSKU.UpdateByKey();
                                                }

                                                // Subtracts the whole item line's nums once per SKU
                                                // line, without a floor, e.g. received 10 and line
                                                // nums 10 gives 0, then −10 on a second SKU line;
                                                // the outstanding count below is still floored at 0.
                                                entPItem["inNums"] = DataConvert.ToInt(entPItem.GetString("inNums")) - DataConvert.ToInt(entPitem.GetString("nums"));
                                                afterNums1 = entPItem.GetInt("nums") - entPItem.GetInt("inNums");
                                                entPItem["notInNums"] = afterNums1 > 0 ? afterNums1 : 0;
                                                entPItem["modifyTime"] = DateTime.Now;
                                                entPItem.UpdateByKey();
                                            }
                                        }

                                        //库存变化
                                        stockChangesDTO = new StockChangesDTO();
                                        stockChangesDTO.WarehouseId = entPCheck.GetInt("warehouseId");
                                        stockChangesDTO.WarehouseName = DbUtil.GetStringBySql(dbhelper, "select name from kc_warehouse where id={0}", entPCheck.GetInt("warehouseId"));
                                        stockChangesDTO.ItemId = entPItemSku.GetInt("itemId");
                                        stockChangesDTO.ItemSkuId = entPItemSku.GetInt("itemSkuId");
                                        // Negative changes record the removal; before values add
                                        // the quantity back onto the row as just written.
                                        stockChangesDTO.AlterNums = -entPItemSku.GetInt("nums");
                                        stockChangesDTO.AfterNums = entWarehouseItem.GetInt("nums");
                                        stockChangesDTO.BeforeNums = entWarehouseItem.GetInt("nums") + entPItemSku.GetInt("nums");
                                        stockChangesDTO.AlterAvailableNums = -entPItemSku.GetInt("nums");
                                        stockChangesDTO.AfterAvailableNums = entWarehouseItem.GetInt("availabeNums");
                                        stockChangesDTO.BeforeAvailableNums = entWarehouseItem.GetInt("availabeNums") + entPItemSku.GetInt("nums");
                                        // Header checkType 1 logs an inbound cancel and any other
                                        // value an outbound one.
                                        if (entPCheck.GetInt("checkType") == 1) //入库检查
                                        {
                                            StockChangeOperation.SaveStockChange(StockPurchaseCheckInOptEnum.purchaseCheckInCancel, stockChangesDTO, dbhelper);
                                        }
                                        else//出库
                                        {
                                            StockChangeOperation.SaveStockChange(StockPurchaseCheckOutOptEnum.purchaseCheckOutCancel, stockChangesDTO, dbhelper);
                                        }
                                    }
                                }

                                //更改商品的库存数量 记录采购检查入库的总金额
                                mobjItem = new Entity("kc_item2", dbhelper).FindByKey(entPitem.GetInt("itemId"));
                                if (mobjItem != null)
                                {
                                    // Item-level stock drops once per item line by the summed SKU
                                    // quantity.
                                    mobjItem["nums"] = mobjItem.GetInt("nums") - itemNums;
                                    mobjItem["availabeNums"] = mobjItem.GetInt("availabeNums") - itemNums;
                                    mobjItem.UpdateByKey();
                                }
                            }

                            // Attaches the separately loaded header to the transaction so the
                            // state change commits together with the reversals.
                            entPCheck.DbHelper = dbhelper;
                            entPCheck["state"] = 2;
                            entPCheck["cancelPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                            entPCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                            entPCheck["cancelDate"] = DateTime.Now;
                            entPCheck["modifyTime"] = DateTime.Now;
                            entPCheck.UpdateByKey();

                            dbhelper.Commit();
                        }
                        catch (Exception ex)
                        {
                            dbhelper.Rollback();
                            CommonUtil.Log.WriteLog(ex.Message);
                            return false;
                        }
                    }
                }
                else if (entPCheck.GetInt("state") == 0)
                    //未审核
                {
                    // An unaudited check changed no stock, so only the header is updated, outside
                    // any transaction.
                    entPCheck["state"] = 2;
                    entPCheck["cancelPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entPCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entPCheck["cancelDate"] = DateTime.Now;
                    entPCheck["modifyTime"] = DateTime.Now;
                    entPCheck.UpdateByKey();
                }
            }
            return true;
        }
        #endregion

        #region 打印相关


        /// <summary>
        /// Builds print rows for several checks, one row per SKU line, with the header fields
        /// repeated on each row. Ids whose header is missing, and item lines without SKU lines,
        /// contribute no rows.
        /// </summary>
        public DataTable GetReportDt(List<int> ids)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("billNo");
            dt.Columns.Add("shortName");
            dt.Columns.Add("skuCode");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("skuNums");
            dt.Columns.Add("createTime");
            dt.Columns.Add("provider");
            dt.Columns.Add("warehouseName");
            dt.Columns.Add("manipulater");
            dt.Columns.Add("skuPrice");
            dt.Columns.Add("skuAmount");
            dt.Columns.Add("skuRemark");
            dt.Columns.Add("tel");
            dt.Columns.Add("functionary");
            dt.Columns.Add("unit");

            DataRow dr = null;

            foreach (int id in ids)
            {
                Entity entPCheck = new Entity("kc_purchaseCheck").FindByKey(id);
                if (entPCheck != null)
                {
                    IList<Entity> mobjItemInfos = new Entity("kc_purchaseCheckItem").FindByWhere("purchaseCheckId = {0}", id);
                    if (mobjItemInfos != null && mobjItemInfos.Count > 0)
                    {
                        IList<Entity> mobjItemSkuInfos;
                        foreach (Entity mobji in mobjItemInfos)
                        {
                            mobjItemSkuInfos = new Entity("kc_purchaseCheckItemSku").FindByWhere("purchaseCheckItemId = {0}", mobji.GetInt("id"));
                            if (mobjItemSkuInfos != null && mobjItemSkuInfos.Count > 0)
                            {
                                foreach (Entity mobjis in mobjItemSkuInfos)
                                {
                                    int itemId = mobjis.GetInt("itemid");
                                    int itemSkuId = mobjis.GetInt("itemSkuId");

                                    Entity entItem = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortName", "unitName");
                                    Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, "code", "skuInfoName");

                                    dr = dt.Rows.Add();

                                    dr["unit"] = entItem.GetString("unitName");
                                    dr["code"] = entPCheck.GetString("code");
                                    dr["billNo"] = entPCheck.GetString("billNo");
                                    // Only the date part is printed, in the current culture's
                                    // short format.
                                    dr["createTime"] = entPCheck.GetDate("createTime").ToShortDateString();
                                    dr["provider"] = entPCheck.GetString("provider");
                                    dr["warehouseName"] = entPCheck.GetString("warehouseName");
                                    dr["manipulater"] = entPCheck.GetString("manipulater");
                                    dr["functionary"] = entPCheck.GetString("functionary");
                                  
                                    // skuCode stays empty when the SKU record is missing.
                                    if (entItemSku != null)
                                    {
                                        dr["skuCode"] = entItemSku.GetString("code");
                                    }

                                    if (entItem != null && entItemSku != null)
                                    {
                                        // Produces "item name(SKU info)", e.g. "Shirt(Red L)";
                                        // left empty unless both lookups succeed.
                                        dr["skuInfoName"] = entItem.GetString("name") + "(" + entItemSku.GetString("skuInfoName") + ")";
                                    }
                                    dr["skuNums"] = mobjis.GetString("nums");
                                    dr["skuPrice"] = mobjis.GetString("price");
                                    dr["skuAmount"] = mobjis.GetString("amount");
                                    dr["skuRemark"] = mobjis.GetString("remark");

                                    // The provider is looked up again for each SKU row, so every
                                    // row of one check carries the same contact value.
                                    int providerId = DataConvert.ToInt(entPCheck["providerId"]);
                                    Entity entProvider = new Entity("kc_provider").FindByKey(providerId, "phone", "mobile");
                                    string tel = string.Empty;
                                    // Joins the non-empty phone and mobile values, e.g.
                                    // "555-0100,555-0199", or only one of them when the other is
                                    // empty.
                                    if (!string.IsNullOrEmpty(entProvider.GetString("phone")))
                                    {
                                        tel = tel + entProvider.GetString("phone") + ",";
                                    }
                                    if (!string.IsNullOrEmpty(entProvider.GetString("mobile")))
                                    {
                                        tel = tel + entProvider.GetString("mobile") + ",";
                                    }
                                    dr["tel"] = tel.TrimEnd(',');
                                }
                            }
                        }
                    }
                }
            }

            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// Marks each listed check as printed by the current user and writes an operation log
        /// entry; isCheck chooses the inbound or outbound print operation. Each check is updated on
        /// its own, outside any transaction, and missing ids are skipped.
        /// </summary>
        internal void UpdatePurchaseCheckPrint(List<int> ids, bool isCheck)
        {
            foreach (int id in ids)
            {
                Entity entPcheck = new Entity("kc_purchaseCheck").FindByKey(id);
                if (entPcheck != null)
                {
                    // printedPersonId is written as 0, while the person's name comes from the
                    // login user.
                    entPcheck["printedPersonId"] = 0;
                    entPcheck["printedPerson"] = LoginOnLine.CurLoginUser.UserName;
                    entPcheck["printed"] = 1;
                    entPcheck["printedDate"] = DateTime.Now;

                    string msg = string.Empty;
                    if (isCheck)//入库
                    {
                        msg = Common.LogOperation.SaveLog(Common.PurchaseCheckInOptEnum.purchaseCheckInPrint, entPcheck.GetString("code"));
                    }
                    else
                    {
                        msg = Common.LogOperation.SaveLog(Common.PurchaseCheckOutOptEnum.purchaseCheckOutPrint, entPcheck.GetString("code"));
                    }
                    // A non-empty string returned by SaveLog is written to the log file; an empty
                    // one means nothing is logged.
                    if (!string.IsNullOrEmpty(msg))
                    {
                        CommonUtil.Log.WriteLog(msg);
                    }

                    // Updating modifyTime moves printed checks to the top of
                    // SearchPurchaseCheckDT, which sorts by it.
                    entPcheck["modifyTime"] = DateTime.Now;
                    entPcheck.UpdateByKey();
                }
            }
        }
        #endregion
    }
}
