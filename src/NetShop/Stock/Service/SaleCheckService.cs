/*
 * Saves sales-out bills with their item lines and per-SKU rows, audits them so that the SKU
 * quantities leave warehouse, SKU and item stock, and undoes that by reverse audit or void. Each
 * writing entry point takes a fresh helper from DbHelperFactory, begins a transaction, runs
 * private helpers that all share that one IDbHelper, commits, and on any exception rolls back,
 * logs the message and returns false. The helpers refuse work by throwing, so one refusal undoes
 * everything written before it in the same call. Orders become bills through GetSaleCheckItem,
 * which matches order products to stock SKUs, and CreateSaleInfo, which turns each group of orders
 * into a saved bill. The rest reads bill lines for grids and delivery notes, keeps shop sender
 * addresses and district names, and reads or writes the print settings in user config.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Common;
using NetShop.Common;
using NetShop.Stock.DTO;
using NetShop.Client.DTO;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 销售出库
    /// </summary>
    public class SaleCheckService : BaseService
    {
        #region 保存
        /// <summary>
        /// 保存销售出库单
        /// </summary>
        /// <param name="saleCheckDTO"></param>
        /// <param name="saleCheckItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <param name="isEdit"></param>
        /// <param name="itemSkuIdAndNums">quantity change per SKU loaded with the bill; stock only
        /// changes on audit, so an unaudited save leaves it untouched</param>
        /// <returns></returns>
        public bool SaleCheckSave(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, bool isEdit, Dictionary<int, int> itemSkuIdAndNums)
        {
            // A new helper per call; the transaction begun on it covers both the header and the
            // lines, so a failure while writing lines also undoes the header insert or update.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // The header is written first because its id is the saleCheckId that every line
                // and SKU row written next is linked to.
                int saleCheckId = SCheckSaveOrUpdate(dbhelper, saleCheckDTO);
                SaveOrUpdateSCheckItemAndItemSku(dbhelper, saleCheckItemDTOList, dicItemIdAndItemSku, saleCheckId);
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // The exception is swallowed here: callers only see false, and the message goes
                // only to the log.
                dbhelper.Rollback();
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存并审核: the save and the stock going out run in one transaction.
        /// </summary>
        public bool SaleCheckSaveChecked(SaleCheckDTO saleCheckDTO, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, bool isEdit, Dictionary<int, int> itemSkuIdAndNums)
        {
            // Same save path as SaleCheckSave, with the audit added before the commit.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                int saleCheckId = SCheckSaveOrUpdate(dbhelper, saleCheckDTO);
                SaveOrUpdateSCheckItemAndItemSku(dbhelper, saleCheckItemDTOList, dicItemIdAndItemSku, saleCheckId);
                // The audit reads the header back through this same helper, so it sees the state 0
                // and the lines just written but not yet committed. Anything it throws (bill
                // without lines, order already sent out, stock below zero) rolls back the save as
                // well, so no half-saved bill remains.
                Adudit(dbhelper, saleCheckId);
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
        /// The bill is matched by its code; a new code inserts a new bill. A saved bill is always
        /// unaudited (state 0).
        /// </summary>
        private int SCheckSaveOrUpdate(IDbHelper dbhelper, SaleCheckDTO saleCheckDTO)
        {
            // The bill is found by code within this helper's transaction. GetFirstByWhere takes
            // one match, so codes are expected to be unique; GetSaleCheckCodeCount counts the
            // bills that use a code.
            Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).GetFirstByWhere("code = {0}", saleCheckDTO.Code);
            bool isNew = entSaleCheck == null;
            if (isNew)
            {
                entSaleCheck = new Entity("kc_saleCheck", dbhelper);
            }
            // checkType is always the sale-out value, whatever CheckType the DTO carries;
            // SearchSaleCheckDT and SaleCheckPrint select bills by checkType 1.
            entSaleCheck["checkType"] = (int)SaleCheckEnum.SaleOut;
            entSaleCheck["code"] = saleCheckDTO.Code;
            entSaleCheck["createTime"] = saleCheckDTO.CreateTime;
            // A bill loaded for editing carries no order ids; the stored ones are kept then.
            if (!string.IsNullOrEmpty(saleCheckDTO.SourceIds) || isNew)
            {
                // The stored sourceIds decide which orders Adudit and ResetOrderState touch.
                // Example: editing a bill stored with "12,15" and sending an empty SourceIds keeps
                // "12,15"; a new bill stores whatever the DTO has, empty included.
                entSaleCheck["sourceIds"] = saleCheckDTO.SourceIds;
            }
            // Unlike sourceIds, sourceCodes is overwritten on every save, so an edit with an empty
            // SourceCode clears the codes while the ids stay.
            entSaleCheck["sourceCodes"] = saleCheckDTO.SourceCode;
            entSaleCheck["shopId"] = saleCheckDTO.ShopId;
            entSaleCheck["shopName"] = saleCheckDTO.ShopName;
            // Reset to 0 first so a shop id that finds no sys_shop row stores 0 rather than the
            // previous value. sysInfo is only written when both the shop and its platform row
            // exist, so on an update an older name can remain.
            entSaleCheck["sysInfoId"] = 0;
            Entity entShop = new Entity("sys_shop", dbhelper).FindByKey(saleCheckDTO.ShopId);
            if (entShop != null)
            {
                // The platform id is read from the shop's sysid column and also used as the key of
                // sys_sysinfo.
                entSaleCheck["sysInfoId"] = entShop.GetInt("sysid");
                Entity entSysInfo = new Entity("sys_sysinfo", dbhelper).FindByKey(entShop.GetInt("sysid"));
                if (entSysInfo != null)
                {
                    entSaleCheck["sysInfo"] = entSysInfo.GetString("name");
                }
            }
            entSaleCheck["warehouseId"] = saleCheckDTO.WarehouseId;
            entSaleCheck["warehouseName"] = saleCheckDTO.WarehouseName;
            entSaleCheck["billNo"] = saleCheckDTO.BillNo;
            entSaleCheck["functionaryId"] = saleCheckDTO.FunctionaryId;
            entSaleCheck["functionary"] = saleCheckDTO.Functionary;
            // The operator columns start as the functionary; Adudit, RAdudit and Cancel overwrite
            // manipulater with the current login user.
            entSaleCheck["manipulaterId"] = saleCheckDTO.FunctionaryId;
            entSaleCheck["manipulater"] = saleCheckDTO.Functionary;
            entSaleCheck["itemNums"] = saleCheckDTO.ItemNums;
            entSaleCheck["nums"] = saleCheckDTO.Nums;
            entSaleCheck["amount"] = saleCheckDTO.Amount;
            entSaleCheck["discountAount"] = saleCheckDTO.DiscountAount;
            entSaleCheck["otherCharge"] = saleCheckDTO.OtherCharge;
            entSaleCheck["shipCompanyId"] = saleCheckDTO.ShipCompanyId;
            entSaleCheck["shipCompany"] = saleCheckDTO.ShipCompany;
            entSaleCheck["logisticsNo"] = saleCheckDTO.LogisticsNo;
            entSaleCheck["totalAmount"] = saleCheckDTO.TotalAmount;
            // Every save leaves the bill at state 0, which is exactly what Adudit requires, so
            // SaleCheckSaveChecked can audit right after saving.
            entSaleCheck["state"] = 0;
            entSaleCheck["remark"] = saleCheckDTO.Remark;
            entSaleCheck["orderNo"] = saleCheckDTO.OrderNo;
            entSaleCheck["postFee"] = saleCheckDTO.PostFee;
            // Owner column of the bill; the searches and the print query select bills by it.
            entSaleCheck["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
            // SearchSaleCheckDT sorts by modifyTime, so a re-saved bill moves to the top.
            entSaleCheck["modifyTime"] = DateTime.Now;

            /*客户名称和ID*/
            entSaleCheck["customer"] = saleCheckDTO.Customer;
            // An explicit customer id wins; otherwise the name is looked up and taken only when
            // exactly one customer of this user has it.
            if (saleCheckDTO.CustomerId > 0)
            {
                // A given id is stored as it is, without looking up the name.
                entSaleCheck["customerId"] = saleCheckDTO.CustomerId;
            }
            else if (!string.IsNullOrEmpty(saleCheckDTO.Customer))
            {
                // The lookup is limited to customers of the current user, so equal names of other
                // users never match.
                DataTable dtCustomer = DbUtil.FindDtBySql("select id from kc_customer where name = {0} and sszgUserName = {1}", saleCheckDTO.Customer, LoginOnLine.CurLoginUser.UserName);
                // With no match or several matches (for example two customers with this name,
                // Rows.Count 2) customerId is not written, so a new bill leaves it unset and an
                // update keeps the stored id.
                if (dtCustomer.Rows.Count == 1)
                {
                    entSaleCheck["customerId"] = DataConvert.ToInt(dtCustomer.Rows[0]["id"]);
                }
            }
            if (isNew)
            {
                // New bill; it is found again by its code on the next save.
                entSaleCheck.Insert();
            }
            else
            {
                entSaleCheck.UpdateByKey();
            }
            // This id links every kc_saleCheckItem and kc_saleCheckItemSku row that
            // SaveOrUpdateSCheckItemAndItemSku writes.
            return entSaleCheck.GetInt("id");
        }

        /// <summary>
        /// Writes one line per item and one row per SKU. Stored lines and SKU rows that are no
        /// longer on the bill are deleted.
        /// </summary>
        private void SaveOrUpdateSCheckItemAndItemSku(IDbHelper dbhelper, IList<SaleCheckItemDTO> saleCheckItemDTOList, Dictionary<int, List<ItemSkuDTO>> dicItemIdAndItemSku, int saleCheckId)
        {
            // Item ids of the lines stored before this save. Each one matched by an incoming line
            // is removed below, and what is left is deleted after the loop. Example: stored 5, 7,
            // 9 and incoming 5, 9, 11 update 5 and 9, insert 11 and delete 7.
            DataTable dtItem = new Entity("kc_saleCheckItem", dbhelper).FindDtByWhere("saleCheckId = {0}", saleCheckId);
            List<int> itemIdList = new List<int>();
            foreach (DataRow dr in dtItem.Rows)
            {
                itemIdList.Add(DataConvert.ToInt(dr["itemId"]));
            }

            foreach (SaleCheckItemDTO saleCheckItemDTO in saleCheckItemDTOList)
            {
                Entity entSaleCheckItem = null;
                // Lookup by line id is restricted to this bill, so an id belonging to another bill
                // is never reused here.
                if (saleCheckItemDTO.Id > 0)
                {
                    entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper).GetFirstByWhere("id = {0} and saleCheckId = {1}", saleCheckItemDTO.Id, saleCheckId);
                }
                if (entSaleCheckItem == null)
                {
                    // An item already on the bill keeps its line even when the grid row lost the id.
                    entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper).GetFirstByWhere("saleCheckId = {0} and itemId = {1}", saleCheckId, saleCheckItemDTO.ItemId);
                }
                // A line found by either lookup is updated; otherwise a new one is inserted.
                bool isNew = entSaleCheckItem == null;
                if (isNew)
                {
                    entSaleCheckItem = new Entity("kc_saleCheckItem", dbhelper);
                }
                entSaleCheckItem["saleCheckId"] = saleCheckId;
                entSaleCheckItem["itemId"] = saleCheckItemDTO.ItemId;
                entSaleCheckItem["unitName"] = saleCheckItemDTO.UnitName;
                entSaleCheckItem["nums"] = saleCheckItemDTO.Nums;
                entSaleCheckItem["price"] = saleCheckItemDTO.Price;
                entSaleCheckItem["amount"] = saleCheckItemDTO.Amount;
                entSaleCheckItem["remark"] = saleCheckItemDTO.Remark;
                int saleCheckItemId = 0;
                if (isNew)
                {
                    // The new line's id is read from the inserted entity and written into each of
                    // its SKU rows below.
                    saleCheckItemId = entSaleCheckItem.Insert().GetInt("id");
                }
                else
                {
                    // An updated line keeps its id. Two incoming lines with the same item id both
                    // resolve to the same stored line, so the values of the later one remain.
                    saleCheckItemId = entSaleCheckItem.UpdateByKey().GetInt("id");
                    // Only updated lines are removed from the delete list; a newly inserted item
                    // was never in it.
                    itemIdList.Remove(saleCheckItemDTO.ItemId);
                }

                // An item with no SKU entries keeps only its line. Its stored SKU rows are neither
                // updated nor deleted, and since ChangeItemStock moves stock only per SKU row,
                // such a line moves no stock on audit.
                if (!dicItemIdAndItemSku.ContainsKey(saleCheckItemDTO.ItemId) || dicItemIdAndItemSku[saleCheckItemDTO.ItemId].Count == 0)
                {
                    continue;
                }
                int itemId = saleCheckItemDTO.ItemId;
                // Stored SKU ids of this item on this bill; the same remove-then-delete
                // reconciliation as for the lines, one level down.
                DataTable dtItemSku = new Entity("kc_saleCheckItemSku", dbhelper).FindDtByWhere("saleCheckId = {0} and itemId = {1}", saleCheckId, itemId);
                List<int> itemSkuIdList = new List<int>();
                foreach (DataRow dr in dtItemSku.Rows)
                {
                    itemSkuIdList.Add(DataConvert.ToInt(dr["itemSkuId"]));
                }
                foreach (ItemSkuDTO itemSkuDTO in dicItemIdAndItemSku[itemId])
                {
                    // Matched by bill and SKU id; itemId and itemSkuId are written only on insert,
                    // so an existing SKU row keeps them.
                    Entity entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper).GetFirstByWhere("saleCheckId = {0} and itemSkuId = {1}", saleCheckId, itemSkuDTO.Id);
                    bool isNewSku = entSaleCheckItemSku == null;
                    if (isNewSku)
                    {
                        entSaleCheckItemSku = new Entity("kc_saleCheckItemSku", dbhelper);
                        entSaleCheckItemSku["itemId"] = itemId;
                        entSaleCheckItemSku["itemSkuId"] = itemSkuDTO.Id;
                    }
                    entSaleCheckItemSku["saleCheckId"] = saleCheckId;
                    // The link to the line is rewritten on every save; ChangeItemStock and
                    // GetSaleCheckItemList find SKU rows through it.
                    entSaleCheckItemSku["saleCheckItemId"] = saleCheckItemId;
                    // NewNums and NewPrice are the quantity and price entered for the bill, not
                    // the stock figures of the SKU.
                    entSaleCheckItemSku["nums"] = itemSkuDTO.NewNums;
                    entSaleCheckItemSku["price"] = itemSkuDTO.NewPrice;
                    // The amount is computed here, not taken from the DTO: 3 pieces at 12.50 give
                    // 37.50.
                    entSaleCheckItemSku["amount"] = itemSkuDTO.NewNums * itemSkuDTO.NewPrice;
                    entSaleCheckItemSku["modifyTime"] = DateTime.Now;
                    if (isNewSku)
                    {
                        entSaleCheckItemSku.Insert();
                    }
                    else
                    {
                        entSaleCheckItemSku.UpdateByKey();
                        // Updated SKU rows leave the delete list; rows left in it are no longer on
                        // the bill.
                        itemSkuIdList.Remove(itemSkuDTO.Id);
                    }
                }
                foreach (int itemSkuId in itemSkuIdList)
                {
                    // Removes the SKU rows of this item that the incoming list no longer has.
                    new Entity("kc_saleCheckItemSku", dbhelper).DeleteByWhere("saleCheckId = {0} and itemId = {1} and itemSkuId = {2}", saleCheckId, itemId, itemSkuId);
                }
            }

            // Items whose line was not matched by any incoming line lose the line and all their
            // SKU rows.
            foreach (int itemId in itemIdList)
            {
                new Entity("kc_saleCheckItem", dbhelper).DeleteByWhere("saleCheckId = {0} and itemId = {1}", saleCheckId, itemId);
                new Entity("kc_saleCheckItemSku", dbhelper).DeleteByWhere("saleCheckId = {0} and itemId = {1}", saleCheckId, itemId);
            }
        }
        #endregion

        public int GetSaleCheckCodeCount(string saleCheckCode)
        {
            // Counts bills with this code for every user and check type.
            return new Entity("kc_saleCheck").GetCountByWhere("code = {0}", saleCheckCode);
        }

        /// <summary>
        /// Reads the header with its own connection, outside any transaction.
        /// </summary>
        public Entity GetEntBySaleCheck(int saleCheckId)
        {
            return new Entity("kc_saleCheck").FindByKey(saleCheckId);
        }

        /// <summary>
        /// One row per SKU of the bill (an item line without SKU rows gives one row), with the
        /// item, SKU and bin names the detail grid shows.
        /// </summary>
        internal DataTable GetSaleCheckItemList(int saleCheckId)
        {
            // The RIGHT OUTER JOIN keeps a line that has no SKU rows; its SKU columns come back
            // empty and the branch below treats an itemSkuId not above 0 as that case.
            string sql = "SELECT a.itemSkuId, a.saleCheckItemId, a.nums, a.price, a.amount,"
                       + " x.itemId, x.id, x.saleCheckId, x.price AS itemPrice, x.nums AS itemNums, x.amount AS itemAmount, x.remark"
                       + " FROM kc_saleCheckItemSku AS a RIGHT OUTER JOIN (SELECT id, saleCheckId, itemId, price, nums, amount, remark"
                       + " FROM kc_saleCheckItem WHERE saleCheckId = {0}) AS x ON a.saleCheckItemId = x.id";
            // One result row per SKU row, plus one per line without SKU rows.
            IList<EntityCustom> entList = DbUtil.FindBySql(sql, saleCheckId);

            // The bill's warehouse narrows the bin lookup; when the bill is not found it stays 0
            // and bins of every warehouse are listed.
            int warehouseId = 0;
            Entity entSaleCheck = new Entity("kc_saleCheck").FindByKey(saleCheckId);
            if (entSaleCheck != null)
            {
                warehouseId = entSaleCheck.GetInt("warehouseId");
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("itemCode");
            dt.Columns.Add("itemName");
            dt.Columns.Add("shortName");
            dt.Columns.Add("skuCode");
            dt.Columns.Add("skuInfoName");
            dt.Columns.Add("nums");
            // price and amount are decimal columns; all other columns hold text.
            dt.Columns.Add("price", typeof(decimal));
            dt.Columns.Add("discount");
            dt.Columns.Add("amount", typeof(decimal));
            dt.Columns.Add("unitName");
            dt.Columns.Add("stockLocation");
            dt.Columns.Add("remark");
            dt.Columns.Add("itemid");
            foreach (EntityCustom ec in entList)
            {
                DataRow dr = dt.Rows.Add();
                int itemId = ec.GetInt("itemId");
                int itemSkuId = ec.GetInt("itemSkuId");
                // Item names are looked up per result row; a missing item leaves its name columns
                // empty.
                Entity entItem = new Entity("kc_item2").FindByKey(itemId);
                if (entItem != null)
                {
                    dr["itemCode"] = entItem.GetString("code");
                    dr["itemName"] = entItem.GetString("name");
                    dr["shortName"] = entItem.GetString("shortName");
                    dr["unitName"] = entItem.GetString("unitName");
                }
                Entity entItemSku = itemSkuId > 0 ? new Entity("kc_itemSku").FindByKey(itemSkuId) : null;
                if (entItemSku != null)
                {
                    dr["skuCode"] = entItemSku.GetString("code");
                    dr["skuInfoName"] = entItemSku.GetString("skuInfoName");
                }
                // The discount column is left empty for every row.
                dr["discount"] = "";
                dr["itemid"] = itemId;
                IList<Entity> entLocationList = null;
                // SKU row: quantity and price come from the SKU row and the amount is recomputed,
                // e.g. 2 × 9.90 = 19.80, rather than read from its stored amount.
                if (itemSkuId > 0)
                {
                    dr["nums"] = ec.GetInt("nums");
                    dr["price"] = DataConvert.ToDecimal(ec["price"]);
                    dr["amount"] = DataConvert.ToDecimal(ec["price"]) * ec.GetInt("nums");
                    entLocationList = warehouseId > 0
                        ? new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0} and warehouseId = {1}", itemSkuId, warehouseId)
                        : new Entity("kc_itemLocation").FindByWhere("itemSkuId = {0}", itemSkuId);
                }
                else
                {
                    // Line without SKU rows: the item-level quantity and price of the line are
                    // used, with the bins of the whole item.
                    dr["nums"] = ec.GetInt("itemNums");
                    dr["price"] = DataConvert.ToDecimal(ec["itemPrice"]);
                    dr["amount"] = DataConvert.ToDecimal(ec["itemPrice"]) * ec.GetInt("itemNums");
                    entLocationList = warehouseId > 0
                        ? new Entity("kc_itemLocation").FindByWhere("itemId = {0} and warehouseId = {1}", itemId, warehouseId)
                        : new Entity("kc_itemLocation").FindByWhere("itemId = {0}", itemId);
                }
                /*货位*/
                string stockLoc = string.Empty;
                // Each bin adds the warehouse name and bin name joined without a separator,
                // followed by a comma; e.g. "MainA1,MainB2," becomes "MainA1,MainB2" after the
                // trim below. A bin id with no kc_stockLocation row is skipped.
                foreach (Entity entLocation in entLocationList)
                {
                    Entity entStockLocation = new Entity("kc_stockLocation").FindByKey(entLocation.GetInt("warehouseLocationId"));
                    if (entStockLocation != null)
                    {
                        stockLoc = stockLoc + entStockLocation.GetString("warehouseName") + entStockLocation.GetString("name") + ",";
                    }
                }
                dr["stockLocation"] = stockLoc.Trim(',');
                dr["remark"] = ec.GetString("remark").Trim();
            }
            return dt;
        }

        /// <summary>
        /// Sales-out bills (checkType 1) of the current user, newest change first. With a null
        /// DTO the search text, date range and audit text filter; with a DTO its filled fields do.
        /// </summary>
        public DataTable SearchSaleCheckDT(string searchText, DateTime beginTime, DateTime endTime, string auditName, SaleCheckDTO saleCheckDTO)
        {
            // args[0] is the user name, which is {0}. Every later placeholder is numbered
            // args.Count - 1 right after its Add, so the numbers in the SQL stay in step with the
            // order of args.
            List<object> args = new List<object>();
            args.Add(LoginOnLine.CurLoginUser.UserName);
            StringBuilder sbSql = new StringBuilder("select id, state, code, createTime, billNo, itemNums, amount, discountAount, functionary, checkDate,"
                + " sourceCodes, manipulater, logisticsNo, shipCompany, totalAmount, warehouseName, customer, shopName, orderNo, postFee, printed, remark"
                + " from kc_saleCheck where checkType = 1 and sszgUserName = {0}");
            if (saleCheckDTO == null)
            {
                if (!string.IsNullOrEmpty(searchText))
                {
                    // One argument is used by all five LIKE tests through the same placeholder.
                    // With search text the dates become {2} and {3}; without it they are {1} and
                    // {2}.
                    args.Add("%" + searchText + "%");
                    string p = "{" + (args.Count - 1) + "}";
                    sbSql.Append(" and (code like " + p + " or customer like " + p + " or billNo like " + p + " or sourceCodes like " + p + " or remark like " + p + ")");
                }
                // The date range is always applied in this branch; BETWEEN includes both ends.
                args.Add(beginTime);
                args.Add(endTime);
                sbSql.Append(" and createTime between {" + (args.Count - 2) + "} and {" + (args.Count - 1) + "}");
                // Any other audit text adds no state filter, so only then do void bills (state 2)
                // appear too.
                if (auditName == "已审核")
                {
                    sbSql.Append(" and state = 1");
                }
                else if (auditName == "未审核")
                {
                    sbSql.Append(" and state = 0");
                }
            }
            else
            {
                // In the DTO branch an empty string or an id of 0 means that field does not
                // filter.
                if (!string.IsNullOrEmpty(saleCheckDTO.Code))
                {
                    args.Add("%" + saleCheckDTO.Code + "%");
                    sbSql.Append(" and code like {" + (args.Count - 1) + "}");
                }
                if (!string.IsNullOrEmpty(saleCheckDTO.BillNo))
                {
                    args.Add("%" + saleCheckDTO.BillNo + "%");
                    sbSql.Append(" and billNo like {" + (args.Count - 1) + "}");
                }
                if (saleCheckDTO.CustomerId > 0)
                {
                    args.Add(saleCheckDTO.CustomerId);
                    sbSql.Append(" and customerId = {" + (args.Count - 1) + "}");
                }
                if (saleCheckDTO.WarehouseId > 0)
                {
                    args.Add(saleCheckDTO.WarehouseId);
                    sbSql.Append(" and warehouseId = {" + (args.Count - 1) + "}");
                }
                if (!string.IsNullOrEmpty(saleCheckDTO.LogisticsNo))
                {
                    args.Add("%" + saleCheckDTO.LogisticsNo + "%");
                    sbSql.Append(" and logisticsNo like {" + (args.Count - 1) + "}");
                }
                // The audit choice is compared as text, like auditName above; state 1 is audited
                // and 0 unaudited.
                if (saleCheckDTO.CmbAudit == "已审核")
                {
                    sbSql.Append(" and state = 1");
                }
                else if (saleCheckDTO.CmbAudit == "未审核")
                {
                    sbSql.Append(" and state = 0");
                }
                // The DTO's date range is always applied, so the DTO has to carry both dates.
                args.Add(saleCheckDTO.BeginTime);
                args.Add(saleCheckDTO.EndTime);
                sbSql.Append(" and createTime between {" + (args.Count - 2) + "} and {" + (args.Count - 1) + "}");
            }
            sbSql.Append(" order by modifyTime desc");
            // All values go in as arguments; only the fixed state literals are written into the
            // SQL text.
            return DbUtil.FindDtBySql(sbSql.ToString(), args.ToArray());
        }

        #region 审核 撤销 作废 删除
        /// <summary>
        /// 销售出库单审核
        /// </summary>
        public bool Adudit(int saleCheckId)
        {
            // Audits an already saved bill in a transaction of its own.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                Adudit(dbhelper, saleCheckId);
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
        /// Takes every SKU quantity of the bill out of its warehouse, the SKU and the item, records
        /// each change, marks the source orders as sent out (KcSaleCheckState 1; one waiting to ship as shipped) and sets the bill
        /// audited. Throws, so the caller rolls back, when the bill is not unaudited, when a source
        /// order was already sent out, or when stock would go below zero and the user setting
        /// allowNegativeStock is off.
        /// </summary>
        private void Adudit(IDbHelper dbhelper, int saleCheckId)
        {
            // Read through the transaction's helper, so a bill saved earlier in the same
            // transaction is visible.
            Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).FindByKey(saleCheckId);
            if (entSaleCheck == null)
            {
                throw new Exception("销售出库单不存在");
            }
            // Only state 0 can be audited; audited (1) and void (2) bills are refused.
            if (entSaleCheck.GetInt("state") != 0)
            {
                throw new Exception("销售出库单" + entSaleCheck.GetString("code") + "不是未审核状态");
            }
            IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem", dbhelper).FindByWhere("saleCheckId = {0}", saleCheckId);
            if (entSCheckItemList.Count == 0)
            {
                // A bill without lines is refused before any order or stock is touched.
                throw new Exception("销售出库单" + entSaleCheck.GetString("code") + "没有货品");
            }

            /*订单状态修改*/
            foreach (string sourceId in entSaleCheck.GetString("sourceIds").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // sourceIds is split on commas with empty parts dropped, so "12,,15," gives orders
                // 12 and 15. An id with no bill_order row is skipped without error.
                Entity entBillOrder = new Entity("bill_order", dbhelper).FindByKey(DataConvert.ToInt(sourceId));
                if (entBillOrder != null)
                {
                    // Throwing here also undoes the orders already marked earlier in this loop,
                    // since they are in the same transaction.
                    if (entBillOrder.GetInt("KcSaleCheckState") == (int)SaleCheckEnum.SaleOut)
                    {
                        throw new Exception("订单" + entBillOrder.GetString("orderCode") + "已出库");
                    }
                    entBillOrder["KcSaleCheckState"] = (int)SaleCheckEnum.SaleOut;
                    // An order waiting to ship is shipped now (UploadOrderPostService.SaveDelivery queues only shipped orders).
                    if (entBillOrder.GetInt("state") == (int)NetShopEngine.OrderState.WaitSellerSend)
                    {
                        entBillOrder["state"] = (int)NetShopEngine.OrderState.已发货;
                    }
                    entBillOrder["modifyTime"] = DateTime.Now;
                    entBillOrder.UpdateByKey();
                }
            }

            // Read once per audit; the default "false" refuses negative stock until the user
            // setting is turned on.
            bool isAllowNegativeStock = DataConvert.ToBoolean(GetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false"));
            foreach (Entity entSCheckItem in entSCheckItemList)
            {
                // Direction -1 takes each SKU quantity out of stock.
                ChangeItemStock(dbhelper, entSaleCheck, entSCheckItem, -1, StockSaleCheckOutOptEnum.SaleCheckAuditing, isAllowNegativeStock);
            }

            // The bill is marked audited only after every stock change succeeded; any throw before
            // this point rolls back all of them.
            entSaleCheck["state"] = 1;
            entSaleCheck["checkPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
            entSaleCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
            entSaleCheck["checkDate"] = DateTime.Now;
            entSaleCheck["modifyTime"] = DateTime.Now;
            entSaleCheck.UpdateByKey();

            /*修改客户*/
            ChangeCustomer(dbhelper, entSaleCheck, 1);
        }

        /// <summary>
        /// Moves the SKU quantities of one bill line: direction -1 takes them out of stock (audit),
        /// +1 puts them back (reverse audit, void). The warehouse row, the SKU and the item totals
        /// change by the same amount, and one kc_stockChanges row is written per SKU.
        /// </summary>
        private void ChangeItemStock(IDbHelper dbhelper, Entity entSaleCheck, Entity entSCheckItem, int direction, StockSaleCheckOutOptEnum optEnum, bool isAllowNegativeStock)
        {
            // All SKU rows of the line move stock in the bill's one warehouse.
            int warehouseId = entSaleCheck.GetInt("warehouseId");
            int itemNums = 0;
            // SKU rows are found through their line id, which the save rewrites each time.
            IList<Entity> entSCheckItemSkuList = new Entity("kc_saleCheckItemSku", dbhelper).FindByWhere("saleCheckItemId = {0}", entSCheckItem.GetInt("id"));
            foreach (Entity entSCheckItemSku in entSCheckItemSkuList)
            {
                int nums = entSCheckItemSku.GetInt("nums");
                // Direction -1 and 3 pieces give alterNums -3; the sum over all SKUs of the line
                // is applied to the item once after the loop.
                int alterNums = direction * nums;
                itemNums += alterNums;

                /*修改仓位数量*/
                Entity entWarehouseItem = new Entity("kc_warehouseItem", dbhelper).GetFirstByWhere("warehouseId = {0} and itemSkuId = {1} and itemId = {2}", warehouseId, entSCheckItemSku.GetInt("itemSkuId"), entSCheckItemSku.GetInt("itemId"));
                int beforeNums = 0;
                int beforeAvailableNums = 0;
                // A SKU with no row in this warehouse starts from 0 and 0 and gets a new row; with
                // negative stock allowed, taking out 3 inserts a row with nums -3.
                bool isNewWarehouseItem = entWarehouseItem == null;
                if (isNewWarehouseItem)
                {
                    entWarehouseItem = new Entity("kc_warehouseItem", dbhelper);
                    entWarehouseItem["warehouseId"] = warehouseId;
                    entWarehouseItem["itemId"] = entSCheckItemSku.GetInt("itemId");
                    entWarehouseItem["itemSkuId"] = entSCheckItemSku.GetInt("itemSkuId");
                }
                else
                {
                    beforeNums = entWarehouseItem.GetInt("nums");
                    beforeAvailableNums = entWarehouseItem.GetInt("availabeNums");
                }
                // Checked only when taking out, against the warehouse nums, not the available
                // nums. Before 2 and alter -3 give -1, which throws when not allowed. Reverse
                // audit and void pass a positive direction and true, so they never throw here.
                if (alterNums < 0 && !isAllowNegativeStock && beforeNums + alterNums < 0)
                {
                    Entity entSku = new Entity("kc_itemSku", dbhelper).FindByKey(entSCheckItemSku.GetInt("itemSkuId"));
                    throw new Exception("货品" + (entSku == null ? "" : entSku.GetString("code")) + "库存不足，不允许负库存出库");
                }
                entWarehouseItem["nums"] = beforeNums + alterNums;
                // Available stock changes by the same amount as the stock itself.
                entWarehouseItem["availabeNums"] = beforeAvailableNums + alterNums;
                entWarehouseItem["modifyTime"] = DateTime.Now;
                if (isNewWarehouseItem)
                {
                    entWarehouseItem.Insert();
                }
                else
                {
                    entWarehouseItem.UpdateByKey();
                }

                /*修改商品SKU库存*/
                Entity entItemSku = new Entity("kc_itemSku", dbhelper).FindByKey(entSCheckItemSku.GetInt("itemSkuId"));
                if (entItemSku != null)
                {
                    entItemSku["nums"] = entItemSku.GetInt("nums") + alterNums;
                    entItemSku["availabeNums"] = entItemSku.GetInt("availabeNums") + alterNums;
                    entItemSku.UpdateByKey();
                }

                // One change record per SKU row; its before and after figures are those of the
                // warehouse row, not the SKU totals.
                StockChangesDTO stockChangesDTO = new StockChangesDTO();
                stockChangesDTO.WarehouseId = warehouseId;
                stockChangesDTO.WarehouseName = entSaleCheck.GetString("warehouseName");
                stockChangesDTO.ItemId = entSCheckItemSku.GetInt("itemId");
                stockChangesDTO.ItemSkuId = entSCheckItemSku.GetInt("itemSkuId");
                stockChangesDTO.SourceCode = entSaleCheck.GetString("code");
                stockChangesDTO.AlterNums = alterNums;
                stockChangesDTO.AlterAvailableNums = alterNums;
                stockChangesDTO.BeforeNums = beforeNums;
                stockChangesDTO.AfterNums = beforeNums + alterNums;
                stockChangesDTO.BeforeAvailableNums = beforeAvailableNums;
                stockChangesDTO.AfterAvailableNums = beforeAvailableNums + alterNums;
                // The record is written with this transaction's helper, so it rolls back together
                // with the stock change.
                StockChangeOperation.SaveStockChange(optEnum, stockChangesDTO, dbhelper);
            }
            /*修改商品库存*/
            Entity entItem = new Entity("kc_item2", dbhelper).FindByKey(entSCheckItem.GetInt("itemId"));
            // The item totals change once by the sum of the line: SKUs of 3 and 2 pieces on audit
            // give itemNums -5. A line without SKU rows gives 0.
            if (entItem != null)
            {
                entItem["nums"] = entItem.GetInt("nums") + itemNums;
                entItem["availabeNums"] = entItem.GetInt("availabeNums") + itemNums;
                entItem.UpdateByKey();
            }
        }

        /// <summary>
        /// direction 1 counts the bill as a purchase of its customer, -1 takes it back.
        /// </summary>
        private void ChangeCustomer(IDbHelper dbhelper, Entity entSaleCheck, int direction)
        {
            // A customerId of 0 or one with no kc_customer row changes nothing.
            Entity entCustomer = new Entity("kc_customer", dbhelper).FindByKey(entSaleCheck.GetInt("customerId"));
            if (entCustomer != null)
            {
                // The source order codes of the bill are stored as the customer's last order.
                entCustomer["lasrOrderNo"] = entSaleCheck.GetString("sourceCodes");
                entCustomer["totalbuyTimes"] = entCustomer.GetInt("totalbuyTimes") + direction;
                // Example: totalBuyAmount 500, bill totalAmount 120 and direction -1 give 380;
                // totalbuyTimes drops by one.
                entCustomer["totalBuyAmount"] = DataConvert.ToDecimal(entCustomer["totalBuyAmount"]) + direction * DataConvert.ToDecimal(entSaleCheck["totalAmount"]);
                // Only a new purchase moves lastBuyTime; taking one back leaves it as it was.
                if (direction > 0)
                {
                    entCustomer["lastBuyTime"] = DateTime.Now;
                }
                entCustomer["modifyTime"] = DateTime.Now;
                entCustomer.UpdateByKey();
            }
        }

        /// <summary>
        /// Undoes the audit's order marks: the source orders become not sent out again.
        /// </summary>
        private void ResetOrderState(IDbHelper dbhelper, Entity entSaleCheck)
        {
            // Same split of sourceIds as the audit uses; only KcSaleCheckState is reset, while the
            // order state set at audit is left as it is.
            foreach (string sourceId in entSaleCheck.GetString("sourceIds").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Entity entBillOrder = new Entity("bill_order", dbhelper).FindByKey(DataConvert.ToInt(sourceId));
                if (entBillOrder != null)
                {
                    entBillOrder["KcSaleCheckState"] = (int)SaleCheckEnum.NoSale;
                    entBillOrder["modifyTime"] = DateTime.Now;
                    entBillOrder.UpdateByKey();
                }
            }
        }

        /// <summary>
        /// 销售出库单反审核: an audited bill puts its stock back and becomes unaudited. Returns
        /// false for a bill that is not audited.
        /// </summary>
        public bool RAdudit(int saleCheckId)
        {
            // Reverse audit runs in a transaction of its own; a refusal is thrown so it ends in
            // the catch and returns false.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).FindByKey(saleCheckId);
                // A missing bill is refused just like one that is not audited.
                if (entSaleCheck == null || entSaleCheck.GetInt("state") != 1)
                {
                    throw new Exception("只能反审核已审核的销售出库单");
                }
                IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem", dbhelper).FindByWhere("saleCheckId = {0}", saleCheckId);
                foreach (Entity entSCheckItem in entSCheckItemList)
                {
                    // Direction +1 puts the quantities back; the negative-stock check only applies
                    // to removals, so true here changes nothing.
                    ChangeItemStock(dbhelper, entSaleCheck, entSCheckItem, 1, StockSaleCheckOutOptEnum.SaleCheckUndo, true);
                }
                // The source orders become not sent out again, so they can be put on a new bill
                // and audited.
                ResetOrderState(dbhelper, entSaleCheck);
                entSaleCheck["state"] = 0;
                entSaleCheck["undoPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                entSaleCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                entSaleCheck["undoDate"] = DateTime.Now;
                entSaleCheck["modifyTime"] = DateTime.Now;
                entSaleCheck.UpdateByKey();
                // ChangeCustomer reads customerId and totalAmount from the header, which this
                // method does not change, so the amount taken back equals the amount the audit
                // added.
                ChangeCustomer(dbhelper, entSaleCheck, -1);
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
        /// 销售出库单作废: an audited bill puts its stock back first; the bill becomes void
        /// (state 2). A bill that is already void is left as it is.
        /// </summary>
        public bool Cancel(int saleCheckId)
        {
            // Void runs in a transaction of its own; a missing bill commits nothing and still
            // returns true.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).FindByKey(saleCheckId);
                // State 0 becomes 2 directly, since no stock went out; state 1 first puts stock,
                // orders and customer back; state 2 is left untouched.
                if (entSaleCheck != null && entSaleCheck.GetInt("state") != 2)
                {
                    if (entSaleCheck.GetInt("state") == 1)
                    {
                        IList<Entity> entSCheckItemList = new Entity("kc_saleCheckItem", dbhelper).FindByWhere("saleCheckId = {0}", saleCheckId);
                        foreach (Entity entSCheckItem in entSCheckItemList)
                        {
                            // Same reversal as RAdudit, recorded as a void in the change records.
                            ChangeItemStock(dbhelper, entSaleCheck, entSCheckItem, 1, StockSaleCheckOutOptEnum.SaleCheckInvalid, true);
                        }
                        ResetOrderState(dbhelper, entSaleCheck);
                        ChangeCustomer(dbhelper, entSaleCheck, -1);
                    }
                    // The void state and its person and date are written for an unaudited bill as
                    // well as an audited one.
                    entSaleCheck["state"] = 2;
                    entSaleCheck["cancelPerson"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entSaleCheck["manipulater"] = LoginOnLine.CurLoginUser.UserName.Trim();
                    entSaleCheck["cancelDate"] = DateTime.Now;
                    entSaleCheck["modifyTime"] = DateTime.Now;
                    entSaleCheck.UpdateByKey();
                }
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
        /// 销售出库单删除: only a bill that is not audited; its SKU rows and lines go with it.
        /// </summary>
        public bool Delete(int saleCheckId)
        {
            // Delete runs in a transaction of its own; a missing bill returns true with nothing
            // deleted.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                Entity entSaleCheck = new Entity("kc_saleCheck", dbhelper).FindByKey(saleCheckId);
                if (entSaleCheck != null)
                {
                    // Only audited bills are refused, so unaudited and void bills can be deleted.
                    if (entSaleCheck.GetInt("state") == 1)
                    {
                        throw new Exception("已审核的销售出库单不能删除");
                    }
                    // Children are deleted before their parent: SKU rows, then lines, then the
                    // header.
                    new Entity("kc_saleCheckItemSku", dbhelper).DeleteByWhere("saleCheckId = {0}", saleCheckId);
                    new Entity("kc_saleCheckItem", dbhelper).DeleteByWhere("saleCheckId = {0}", saleCheckId);
                    new Entity("kc_saleCheck", dbhelper).DeleteByKey(saleCheckId);
                }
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
        #endregion

        #region 从订单生成销售出库明细
        /// <summary>
        /// Builds the bill lines from the products of the orders: each product is matched to a
        /// stock SKU by its SKU outer code, then its outer code. The stock columns of a SKU are
        /// those of the given warehouse. Orders already sent out, and products without a matching
        /// SKU, are reported through failOrderCode and codeAndNameList. True when any line was
        /// found.
        /// </summary>
        public bool GetSaleCheckItem(List<Entity> entOrderList, int warehouseId, out IList<ItemDTO> itemDTOList, out Dictionary<int, List<ItemSkuDTO>> itemIdAndItemSkuDTO, out string failOrderCode, out string sucOrderCode, out string sucOrderId, out List<string> codeAndNameList)
        {
            // The outputs are set first so every return path, including a null list, leaves them
            // assigned.
            itemDTOList = new List<ItemDTO>();
            itemIdAndItemSkuDTO = new Dictionary<int, List<ItemSkuDTO>>();
            failOrderCode = string.Empty;
            sucOrderCode = string.Empty;
            sucOrderId = string.Empty;
            codeAndNameList = new List<string>();
            if (entOrderList == null)
            {
                return false;
            }
            foreach (Entity entOrder in entOrderList)
            {
                if (entOrder == null)
                {
                    continue;
                }
                string orderCode = entOrder.GetString("orderCode");
                // An order already sent out is reported whole and none of its products is used.
                if (entOrder.GetInt("KcSaleCheckState") == (int)SaleCheckEnum.SaleOut)
                {
                    failOrderCode += orderCode + ",";
                    codeAndNameList.Add("订单编号：" + orderCode + ",已出库");
                    continue;
                }
                // Products are read by order code, each mapped to at most one stock SKU.
                IList<Entity> entOrderProductList = new Entity("bill_orderProduct").FindByWhere("orderCode = {0}", orderCode);
                foreach (Entity e in entOrderProductList)
                {
                    Entity entItemSku = null;
                    // The SKU outer code is tried first, then the product's outer code; deleted
                    // SKUs (del not 0) never match.
                    if (!string.IsNullOrEmpty(e.GetString("skuOuterCode")))
                    {
                        entItemSku = new Entity("kc_itemSku").GetFirstByWhere("code = {0} and del = 0", e.GetString("skuOuterCode"));
                    }
                    if (entItemSku == null && !string.IsNullOrEmpty(e.GetString("outerCode")))
                    {
                        entItemSku = new Entity("kc_itemSku").GetFirstByWhere("code = {0} and del = 0", e.GetString("outerCode"));
                    }
                    Entity entItem = entItemSku == null ? null : new Entity("kc_item2").FindByKey(entItemSku.GetInt("itemId"));
                    if (entItem == null)
                    {
                        // Codes are comma-wrapped so only whole codes match: with failOrderCode
                        // "112," the test ",112," against ",12," fails, so order 12 is still added
                        // once.
                        if (("," + failOrderCode).IndexOf("," + orderCode + ",") < 0)
                        {
                            failOrderCode += orderCode + ",";
                        }
                        string outerCode = !string.IsNullOrEmpty(e.GetString("skuOuterCode")) ? e.GetString("skuOuterCode") : e.GetString("outerCode");
                        codeAndNameList.Add("商品名称：" + e.GetString("productName") + ",商家编码：" + outerCode);
                        continue;
                    }
                    // An order with both matched and unmatched products appears in both the
                    // success and the fail lists.
                    if (("," + sucOrderCode).IndexOf("," + orderCode + ",") < 0)
                    {
                        sucOrderCode += orderCode + ",";
                        // sucOrderId grows in step with sucOrderCode; CreateSaleInfo trims the
                        // trailing comma before storing both.
                        sucOrderId += entOrder.GetString("id") + ",";
                    }
                    // The quantity is made positive; a product with 0 pieces keeps its price
                    // unadjusted.
                    int nums = Math.Abs(e.GetInt("nums"));
                    decimal price = DataConvert.ToDecimal(e["price"]);
                    if (nums > 0)
                    {
                        // The adjustment is spread over the quantity: price 10, adjustFee -4 and
                        // 2 pieces give 8.
                        price = price + DataConvert.ToDecimal(e["adjustFee"]) / nums;
                    }

                    ItemDTO itemDTO = new ItemDTO();
                    itemDTO.Id = entItem.GetInt("id");
                    itemDTO.Code = entItem.GetString("code");
                    itemDTO.Name = entItem.GetString("name");
                    itemDTO.ShortName = entItem.GetString("shortName");
                    itemDTO.UnitName = entItem.GetString("unitName");
                    itemDTO.DetailInfo = entItemSku.GetString("skuInfoName");
                    itemDTO.Nums = nums;
                    // The product's total price is kept for the grid; it does not feed the SKU
                    // price below.
                    itemDTO.StandardTotalSalePrice = DataConvert.ToDecimal(e["totalPrice"]);
                    // One ItemDTO per matched product, so the same item can appear several times.
                    itemDTOList.Add(itemDTO);

                    if (!itemIdAndItemSkuDTO.ContainsKey(itemDTO.Id))
                    {
                        itemIdAndItemSkuDTO.Add(itemDTO.Id, new List<ItemSkuDTO>());
                    }
                    // The same SKU from several products or orders becomes one ItemSkuDTO, so it
                    // is saved as one SKU row.
                    ItemSkuDTO itemSkuDTO = null;
                    foreach (ItemSkuDTO sku in itemIdAndItemSkuDTO[itemDTO.Id])
                    {
                        if (sku.Id == entItemSku.GetInt("id"))
                        {
                            itemSkuDTO = sku;
                            break;
                        }
                    }
                    if (itemSkuDTO == null)
                    {
                        itemSkuDTO = new ItemSkuDTO();
                        itemSkuDTO.Id = entItemSku.GetInt("id");
                        itemSkuDTO.ItemId = entItemSku.GetInt("itemId");
                        itemSkuDTO.Code = entItemSku.GetString("code");
                        itemSkuDTO.Remark = entItemSku.GetString("remark");
                        itemSkuDTO.SkuName = entItemSku.GetString("skuInfoName");
                        itemSkuDTO.StandardPurchasePrice = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]);
                        itemSkuDTO.Nums = entItemSku.GetInt("nums");
                        itemSkuDTO.AvailabeNums = entItemSku.GetInt("availabeNums");
                        // With a warehouse the stock columns are those of its kc_warehouseItem
                        // row, 0 when the SKU has none there; without one they keep the SKU
                        // totals.
                        if (warehouseId > 0)
                        {
                            Entity entWarehouseItem = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuDTO.Id);
                            itemSkuDTO.Nums = entWarehouseItem == null ? 0 : entWarehouseItem.GetInt("nums");
                            itemSkuDTO.AvailabeNums = entWarehouseItem == null ? 0 : entWarehouseItem.GetInt("availabeNums");
                        }
                        itemIdAndItemSkuDTO[itemDTO.Id].Add(itemSkuDTO);
                    }
                    // Quantities add up while the price is the last product's: 2 pieces at 8, then
                    // 1 at 10, give NewNums 3 and NewPrice 10.
                    itemSkuDTO.NewNums += nums;
                    itemSkuDTO.NewPrice = price;
                }
            }
            // True when at least one SKU matched, even if other orders or products failed.
            return itemIdAndItemSkuDTO.Count > 0;
        }

        /// <summary>
        /// The stored lines of a bill with item names, and the SKU rows of each item (the first
        /// line of an item id supplies them).
        /// </summary>
        internal DataTable GetSaleReturnItem(int saleCheckId, out Dictionary<int, IList<Entity>> itemIdAndItemSkuEnt)
        {
            // Keyed by item id; when one item has several lines only the first line's SKU rows are
            // kept.
            itemIdAndItemSkuEnt = new Dictionary<int, IList<Entity>>();
            // The inner join drops lines whose item has no kc_item2 row.
            string sql = "select a.*, b.name, b.code, b.shortName from kc_saleCheckItem as a, kc_item2 as b where a.itemId = b.id and a.saleCheckId = {0}";
            DataTable dt = DbUtil.FindDtBySql(sql, saleCheckId);
            foreach (DataRow dr in dt.Rows)
            {
                int itemId = DataConvert.ToInt(dr["itemId"]);
                if (!itemIdAndItemSkuEnt.ContainsKey(itemId))
                {
                    itemIdAndItemSkuEnt.Add(itemId, new Entity("kc_saleCheckItemSku").FindByWhere("saleCheckItemId = {0}", DataConvert.ToInt(dr["id"])));
                }
            }
            return dt;
        }

        /// <summary>
        /// The warehouse that stock is taken from for orders automatically: the user's default
        /// warehouse (system parameters), 0 when none is set.
        /// </summary>
        public int GetAutoReduceItemWarehouseId(List<Entity> entOrderList)
        {
            // An empty list gives 0 without reading the configuration.
            if (entOrderList == null || entOrderList.Count == 0)
            {
                return 0;
            }
            int warehouseId = DataConvert.ToInt(GetUserConfig("NetShopStock", "Basic", "defaultWareHouse", "0"));
            // A configured id that is not above 0 or has no kc_warehouse row also gives 0, so
            // orders are then matched against SKU totals.
            if (warehouseId <= 0 || new Entity("kc_warehouse").FindByKey(warehouseId) == null)
            {
                return 0;
            }
            return warehouseId;
        }

        /// <summary>
        /// Makes one saved, unaudited sales-out bill per group of orders (the key is the group,
        /// e.g. one buyer), from the default warehouse.
        /// </summary>
        public void CreateSaleInfo(Dictionary<string, List<Entity>> codeAndEntOrder)
        {
            foreach (string key in codeAndEntOrder.Keys)
            {
                List<Entity> entOrderList = codeAndEntOrder[key];
                int warehouseId = GetAutoReduceItemWarehouseId(entOrderList);
                IList<ItemDTO> itemDTOList;
                Dictionary<int, List<ItemSkuDTO>> itemIdAndItemSkuDTO;
                string failOrderCode, sucOrderCode, sucOrderId;
                List<string> codeAndNameList;
                // A group where no product matched a SKU gets no bill and no log entry.
                if (!GetSaleCheckItem(entOrderList, warehouseId, out itemDTOList, out itemIdAndItemSkuDTO, out failOrderCode, out sucOrderCode, out sucOrderId, out codeAndNameList))
                {
                    continue;
                }
                // The first order of the group supplies the shop, the customer name and the
                // logistics fields of the whole bill.
                Entity entOrder = entOrderList[0];
                SaleCheckDTO saleCheckDTO = new SaleCheckDTO();
                // Each bill gets a new code, so SCheckSaveOrUpdate inserts it.
                saleCheckDTO.Code = CodeGenerator.GetNextCode(CodeRuleEnum.SaleCheckOut);
                saleCheckDTO.CheckType = (int)SaleCheckEnum.SaleOut;
                saleCheckDTO.CreateTime = DateTime.Now;
                saleCheckDTO.SourceCode = sucOrderCode.Trim(',');
                saleCheckDTO.SourceIds = sucOrderId.Trim(',');
                saleCheckDTO.ShopId = entOrder.GetInt("shopId");
                Entity entShop = new Entity("sys_shop").FindByKey(saleCheckDTO.ShopId);
                saleCheckDTO.ShopName = entShop == null ? string.Empty : entShop.GetString("name");
                saleCheckDTO.WarehouseId = warehouseId;
                Entity entWarehouse = new Entity("kc_warehouse").FindByKey(warehouseId);
                saleCheckDTO.WarehouseName = entWarehouse == null ? string.Empty : entWarehouse.GetString("name");
                saleCheckDTO.Customer = entOrder.GetString("buyerNick");
                saleCheckDTO.LogisticsNo = entOrder.GetString("logisticsNo");
                saleCheckDTO.ShipCompany = entOrder.GetString("logisticsCompany");
                IList<SaleCheckItemDTO> saleCheckItemDTOList = new List<SaleCheckItemDTO>();
                // skuCount counts SKU entries over all items and becomes the bill's itemNums.
                int skuCount = 0;
                foreach (int itemId in itemIdAndItemSkuDTO.Keys)
                {
                    SaleCheckItemDTO saleCheckItemDTO = new SaleCheckItemDTO();
                    saleCheckItemDTO.ItemId = itemId;
                    foreach (ItemSkuDTO itemSkuDTO in itemIdAndItemSkuDTO[itemId])
                    {
                        skuCount++;
                        // Line totals come from its SKUs: 3 × 10 and 2 × 8 give Nums 5 and Amount
                        // 46, while Price ends as the last SKU's price, 8.
                        saleCheckItemDTO.Nums += itemSkuDTO.NewNums;
                        saleCheckItemDTO.Amount += itemSkuDTO.NewNums * itemSkuDTO.NewPrice;
                        saleCheckItemDTO.Price = itemSkuDTO.NewPrice;
                    }
                    Entity entItem = new Entity("kc_item2").FindByKey(itemId);
                    saleCheckItemDTO.UnitName = entItem == null ? string.Empty : entItem.GetString("unitName");
                    saleCheckDTO.Nums += saleCheckItemDTO.Nums;
                    saleCheckDTO.Amount += saleCheckItemDTO.Amount;
                    saleCheckItemDTOList.Add(saleCheckItemDTO);
                }
                foreach (Entity ent in entOrderList)
                {
                    // Postage is summed over every order in the group.
                    saleCheckDTO.PostFee += DataConvert.ToDecimal(ent["postFee"]);
                }
                saleCheckDTO.ItemNums = skuCount;
                // DiscountAount equals Amount, and TotalAmount adds postage: Amount 46 and PostFee
                // 10 give 56.
                saleCheckDTO.DiscountAount = saleCheckDTO.Amount;
                saleCheckDTO.TotalAmount = saleCheckDTO.Amount + saleCheckDTO.PostFee;
                // Saved as an unaudited bill, so no stock moves and no order is marked until it is
                // audited.
                if (SaleCheckSave(saleCheckDTO, saleCheckItemDTOList, itemIdAndItemSkuDTO, false, new Dictionary<int, int>()))
                {
                    // A non-empty message returned by SaveLog is written to the file log.
                    string msg = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutAdd, saleCheckDTO.Code);
                    if (!string.IsNullOrEmpty(msg)) { Log.WriteLog(msg); }
                }
            }
        }
        #endregion

        #region 发货地址
        /// <summary>
        /// The shop's default sender address, else its first one; 0 when the shop has none.
        /// </summary>
        public void GetDeliveryId(int shopId, out int deliveryAddressId)
        {
            deliveryAddressId = 0;
            // Addresses marked default sort first, then the lowest id, so the first row is the one
            // returned.
            DataTable dt = DbUtil.FindDtBySql("select id, isDefault from bill_deliveryAddress where shopId = {0} order by isDefault desc, id", shopId);
            if (dt.Rows.Count > 0)
            {
                deliveryAddressId = DataConvert.ToInt(dt.Rows[0]["id"]);
            }
        }

        /// <summary>
        /// Adds a sender address (ID 0) or changes the one with dto.ID. The city and district are
        /// given as sys_sysDistrict ids and stored as their district codes.
        /// </summary>
        public void SaveAddress(DeliveryAddressDTO dto)
        {
            Entity ent = null;
            // An ID that finds no row is treated like 0: a new address is inserted and dto.ID is
            // overwritten with its id.
            if (dto.ID > 0)
            {
                ent = new Entity("bill_deliveryAddress").FindByKey(dto.ID);
            }
            bool isNew = ent == null;
            if (isNew)
            {
                ent = new Entity("bill_deliveryAddress");
                // The shop's first address becomes its default.
                ent["isDefault"] = new Entity("bill_deliveryAddress").GetCountByWhere("shopId = {0}", DataConvert.ToInt(dto.ShopId)) == 0 ? 1 : 0;
            }
            // The shop id is converted from the DTO's value; the same value decides the
            // first-address default above.
            ent["shopId"] = DataConvert.ToInt(dto.ShopId);
            ent["deliveryName"] = dto.DeliveryName;
            ent["companyName"] = dto.CompanyName;
            ent["contact"] = dto.Contact;
            ent["telephone"] = dto.Telephone;
            ent["mobile"] = dto.Mobile;
            ent["zip"] = dto.Zip;
            // City and district arrive as sys_sysDistrict ids and are stored through
            // GetDistrictCode.
            ent["city"] = GetDistrictCode(dto.City);
            ent["district"] = GetDistrictCode(dto.District);
            ent["streetAddress"] = dto.StreetAddress;
            ent["custom1"] = dto.Custom1;
            ent["custom2"] = dto.Custom2;
            ent["custom3"] = dto.Custom3;
            if (isNew)
            {
                // The new id is written back into the DTO for the caller.
                dto.ID = ent.Insert().GetInt("id");
            }
            else
            {
                ent.UpdateByKey();
            }
        }

        /// <summary>
        /// The district code of a sys_sysDistrict id; empty for no id.
        /// </summary>
        private string GetDistrictCode(string districtId)
        {
            // An id not above 0 stores an empty value rather than looking anything up.
            if (DataConvert.ToInt(districtId) <= 0)
            {
                return string.Empty;
            }
            Entity ent = new Entity("sys_sysDistrict").FindByKey(DataConvert.ToInt(districtId));
            if (ent == null || string.IsNullOrEmpty(ent.GetString("districtCode")))
            {
                // An id with no district row, or one without a code, is stored as it was given.
                return districtId;
            }
            return ent.GetString("districtCode");
        }

        /// <summary>
        /// The sender addresses of a shop; disDt holds the districts of the shop's platform
        /// (districtCode, parent, district) to name their city and district codes.
        /// </summary>
        public DataTable GetDeliveryAddress(int shopId, int sysId, out DataTable disDt)
        {
            // disDt holds only the districts of the given platform that are not deleted.
            disDt = DbUtil.FindDtBySql("select districtCode, parent, district from sys_sysDistrict where sysid = {0} and del = 0", sysId);
            return DbUtil.FindDtBySql("select * from bill_deliveryAddress where shopId = {0} order by id", shopId);
        }

        /// <summary>
        /// The sender address with the given id, or all addresses of the shop when no id is given,
        /// with the province, city and district names as p, c and d.
        /// </summary>
        public DataTable GetDeliveryAddress(string deliveryAddressId, string shopId)
        {
            DataTable dt = null;
            // Only an id above 0 is looked up; an id that finds no row also falls back to all
            // addresses of the shop.
            if (DataConvert.ToInt(deliveryAddressId) > 0)
            {
                dt = DbUtil.FindDtBySql("select * from bill_deliveryAddress where id = {0}", DataConvert.ToInt(deliveryAddressId));
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                dt = DbUtil.FindDtBySql("select * from bill_deliveryAddress where shopId = {0} order by id", DataConvert.ToInt(shopId));
            }
            // p, c and d are added after the query and stay empty when the codes are not found.
            dt.Columns.Add("p");
            dt.Columns.Add("c");
            dt.Columns.Add("d");
            foreach (DataRow dr in dt.Rows)
            {
                // The city code gives the province (its parent) and the city name; the district
                // code gives only the district name.
                DataRow city = FindDistrict(DataConvert.ToString(dr["city"]));
                if (city != null)
                {
                    dr["p"] = city["parent"];
                    dr["c"] = city["district"];
                }
                DataRow district = FindDistrict(DataConvert.ToString(dr["district"]));
                if (district != null)
                {
                    dr["d"] = district["district"];
                }
            }
            return dt;
        }

        /// <summary>
        /// A district row (parent, district) by district code, from sys_sysDistrict, else from
        /// sys_district.
        /// </summary>
        private DataRow FindDistrict(string districtCode)
        {
            // An empty or blank code returns null without a query.
            if (string.IsNullOrEmpty(districtCode.Trim()))
            {
                return null;
            }
            // sys_sysDistrict is tried first, then sys_district for codes it does not have.
            DataTable dt = DbUtil.FindDtBySql("select parent, district from sys_sysDistrict where districtCode = {0}", districtCode.Trim());
            if (dt.Rows.Count == 0)
            {
                dt = DbUtil.FindDtBySql("select parent, district from sys_district where districtCode = {0}", districtCode.Trim());
            }
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// "province city county" of a district id; false when the district or its parent is
        /// unknown.
        /// </summary>
        public bool GetAddressInfo(int districtId, ref string addressStr)
        {
            // Province comes from the city row's parent, city from the district row's parent, and
            // county from the district itself.
            Entity district = new Entity("sys_sysDistrict").FindByKey(districtId);
            if (district == null)
            {
                // On false the ref string is left as it was, so SaleCheckPrint then keeps the
                // receiver district text.
                return false;
            }
            Entity city = new Entity("sys_sysDistrict").FindByKey(district.GetInt("parentId"));
            if (city == null)
            {
                return false;
            }
            addressStr = city.GetString("parent") + " " + district.GetString("parent") + " " + district.GetString("district");
            return true;
        }
        #endregion

        #region 打印
        /// <summary>
        /// The delivery-note rows of the bills: one row per SKU, with the bill, the receiver (from
        /// the first source order, else the customer), the sender address of the shop and the
        /// printing columns copy and memoBox.
        /// </summary>
        internal DataTable SaleCheckPrint(List<int> idsList)
        {
            // All columns hold text except copy, which is an integer.
            DataTable dt = new DataTable();
            foreach (string col in new string[] { "saleCheckId", "saleCheckCode", "createTime", "shopId", "shopName", "saleAccount", "orderCode", "sourceIds",
                "customer", "buyerNick", "receiverName", "bPhone", "bMobile", "buyerPhone", "receiverZip", "receiverDistrictID", "receiverDistrict", "districtAddr",
                "buyerAddress", "deliveryAddressId", "saleName", "saleAddress", "sPhone", "sMobile", "shipCompany", "logisticsNo", "postFee", "totalAmount",
                "remark", "title", "memo", "memoBox", "itemCode", "itemName", "skuCode", "skuInfoName", "unitName", "nums", "price", "amount" })
            {
                dt.Columns.Add(col);
            }
            dt.Columns.Add("copy", typeof(int));
            // Print settings are read once for all bills.
            LogisiticsBillPrintSettingDTO setting = ReadPrintCnt();
            foreach (int id in idsList)
            {
                // Only sale-out bills of the current user are printed; other ids are skipped
                // silently.
                Entity entSaleCheck = new Entity("kc_saleCheck").GetFirstByWhere("id = {0} and checkType = 1 and sszgUserName = {1}", id, LoginOnLine.CurLoginUser.UserName);
                if (entSaleCheck == null)
                {
                    continue;
                }
                Entity entShop = new Entity("sys_shop").FindByKey(entSaleCheck.GetInt("shopId"));
                Entity entOrder = null;
                // Only the first source order supplies the receiver and sender address.
                string[] sourceIds = entSaleCheck.GetString("sourceIds").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (sourceIds.Length > 0)
                {
                    entOrder = new Entity("bill_order").FindByKey(DataConvert.ToInt(sourceIds[0]));
                }
                Entity entCustomer = new Entity("kc_customer").FindByKey(entSaleCheck.GetInt("customerId"));
                // The sender is the order's delivery address, else the shop's default or first
                // one.
                int deliveryAddressId = entOrder == null ? 0 : entOrder.GetInt("deliveryAddressId");
                if (deliveryAddressId <= 0)
                {
                    GetDeliveryId(entSaleCheck.GetInt("shopId"), out deliveryAddressId);
                }
                // Shop "0" is passed, so an address id that finds no row falls back to the
                // addresses of shop 0.
                DataTable dtAddress = GetDeliveryAddress(DataConvert.ToString(deliveryAddressId), "0");
                DataRow drAddress = dtAddress.Rows.Count > 0 ? dtAddress.Rows[0] : null;

                // One output row per line or SKU of the bill, each repeating the bill, receiver
                // and sender columns.
                DataTable dtItem = GetSaleCheckItemList(id);
                foreach (DataRow drItem in dtItem.Rows)
                {
                    DataRow dr = dt.Rows.Add();
                    dr["saleCheckId"] = id;
                    dr["saleCheckCode"] = entSaleCheck.GetString("code");
                    // Only the date part of the bill time is printed.
                    dr["createTime"] = entSaleCheck.GetDate("createTime").ToShortDateString();
                    dr["shopId"] = entSaleCheck.GetInt("shopId");
                    dr["shopName"] = entSaleCheck.GetString("shopName");
                    if (entShop != null)
                    {
                        dr["saleAccount"] = entShop.GetString("username");
                    }
                    dr["orderCode"] = entSaleCheck.GetString("sourceCodes");
                    dr["sourceIds"] = entSaleCheck.GetString("sourceIds");
                    dr["customer"] = entSaleCheck.GetString("customer");
                    if (entOrder != null)
                    {
                        dr["buyerNick"] = entOrder.GetString("buyerNick");
                        dr["receiverName"] = entOrder.GetString("receiverName");
                        dr["bPhone"] = entOrder.GetString("receiverPhone");
                        dr["bMobile"] = entOrder.GetString("receiverMobile");
                        dr["receiverZip"] = entOrder.GetString("receiverZip");
                        dr["receiverDistrictID"] = entOrder.GetInt("receiverDistrictID");
                        dr["receiverDistrict"] = entOrder.GetString("receiverDistrict");
                        dr["buyerAddress"] = entOrder.GetString("receiverStreetAddress");
                    }
                    else if (entCustomer != null)
                    {
                        dr["buyerNick"] = entCustomer.GetString("name");
                        dr["receiverName"] = entCustomer.GetString("consignee");
                        dr["bPhone"] = entCustomer.GetString("phone");
                        dr["bMobile"] = entCustomer.GetString("mobile");
                        dr["receiverZip"] = entCustomer.GetString("zip");
                        dr["receiverDistrictID"] = entCustomer.GetInt("sysDistrictId");
                        dr["receiverDistrict"] = entCustomer.GetString("sysDistrict");
                        dr["buyerAddress"] = entCustomer.GetString("address");
                    }
                    // The receiver district text is kept unless its id resolves to "province city
                    // county".
                    string districtAddr = DataConvert.ToString(dr["receiverDistrict"]);
                    if (DataConvert.ToInt(dr["receiverDistrictID"]) > 0)
                    {
                        GetAddressInfo(DataConvert.ToInt(dr["receiverDistrictID"]), ref districtAddr);
                    }
                    dr["districtAddr"] = districtAddr;
                    // Phone and mobile are joined with a comma, skipping empty ones: phone A and
                    // mobile B give "A,B", mobile alone gives "B".
                    string phone = string.Empty;
                    if (!string.IsNullOrEmpty(DataConvert.ToString(dr["bPhone"])))
                    {
                        phone += DataConvert.ToString(dr["bPhone"]) + ",";
                    }
                    if (!string.IsNullOrEmpty(DataConvert.ToString(dr["bMobile"])))
                    {
                        phone += DataConvert.ToString(dr["bMobile"]) + ",";
                    }
                    dr["buyerPhone"] = phone.TrimEnd(',');
                    if (drAddress != null)
                    {
                        dr["deliveryAddressId"] = drAddress["id"];
                        dr["saleName"] = drAddress["deliveryName"];
                        // The sender address is province, city, district and street joined without
                        // separators.
                        dr["saleAddress"] = DataConvert.ToString(drAddress["p"]) + DataConvert.ToString(drAddress["c"]) + DataConvert.ToString(drAddress["d"]) + DataConvert.ToString(drAddress["streetAddress"]);
                        dr["sPhone"] = drAddress["telephone"];
                        dr["sMobile"] = drAddress["mobile"];
                    }
                    dr["shipCompany"] = entSaleCheck.GetString("shipCompany");
                    dr["logisticsNo"] = entSaleCheck.GetString("logisticsNo");
                    // Postage and total are copied as text.
                    dr["postFee"] = entSaleCheck.GetString("postFee");
                    dr["totalAmount"] = entSaleCheck.GetString("totalAmount");
                    dr["remark"] = entSaleCheck.GetString("remark");
                    dr["title"] = setting.titlecCntent;
                    dr["memo"] = setting.memo;
                    // memoBox starts empty and copy at 1 on every row.
                    dr["memoBox"] = string.Empty;
                    dr["copy"] = 1;
                    dr["itemCode"] = drItem["itemCode"];
                    dr["itemName"] = drItem["itemName"];
                    dr["skuCode"] = drItem["skuCode"];
                    dr["skuInfoName"] = drItem["skuInfoName"];
                    dr["unitName"] = drItem["unitName"];
                    dr["nums"] = drItem["nums"];
                    dr["price"] = drItem["price"];
                    dr["amount"] = drItem["amount"];
                }
            }
            return dt;
        }

        /// <summary>
        /// Marks the bills as printed and logs the print of each.
        /// </summary>
        internal void UpdateSaleCheckPrint(List<int> idsList)
        {
            // Each bill is updated on its own, without a shared transaction; ids with no bill are
            // skipped.
            foreach (int id in idsList)
            {
                Entity ent = new Entity("kc_saleCheck").FindByKey(id);
                if (ent != null)
                {
                    // The print is recorded by user name; printedPersonId is always 0.
                    ent["printedPersonId"] = 0;
                    ent["printedPerson"] = LoginOnLine.CurLoginUser.UserName;
                    ent["printed"] = 1;
                    ent["printedDate"] = DateTime.Now;
                    ent["modifyTime"] = DateTime.Now;
                    ent.UpdateByKey();
                    // One log entry per printed bill, by its code.
                    string msg = LogOperation.SaveLog(SaleCheckOutOptEnum.saleCheckOutPrint, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(msg)) { Log.WriteLog(msg); }
                }
            }
        }

        /// <summary>
        /// Writes the sender address and the receiver of the printed notes back to the source
        /// orders of each bill.
        /// </summary>
        internal void SaveDeliveryInfo(DataTable dataTable)
        {
            // Rows repeat per SKU, so only the first row of each bill code is used and later rows
            // of the same bill are ignored.
            List<string> doneCodes = new List<string>();
            foreach (DataRow dr in dataTable.Rows)
            {
                string code = DataConvert.ToString(dr["saleCheckCode"]);
                if (doneCodes.Contains(code))
                {
                    continue;
                }
                doneCodes.Add(code);
                // Every source order of the bill gets the same receiver and sender data.
                foreach (string sourceId in DataConvert.ToString(dr["sourceIds"]).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Entity entOrder = new Entity("bill_order").FindByKey(DataConvert.ToInt(sourceId));
                    if (entOrder == null)
                    {
                        continue;
                    }
                    // The sender is written only when the row has an address id; otherwise the
                    // order keeps its own.
                    if (DataConvert.ToInt(dr["deliveryAddressId"]) > 0)
                    {
                        entOrder["deliveryAddressId"] = DataConvert.ToInt(dr["deliveryAddressId"]);
                        entOrder["deliveryAddress"] = DataConvert.ToString(dr["saleAddress"]);
                    }
                    entOrder["receiverName"] = DataConvert.ToString(dr["receiverName"]);
                    entOrder["receiverPhone"] = DataConvert.ToString(dr["bPhone"]);
                    entOrder["receiverMobile"] = DataConvert.ToString(dr["bMobile"]);
                    entOrder["receiverZip"] = DataConvert.ToString(dr["receiverZip"]);
                    entOrder["receiverDistrictID"] = DataConvert.ToInt(dr["receiverDistrictID"]);
                    entOrder["receiverDistrict"] = DataConvert.ToString(dr["receiverDistrict"]);
                    //修改过的收货人，buyerAddress 是地区加详细地址
                    string street = DataConvert.ToString(dr["buyerAddress"]);
                    string district = DataConvert.ToString(dr["receiverDistrict"]);
                    // A changed address that starts with the district text loses that prefix:
                    // district "North" and address "NorthMain St 5" store "Main St 5". An
                    // unchanged address is stored as it is.
                    if (street != entOrder.GetString("receiverStreetAddress") && district.Length > 0 && street.StartsWith(district))
                    {
                        street = street.Substring(district.Length);
                    }
                    entOrder["receiverStreetAddress"] = street;
                    entOrder["modifyTime"] = DateTime.Now;
                    entOrder.UpdateByKey();
                }
            }
        }
        #endregion

        #region 发货单打印内容设置
        /// <summary>
        /// Section of the user config that holds the delivery-note print settings.
        /// </summary>
        private const string PrintSection = "LogisticsBillPrint";

        /// <summary>
        /// The delivery-note print settings of the user (user config NetShopStock /
        /// LogisticsBillPrint), with defaults for what was never saved.
        /// </summary>
        public LogisiticsBillPrintSettingDTO ReadPrintCnt()
        {
            LogisiticsBillPrintSettingDTO dto = new LogisiticsBillPrintSettingDTO();
            // Each value falls back to its default when the user never saved it; the flags are
            // read back from text.
            dto.showTitle = DataConvert.ToBoolean(GetUserConfig("NetShopStock", PrintSection, "showTitle", "true"));
            dto.titlecCntent = GetUserConfig("NetShopStock", PrintSection, "titleContent", "发货单");
            dto.showPage = DataConvert.ToBoolean(GetUserConfig("NetShopStock", PrintSection, "showPage", "true"));
            dto.titleSize = GetUserConfig("NetShopStock", PrintSection, "titleSize", "16");
            dto.contentSize = GetUserConfig("NetShopStock", PrintSection, "contentSize", "12");
            dto.showMemo = DataConvert.ToBoolean(GetUserConfig("NetShopStock", PrintSection, "showMemo", "false"));
            dto.memo = GetUserConfig("NetShopStock", PrintSection, "memo", "");
            dto.paperSize = GetUserConfig("NetShopStock", PrintSection, "paperSize", "A4");
            // The config keys must match those in WritePrintCnt; this one is copiesPerPaper while
            // the DTO field is copiesPerPerper.
            dto.copiesPerPerper = GetUserConfig("NetShopStock", PrintSection, "copiesPerPaper", "1");
            dto.printCopies = GetUserConfig("NetShopStock", PrintSection, "printCopies", "1");
            dto.showCopyTitle = DataConvert.ToBoolean(GetUserConfig("NetShopStock", PrintSection, "showCopyTitle", "true"));
            dto.copyTitle1 = GetUserConfig("NetShopStock", PrintSection, "copyTitle1", "第一联");
            dto.copyTitle2 = GetUserConfig("NetShopStock", PrintSection, "copyTitle2", "第二联");
            dto.copyTitle3 = GetUserConfig("NetShopStock", PrintSection, "copyTitle3", "第三联");
            dto.copyTitle4 = GetUserConfig("NetShopStock", PrintSection, "copyTitle4", "第四联");
            return dto;
        }

        /// <summary>
        /// Writes the same fifteen keys ReadPrintCnt reads; sizes and copy counts are stored as
        /// text and flags as their string form.
        /// </summary>
        public void WritePrintCnt(LogisiticsBillPrintSettingDTO dto)
        {
            SetUserConfig("NetShopStock", PrintSection, "showTitle", dto.showTitle.ToString());
            SetUserConfig("NetShopStock", PrintSection, "titleContent", dto.titlecCntent);
            SetUserConfig("NetShopStock", PrintSection, "showPage", dto.showPage.ToString());
            SetUserConfig("NetShopStock", PrintSection, "titleSize", dto.titleSize);
            SetUserConfig("NetShopStock", PrintSection, "contentSize", dto.contentSize);
            SetUserConfig("NetShopStock", PrintSection, "showMemo", dto.showMemo.ToString());
            SetUserConfig("NetShopStock", PrintSection, "memo", dto.memo);
            SetUserConfig("NetShopStock", PrintSection, "paperSize", dto.paperSize);
            SetUserConfig("NetShopStock", PrintSection, "copiesPerPaper", dto.copiesPerPerper);
            SetUserConfig("NetShopStock", PrintSection, "printCopies", dto.printCopies);
            SetUserConfig("NetShopStock", PrintSection, "showCopyTitle", dto.showCopyTitle.ToString());
            SetUserConfig("NetShopStock", PrintSection, "copyTitle1", dto.copyTitle1);
            SetUserConfig("NetShopStock", PrintSection, "copyTitle2", dto.copyTitle2);
            SetUserConfig("NetShopStock", PrintSection, "copyTitle3", dto.copyTitle3);
            SetUserConfig("NetShopStock", PrintSection, "copyTitle4", dto.copyTitle4);
        }
        #endregion
    }
}
