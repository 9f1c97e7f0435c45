/*
 * Saves, audits, undoes, cancels, deletes, lists and prints sales-return bills, which are kept as
 * a kc_saleCheck header, kc_saleCheckItem lines and kc_saleCheckItemSku rows per SKU. A save
 * writes the header first, because SCheckSaveOrUpdate returns the bill id that every line and SKU
 * row is keyed by, and then syncs the lines and SKU rows. Both writes run inside one dbhelper
 * transaction, and the checked save also runs the private audit in that same transaction. The
 * audit subtracts each SKU row's nums from warehouse, SKU and item stock and logs a stock change;
 * undo and cancel add the same numbers back. The bill's state column is set to 1 by the audit,
 * back to 0 by an undo and to 2 by a cancel. GetSaleReturnItem turns positive shipped order
 * quantities into negative NewNums, so subtracting them during the audit raises stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using System.Data;
using NetShop.Common;
using NetShop.Stock.DTO;
using NetShop.Stock.Common.Qry;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 销售退货
    /// </summary>
    public class SaleReturnService : BaseService
    {
        /// <summary>
        /// 保存销售退单
        /// </summary>
        /// <param name="saleCheckDTO"></param>
        /// <param name="saleCheckItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public bool SaleCheckSave(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            // The helper is created before the try so that the catch block can roll back on it.
            // The header, line and SKU writes all share this one helper, so they commit together
            // or are undone together.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // The header is matched by code, not by saleCheckDTO.Id. Saving with a code that
                // is already stored therefore updates that row instead of inserting a new one. The
                // id returned here keys every line and SKU row written in the next step.
                int saleCheckId = SCheckSaveOrUpdate(dbhelper, saleCheckDTO);

                // Lines are written after the header because they need saleCheckId. Lines that are
                // missing from saleCheckItemDTOList are deleted here, so the list passed in must
                // be the bill's complete set of lines.
                SaveOrUpdateSCheckItemAndItemSku(dbhelper, saleCheckItemDTOList, dicItemIdAndItemSku, saleCheckId, saleCheckDTO.WarehouseId);

                // Commit runs only after both steps finish without throwing. Nothing written in
                // this call is kept before this point.
                dbhelper.Commit();

            }
            catch (Exception ex)
            {
                // Any exception thrown by the header, line or SKU writes rolls back all of them.
                // The caller gets only false, and just the exception message is written to the
                // log.
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Does the same as SaleCheckSave and then audits the bill inside the same transaction. A
        /// failure while moving stock therefore also discards the save, and the bill is never left
        /// saved but only half audited.
        /// </summary>
        public bool SaleCheckSaveChecked(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku)
        {
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // The header gets state 0 here on both insert and update. That is the state the
                // audit step below requires before it will move any stock.
                int saleCheckId = SCheckSaveOrUpdate(dbhelper, saleCheckDTO);
                SaveOrUpdateSCheckItemAndItemSku(dbhelper, saleCheckItemDTOList, dicItemIdAndItemSku, saleCheckId, saleCheckDTO.WarehouseId);

                // Adudit reads the bill and its lines through the same dbhelper, so it sees the
                // rows written just above even though they are not committed yet. It moves stock
                // for exactly those SKU rows.
                Adudit(dbhelper, saleCheckId);

                // One commit covers the header, the lines, the SKU rows, the stock changes and the
                // state change to 1.
                dbhelper.Commit();

            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes the bill's stored lines match saleCheckItemDTOList. Each DTO line is updated or
        /// inserted, and its SKU rows are updated or inserted from dicItemIdAndItemSku. SKU rows of
        /// that item that are no longer listed are deleted. At the end, lines whose itemId never
        /// came back through the update branch are deleted together with their SKU rows. Because
        /// the dictionary is keyed by itemId, two lines for the same item get the same SKU list.
        /// </summary>
        private void SaveOrUpdateSCheckItemAndItemSku(IDbHelper dbhelper, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int saleCheckId, int warehouseId)
        {
            // Takes a snapshot of the itemIds currently stored for this bill. Each updated line
            // removes its entry, and whatever is left is deleted at the end. Example: the stored
            // items are {5, 7} and only item 5 is updated, so item 7's line and SKU rows are
            // deleted. For a new bill the query finds no rows and nothing is deleted.
            var dtItem = new Entity("kc_saleCheckItem", dbhelper).FindDtByWhere("saleCheckId=" + saleCheckId);
            var itemIdList = new List<int>();
            foreach (DataRow dr in dtItem.Rows)
            {
                // A stored item appears once per line, so an item stored on two lines is added
                // twice.
                itemIdList.Add(DataConvert.ToInt(dr["itemId"]));
            }

            foreach (var saleCheckItemDTO in saleCheckItemDTOList)
            {
                int saleCheckItemId = 0;
                // The line is looked up by the DTO's Id. An Id with no matching row, such as that
                // of a line added in the form, falls into the insert branch.
                Entity entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper).FindByKey(saleCheckItemDTO.Id);
                if (entSaleCheckItem == null)
                {
                    entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper);
                    entSaleCheckItem["saleCheckId"] = saleCheckId;
                    entSaleCheckItem["itemId"] = saleCheckItemDTO.ItemId;
                    entSaleCheckItem["unitName"] = saleCheckItemDTO.UnitName;
                    entSaleCheckItem["nums"] = saleCheckItemDTO.Nums;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    entSaleCheckItem["remark"] = saleCheckItemDTO.Remark;
                    entSaleCheckItem["price"] = saleCheckItemDTO.Price;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;

                    // The new line's key is read from the entity that Insert returns. The SKU rows
                    // below are linked to the line through this id.
                    saleCheckItemId = entSaleCheckItem.Insert().GetInt("id");
                }
                else
                {
                    entSaleCheckItem["saleCheckId"] = saleCheckId;
                    entSaleCheckItem["itemId"] = saleCheckItemDTO.ItemId;
                    entSaleCheckItem["unitName"] = saleCheckItemDTO.UnitName;
                    entSaleCheckItem["nums"] = saleCheckItemDTO.Nums;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    entSaleCheckItem["remark"] = saleCheckItemDTO.Remark;
                    entSaleCheckItem["price"] = saleCheckItemDTO.Price;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;

                    // The key is read back from the entity that UpdateByKey returns. The SKU
                    // lookup below uses it to find this line's rows.
                    saleCheckItemId = entSaleCheckItem.UpdateByKey().GetInt("id");
                    // Only updated lines clear their itemId from the snapshot. List.Remove drops
                    // just the first matching entry, so when an item was stored on two lines one
                    // entry stays and is deleted at the end.
                    if (itemIdList.Contains(saleCheckItemDTO.ItemId))
                    {
                        itemIdList.Remove(saleCheckItemDTO.ItemId);
                    }
                }

                // Walks every key to find the one equal to this line's item. A key whose SKU list
                // is empty is skipped, and that item's stored SKU rows are then left unchanged.
                foreach (int itemId in dicItemIdAndItemSku.Keys)
                {
                    if (itemId == saleCheckItemDTO.ItemId && dicItemIdAndItemSku[itemId].Count > 0)
                    {
                        // Gets the SKU ids stored for this bill and item. They are handled like
                        // itemIdList: ids matched by an update are removed, and the rest are
                        // deleted after the loop.
                        var dtItemSku = new Entity("kc_saleCheckItemSku", dbhelper).FindDtByWhere("saleCheckId=" + saleCheckId + " and itemId=" + itemId);
                        var itemSkuIdList = new List<int>();
                        foreach (DataRow dr in dtItemSku.Rows)
                        {
                            itemSkuIdList.Add(DataConvert.ToInt(dr["itemSkuId"]));
                        }

                        // Each ItemSkuDTO carries the values to store for one SKU: NewNums is the
                        // quantity and NewPrice is the unit price.
                        foreach (var itemSkuDTO in dicItemIdAndItemSku[itemId])
                        {

                            // A stored row is matched by both line id and SKU id. For a line that
                            // was just inserted no row exists yet, so every SKU of that line goes
                            // to the insert branch.
                            Entity entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper).GetFirstByWhere("saleCheckItemId = {0} and itemSkuId = {1}", saleCheckItemId, itemSkuDTO.Id);
                            if (entSaleCheckItemSku == null)
                            {
                                entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper);
                                entSaleCheckItemSku["itemId"] = itemId;
                                entSaleCheckItemSku["itemSkuId"] = itemSkuDTO.Id;
                                entSaleCheckItemSku["saleCheckId"] = saleCheckId;
                                entSaleCheckItemSku["saleCheckItemId"] = saleCheckItemId;
                                entSaleCheckItemSku["nums"] = itemSkuDTO.NewNums;
                                entSaleCheckItemSku["price"] = itemSkuDTO.NewPrice;
                                // The amount is worked out as quantity times unit price, not taken
                                // from the DTO. Example: NewNums -2 and NewPrice 15.50 give
                                // -31.00.
                                entSaleCheckItemSku["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                entSaleCheckItemSku["modifyTime"] = DateTime.Now;
                                // A newly inserted row was never in itemSkuIdList, so the delete
                                // below does not touch it.
                                entSaleCheckItemSku.Insert();
                            }
                            else
                            {
                                // The update rewrites the line link, the bill link and the
                                // numbers. itemId and itemSkuId stay as they are because they were
                                // part of the match.
                                entSaleCheckItemSku["saleCheckItemId"] = saleCheckItemId;
                                entSaleCheckItemSku["saleCheckId"] = saleCheckId;
                                entSaleCheckItemSku["nums"] = itemSkuDTO.NewNums;
                                entSaleCheckItemSku["price"] = itemSkuDTO.NewPrice;
                                entSaleCheckItemSku["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                entSaleCheckItemSku["modifyTime"] = DateTime.Now;
                                entSaleCheckItemSku.UpdateByKey();

                                // Only updated SKU rows are cleared from the leftover list.
                                // Whatever remains was stored before but is not in the incoming
                                // list.
                                if (itemSkuIdList.Contains(itemSkuDTO.Id))
                                {
                                    itemSkuIdList.Remove(itemSkuDTO.Id);
                                }
                            }
                        }

                        // Builds a comma list of leftover SKU ids such as "3,8". The Count check
                        // before it means an empty IN () clause is never run.
                        string idsString = string.Empty;
                        if (itemSkuIdList.Count > 0)
                        {
                            foreach (int itemSkuId in itemSkuIdList)
                            {
                                // Each id ends with a comma, and TrimEnd below removes the last
                                // one. Example: ids 3 and 8 give "3,8," and then "3,8".
                                idsString += DataConvert.ToString(itemSkuId) + ",";
                            }
                            idsString = idsString.TrimEnd(',');
                            // The delete is limited to this bill and this item, so SKU rows that
                            // belong to other items of the same bill are kept.
                            string sql = string.Format("delete from kc_saleCheckItemSku where saleCheckId={0} and itemId={1} and itemSkuId in(" + idsString + ")", saleCheckId, itemId);
                            dbhelper.ExecuteNonQuery(sql);
                        }
                    }
                }



            }

            // The leftover itemIds are the stored lines that no DTO updated. Both their line rows
            // and their SKU rows are removed.
            string idString = string.Empty;
            if (itemIdList.Count > 0)
            {
                foreach (int itemId in itemIdList)
                {
                    // Builds the same kind of comma list as the SKU ids above. Example: leftover
                    // items 7 and 9 give "7,9".
                    idString += DataConvert.ToString(itemId) + ",";
                }
                idString = idString.TrimEnd(',');
                // The delete is by itemId within this bill, so every stored line of a leftover
                // item goes, including a second line of the same item.
                string sqlItem = string.Format("delete from kc_saleCheckItem where saleCheckId={0} and itemId in(" + idString + ")", saleCheckId);
                dbhelper.ExecuteNonQuery(sqlItem);

                // SKU rows of the deleted lines are removed by bill and item, because their
                // saleCheckItemId no longer points to a stored line.
                string sqlSku = string.Format("delete from kc_saleCheckItemSku where saleCheckId={0} and itemId in(" + idString + ")", saleCheckId);
                dbhelper.ExecuteNonQuery(sqlSku);
            }
        }

        /// <summary>
        /// Writes the bill header and returns its id. The existing bill is found by code; if none
        /// is found a new row is inserted. Both branches copy the same DTO fields, look up the
        /// shop's system name, tag the row with the current user, and work out customerId from the
        /// id or from the customer's name.
        /// </summary>
        private int SCheckSaveOrUpdate(IDbHelper dbhelper, SaleCheckDTO saleCheckDTO)
        {
            // Because the match is by code, two saves with the same code write to the same bill.
            // GetSaleCheckCodeCount reports whether such a row already exists.
            Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).GetFirstByWhere("code = {0}", saleCheckDTO.Code);
            if (entSaleCheck == null)
            {
                entSaleCheck = new Entity("kc_saleCheck", dbhelper);
                // checkType is copied from the DTO. SearchSaleCheckDT and SaleReturnPrint only
                // return bills with checkType 2.
                entSaleCheck["checkType"] = saleCheckDTO.CheckType;
                entSaleCheck["code"] = saleCheckDTO.Code;
                entSaleCheck["createTime"] = saleCheckDTO.CreateTime;
                // sourceIds is the comma list of order ids that Adudit reads back to mark those
                // orders. sourceCodes keeps their codes for stock-change records and customer
                // fields.
                entSaleCheck["sourceIds"] = saleCheckDTO.SourceIds;
                entSaleCheck["sourceCodes"] = saleCheckDTO.SourceCode;
                entSaleCheck["shopId"] = saleCheckDTO.ShopId;
                // The shop's sysid fills sysInfoId, and the matching sys_sysinfo row fills the
                // sysInfo name. If the shop or that row is missing, the columns are left as they
                // are.
                Entity entShop = new Entity("sys_shop", dbhelper).FindByKey(saleCheckDTO.ShopId);
                if (entShop != null)
                {
                    entSaleCheck["sysInfoId"] = entShop.GetInt("sysid");
                    Entity entSySInfo = new Entity("sys_sysinfo", dbhelper).FindByKey(entShop.GetInt("sysid"));
                    if (entSySInfo != null)
                    {
                        entSaleCheck["sysInfo"] = entSySInfo.GetString("name");
                    }
                }
                entSaleCheck["shopName"] = saleCheckDTO.ShopName;
                entSaleCheck["warehouseId"] = saleCheckDTO.WarehouseId;
                entSaleCheck["warehouseName"] = saleCheckDTO.WarehouseName;
                entSaleCheck["billNo"] = saleCheckDTO.BillNo;
                entSaleCheck["functionaryId"] = saleCheckDTO.FunctionaryId;
                entSaleCheck["functionary"] = saleCheckDTO.Functionary;
                // At save time the functionary id and name also fill the manipulater columns. The
                // audit, undo and cancel methods later overwrite manipulater with the current
                // user.
                entSaleCheck["manipulaterId"] = saleCheckDTO.FunctionaryId;

                entSaleCheck["manipulater"] = saleCheckDTO.Functionary;
                entSaleCheck["itemNums"] = saleCheckDTO.ItemNums;
                entSaleCheck["nums"] = saleCheckDTO.Nums;
                entSaleCheck["amount"] = saleCheckDTO.Amount;
                entSaleCheck["discountAount"] = saleCheckDTO.DiscountAount;
                entSaleCheck["shipCompanyId"] = saleCheckDTO.ShipCompanyId;
                entSaleCheck["shipCompany"] = saleCheckDTO.ShipCompany;
                entSaleCheck["logisticsNo"] = saleCheckDTO.LogisticsNo;
                entSaleCheck["totalAmount"] = saleCheckDTO.TotalAmount;
                // A new bill starts at state 0, which is the only state Adudit will audit.
                entSaleCheck["state"] = 0;
                entSaleCheck["checkPersonId"] = saleCheckDTO.CheckPersonId;
                entSaleCheck["undoPersonId"] = saleCheckDTO.UndoPersonId;
                entSaleCheck["undoPerson"] = saleCheckDTO.UndoPerson;
                entSaleCheck["cancelPersonId"] = saleCheckDTO.CancelPersonId;
                entSaleCheck["cancelPerson"] = saleCheckDTO.CancelPerson;
                entSaleCheck["printedPersonId"] = saleCheckDTO.PrintedPersonId;
                entSaleCheck["printedPerson"] = saleCheckDTO.PrintedPerson;
                entSaleCheck["printed"] = saleCheckDTO.Printed;
                entSaleCheck["remark"] = saleCheckDTO.Remark;
                entSaleCheck["sysInfoId"] = saleCheckDTO.SysInfo;
                entSaleCheck["orderNo"] = saleCheckDTO.OrderNo;
                entSaleCheck["postFee"] = saleCheckDTO.PostFee;
                
                // The bill is tagged with the current user's trimmed user name. SearchSaleCheckDT
                // and SaleReturnPrint only return bills whose sszgUserName matches the current
                // user.
                entSaleCheck["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                // modifyTime is set on every save. SearchSaleCheckDT sorts on this column, newest
                // first.
                entSaleCheck["modifyTime"] = DateTime.Now;

                /*客户名称和ID*/
                entSaleCheck["customer"] = saleCheckDTO.Customer;
                // An explicit CustomerId above 0 wins. Otherwise the customer name is searched
                // with LIKE, and its id is taken only when exactly one customer matches.
                if (saleCheckDTO.CustomerId > 0)
                {
                    entSaleCheck["customerId"] = saleCheckDTO.CustomerId;
                }
                else
                {
                    // If both CustomerId and the customer name are missing, customerId is not set.
                    // Adudit then finds no customer and skips the customer statistics.
                    if (!string.IsNullOrEmpty(saleCheckDTO.Customer))
                    {
                        // The name goes through DbUtil.OerateSpecialChar and is wrapped in % on
                        // both sides, so any customer whose name contains it is a match.
                        string sqlCustomer = "select * from kc_customer where name like '%" + DbUtil.OerateSpecialChar(saleCheckDTO.Customer) + "%'";
                        System.Data.DataTable dtCustomer = DbUtil.FindDtBySql(sqlCustomer.ToString());
                        // Zero matches or several matches leave customerId unset. Example: a name
                        // that matches two customers gives no customerId.
                        if (dtCustomer.Rows.Count == 1)
                        {

                            // The matched id is taken from the first and only row of the result.
                            entSaleCheck["customerId"] = dtCustomer.Rows[0]["id"].ToString();
                        }
                    }
                }
                entSaleCheck.Insert();
            }
            else
            {
                // The update branch rewrites the same columns as the insert, including state 0. A
                // saved bill is therefore auditable again after every save.
                entSaleCheck["checkType"] = saleCheckDTO.CheckType;
                entSaleCheck["code"] = saleCheckDTO.Code;
                entSaleCheck["createTime"] = saleCheckDTO.CreateTime;
                entSaleCheck["sourceIds"] = saleCheckDTO.SourceIds;
                entSaleCheck["sourceCodes"] = saleCheckDTO.SourceCode;
                entSaleCheck["shopId"] = saleCheckDTO.ShopId;
                Entity entShop = new Entity("sys_shop", dbhelper).FindByKey(saleCheckDTO.ShopId);
                if (entShop != null)
                {
                    entSaleCheck["sysInfoId"] = entShop.GetInt("sysid");
                    Entity entSySInfo = new Entity("sys_sysinfo", dbhelper).FindByKey(entShop.GetInt("sysid"));
                    if (entSySInfo != null)
                    {
                        entSaleCheck["sysInfo"] = entSySInfo.GetString("name");
                    }
                }
                entSaleCheck["shopName"] = saleCheckDTO.ShopName;
                entSaleCheck["warehouseId"] = saleCheckDTO.WarehouseId;
                entSaleCheck["warehouseName"] = saleCheckDTO.WarehouseName;
                entSaleCheck["billNo"] = saleCheckDTO.BillNo;
                entSaleCheck["functionaryId"] = saleCheckDTO.FunctionaryId;
                entSaleCheck["functionary"] = saleCheckDTO.Functionary;
                entSaleCheck["manipulaterId"] = saleCheckDTO.FunctionaryId;

                entSaleCheck["manipulater"] = saleCheckDTO.Functionary;
                entSaleCheck["itemNums"] = saleCheckDTO.ItemNums;
                entSaleCheck["nums"] = saleCheckDTO.Nums;
                entSaleCheck["amount"] = saleCheckDTO.Amount;
                entSaleCheck["discountAount"] = saleCheckDTO.DiscountAount;
                entSaleCheck["shipCompanyId"] = saleCheckDTO.ShipCompanyId;
                entSaleCheck["shipCompany"] = saleCheckDTO.ShipCompany;
                entSaleCheck["logisticsNo"] = saleCheckDTO.LogisticsNo;
                entSaleCheck["totalAmount"] = saleCheckDTO.TotalAmount;
                // The state goes back to 0 even when the stored bill had another state.
                entSaleCheck["state"] = 0;
                entSaleCheck["checkPersonId"] = saleCheckDTO.CheckPersonId;
                entSaleCheck["undoPersonId"] = saleCheckDTO.UndoPersonId;
                entSaleCheck["undoPerson"] = saleCheckDTO.UndoPerson;
                entSaleCheck["cancelPersonId"] = saleCheckDTO.CancelPersonId;
                entSaleCheck["cancelPerson"] = saleCheckDTO.CancelPerson;
                entSaleCheck["printedPersonId"] = saleCheckDTO.PrintedPersonId;
                entSaleCheck["printedPerson"] = saleCheckDTO.PrintedPerson;
                entSaleCheck["printed"] = saleCheckDTO.Printed;
                entSaleCheck["remark"] = saleCheckDTO.Remark;
                entSaleCheck["sysInfoId"] = saleCheckDTO.SysInfo;
                entSaleCheck["orderNo"] = saleCheckDTO.OrderNo;
                entSaleCheck["postFee"] = saleCheckDTO.PostFee;
                entSaleCheck["modifyTime"] = DateTime.Now;

                // The owner tag moves to the user who saved last, and the bill drops out of other
                // users' searches.
                entSaleCheck["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();

                /*客户名称和ID*/
                entSaleCheck["customer"] = saleCheckDTO.Customer;
                // Uses the same customer rules as the insert branch: an explicit id wins,
                // otherwise one unique name match.
                if (saleCheckDTO.CustomerId > 0)
                {
                    entSaleCheck["customerId"] = saleCheckDTO.CustomerId;
                }
                else
                {
                    if (!string.IsNullOrEmpty(saleCheckDTO.Customer))
                    {
                        string sqlCustomer = "select * from kc_customer where name like '%" + DbUtil.OerateSpecialChar(saleCheckDTO.Customer) + "%'";
                        System.Data.DataTable dtCustomer = DbUtil.FindDtBySql(sqlCustomer.ToString());
                        if (dtCustomer.Rows.Count == 1)
                        {

                            entSaleCheck["customerId"] = dtCustomer.Rows[0]["id"].ToString();
                        }
                    }
                }
                // Written through dbhelper, so the update is part of the caller's transaction.
                entSaleCheck.UpdateByKey();
            }

            // The id is read from the header entity in both branches. Lines and SKU rows use it as
            // saleCheckId.
            return entSaleCheck.GetInt("id");
        }


        /// <summary>
        /// Upserts lines and SKU rows as SaveOrUpdateSCheckItemAndItemSku does, but moves stock for
        /// each SKU straight away instead of in a separate audit. It deletes no lines and no SKU
        /// rows. SKU rows it inserts get no saleCheckId, while Adudit finds SKU rows through their
        /// saleCheckItemId.
        /// </summary>
        private void SaveOrUpdateSCheckItemAndItemSkuChecked(IDbHelper dbhelper, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int saleCheckId, SaleCheckDTO saleCheckDTO, int customerId)
        {
            // Warehouse id and name come from the DTO, not from the stored header. They key the
            // warehouse stock row and the stock-change record.
            int warehouseId = saleCheckDTO.WarehouseId;
            string warehouseName = saleCheckDTO.WarehouseName;
            foreach (var saleCheckItemDTO in saleCheckItemDTOList)
            {
                int saleCheckItemId = 0;
                // The line is looked up by DTO Id the same way, with insert when no row is found
                // and update otherwise.
                Entity entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper).FindByKey(saleCheckItemDTO.Id);
                if (entSaleCheckItem == null)
                {
                    entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper);
                    entSaleCheckItem["saleCheckId"] = saleCheckId;
                    entSaleCheckItem["itemId"] = saleCheckItemDTO.ItemId;
                    entSaleCheckItem["unitName"] = saleCheckItemDTO.UnitName;
                    entSaleCheckItem["nums"] = saleCheckItemDTO.Nums;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    entSaleCheckItem["remark"] = saleCheckItemDTO.Remark;
                    entSaleCheckItem["price"] = saleCheckItemDTO.Price;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    // The new line id links the SKU rows written below.
                    saleCheckItemId = entSaleCheckItem.Insert().GetInt("id");
                }
                else
                {
                    entSaleCheckItem["saleCheckId"] = saleCheckId;
                    entSaleCheckItem["itemId"] = saleCheckItemDTO.ItemId;
                    entSaleCheckItem["unitName"] = saleCheckItemDTO.UnitName;
                    entSaleCheckItem["nums"] = saleCheckItemDTO.Nums;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    entSaleCheckItem["remark"] = saleCheckItemDTO.Remark;
                    entSaleCheckItem["price"] = saleCheckItemDTO.Price;
                    entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                    // The line key is read back and links the SKU rows below.
                    saleCheckItemId = entSaleCheckItem.UpdateByKey().GetInt("id");
                }

                // Handles only the dictionary entry for this line's item. itemNums collects the
                // SKU quantities so that item stock is changed once per line.
                foreach (int itemId in dicItemIdAndItemSku.Keys)
                {
                    if (itemId == saleCheckItemDTO.ItemId)
                    {
                        // A line whose SKU list is empty keeps itemNums at 0, so its item stock
                        // update below changes nothing.
                        int itemNums = 0;
                        if (dicItemIdAndItemSku[itemId].Count > 0)
                        {
                            foreach (var itemSkuDTO in dicItemIdAndItemSku[itemId])
                            {
                                // Example: SKUs with NewNums -3 and -2 give an itemNums of -5.
                                itemNums += itemSkuDTO.NewNums;

                                // The stored SKU row is matched by line id and SKU id, as in the
                                // unchecked save.
                                Entity entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper).GetFirstByWhere("saleCheckItemId = {0} and itemSkuId = {1}", saleCheckItemId, itemSkuDTO.Id);
                                if (entSaleCheckItemSku == null)
                                {
                                    entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper);
                                    entSaleCheckItemSku["itemId"] = itemId;
                                    entSaleCheckItemSku["itemSkuId"] = itemSkuDTO.Id;
                                    entSaleCheckItemSku["saleCheckItemId"] = saleCheckItemId;
                                    entSaleCheckItemSku["nums"] = itemSkuDTO.NewNums;
                                    entSaleCheckItemSku["price"] = itemSkuDTO.NewPrice;
                                    entSaleCheckItemSku["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                    entSaleCheckItemSku["modifyTime"] = DateTime.Now;
                                    entSaleCheckItemSku.Insert();
                                }
                                else
                                {
                                    // Only the line link, the numbers and modifyTime are rewritten
                                    // on an existing SKU row.
                                    entSaleCheckItemSku["saleCheckItemId"] = saleCheckItemId;
                                    entSaleCheckItemSku["nums"] = itemSkuDTO.NewNums;
                                    entSaleCheckItemSku["price"] = itemSkuDTO.NewPrice;
                                    entSaleCheckItemSku["amount"] = DataConvert.ToDecimal(itemSkuDTO.NewNums * itemSkuDTO.NewPrice);
                                    entSaleCheckItemSku["modifyTime"] = DateTime.Now;
                                    entSaleCheckItemSku.UpdateByKey();
                                }

                                /*修改仓位数量*/
                                Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", warehouseId, itemSkuDTO.Id, itemId);
                                // A missing warehouse row is created holding the negated quantity.
                                // Example: NewNums -3 creates nums 3 and availabeNums 3.
                                if (entWarehouseItem == null)
                                {
                                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                                    entWarehouseItem["warehouseId"] = warehouseId;
                                    entWarehouseItem["itemId"] = itemId;
                                    entWarehouseItem["itemSkuId"] = itemSkuDTO.Id;
                                    entWarehouseItem["nums"] = -itemSkuDTO.NewNums;
                                    entWarehouseItem["availabeNums"] = -itemSkuDTO.NewNums;
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.Insert();
                                }
                                else
                                {
                                    // Subtracting NewNums raises stock for a negative quantity.
                                    // Example: nums 10 and NewNums -3 give 13.
                                    entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") - itemSkuDTO.NewNums;
                                    entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") - itemSkuDTO.NewNums;
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.UpdateByKey();
                                }

                                /*修改商品SKU库存*/
                                Entity entItemSkuDTO = new Entity("kc_itemSku", dbhelper).FindByKey(itemSkuDTO.Id);
                                // The SKU's overall stock changes by the same amount as the
                                // warehouse row. A SKU that is missing is skipped.
                                if (entItemSkuDTO != null)
                                {
                                    entItemSkuDTO["nums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("nums") - itemSkuDTO.NewNums);
                                    entItemSkuDTO["availabeNums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("availabeNums") - itemSkuDTO.NewNums);
                                    entItemSkuDTO.UpdateByKey();
                                }

                                StockChangesDTO stockChangesDTO = new StockChangesDTO();
                                stockChangesDTO.WarehouseId = warehouseId;
                                stockChangesDTO.WarehouseName = warehouseName;
                                stockChangesDTO.ItemId = itemId;
                                stockChangesDTO.ItemSkuId = itemSkuDTO.Id;
                                // The change record stores the negated quantity. Its before value
                                // is the after value plus NewNums. Example: after 13 and NewNums
                                // -3 give before 10 and a change of 3.
                                stockChangesDTO.AlterNums = -DataConvert.ToDouble(itemSkuDTO.NewNums);
                                stockChangesDTO.AlterAvailableNums = -DataConvert.ToDouble(itemSkuDTO.NewNums);
                                if (entWarehouseItem != null)
                                {
                                    stockChangesDTO.AfterNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums"));
                                    stockChangesDTO.BeforeNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums") + itemSkuDTO.NewNums);
                                    stockChangesDTO.AfterAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums"));
                                    stockChangesDTO.BeforeAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums") + itemSkuDTO.NewNums);
                                }
                                StockChangeOperation.SaveStockChange(StockSaleCheckInOptEnum.SaleCheckAuditing, stockChangesDTO, dbhelper);
                            }
                        }
                        /*修改商品库存*/
                        Entity entItem = new Entity("kc_item2", dbhelper).FindByKey(itemId);
                        // The item's total stock changes once by the sum for the line. Example:
                        // itemNums -5 raises nums from 20 to 25.
                        if (entItem != null)
                        {
                            entItem["nums"] = DataConvert.ToInt(entItem.GetInt("nums") - itemNums);
                            entItem["availabeNums"] = DataConvert.ToInt(entItem.GetInt("availabeNums") - itemNums);
                            entItem.UpdateByKey();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts bills with this code. Because the save matches bills by code, a count above 0
        /// means SCheckSaveOrUpdate will update that bill instead of inserting one.
        /// </summary>
        public int GetSaleCheckCodeCount(string saleCheckCode)
        {
            // The entity has no dbhelper here, so the count runs outside any transaction.
            return new Entity("kc_saleCheck").GetCountByWhere("code = {0}", saleCheckCode);
        }

        /// <summary>
        /// Loads the full header row by id, or returns whatever FindByKey gives when nothing
        /// matches.
        /// </summary>
        public Entity GetEntBySaleCheck(int saleCheckId)
        {
            return new Entity("kc_saleCheck").FindByKey(saleCheckId);
        }

        /// <summary>
        /// Builds the display table for one bill. It has one row for each SKU row, plus one row for
        /// each line that has no SKU rows. Item, SKU and stock-location names are looked up per
        /// row.
        /// </summary>
        internal DataTable GetSaleCheckItemList(int saleCheckId)
        {
            // The RIGHT OUTER JOIN keeps lines that have no SKU rows, with their SKU columns
            // empty. The line's own price, nums and amount are aliased so that the else branch
            // below can use them.
            string sql = "SELECT " +
                               " a.itemSkuId, a.saleCheckItemId, a.nums, a.price, a.amount," +
                               "x.itemId, x.id, x.saleCheckId, x.price AS itemPrice, x.nums AS itemNums, " +
                               " x.amount AS itemAmount, x.remark "
                            + "FROM kc_saleCheckItemSku AS a RIGHT OUTER JOIN(SELECT id, saleCheckId, itemId, price, nums, amount, remark "
                            + "FROM kc_saleCheckItem WHERE(saleCheckId = {0})) AS x ON a.saleCheckItemId = x.id";

            // The bill id is filled into {0} of the query.
            IList<EntityCustom> entList = DbUtil.FindBySql(sql, saleCheckId);

            // warehouseId stays 0 when the bill is not found, and the location search then covers
            // every warehouse.
            int warehouseId = 0;
            Entity entsalecheck = new Entity("kc_salecheck").FindByKey(saleCheckId);
            if (entsalecheck != null)
            {
                warehouseId = entsalecheck.GetInt("warehouseId");
            }
            // Only price and amount are typed as decimal. All other columns hold untyped values.
            DataTable dt = new DataTable();
            dt.Columns.Add("itemCode");
            dt.Columns.Add("itemName");
            dt.Columns.Add("shortName");
            dt.Columns.Add("skuCode");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("nums");
            dt.Columns.Add("price", typeof(decimal));
            dt.Columns.Add("discount");
            dt.Columns.Add("amount", typeof(decimal));
            dt.Columns.Add("unitName");
            dt.Columns.Add("stockLocation");
            dt.Columns.Add("remark");
            dt.Columns.Add("itemid");
            DataRow dr = null;
            // The rows keep the order of the query results.
            foreach (EntityCustom ec in entList)
            {
                dr = dt.Rows.Add();
                // itemSkuId is what chooses between the SKU-row branch and the line-row branch
                // below.
                int itemId = ec.GetInt("itemid");
                int itemSkuId = ec.GetInt("itemSkuId");
                // Only the listed columns are loaded. The row's item code, name, short name and
                // unit come from kc_item2, not from the line.
                Entity entItem = new Entity("kc_item2").FindByKey(itemId, "name", "code", "shortName", "standardPurchasePrice","unitName");
                // The SKU lookup can find nothing for a line without SKU rows. In that case
                // skuCode and skuInfoName stay empty.
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, "code", "skuInfoName", "standardPurchasePrice");
                dr["itemCode"] = entItem.GetString("code");
                dr["itemName"] = entItem.GetString("name");
                dr["shortName"] = entItem.GetString("shortName");
                dr["unitName"] = entItem.GetString("unitName");

                if (entItemSku != null)
                {
                    dr["skuCode"] = entItemSku.GetString("code");
                    dr["skuInfoName"] = entItemSku.GetString("skuInfoName");
                }
                // Discount is always shown blank.
                dr["discount"] = "";

                // A positive itemSkuId means the row came from a SKU row, so the SKU's own
                // quantity and price are shown.
                if (itemSkuId > 0)
                {
                    // nums comes from the SKU row, which is how much of that SKU is returned.
                    dr["nums"] = ec.GetInt("nums");
                    dr["price"] =DataConvert.ToDecimal(ec["price"]);
                    // The amount is worked out again as price times nums, and the stored amount is
                    // not used. Example: 12.50 × -2 gives -25.00.
                    dr["amount"] =DataConvert.ToDecimal( ec["price"])*ec.GetInt("nums");
                    /*货位*/
                    string stockLoc = string.Empty;
                    // Locations of this SKU come from kc_itemLocation, limited to the bill's
                    // warehouse when one is known.
                    IList<Entity> entList1 = null;
                    if (warehouseId > 0)
                    {
                        // The query is filtered by SKU and by the bill's warehouse.
                        entList1 = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0} and warehouseId={1} ", itemSkuId,warehouseId);
                    }
                    else
                    {
                        // Without a warehouse, locations in every warehouse are listed.
                        entList1 = new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0} ", itemSkuId);
                    }
                    foreach (Entity ent1 in entList1)
                    {
                        // Each location row points to a kc_stockLocation record, and a pointer to
                        // a missing record is skipped.
                        Entity entStockLocation = new Entity("kc_stockLocation").FindByKey(ent1.GetInt("warehouseLocationId"));
                        if (entStockLocation != null)
                        {
                            // The warehouse name and the location name are joined with no
                            // separator, and entries are separated by commas. Example: "WH1" and
                            // "A-01", then "WH1" and "B-02", give "WH1A-01,WH1B-02,".
                            stockLoc = stockLoc + entStockLocation.GetString("warehouseName") + entStockLocation.GetString("name") + ",";
                        }
                    }
                    // Trim removes the trailing comma, and also a leading one.
                    dr["stockLocation"] = stockLoc.Trim(',');
                }
                else
                {
                    // For a line without SKU rows, the line's own quantity and price are shown
                    // instead.
                    dr["nums"] = ec.GetInt("itemNums");
                    dr["price"] = DataConvert.ToDecimal(ec["itemPrice"]);
                    // Example: itemPrice 8.00 and itemNums -3 give an amount of -24.00.
                    dr["amount"] = DataConvert.ToDecimal(ec["itemPrice"])* ec.GetInt("itemNums");
                    /*货位*/
                    string stockLoc = string.Empty;
                    // Locations are searched by item instead of by SKU, with the same warehouse
                    // rule as above.
                    IList<Entity> entList1 = null;
                    if (warehouseId > 0)
                    {
                        // The query is filtered by item and by the bill's warehouse.
                        entList1 = new Entity("kc_itemLocation").FindByWhere("itemId = {0} and warehouseId={1} ", itemId, warehouseId);
                    }
                    else
                    {
                        // Without a warehouse, this item's locations in every warehouse are
                        // listed.
                        entList1 = new Entity("kc_itemLocation").FindByWhere("itemid = {0} ", itemId);
                    }

                    // The location text is built the same way as in the SKU branch.
                    foreach (Entity ent1 in entList1)
                    {
                        Entity entStockLocation = new Entity("kc_stockLocation").FindByKey(ent1.GetInt("warehouseLocationId"));
                        if (entStockLocation != null)
                        {
                            stockLoc = stockLoc + entStockLocation.GetString("warehouseName") + entStockLocation.GetString("name") + ",";
                        }
                    }
                    // A trailing comma is trimmed off as above.
                    dr["stockLocation"] = stockLoc.Trim(',');
                }
                // The line's remark is shown for both kinds of row.
                dr["remark"] = ec.GetString("remark").Trim();

            }
            // The default view has no sort or filter set, so ToTable returns a copy with the same
            // rows in the same order.
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// Lists the current user's bills with checkType 2, newest modifyTime first. With no
        /// saleCheckDTO, searchText, the date range and auditName are used. With a saleCheckDTO,
        /// its non-empty fields are used instead, and the other three parameters are ignored.
        /// </summary>
        public DataTable SearchSaleCheckDT(string searchText, DateTime beginTime, DateTime endTime, string auditName, SaleCheckDTO saleCheckDTO)
        {
            // The user name goes through DbUtil.OerateSpecialChar before it is placed inside the
            // quoted literal. Every text filter below does the same.
            StringBuilder sbSql = new StringBuilder("select id, state,code,createTime,billNo,itemNums,amount,"
                                    +"discountAount,functionary,checkDate,sourceCodes,manipulater,"
                                    +"logisticsNo,shipCompany,totalAmount,warehouseName,customer,"
                                    +"shopName,orderNo,postFee,printed,remark from kc_saleCheck "
                                    + "where checkType=2 and sszgUserName='" + DbUtil.OerateSpecialChar(LoginOnLine.CurLoginUser.UserName) + "'");

            // A null DTO selects the quick-search mode.
            if (saleCheckDTO == null)
            {
                // An empty searchText adds no text filter.
                if (!string.IsNullOrEmpty(searchText))
                {
                    // One search text is matched against code, customer, billNo and remark. The
                    // four are joined with OR inside brackets, so the whole group is one AND
                    // condition next to the user and checkType filters.
                    sbSql.Append(" and (code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or customer like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or billNo like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%')");
                }

                // DateTime.ToString() is never empty, so this test always passes and the date
                // range is added on every call in this mode.
                if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
                {
                    // BETWEEN includes both ends, and times are given to the second. Example: 2 to
                    // 3 in the morning keeps bills created at exactly 3:00:00.
                    sbSql.Append(" and createTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss")
                        + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }

                // One fixed label adds state=1 and the other adds state=0. Any other auditName
                // adds no state filter, and only then are cancelled bills (state 2) included.
                if (auditName == "已审核")
                {
                    sbSql.Append(" and state=1");
                }
                else if (auditName == "未审核")
                {
                    // This is the label for unaudited bills.
                    sbSql.Append(" and state=0");
                }
            }
            else
            {
                // In DTO mode each filled field adds its own AND condition, and empty fields add
                // nothing.
                if (!string.IsNullOrEmpty(saleCheckDTO.Code))
                {
                    // The code is matched as a substring, as are billNo and logisticsNo.
                    sbSql.Append(" and code like '%" + DbUtil.OerateSpecialChar(saleCheckDTO.Code) + "%'");
                }
                if (!string.IsNullOrEmpty(saleCheckDTO.BillNo))
                {
                    sbSql.Append(" and billNo like '%" + DbUtil.OerateSpecialChar(saleCheckDTO.BillNo) + "%'");
                }
                // The customer is matched by exact id. An id of 0 or less means any customer.
                if (saleCheckDTO.CustomerId > 0)
                {
                    // The id is an int, so it goes into the SQL without quotes.
                    sbSql.Append(" and customerId =" + saleCheckDTO.CustomerId);
                }
                // A warehouse id of 0 or less means any warehouse.
                if (saleCheckDTO.WarehouseId > 0)
                {
                    sbSql.Append(" and warehouseId =" + saleCheckDTO.WarehouseId);
                }
                // The logistics number is a substring match, like code and billNo.
                if (!string.IsNullOrEmpty(saleCheckDTO.LogisticsNo))
                {
                    sbSql.Append(" and logisticsNo like '%" + DbUtil.OerateSpecialChar(saleCheckDTO.LogisticsNo) + "%'");
                }
                // CmbAudit uses the same two labels as auditName. Any other value gives no state
                // filter.
                if (saleCheckDTO.CmbAudit == "已审核")
                {
                    sbSql.Append(" and state=1");
                }
                // Only one of the two labels can match, so at most one state condition is added.
                if (saleCheckDTO.CmbAudit == "未审核")
                {
                    sbSql.Append(" and state=0");
                }
                // As in quick-search mode, this test always passes, so the DTO's BeginTime and
                // EndTime are always applied.
                if (!string.IsNullOrEmpty(saleCheckDTO.BeginTime.ToString()) && !string.IsNullOrEmpty(saleCheckDTO.EndTime.ToString()))
                {
                    // BETWEEN includes both ends.
                    sbSql.Append(" and createTime between '" + saleCheckDTO.BeginTime.ToString("yyyy-MM-dd HH:mm:ss")
                        + "' and '"+saleCheckDTO.EndTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                }
            }

            // The most recently saved or changed bills come first.
            sbSql.Append(" order by modifyTime desc");
            // The query runs with no dbhelper, outside any transaction.
            return DbUtil.FindDtBySql(sbSql.ToString());
        }
        
        #region 审核 reversal(撤销) cancel(作废)

        /// <summary>
        /// 销售退货单审核
        /// </summary>
        public bool Adudit(int saleCheckId)
        {
            // Audits an already saved bill in its own transaction. It also returns true when the
            // bill is missing or not in state 0, because the private audit then does nothing.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                // Every stock, order and customer update made by the audit commits or rolls back
                // as one unit.
                dbhelper.BeginTransaction();

                // This overload does the work. SaleCheckSaveChecked calls it directly inside its
                // own save transaction.
                Adudit(dbhelper, saleCheckId);

                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // The caller sees false, and none of the audit's updates are kept.
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            // True does not prove stock moved, only that no exception was thrown.
            return true;
        }

        /// <summary>
        /// Must run inside the caller's transaction on dbhelper. It marks the source orders, moves
        /// stock for every SKU row of every line, sets the bill to state 1, and adds the bill to
        /// its customer's refund statistics. The state change and the customer update run only when
        /// the bill has lines. A bill with no lines stays at state 0, although its source orders
        /// have already been marked.
        /// </summary>
        private void Adudit(IDbHelper dbhelper, int saleCheckId)
        {
            // The bill is read through dbhelper, so a header saved but not yet committed in the
            // same transaction is found.
            Entity entSaleCheckIn = new Entity("kc_saleCheck", dbhelper).FindByKey(saleCheckId);
            // Only an unaudited bill (state 0) is audited, so its stock moves once.
            if (entSaleCheckIn != null && entSaleCheckIn.GetInt("state") == 0)
            {
                /*单据状态修改*/
                if (!string.IsNullOrEmpty(entSaleCheckIn.GetString("sourceIds")))
                {
                    // sourceIds is split on commas with empty entries dropped. Example: "12,15,"
                    // gives two order ids.
                    string[] arySourceId = entSaleCheckIn.GetString("sourceIds").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var sourceId in arySourceId)
                    {
                        // Each source order is looked up by its id string, and ids with no
                        // matching order are skipped.
                        Entity entBillOrder = new Entity("bill_order", dbhelper).FindByKey(sourceId);
                        if (entBillOrder != null)
                        {
                            // Each source order gets KcSaleCheckState 2 and a link to this bill's
                            // id and code. RAdudit and Cancel leave these order fields as they
                            // are.
                            entBillOrder["KcSaleCheckState"] = 2;
                            entBillOrder["kcSaleCheckInId"] = entSaleCheckIn.GetInt("id");
                            entBillOrder["kcSaleCheckInCode"] = entSaleCheckIn.GetString("code");
                            entBillOrder["modifyTime"] = DateTime.Now;
                            entBillOrder.UpdateByKey();
                        }
                    }
                }

                // Lines are read through dbhelper, so lines saved in the same transaction are
                // included.
                IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem", dbhelper).FindByWhere("saleCheckId = {0}", saleCheckId);
                // With no lines, none of the steps below run, the state stays 0, and the customer
                // is not updated.
                if (entSCheckItemList != null && entSCheckItemList.Count > 0)
                {
                    foreach (var entSCheckItem in entSCheckItemList)
                    {
                        // nums adds up the SKU quantities of this line, so the item's stock is
                        // changed once after the SKU loop.
                        int nums = 0;
                        // SKU rows are found through their line id.
                        IList<Entity> entSCheckItemSkuList = new Entity("kc_saleCheckItemSku", dbhelper).FindByWhere("saleCheckItemId = {0}", entSCheckItem.GetInt("id"));
                        // A line without SKU rows moves no stock. Its nums stays 0, and the item
                        // update below changes nothing.
                        if (entSCheckItemSkuList != null && entSCheckItemSkuList.Count > 0)
                        {
                            foreach (var entSCheckItemSku in entSCheckItemSkuList)
                            {
                                // Example: SKU rows with nums -4 and -1 give a line total of -5.
                                nums += entSCheckItemSku.GetInt("nums");

                                /*修改仓位数量*/
                                Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entSaleCheckIn.GetString("warehouseId"), entSCheckItemSku.GetString("itemSkuId"), entSCheckItemSku.GetString("itemId"));
                                // A missing warehouse stock row is created holding the negated
                                // quantity. Example: a SKU row with nums -4 creates a row with
                                // nums 4 and availabeNums 4.
                                if (entWarehouseItem == null)
                                {
                                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                                    entWarehouseItem["warehouseId"] = entSaleCheckIn.GetString("warehouseId");
                                    entWarehouseItem["itemId"] = entSCheckItemSku.GetString("itemId");
                                    entWarehouseItem["itemSkuId"] = entSCheckItemSku.GetString("itemSkuId");
                                    entWarehouseItem["nums"] = -entSCheckItemSku.GetInt("nums");
                                    entWarehouseItem["availabeNums"] = -entSCheckItemSku.GetInt("nums");
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.Insert();
                                }
                                else
                                {
                                    // Subtracting the bill quantity raises stock when the quantity
                                    // is negative. Example: stock 10 and nums -4 give 14, while
                                    // nums 4 would give 6.
                                    entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") - entSCheckItemSku.GetInt("nums");
                                    entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") - entSCheckItemSku.GetInt("nums");
                                    entWarehouseItem["modifyTime"] = DateTime.Now;
                                    entWarehouseItem.UpdateByKey();
                                }

                                /*修改商品SKU库存*/
                                Entity entItemSkuDTO = new Entity("kc_itemSku", dbhelper).FindByKey(entSCheckItemSku.GetInt("itemSkuId"));
                                // The SKU's overall stock and available stock change by the same
                                // quantity. A SKU that is missing is skipped.
                                if (entItemSkuDTO != null)
                                {
                                    // The same subtraction as the warehouse row: 30 and -4 give
                                    // 34.
                                    entItemSkuDTO["nums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("nums") - entSCheckItemSku.GetInt("nums"));
                                    entItemSkuDTO["availabeNums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("availabeNums") - entSCheckItemSku.GetInt("nums"));
                                    entItemSkuDTO.UpdateByKey();
                                }

                                // Each SKU row gets one stock-change record, written through the
                                // same dbhelper.
                                StockChangesDTO stockChangesDTO = new StockChangesDTO();
                                stockChangesDTO.WarehouseId = entSaleCheckIn.GetInt("warehouseId");
                                stockChangesDTO.WarehouseName = entSaleCheckIn.GetString("warehouseName");
                                stockChangesDTO.ItemId = entSCheckItemSku.GetInt("itemId");
                                stockChangesDTO.ItemSkuId = entSCheckItemSku.GetInt("itemSkuId");
                                // The change is the negated bill quantity. Example: nums -4 gives
                                // a change of 4.
                                stockChangesDTO.AlterNums = -entSCheckItemSku.GetInt("nums");
                                // The order codes from the bill are copied onto the change record.
                                if (entSaleCheckIn != null)
                                {
                                    stockChangesDTO.SourceCode = entSaleCheckIn.GetString("sourceCodes");
                                }
                                // Available stock is recorded with the same change as total stock.
                                stockChangesDTO.AlterAvailableNums = -entSCheckItemSku.GetInt("nums");
                                if (entWarehouseItem != null)
                                {
                                    // entWarehouseItem is set by both branches above, so the after
                                    // values are read from the row just written.
                                    stockChangesDTO.AfterNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums"));
                                    // The before value is rebuilt from the after value. Example:
                                    // after 14 and nums -4 give before 10.
                                    stockChangesDTO.BeforeNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums") + entSCheckItemSku.GetInt("nums"));
                                    stockChangesDTO.AfterAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums"));
                                    stockChangesDTO.BeforeAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums") + entSCheckItemSku.GetInt("nums"));
                                }
                                // The record is stored with the auditing operation type. RAdudit
                                // and Cancel use their own types for the records that reverse it.
                                StockChangeOperation.SaveStockChange(StockSaleCheckInOptEnum.SaleCheckAuditing, stockChangesDTO, dbhelper);
                            }
                        }
                        /*修改商品库存*/
                        Entity entItem = new Entity("kc_item2", dbhelper).FindByKey(entSCheckItem.GetInt("itemId"));
                        // The item's total is changed once per line by the summed SKU quantity.
                        if (entItem != null)
                        {
                            // Example: a line total of -5 raises item stock from 20 to 25.
                            entItem["nums"] = DataConvert.ToInt(entItem.GetInt("nums") - nums);
                            entItem["availabeNums"] = DataConvert.ToInt(entItem.GetInt("availabeNums") - nums);
                            entItem.UpdateByKey();
                        }
                    }

                    // The state is set to 1 only after all stock updates. An exception before this
                    // point leaves the bill at state 0 once the caller rolls back.
                    entSaleCheckIn["state"] = 1;
                    // The audit records the current user as both checker and manipulater, with the
                    // current time as checkDate.
                    entSaleCheckIn["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entSaleCheckIn["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    // checkDate and modifyTime both take the current time, so the audited bill
                    // moves to the top of the search results.
                    entSaleCheckIn["checkDate"] = DateTime.Now;
                    entSaleCheckIn["modifyTime"] = DateTime.Now;
                    // This update goes through the bill entity loaded on dbhelper, so it commits
                    // with the stock changes.
                    entSaleCheckIn.UpdateByKey();

                    /*修改客户*/
                    Entity entCustomer = new Entity("kc_customer", dbhelper).FindByKey(entSaleCheckIn.GetInt("customerId"));
                    // The customer is found by the stored customerId. When SCheckSaveOrUpdate
                    // could not work one out, no customer is found and these statistics are
                    // skipped.
                    if (entCustomer != null)
                    {
                        // The customer's lasrOrderNo is set to the bill's source order codes.
                        entCustomer["lasrOrderNo"] = entSaleCheckIn.GetString("sourceCodes");
                        // Example: 3 earlier refunds become 4.
                        entCustomer["totalRefundTimes"] = entCustomer.GetInt("totalRefundTimes") + 1;
                        // The bill's amount is added to the refund total. Example: 100.00 plus a
                        // bill of 25.00 gives 125.00.
                        entCustomer["totakRefundAmount"] = DataConvert.ToDecimal(entCustomer.GetString("totakRefundAmount")) + DataConvert.ToDecimal(entSaleCheckIn.GetString("amount"));
                        entCustomer["modifyTime"] = DateTime.Now;
                        // lastBuyTime is also moved to now.
                        entCustomer["lastBuyTime"] = DateTime.Now;
                        entCustomer.UpdateByKey();
                    }
                }
            }
        }

        /// <summary>
        /// 销售退货单撤销
        /// </summary>
        public bool RAdudit(int saleCheckId)
        {
            // The bill and its lines are read before the transaction starts. Only an audited bill
            // (state 1) is undone, so stock is added back once.
            Entity entSaleCheckIn = new Entity("kc_saleCheck").FindByKey(saleCheckId);


            // No undo happens for a bill in state 0 or 2. The method still returns true in that
            // case.
            if (entSaleCheckIn != null && entSaleCheckIn.GetInt("state") == 1)
            {
                // Lines are read before any transaction exists, through an entity with no
                // dbhelper.
                IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem").FindByWhere("saleCheckId = {0}", saleCheckId);
                // A bill with no lines is not undone and stays at state 1, yet the method returns
                // true.
                if (entSCheckItemList != null && entSCheckItemList.Count > 0)
                {
                    // The transaction is opened only once there are lines to reverse.
                    IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
                    try
                    {
                        // All later updates go through dbhelper and commit together.
                        dbhelper.BeginTransaction();
                        foreach (var entSCheckItem in entSCheckItemList)
                        {
                            int nums = 0;
                            // SKU rows are also read without dbhelper, from committed data.
                            IList<Entity> entSCheckItemSkuList = new Entity("kc_saleCheckItemSku").FindByWhere("saleCheckItemId = {0}", entSCheckItem.GetInt("id"));
                            if (entSCheckItemSkuList != null && entSCheckItemSkuList.Count > 0)
                            {
                                foreach (var entSCheckItemSku in entSCheckItemSkuList)
                                {
                                    // The line total is added back to the item after the SKU loop.
                                    nums += entSCheckItemSku.GetInt("nums");

                                    /*修改仓位数量*/
                                    Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entSaleCheckIn.GetString("warehouseId"), entSCheckItemSku.GetString("itemSkuId"), entSCheckItemSku.GetString("itemId"));
                                    // Unlike the audit, the undo creates no warehouse row when
                                    // none is found. That SKU's warehouse stock is left alone, and
                                    // its change record has no before and after values.
                                    if (entWarehouseItem != null)
                                    {
                                        // Adding the bill quantity reverses the audit. Example: 14
                                        // + (-4) gives 10 again.
                                        entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") + entSCheckItemSku.GetInt("nums");
                                        entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") + entSCheckItemSku.GetInt("nums");
                                        entWarehouseItem["modifyTime"] = DateTime.Now;
                                        entWarehouseItem.UpdateByKey();
                                    }

                                    /*修改商品SKU库存*/
                                    Entity entItemSkuDTO = new Entity("kc_itemSku", dbhelper).FindByKey(entSCheckItemSku.GetInt("itemSkuId"));
                                    // The SKU's overall stock is restored the same way: 34 + (-4)
                                    // gives 30.
                                    if (entItemSkuDTO != null)
                                    {
                                        entItemSkuDTO["nums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("nums") + entSCheckItemSku.GetInt("nums"));
                                        entItemSkuDTO["availabeNums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("availabeNums") + entSCheckItemSku.GetInt("nums"));
                                        entItemSkuDTO.UpdateByKey();
                                    }

                                    // Each reversed SKU row gets its own stock-change record.
                                    StockChangesDTO stockChangesDTO = new StockChangesDTO();
                                    stockChangesDTO.WarehouseId = entSaleCheckIn.GetInt("warehouseId");
                                    stockChangesDTO.WarehouseName = entSaleCheckIn.GetString("warehouseName");
                                    stockChangesDTO.ItemId = entSCheckItemSku.GetInt("itemId");
                                    stockChangesDTO.ItemSkuId = entSCheckItemSku.GetInt("itemSkuId");
                                    // The change carries the opposite sign to the one the audit
                                    // logged. Example: nums -4 gives a change of -4.
                                    stockChangesDTO.AlterNums = entSCheckItemSku.GetInt("nums");
                                    stockChangesDTO.AlterAvailableNums = entSCheckItemSku.GetInt("nums");
                                    if (entWarehouseItem != null)
                                    {
                                        stockChangesDTO.AfterNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums"));
                                        // Before equals after minus the quantity. Example: after
                                        // 10 and nums -4 give before 14.
                                        stockChangesDTO.BeforeNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums") - entSCheckItemSku.GetInt("nums"));
                                        stockChangesDTO.AfterAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums"));
                                        stockChangesDTO.BeforeAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums") - entSCheckItemSku.GetInt("nums"));
                                    }
                                    // The record is stored with the undo operation type.
                                    StockChangeOperation.SaveStockChange(StockSaleCheckInOptEnum.SaleCheckUndo, stockChangesDTO, dbhelper);

                                }
                            }
                            /*修改商品库存*/
                            Entity entItem = new Entity("kc_item2", dbhelper).FindByKey(entSCheckItem.GetInt("itemId"));
                            // The item's total stock goes back once per line.
                            if (entItem != null)
                            {
                                // Example: a line total of -5 takes item stock from 25 back to 20.
                                entItem["nums"] = DataConvert.ToInt(entItem.GetInt("nums") + nums);
                                entItem["availabeNums"] = DataConvert.ToInt(entItem.GetInt("availabeNums") + nums);
                                entItem.UpdateByKey();
                            }
                        }

                        /*单据状态修改*/
                        entSaleCheckIn.DbHelper = dbhelper;
                        // The bill entity was loaded before the transaction and is attached to
                        // dbhelper just above, so this update joins the transaction. State 0 lets
                        // the bill be audited again.
                        entSaleCheckIn["state"] = 0;
                        entSaleCheckIn["undoPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                        entSaleCheckIn["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                        entSaleCheckIn["undoDate"] = DateTime.Now;
                        entSaleCheckIn["modifyTime"] = DateTime.Now;
                        // undoPerson and undoDate record who undid the bill and when.
                        entSaleCheckIn.UpdateByKey();

                        /*修改客户*/
                        Entity entCustomer = new Entity("kc_customer", dbhelper).FindByKey(entSaleCheckIn.GetInt("customerId"));
                        // The customer is found by the stored customerId, as in the audit.
                        if (entCustomer != null)
                        {
                            entCustomer["lasrOrderNo"] = entSaleCheckIn.GetString("sourceCodes");
                            // The refund statistics are taken back. Example: 4 refunds become 3.
                            entCustomer["totalRefundTimes"] = entCustomer.GetInt("totalRefundTimes") - 1;
                            // Example: a refund total of 125.00 minus a bill of 25.00 gives
                            // 100.00.
                            entCustomer["totakRefundAmount"] = DataConvert.ToDecimal(entCustomer.GetString("totakRefundAmount")) - DataConvert.ToDecimal(entSaleCheckIn.GetString("amount"));
                            entCustomer["modifyTime"] = DateTime.Now;
                            entCustomer["lastBuyTime"] = DateTime.Now;
                            entCustomer.UpdateByKey();
                        }
                        // The stock, bill and customer changes commit together.
                        dbhelper.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back all of the undo's updates, logs the message and returns
                        // false.
                        dbhelper.Rollback();
                        Log.WriteLog(ex.Message);
                        return false;
                    }
                }
            }

            // Reached both after a successful undo and when there was nothing to undo.
            return true;
        }

        /// <summary>
        /// 销售退货入库作废
        /// </summary>
        public bool Cancel(int saleCheckId)
        {
            // Cancelling changes stock the same way as an undo but leaves the bill at state 2. The
            // bill and its lines are read before the transaction starts.
            Entity entSaleCheckIn = new Entity("kc_saleCheck").FindByKey(saleCheckId);
            // A missing bill returns true without doing anything.
            if (entSaleCheckIn != null)
            {
                // Only an audited bill is cancelled. A bill in state 0 returns true and keeps
                // state 0.
                if (entSaleCheckIn.GetInt("state") == 1)
                {
                    // Lines are read without dbhelper, before the transaction is opened.
                    IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem").FindByWhere("saleCheckId = {0}", saleCheckId);
                    if (entSCheckItemList != null && entSCheckItemList.Count > 0)
                    {
                        // As in RAdudit, the transaction is opened only when the bill has lines.
                        IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
                        try
                        {
                            // The stock, bill and customer updates below commit together.
                            dbhelper.BeginTransaction();
                            foreach (var entSCheckItem in entSCheckItemList)
                            {
                                int nums = 0;
                                // SKU rows are found through their line id, outside the
                                // transaction.
                                IList<Entity> entSCheckItemSkuList = new Entity("kc_saleCheckItemSku").FindByWhere("saleCheckItemId = {0}", entSCheckItem.GetInt("id"));
                                if (entSCheckItemSkuList != null && entSCheckItemSkuList.Count > 0)
                                {
                                    foreach (var entSCheckItemSku in entSCheckItemSkuList)
                                    {
                                        // The line total is added back to the item after the SKU
                                        // loop.
                                        nums += entSCheckItemSku.GetInt("nums");

                                        /*修改仓位数量*/
                                        Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", entSaleCheckIn.GetString("warehouseId"), entSCheckItemSku.GetString("itemSkuId"), entSCheckItemSku.GetString("itemId"));
                                        if (entWarehouseItem == null)
                                        {
                                            entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                                            entWarehouseItem["warehouseId"] = entSaleCheckIn.GetString("warehouseId");
                                            entWarehouseItem["itemId"] = entSCheckItemSku.GetString("itemId");
                                            entWarehouseItem["itemSkuId"] = entSCheckItemSku.GetString("itemSkuId");
                                            entWarehouseItem["nums"] = -entSCheckItemSku.GetInt("nums");
                                            entWarehouseItem["availabeNums"] = -entSCheckItemSku.GetInt("nums");
                                            entWarehouseItem["modifyTime"] = DateTime.Now;
                                            entWarehouseItem.Insert();
                                        }
                                        else
                                        {
                                            // An existing warehouse row gets the bill quantity
                                            // added back. Example: 14 + (-4) gives 10.
                                            entWarehouseItem["nums"] = entWarehouseItem.GetInt("nums") + entSCheckItemSku.GetInt("nums");
                                            entWarehouseItem["availabeNums"] = entWarehouseItem.GetInt("availabeNums") + entSCheckItemSku.GetInt("nums");
                                            entWarehouseItem["modifyTime"] = DateTime.Now;
                                            entWarehouseItem.UpdateByKey();
                                        }

                                        /*修改商品SKU库存*/
                                        Entity entItemSkuDTO = new Entity("kc_itemSku", dbhelper).FindByKey(entSCheckItemSku.GetInt("itemSkuId"));
                                        // The SKU's overall stock is restored by the same
                                        // quantity.
                                        if (entItemSkuDTO != null)
                                        {
                                            entItemSkuDTO["nums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("nums") + entSCheckItemSku.GetInt("nums"));
                                            entItemSkuDTO["availabeNums"] = DataConvert.ToInt(entItemSkuDTO.GetInt("availabeNums") + entSCheckItemSku.GetInt("nums"));
                                            entItemSkuDTO.UpdateByKey();
                                        }

                                        StockChangesDTO stockChangesDTO = new StockChangesDTO();
                                        stockChangesDTO.WarehouseId = entSaleCheckIn.GetInt("warehouseId");
                                        stockChangesDTO.WarehouseName = entSaleCheckIn.GetString("warehouseName");
                                        stockChangesDTO.ItemId = entSCheckItemSku.GetInt("itemId");
                                        stockChangesDTO.ItemSkuId = entSCheckItemSku.GetInt("itemSkuId");
                                        // The change carries the same sign as in RAdudit. Example:
                                        // nums -4 gives a change of -4.
                                        stockChangesDTO.AlterNums = entSCheckItemSku.GetInt("nums");
                                        stockChangesDTO.AlterAvailableNums = entSCheckItemSku.GetInt("nums");
                                        if (entWarehouseItem != null)
                                        {
                                            stockChangesDTO.AfterNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums"));
                                            // Before equals after minus the quantity, as in the
                                            // undo.
                                            stockChangesDTO.BeforeNums = DataConvert.ToDouble(entWarehouseItem.GetInt("nums") - entSCheckItemSku.GetInt("nums"));
                                            stockChangesDTO.AfterAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums"));
                                            stockChangesDTO.BeforeAvailableNums = DataConvert.ToDouble(entWarehouseItem.GetInt("availabeNums") - entSCheckItemSku.GetInt("nums"));
                                        }
                                        // The record is stored with the cancel operation type.
                                        StockChangeOperation.SaveStockChange(StockSaleCheckInOptEnum.SaleCheckInvalid, stockChangesDTO, dbhelper);

                                    }
                                }
                                /*修改商品库存*/
                                Entity entItem = new Entity("kc_item2", dbhelper).FindByKey(entSCheckItem.GetInt("itemId"));
                                // The item's total stock goes back once per line.
                                if (entItem != null)
                                {
                                    entItem["nums"] = DataConvert.ToInt(entItem.GetInt("nums") + nums);
                                    entItem["availabeNums"] = DataConvert.ToInt(entItem.GetInt("availabeNums") + nums);
                                    entItem.UpdateByKey();
                                }
                            }

                            /*单据状态修改*/
                            entSaleCheckIn.DbHelper = dbhelper;
                            // State 2 is the end state for these methods. Adudit needs state 0 and
                            // RAdudit and Cancel need state 1, so none of them act on the bill
                            // again. Delete can still remove it.
                            entSaleCheckIn["state"] = 2;
                            entSaleCheckIn["cancelPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                            entSaleCheckIn["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                            entSaleCheckIn["cancelDate"] = DateTime.Now;
                            entSaleCheckIn["modifyTime"] = DateTime.Now;
                            // cancelPerson and cancelDate record who cancelled the bill and when.
                            entSaleCheckIn.UpdateByKey();

                            /*修改客户*/
                            Entity entCustomer = new Entity("kc_customer", dbhelper).FindByKey(entSaleCheckIn.GetInt("customerId"));
                            // The customer is found by the stored customerId.
                            if (entCustomer != null)
                            {
                                entCustomer["lasrOrderNo"] = entSaleCheckIn.GetString("sourceCodes");
                                // Refund count and refund total are reduced exactly as in the
                                // undo.
                                entCustomer["totalRefundTimes"] = entCustomer.GetInt("totalRefundTimes") - 1;
                                entCustomer["totakRefundAmount"] = DataConvert.ToDecimal(entCustomer.GetString("totakRefundAmount")) - DataConvert.ToDecimal(entSaleCheckIn.GetString("amount"));
                                entCustomer["modifyTime"] = DateTime.Now;
                                entCustomer["lastBuyTime"] = DateTime.Now;
                                entCustomer.UpdateByKey();
                            }

                            // The cancel's stock, bill and customer changes commit together.
                            dbhelper.Commit();

                        }
                        catch (Exception ex)
                        {
                            // Rolls back, logs the message and returns false.
                            dbhelper.Rollback();
                            Log.WriteLog(ex.Message);
                            return false;
                        }
                    }
                }
            }

            // True covers a cancel that finished, and also a bill that was missing, unaudited or
            // had no lines.
            return true;
        }

        /// <summary>
        /// 销售退货删除
        /// </summary>
        public bool Delete(int saleCheckId)
        {
            // Removes the bill, its lines and their SKU rows. The state is not checked and stock
            // is not changed, so stock moved by an earlier audit stays as it is.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                // The transaction covers the line and header deletes issued through dbhelper.
                dbhelper.BeginTransaction();
                // A missing bill deletes nothing, and the method still commits and returns true.
                Entity entSaleCheckIn = new Entity("kc_saleCheck").FindByKey(saleCheckId);
                if (entSaleCheckIn != null)
                {
                    // Lines are read first so that their SKU rows can be found by line id.
                    IList<Entity> entSaleCheckItemList = new Entity("kc_saleCheckItem").FindByWhere("saleCheckId = {0}", saleCheckId);
                    if (entSaleCheckItemList != null && entSaleCheckItemList.Count > 0)
                    {
                        foreach (var entSaleCheckItem in entSaleCheckItemList)
                        {
                            // SKU rows go first, then lines, then the header, so no row is left
                            // pointing to a parent that was already removed.
                            new Entity("kc_saleCheckItemSku").DeleteByWhere("saleCheckItemId = {0}", entSaleCheckItem.GetInt("id"));
                        }
                    }
                    // All lines of the bill are removed in one statement.
                    new Entity("kc_saleCheckItem", dbhelper).DeleteByWhere("saleCheckId = {0}", saleCheckId);
                    // The header row goes last.
                    new Entity("kc_saleCheck", dbhelper).DeleteByKey(saleCheckId);
                }
                // Commit makes the line and header deletes permanent.
                dbhelper.Commit();

            }
            catch (Exception ex)
            {
                // Rolls back, logs the message and returns false.
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }

            // True also when the bill did not exist.
            return true;
        }
        #endregion
        #region 新建销售退货单时获取订单的商品
        /// <summary>
        /// 退货申请单增加商品
        /// </summary>
        /// <param name="entOrderList"></param>
        /// <param name="itemDTOList"></param>
        /// <param name="itemIdAndItemSkuDTO"></param>
        /// <param name="failOrderCode">获取失败的订单编号</param>
        /// <param name="sucOrderCode">获取成功的订单编号</param>
        /// <param name="codeAndNameList">获取失败的产品名称及(商家编码)</param>
        public void GetSaleReturnItem(List<Entity> entOrderList, out IList<ItemDTO> itemDTOList, out Dictionary<int, List<ItemSkuDTO>> itemIdAndItemSkuDTO, out string failOrderCode, out string sucOrderCode, out string sucOrderId, out List<string> codeAndNameList)
        {
            // Builds the return items for the chosen orders. Each order product is matched to a
            // kc_itemSku by code, trying skuOuterCode first and then outerCode. A match adds one
            // ItemDTO and merges its SKU into the dictionary keyed by item id. A failed match adds
            // the order code to failOrderCode and a description to codeAndNameList. Only shops
            // whose sysId is 1, 2 or 5 are processed. The three code strings are comma-terminated
            // lists.
            itemDTOList = new List<ItemDTO>();//订单内的商品
            failOrderCode = string.Empty;//反馈的订单编码
            sucOrderCode = string.Empty;
            sucOrderId = string.Empty;
            codeAndNameList = new List<string>(); //获取失败的产品名称及编码
            itemIdAndItemSkuDTO = new Dictionary<int, List<ItemSkuDTO>>();
            // A null or empty list returns every out value empty.
            if (entOrderList == null || entOrderList.Count == 0)
            {
                return;
            }
            // Each order entity has to provide orderCode and shopId.
            foreach (var ent in entOrderList)
            {
                // Products are found by the order's code, not by its id.
                IList<Entity> entOrderProductList = new Entity("bill_orderProduct").FindByWhere("orderCode = {0}", ent.GetString("orderCode"));
                if (entOrderProductList == null || entOrderProductList.Count == 0)
                {
                    // This return ends the whole method, not just this order. Orders after one
                    // with no products are not processed, and the results gathered so far stay in
                    // the out values.
                    return;
                }
                foreach (var e in entOrderProductList)
                {
                    // A new list for each product. It is only stored when this product's item is
                    // not in the dictionary yet.
                    var itemSkuDTOList = new List<ItemSkuDTO>();
                    // The shop is looked up again for every product. A missing shop, or a sysId
                    // other than 1, 2 or 5, skips the product without adding it to either the
                    // success or the failure output.
                    Entity entShop = GetShopEntityByShopId(ent.GetInt("shopId"));
                    // Shops with sysId 1 take this branch. The branch for sysId 2 or 5 below does
                    // the same steps.
                    if (entShop != null && entShop.GetInt("sysId") == 1)
                    {
                        Entity entitemSku = null;
                        // The SKU code on the product is tried first, and only SKUs with del=0
                        // count.
                        if (!string.IsNullOrEmpty(e.GetString("skuOuterCode")))
                        {
                            entitemSku = new Entity("kc_itemSku");
                            entitemSku = entitemSku.GetFirstByWhere("code = {0} and del=0", e.GetString("skuOuterCode"));
                        }
                        // outerCode is tried only when skuOuterCode is empty or found no SKU that
                        // is not deleted.
                        if (!string.IsNullOrEmpty(e.GetString("outerCode")) && entitemSku == null)
                        {
                            entitemSku = new Entity("kc_itemSku");
                            entitemSku = entitemSku.GetFirstByWhere("code = {0} and del=0", e.GetString("outerCode"));
                        }
                        if (entitemSku != null)
                        {
                            // The item is found from the matched SKU's itemId. A SKU whose item is
                            // missing counts as a failure.
                            Entity entItem = new Entity("kc_item2").FindByKey(entitemSku.GetInt("itemId"));
                            if (entItem != null)
                            {
                                // Order codes and ids are added at most once; each is compared
                                // with the whole entries of the comma list.
                                if (("," + sucOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                                {
                                    sucOrderCode += e.GetString("orderCode") + ",";
                                }
                                if (("," + sucOrderId).IndexOf("," + e.GetString("bill_order_id") + ",") < 0)
                                {
                                    sucOrderId += e.GetString("bill_order_id") + ",";

                                }
                                // One ItemDTO is added for each product, so the same item shows up
                                // once for every matching product in the order.
                                ItemDTO itemDTO = new ItemDTO();
                                itemDTO.Id = entItem.GetInt("id");
                                itemDTO.Code = entItem.GetString("code");
                                itemDTO.Name = entItem.GetString("name");
                                itemDTO.ShortName = entItem.GetString("shortName");
                                itemDTO.UnitName = entItem.GetString("unitName");
                                itemDTO.DetailInfo = entitemSku.GetString("skuInfoName");
                                // Positive order quantities are turned negative for the return.
                                // Example: 3 shipped gives -3. A zero or negative quantity leaves
                                // Nums at its default.
                                if (DataConvert.ToDouble(e.GetString("nums")) > 0) //原商品数量为正表示发货
                                {
                                    itemDTO.Nums = -DataConvert.ToDouble(e.GetString("nums"));
                                }

                                // The product's total price is copied unchanged, with no sign
                                // flip.
                                itemDTO.StandardTotalSalePrice = DataConvert.ToDecimal(e.GetString("totalPrice"));

                                // The item is added before its SKU is merged into the dictionary.
                                itemDTOList.Add(itemDTO);
                                // The first SKU seen for an item creates its dictionary entry.
                                if (!itemIdAndItemSkuDTO.ContainsKey(entItem.GetInt("id")))
                                {
                                    var itemSkuDTO = new ItemSkuDTO();
                                    // The SKU's stock and price fields come from kc_itemSku, while
                                    // the quantities and price being returned come from the order
                                    // product.
                                    itemSkuDTO.Id = entitemSku.GetInt("id");
                                    itemSkuDTO.ItemId = entitemSku.GetInt("itemId");
                                    itemSkuDTO.Code = entitemSku.GetString("code");
                                    itemSkuDTO.Remark = entitemSku.GetString("remark");
                                    itemSkuDTO.SkuName = entitemSku.GetString("skuInfoName");
                                    itemSkuDTO.AvailabeNums = entitemSku.GetInt("availabeNums");
                                    itemSkuDTO.StandardPurchasePrice = DataConvert.ToDecimal(entitemSku.GetString("standardPurchasePrice"));
                                    itemSkuDTO.Nums = DataConvert.ToDouble(entitemSku.GetInt("nums"));
                                    // NewNums follows the same sign rule as Nums, but as an int.
                                    // Example: 3 gives -3.
                                    if (DataConvert.ToInt(e.GetString("nums"))>0) //原商品数量为正表示发货
                                    {
                                        itemSkuDTO.NewNums = -DataConvert.ToInt(e.GetString("nums"));
                                    }
                                    // A zero quantity skips the division below and takes the plain
                                    // unit price.
                                    if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                    {
                                        itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                    }
                                    else
                                    {
                                        // The adjustment is spread over the units. Example: price
                                        // 20, adjustFee -6 and nums 3 give 20 + (-6 / 3) = 18.
                                        itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                    }
                                    itemSkuDTOList.Add(itemSkuDTO);
                                    // The dictionary takes this product's new list, which holds
                                    // just this SKU.
                                    itemIdAndItemSkuDTO.Add(entItem.GetInt("id"), itemSkuDTOList);
                                }
                                else
                                {
                                    // The item is already known. Its list is checked for this SKU
                                    // before a new entry is added.
                                    if (itemIdAndItemSkuDTO[entItem.GetInt("id")] != null && itemIdAndItemSkuDTO[entItem.GetInt("id")].Count > 0)
                                    {
                                        bool isExist = false;
                                        foreach (var itemSkuDTO in itemIdAndItemSkuDTO[entItem.GetInt("id")])
                                        {
                                            // A SKU is matched by id within this item's list.
                                            if (itemSkuDTO.Id == entitemSku.GetInt("id"))
                                            {
                                                if (DataConvert.ToInt(e.GetString("nums"))>0) //原商品数量为正表示发货
                                                {
                                                    // The quantities of products with the same SKU are
                                                    // added together. Example: -3 from an earlier
                                                    // product plus a product with nums 2 gives -5.
                                                    itemSkuDTO.NewNums += -DataConvert.ToInt(e.GetString("nums"));
                                                }
                                                if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                                {
                                                    // NewPrice is replaced by the price of the latest
                                                    // product, not averaged with earlier ones.
                                                    itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                                }
                                                else
                                                {
                                                    // The unit price is worked out as above: 20 + (-6 /
                                                    // 3) gives 18.
                                                    itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                                }
                                                // Stops the search once the SKU has been updated.
                                                isExist = true;
                                                break;
                                            }
                                        }

                                        // A different SKU of an item that is already known is
                                        // added to that item's list.
                                        if (!isExist)
                                        {
                                            var itemSkuDTO = new ItemSkuDTO();
                                            itemSkuDTO.Id = entitemSku.GetInt("id");
                                            itemSkuDTO.ItemId = entitemSku.GetInt("itemId");
                                            itemSkuDTO.Code = entitemSku.GetString("code");
                                            itemSkuDTO.Remark = entitemSku.GetString("remark");
                                            itemSkuDTO.SkuName = entitemSku.GetString("skuInfoName");
                                            itemSkuDTO.AvailabeNums = entitemSku.GetInt("availabeNums");
                                            itemSkuDTO.StandardPurchasePrice = DataConvert.ToDecimal(entitemSku.GetString("standardPurchasePrice"));
                                            itemSkuDTO.Nums = DataConvert.ToDouble(entitemSku.GetInt("nums"));
                                            // A shipped quantity is again turned into a negative
                                            // NewNums.
                                            if (DataConvert.ToDouble(e.GetString("nums"))>0) //原商品数量为正表示发货
                                            {
                                                itemSkuDTO.NewNums = -DataConvert.ToInt(e.GetString("nums"));
                                            }
                                            // The zero-quantity case again avoids dividing by
                                            // zero.
                                            if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                            {
                                                itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                            }
                                            else
                                            {
                                                itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                            }
                                            // The new SKU is added to the item's existing list.
                                            itemIdAndItemSkuDTO[entItem.GetInt("id")].Add(itemSkuDTO);
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // The order code is added to the failure list at most once, with
                                // each entry matched as a whole.
                                if (("," + failOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                                {
                                    failOrderCode += e.GetString("orderCode") + ",";
                                }
                                // The failure text shows skuOuterCode when it is set, and
                                // otherwise outerCode.
                                string outerCode = !string.IsNullOrEmpty(e.GetString("skuOuterCode")) ? e.GetString("skuOuterCode") : e.GetString("outerCode");
                                // One description per failed product, so a failure appears once
                                // for each product line.
                                codeAndNameList.Add("商品名称：" + e.GetString("productName") + ",商家编码：" + outerCode);
                            }
                        }
                        else
                        {

                            // A product whose codes match no SKU that is not deleted is reported
                            // the same way.
                            if (("," + failOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                            {
                                failOrderCode += e.GetString("orderCode") + ",";
                            }
                            string outerCode = !string.IsNullOrEmpty(e.GetString("skuOuterCode")) ? e.GetString("skuOuterCode") : e.GetString("outerCode");
                            // One entry for each product that matched no SKU.
                            codeAndNameList.Add("商品名称：" + e.GetString("productName") + ",商家编码：" + outerCode);

                        }
                    }
                    else if (entShop != null)
                    {
                        // Shops with sysId 2 or 5 go through the same matching and merging as
                        // sysId 1.
                        if (entShop.GetInt("sysId") == 2 || entShop.GetInt("sysId") == 5)
                        {
                            Entity entitemSku = null;
                            if (!string.IsNullOrEmpty(e.GetString("skuOuterCode")))
                            {
                                entitemSku = new Entity("kc_itemSku");
                                // skuOuterCode is tried first, as in the branch for sysId 1.
                                entitemSku = entitemSku.GetFirstByWhere("code = {0} and del=0", e.GetString("skuOuterCode"));
                            }
                            if (!string.IsNullOrEmpty(e.GetString("outerCode")) && entitemSku == null)
                            {
                                entitemSku = new Entity("kc_itemSku");
                                // outerCode is the fallback, used when skuOuterCode found no SKU.
                                entitemSku = entitemSku.GetFirstByWhere("code = {0} and del=0", e.GetString("outerCode"));
                            }
                            if (entitemSku != null)
                            {
                                Entity entItem = new Entity("kc_item2").FindByKey(entitemSku.GetInt("itemId"));
                                if (entItem != null)
                                {
                                    // The order code and order id are recorded once each, using
                                    // the same whole-entry comma check.
                                    if (("," + sucOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                                    {
                                        sucOrderCode += e.GetString("orderCode") + ",";
                                    }
                                    if (("," + sucOrderId).IndexOf("," + e.GetString("bill_order_id") + ",") < 0)
                                    {
                                        sucOrderId += e.GetString("bill_order_id") + ",";

                                    }
                                    ItemDTO itemDTO = new ItemDTO();
                                    itemDTO.Id = entItem.GetInt("id");
                                    itemDTO.Code = entItem.GetString("code");
                                    itemDTO.Name = entItem.GetString("name");
                                    itemDTO.ShortName = entItem.GetString("shortName");
                                    itemDTO.UnitName = entItem.GetString("unitName");
                                    itemDTO.DetailInfo = entitemSku.GetString("skuInfoName");
                                    if (DataConvert.ToDouble(e.GetString("nums")) > 0) //原商品数量为正表示发货
                                    {
                                        // Shipped quantities are negated, as in the branch for
                                        // sysId 1.
                                        itemDTO.Nums = -DataConvert.ToDouble(e.GetString("nums"));
                                    }
                                    itemDTO.StandardTotalSalePrice = DataConvert.ToDecimal(e.GetString("totalPrice"));

                                    itemDTOList.Add(itemDTO);

                                    if (!itemIdAndItemSkuDTO.ContainsKey(entItem.GetInt("id")))
                                    {
                                        var itemSkuDTO = new ItemSkuDTO();
                                        itemSkuDTO.Id = entitemSku.GetInt("id");
                                        itemSkuDTO.ItemId = entitemSku.GetInt("itemId");
                                        itemSkuDTO.Code = entitemSku.GetString("code");
                                        itemSkuDTO.Remark = entitemSku.GetString("remark");
                                        itemSkuDTO.SkuName = entitemSku.GetString("skuInfoName");
                                        itemSkuDTO.AvailabeNums = entitemSku.GetInt("availabeNums");
                                        itemSkuDTO.StandardPurchasePrice = DataConvert.ToDecimal(entitemSku.GetString("standardPurchasePrice"));
                                        itemSkuDTO.Nums = DataConvert.ToDouble(entitemSku.GetInt("nums"));
                                        if (DataConvert.ToInt(e.GetString("nums")) > 0) //原商品数量为正表示发货
                                        {
                                            // NewNums is negated for positive quantities.
                                            itemSkuDTO.NewNums = -DataConvert.ToInt(e.GetString("nums"));
                                        }
                                        if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                        {
                                            itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                        }
                                        else
                                        {
                                            // The adjusted unit price is price + adjustFee /
                                            // |nums|, worked out as above.
                                            itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                        }
                                        itemSkuDTOList.Add(itemSkuDTO);
                                        itemIdAndItemSkuDTO.Add(entItem.GetInt("id"), itemSkuDTOList);
                                    }
                                    else
                                    {
                                        if (itemIdAndItemSkuDTO[entItem.GetInt("id")] != null && itemIdAndItemSkuDTO[entItem.GetInt("id")].Count > 0)
                                        {
                                            bool isExist = false;
                                            foreach (var itemSkuDTO in itemIdAndItemSkuDTO[entItem.GetInt("id")])
                                            {
                                                if (itemSkuDTO.Id == entitemSku.GetInt("id"))
                                                {
                                                    if (DataConvert.ToInt(e.GetString("nums")) > 0) //原商品数量为正表示发货
                                                    {
                                                        // The returned quantities of the same SKU across
                                                        // products are added together.
                                                        itemSkuDTO.NewNums += -DataConvert.ToInt(e.GetString("nums"));
                                                    }
                                                    if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                                    {
                                                        itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                                    }
                                                    else
                                                    {
                                                        itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                                    }
                                                    isExist = true;
                                                    break;
                                                }
                                            }

                                            // A SKU not yet in this item's list is added as a new
                                            // entry.
                                            if (!isExist)
                                            {
                                                var itemSkuDTO = new ItemSkuDTO();
                                                itemSkuDTO.Id = entitemSku.GetInt("id");
                                                itemSkuDTO.ItemId = entitemSku.GetInt("itemId");
                                                itemSkuDTO.Code = entitemSku.GetString("code");
                                                itemSkuDTO.Remark = entitemSku.GetString("remark");
                                                itemSkuDTO.SkuName = entitemSku.GetString("skuInfoName");
                                                itemSkuDTO.AvailabeNums = entitemSku.GetInt("availabeNums");
                                                itemSkuDTO.StandardPurchasePrice = DataConvert.ToDecimal(entitemSku.GetString("standardPurchasePrice"));
                                                itemSkuDTO.Nums = DataConvert.ToDouble(entitemSku.GetInt("nums"));
                                                if (DataConvert.ToDouble(e.GetString("nums"))>0) //原商品数量为正表示发货
                                                {
                                                    itemSkuDTO.NewNums = -DataConvert.ToInt(e.GetString("nums"));
                                                }
                                                if (Math.Abs(DataConvert.ToInt(e.GetString("nums"))) == 0)
                                                {
                                                    itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price"));
                                                }
                                                else
                                                {
                                                    itemSkuDTO.NewPrice = DataConvert.ToDecimal(e.GetString("price")) + DataConvert.ToDecimal(e.GetString("adjustFee")) / Math.Abs(DataConvert.ToDecimal(e.GetString("nums")));
                                                }
                                                itemIdAndItemSkuDTO[entItem.GetInt("id")].Add(itemSkuDTO);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // An item that is missing counts as a failure for this order
                                    // and product.
                                    if (("," + failOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                                    {
                                        failOrderCode += e.GetString("orderCode") + ",";
                                    }
                                    string outerCode = !string.IsNullOrEmpty(e.GetString("skuOuterCode")) ? e.GetString("skuOuterCode") : e.GetString("outerCode");
                                    codeAndNameList.Add("商品名称：" + e.GetString("productName") + ",商家编码：" + outerCode);
                                }
                            }
                            else
                            {
                                // A product with no SKU match is reported as a failure.
                                if (("," + failOrderCode).IndexOf("," + e.GetString("orderCode") + ",") < 0)
                                {
                                    failOrderCode += e.GetString("orderCode") + ",";
                                }
                                string outerCode = !string.IsNullOrEmpty(e.GetString("skuOuterCode")) ? e.GetString("skuOuterCode") : e.GetString("outerCode");
                                codeAndNameList.Add("商品名称：" + e.GetString("productName") + ",商家编码：" + outerCode);

                            }

                        }
                    }
                }
            }
        }
        #endregion

       

        #region 查看时获取商品的方法
        /// <summary>
        /// Loads a saved bill's lines with the item's name, code and short name, and returns the
        /// SKU rows of each line keyed by itemId. When two lines share an item, only the first
        /// line's SKU rows are kept in the dictionary.
        /// </summary>
        internal DataTable GetSaleReturnItem(int saleCheckId, out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            itemIdAndItemSkuEnt = new Dictionary<int, IList<Entity>>();
            DataTable dt = null;
            // The inner join drops lines whose item no longer exists in kc_item2.
            string sql = "select a.*,b.name,b.code,b.shortName from kc_saleCheckItem as a ,kc_item2 as b where a.itemId = b.id and saleCheckId ={0}";
            dt = DbUtil.FindDtBySql(sql, saleCheckId);
            foreach (DataRow dr in dt.Rows)
            {
                // SKU rows are found by the line's id.
                IList<Entity> entlist = new Entity("kc_saleCheckItemSku").FindByWhere("saleCheckItemId = {0}", dr["id"]);
                // A repeated itemId keeps the entry that was added first.
                if (!itemIdAndItemSkuEnt.ContainsKey((DataConvert.ToInt(dr["itemId"]))))
                {
                    itemIdAndItemSkuEnt.Add(DataConvert.ToInt(dr["itemId"]), entlist);
                }
            }
            // The table has one row per line, with the kc_saleCheckItem columns plus the three
            // item columns.
            return dt;
        }
        #endregion

        #region 销售退货打印
        /// <summary>
        /// Builds print rows for the chosen bills, one row for each SKU row. Only bills with
        /// checkType 2 owned by the current user are included. Item, SKU and customer details are
        /// added to every row.
        /// </summary>
        internal DataTable SaleReturnPrint(List<int> idsList)
        {
            string ids = string.Empty;
            foreach (var id in idsList)
            {
                // Example: ids 4 and 9 give "4,9," and then "4,9" after the trim.
                ids += id.ToString() + ",";
            }
            ids = ids.Trim(',');
            DataTable dtSaleReturn = new DataTable();
            // The inner joins leave out bills and lines that have no SKU rows. The SKU row's
            // amount is returned as saleprice.
            StringBuilder sbSql = new StringBuilder("SELECT a.code, a.createTime, a.billNo as orderno,a.sourceCodes AS sourceCode, a.manipulater,"
                      + "a.logisticsNo, a.shipCompany, a.warehouseName, a.customer, a.customerId,"
                       + "a.shopName,  a.remark, b.unitName, c.itemId, c.itemSkuId,c.nums,c.price,c.amount as saleprice "
                        + "FROM kc_saleCheck AS a INNER JOIN kc_saleCheckItem AS b ON a.id = b.saleCheckId INNER JOIN kc_saleCheckItemSku AS c "
                        + "ON b.id = c.saleCheckItemId WHERE (a.checkType = 2) and a.id in(" + ids + ") and a.sszgusername='" + DbUtil.OerateSpecialChar(LoginOnLine.CurLoginUser.UserName) + "'");

            // The query runs with no dbhelper, outside any transaction.
            dtSaleReturn = DbUtil.FindDtBySql(sbSql.ToString());
            // These five columns are filled row by row in the loop below.
            dtSaleReturn.Columns.Add("itemcode");
            dtSaleReturn.Columns.Add("itemName");
            dtSaleReturn.Columns.Add("receiver");
            dtSaleReturn.Columns.Add("telphone");
            dtSaleReturn.Columns.Add("mobile");

            foreach (DataRow dr in dtSaleReturn.Rows)//insert item info and customer info
            {
                // itemId, itemSkuId and customerId from the query pick the records to look up.
                int itemId = DataConvert.ToInt(dr["itemid"]);
                int itemSkuId = DataConvert.ToInt(dr["itemskuid"]);
                int customerId = DataConvert.ToInt(dr["customerId"]);
                // Only the listed columns are loaded for each lookup.
                Entity entItem = new Entity("kc_item2").FindByKey(itemId, "name","code","unitName");
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId, "code", "skuInfoName");
                Entity entCus = new Entity("kc_customer").FindByKey(customerId, "consignee", "phone", "mobile");
                // The itemcode column holds the SKU code, not the item code.
                dr["itemcode"] = entItemSku.GetString("code");
                // Example: item "Shirt" with SKU "Red L" prints as "Shirt(Red L)".
                dr["itemName"] = entItem.GetString("name") + "(" + entItemSku.GetString("skuInfoName") + ")";
                // Without a matching customer, the receiver and phone columns stay empty.
                if (entCus != null)
                {
                    dr["receiver"] = entCus.GetString("consignee");
                    dr["telphone"] = entCus.GetString("phone");
                    dr["mobile"] = entCus.GetString("mobile");
                }
                // createTime is rewritten in the short date format.
                dr["createTime"] = DataConvert.ToDateTime(dr["createTime"]).ToShortDateString();
            }

            // Each row carries bill, line, SKU and customer data.
            return dtSaleReturn;
        }

        /// <summary>
        /// 退货单打印
        /// </summary>
        /// <param name="idsList"></param>
        internal void UpdateSaleReturnPrint(List<int> idsList)
        {
            // Marks each bill as printed by the current user. There is no transaction, so each
            // bill is saved on its own, and ids with no bill are skipped.
            foreach (var id in idsList)
            {
                Entity ent = new Entity("kc_saleCheck").FindByKey(id);
                if (ent != null)
                {
                    // printedPersonId is set to 0. Only the user name identifies who printed the
                    // bill.
                    ent["printedPersonId"] = 0;
                    ent["printedPerson"] = LoginOnLine.CurLoginUser.UserName;
                    // The printed flag and printedDate are stored with the rest of the bill.
                    ent["printed"] = 1;
                    ent["printedDate"] = DateTime.Now;


                    //写操作日志
                    string msg = string.Empty;
                    // The print is written to the operation log with the bill code. A non-empty
                    // message returned by SaveLog is written to Log.
                    msg = LogOperation.SaveLog(SaleCheckInOptEnum.saleCheckInPrint, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(msg)) { Log.WriteLog(msg); }
                    ent["modifyTime"] = DateTime.Now;
                    // The bill is saved after the log call, together with the refreshed
                    // modifyTime.
                    ent.UpdateByKey();
                }
            }

        }
        #endregion
    }
}
