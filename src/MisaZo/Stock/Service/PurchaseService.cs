/*
 * Reads and maintains purchase orders stored in three linked tables: a kc_purchase header,
 * kc_purchaseItem lines that point to it by purchaseId, and kc_purchaseItemSku rows that point to
 * a line by purchaseItemId and to the header by purchaseId. Several queries limit rows to
 * sszgUserName equal to the current login's user name. PurchaseSave, DelPurcharse and
 * CombinePurcharse make their changes to all three tables through one IDbHelper transaction, and
 * its helpers must use the same helper to join it. When saving, the header is written first
 * because its id becomes the purchaseId of every line and SKU row. State and print updates write
 * each header on its own, with no transaction.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;


using CommonUtil;
using DataUtil;
using NetShop.Stock.Common;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// Query and persistence methods for purchase orders. Each call reads the current user through
    /// OperateUtil.LoginOnLine, so a login must exist before any method that filters by or stamps
    /// sszgUserName runs.
    /// </summary>
    public class PurchaseService:BaseService
    {
        /// <summary>
        /// 查找采购单主要
        /// </summary>
        /// <param name="searcheText"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="auditName"></param>
        /// <returns></returns>
        public DataTable SearchPurchaseDT(string searcheText, DateTime beginTime, DateTime endTime, string auditName,bool notInNums)
        {
            // Builds the header search; {0} is the owner's user name and the placeholders must
            // stay numbered in the same order as the values added to args below.
            StringBuilder sql = new StringBuilder("select " +
               "id, " +
                    "state," +
                    "code," +
                    "createTime," +
                    "provider," +
                    "billNo," +
                    "itemNums," +
                    "amount," +
                    "discountAount," +
                    "functionary," +
                    "checkDate," +
                    "remark from kc_purchase where sszgUserName={0}");
            // args index i fills placeholder {i}, so the owner name must be added first.
            List<object> args = new List<object>();
            args.Add(OperateUtil.LoginOnLine.CurLoginUser.UserName);
            if (!string.IsNullOrEmpty(searcheText))
            {
                // Wraps the text in % for a contains-match, e.g. "A12" becomes "%A12%". The same
                // pattern is added four times, once for each of {1} to {4}.
                string pattern = "%" + searcheText + "%";
                sql.Append(" and (code like {1} or provider like {2} or billNo like {3} or remark like {4})");
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
            }
            // A DateTime's ToString result is never empty, so this condition holds on every call
            // and the createTime range is always applied; callers must pass a real start and end
            // time.
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sql.Append(" and createTime between '"+beginTime.ToString("yyyy-MM-dd HH:mm:ss")+"' and '"+endTime.ToString("yyyy-MM-dd HH:mm:ss")+"'");
            }
            // Only these two exact labels filter by state (1 for audited, 0 for not audited); any
            // other text, including null, returns orders in every state.
            if (auditName == "已审核")
            {
                sql.Append(" and state=1");
            }
            else if (auditName == "未审核")
            {
                sql.Append(" and state=0");
            }
            // Newest-modified orders come first.
            sql.Append(" order by modifyTime desc");
            DataTable dt = DbUtil.FindDtBySql(sql.ToString(), args.ToArray());
            
            #region 分装的代码

            // Filters the fetched headers by how many units of their lines are still not received.
            // Removing a row shifts the later rows down one index, so i is decremented to look at
            // the row that moved into slot i.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dtRow = dt.Rows[i];
                string sqlItemNums = "select notInNums from kc_purchaseItem where  purchaseId ={0}";
                // Issues one extra query per header to read the notInNums of its lines.
                DataTable dtItemNums = DbUtil.FindDtBySql(sqlItemNums,DataConvert.ToInt( dtRow["id"]));
                // A header with no lines is kept in both modes because neither removal branch
                // runs.
                if (dtItemNums!=null &&dtItemNums.Rows.Count >0)
                {
                    DataRow[] drArray = null;
                    // notInNums = true keeps only orders whose lines are all fully received. With
                    // lines [0, 3], one row matches "0 or null" out of two, the counts differ, and
                    // the order is dropped.
                    if (notInNums)
                    {
                        drArray = dtItemNums.Select("notInNums=0 or notInNums is null");
                        if (drArray != null && drArray.Length != dtItemNums.Rows.Count)
                        {
                            dt.Rows.Remove(dtRow);
                            i--;
                        }
                    }
                    else 
                    {
                        // notInNums = false keeps only orders with at least one line that still
                        // has units outstanding. With lines [0, 3], one row matches "> 0", so the
                        // order stays; with [0, null], none match and it is removed.
                        drArray = dtItemNums.Select("notInNums>0");
                        if (drArray != null && drArray.Length == 0)
                        {
                            dt.Rows.Remove(dtRow);
                            i--;
                        }
                    }
                    
                }

            } 
            #endregion  

            return dt;
        }
        /// <summary>
        /// 查找采购入库
        /// </summary>
        /// <param name="searcheText"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="auditName"></param>
        /// <returns></returns>
        public DataTable SearchPurchaseDT(string searcheText, DateTime beginTime, DateTime endTime, string auditName)
        {
            // Same header search and filters as the overload above, without the per-line
            // received-quantity filter, so it runs a single query.
            StringBuilder sql = new StringBuilder("select " +
               "id, " +
                    "state," +
                    "code," +
                    "createTime," +
                    "provider," +
                    "billNo," +
                    "itemNums," +
                    "amount," +
                    "discountAount," +
                    "functionary," +
                    "checkDate," +
                    "remark from kc_purchase where sszgUserName={0}");
            List<object> args = new List<object>();
            args.Add(OperateUtil.LoginOnLine.CurLoginUser.UserName);
            if (!string.IsNullOrEmpty(searcheText))
            {
                string pattern = "%" + searcheText + "%";
                sql.Append(" and (code like {1} or provider like {2} or billNo like {3} or remark like {4})");
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
            }
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sql.Append(" and createTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            if (auditName == "已审核")
            {
                sql.Append(" and state=1");
            }
            else if (auditName == "未审核")
            {
                sql.Append(" and state=0");
            }
            sql.Append(" order by modifyTime desc");

            DataTable dt = DbUtil.FindDtBySql(sql.ToString(), args.ToArray());
            return dt;
        }
        /// <summary>
        /// 获取采购单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entity GetEntByPurchase(int id)
        {
            // Loads the whole header row by primary key.
            return new Entity("kc_purchase").FindByKey(id);
        }
        /// <summary>
        /// 获取采购单明细
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <returns></returns>
        public DataTable GetPurchaseItemList(int purchaseId)
        {
            // The RIGHT OUTER JOIN keeps every line of the purchase even when it has no SKU rows;
            // such a line comes back once, with the a.* SKU columns empty. Unaliased nums, price,
            // inNums and notInNums are SKU-level values, while the line's own values come back
            // under the item* aliases.
            StringBuilder sql = new StringBuilder(@"SELECT x.itemId, a.itemSkuId, a.purchaseItemId, a.nums, a.price, a.inNums, a.notInNums, a.amount, a.finalPrice, x.id, 
                      x.purchaseId, x.price AS itemPrice, x.nums AS itemNums, 
                      x.amount AS itemAmount, x.inNums AS itemInNums, x.notInNums AS itemNotInNums, 
                      x.finalPrice AS itemFinalPrice, a.remark
FROM         kc_purchaseItemSku AS a RIGHT OUTER JOIN
                          (SELECT     id, purchaseId, itemId, price, nums, amount, inNums, notInNums, 
                                                   finalPrice, remark
                            FROM          kc_purchaseItem
                            WHERE      (purchaseId ={0})"+
                            ") AS x ON a.purchaseItemId = x.id");
            // Each result row is one SKU row of the purchase, or one bare line when the line has
            // no SKU rows.
            IList<EntityCustom> itemSkuList = DbUtil.FindBySql(sql.ToString(),purchaseId);
            // Builds the display table by hand. Only the columns given a decimal type hold
            // numbers; the rest take whatever value is assigned.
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
            dt.Columns.Add("inNums");
            dt.Columns.Add("noInNums");
            dt.Columns.Add("finalPrice", typeof(decimal));
            dt.Columns.Add("remark");
            dt.Columns.Add("itemid");
            DataRow dr = null;
            foreach (EntityCustom item in itemSkuList)
            {
                // Rows.Add() with no values appends an empty row first, which is then filled
                // column by column.
                dr = dt.Rows.Add();
                int itemId = item.GetInt("itemid");
                int itemSkuId = item.GetInt("itemSkuId");
                // Two more queries per result row fetch the product's names and the SKU's code,
                // label and prices, limited to the listed columns.
                Entity entItem = new Entity("kc_item2").FindByKey(itemId,new string[]{"name","code","shortName","standardPurchasePrice"});
                Entity entItemSku = new Entity("kc_itemSku").FindByKey(itemSkuId,new string[]{"code","skuInfoName","standardPurchasePrice","lastPurchasePrice"});
                dr["itemCode"] = entItem.GetString("code");
                dr["itemName"] = entItem.GetString("name");
                dr["shortName"] = entItem.GetString("shortName");
                dr["skuCode"] = entItemSku.GetString("code");
                dr["skuInfoName"] = entItemSku.GetString("skuInfoName");
                // The discount column is left as an empty string.
                dr["discount"] = "";
                // The standard price comes from the SKU, not from the product row fetched just
                // above.
                dr["standardPrice"] = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]);//标准折扣价
                dr["nums"] = item.GetInt("nums");
                dr["price"] = DataConvert.ToDecimal(item["price"]);//折扣价
                // Standard amount = SKU standard purchase price × SKU quantity, e.g. 12.50 × 4 =
                // 50.00.
                dr["standardAmount"] = DataConvert.ToDecimal(entItemSku["standardPurchasePrice"]) * item.GetInt("nums");
                // Total amount uses the price stored on the purchase SKU row, e.g. 11.00 × 4 =
                // 44.00, so the difference from standardAmount reflects the agreed price.
                dr["totalAmount"] = DataConvert.ToDecimal(item["price"]) * item.GetInt("nums");
                dr["inNums"] = item.GetInt("inNums");
                dr["noInNums"] = item.GetInt("notInNums");
                // finalPrice shows the SKU's last purchase price from kc_itemSku, not the
                // finalPrice column selected from the purchase tables.
                dr["finalPrice"] = entItemSku.GetDouble("lastPurchasePrice");//最近进价
                dr["remark"] = item.GetString("remark").Trim();
            }
            // DefaultView has no sort or filter set here, so ToTable returns a copy with the same
            // rows in the same order.
            DataView dv = dt.DefaultView;
            return dv.ToTable();
        }
        /// <summary>
        /// 获取采购单商品没有规格的
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public DataTable GetPurchaseItem(int purchaseId, out Dictionary<int, IList<Entity>> dicItemIdAndItemSku)
        {
            // Maps each product id on the purchase to the SKU rows of its line; the out value is
            // created before any query so callers always receive a dictionary.
            dicItemIdAndItemSku = new Dictionary<int, IList<Entity>>();
            DataTable itemDT = null;
            // The join through the WHERE clause drops lines whose itemId has no kc_item2 row;
            // b.name, b.code and b.shortName are added to every column of the line.
            string strItemSql = "select a.*,b.name,b.code,b.shortName from kc_purchaseItem as a ,kc_item2 as b where a.itemId = b.id and purchaseId ={0}";
            itemDT = DbUtil.FindDtBySql(strItemSql,purchaseId);
            IList<Entity> itemSkuList;
            foreach (DataRow dr in itemDT.Rows)
            {
                // One query per line loads that line's SKU rows.
                itemSkuList = new Entity("kc_purchaseItemSku").FindByWhere("purchaseItemId = {0}",dr["id"]);
                // If two lines share a product id, only the first line's SKU rows are kept in the
                // dictionary.
                if (!dicItemIdAndItemSku.ContainsKey(DataConvert.ToInt(dr["itemId"])))
                {
                    dicItemIdAndItemSku.Add(DataConvert.ToInt(dr["itemId"]), itemSkuList);
                }
            }
            return itemDT;
        }
        /// <summary>
        /// 查找商品主要
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="sortId"></param>
        /// <returns></returns>
        public DataTable SearchItems(string searchText,int sortId)
        {
            // Returns only products not deleted (del=0), marked valid, and owned by the current
            // user.
            string strSql = "SELECT [id],[name],[shortName],[code],[unitName],[skuId],[nums],[availabeNums],[costPrice],[pic] FROM [kc_item2] where del=0 and valid=1 and sszgUserName={0} ";
            List<object> args = new List<object>();
            args.Add(OperateUtil.LoginOnLine.CurLoginUser.UserName);
            if (!string.IsNullOrEmpty(searchText))
            {
                string pattern = "%" + searchText + "%";
                // The pattern fills {1} to {4} and also matches the Pyszm column.
                string strTemp = " and (code like {1} or name like {2} or shortName like {3} or Pyszm like {4}) ";
                strSql+= strTemp;
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
            }
            // A sortId of 0 or below means no category filter.
            if (sortId > 0)
            {
                strSql += " and sortId=" + sortId;
            }
            DataTable dt = DbUtil.FindDtBySql(strSql, args.ToArray());
            return dt;
        }
        /// <summary>
        /// 查找商品主要
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="sortId"></param>
        /// <returns></returns>
        public DataTable SearchItems(string searchText, int sortId,int wareHouseId)
        {
            // The inner query adds up nums and availabeNums over every row of the product in the
            // given warehouse, e.g. two SKU rows with 5 and 7 give nums 12. That total is then
            // joined back to kc_item2 for names and prices. Products with no row in the warehouse
            // are not returned.
            string strSql = "SELECT a.name,a.shortName,a.code, a.unitName, a.costPrice,a.pic, x.nums, x.availabeNums,x.itemid " +
                "FROM     (SELECT a.itemId, SUM(a.nums) AS nums, SUM(a.availabeNums) AS availabeNums  " +
                "FROM   kc_item2 AS b INNER JOIN kc_warehouseItem AS a ON a.itemId = b.id      WHERE  (a.warehouseId = {0}) " +
                " AND (b.del = 0) and b.valid=1  GROUP BY a.itemId)  AS x LEFT OUTER JOIN   kc_item2 AS a ON a.id = x.itemId where 1=1";
            List<object> args = new List<object>();
            // Here {0} is the warehouse id, so the search pattern again starts at {1}.
            args.Add(wareHouseId);
            if (!string.IsNullOrEmpty(searchText))
            {
                string pattern = "%" + searchText + "%";
                string strTemp = " and (code like {1} or name like {2} or shortName like {3} or a.Pyszm like {4}) ";
                strSql += strTemp;
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
                args.Add(pattern);
            }
            if (sortId > 0)
            {
                strSql += " and a.sortId=" + sortId;
            }
            DataTable dt = DbUtil.FindDtBySql(strSql, args.ToArray());
            return dt;
        }
        /// <summary>
        /// 获取商品所有规格
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <returns></returns>
        public DataTable GetItemSkuDT(int purchaseId)
        {
            // The argument is compared with kc_itemSku.itemid, so this lists the non-deleted SKUs
            // of one product together with their overall stock and standard prices.
            string strSql = "SELECT id,itemid ,code,skuInfoName,nums,availabeNums,standardPurchasePrice,standardSalePrice,remark from kc_itemSku WHERE itemid={0} and del=0 ";
            return DbUtil.FindDtBySql(strSql,purchaseId);
        }
        /// <summary>
        /// 获取商品所有规格
        /// </summary>
        /// <param name="itemid"></param>
        /// <returns></returns>
        public DataTable GetItemSkuDT(int itemid, int wareHouseId)
        {
            // Gives each SKU's stock in a single warehouse. The inner join leaves out SKUs that
            // have no kc_warehouseItem row for that warehouse.
            string strSql = "SELECT a.id, a.itemId, a.code, a.skuInfoName, b.nums, b.availabeNums, a.standardPurchasePrice,a.standardSalePrice FROM kc_warehouseItem AS b INNER JOIN kc_itemSku AS a ON a.id = b.itemSkuId WHERE (a.itemId = {0}) AND (b.warehouseId = {1}) AND (a.del = 0) ";
            return DbUtil.FindDtBySql(strSql, itemid,wareHouseId);
        }
        /// <summary>
        /// 获取采购明细
        /// </summary>
        /// <param name="purchaseId"></param>
        /// <returns></returns>
        public DataTable GetPurchaseItemByPurchaseId(int purchaseId)
        {
            // The inner join with the product table leaves out lines whose product is deleted or
            // belongs to another user, so the result can hold fewer rows than the purchase has
            // lines.
            string sql = "SELECT a.id, a.purchaseId, a.itemId, a.unitName, a.detailInfo, a.price, a.nums, a.amount, a.inNums, a.notInNums, a.finalPrice, a.remark, b.name, b.shortName, " +
                            " b.code, b.sszgUserName FROM kc_purchaseItem AS a INNER JOIN kc_item2 AS b ON a.itemId = b.id WHERE (a.purchaseId = {0}) AND (b.del = 0) and b.sszgusername={1}";
            return DbUtil.FindDtBySql(sql, purchaseId,OperateUtil.LoginOnLine.CurLoginUser.UserName);
        }

        internal DataTable GetAllShipCompany()
        {
            // Reads the whole shipping company list with no owner or state filter.
            string strSql = "select id,name from sys_shipCompany";
            return DbUtil.FindDtBySql(strSql);
        }
        /// <summary>
        /// 对当前编码是否存在重复
        /// </summary>
        /// <param name="code"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsHasCode(string code, int id)
        {
            // Tells whether another purchase already uses this code. An id of 0 or below is for a
            // new order and checks every row; a positive id leaves that order out, so an edited
            // order does not clash with itself.
            object[] aryP = null;
            string strSql = "select count(*) from kc_purchase where code={0}";
            aryP = new object[] { code };
            if (id > 0)
            {
                // Editing order 7 with code "P001" counts other rows with code "P001" and id not
                // 7.
                strSql += " and id!={1}";
                aryP = new object[] { code,id };
            }
            int count = DbUtil.GetIntBySql(strSql,aryP);
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 保存采购单
        /// </summary>
        /// <param name="purchaseDTO"></param>
        /// <param name="purchaseItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        /// <returns></returns>
        public bool PurchaseSave(DTO.PurchaseDTO purchaseDTO, List<DTO.PurchaseItemDTO> purchaseItemDTOList, Dictionary<int, List<DTO.ItemSkuDTO>> dicItemIdAndItemSku, bool isCopy)
        {
            // The header and all its lines and SKU rows are written in one transaction through
            // this helper.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            try
            {
                dbhelper.BeginTransaction();
                // The header is saved first, because the lines and SKU rows below need the id it
                // returns.
                int purchaseId = PSaveOrUpdate(dbhelper, purchaseDTO, isCopy);
                SaveOrUpdatePItemAndItemSku(dbhelper, purchaseItemDTOList, dicItemIdAndItemSku, purchaseId, isCopy);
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
        /// 采购单
        /// </summary>
        /// <param name="dbhelper"></param>
        /// <param name="purchaseDTO"></param>
        /// <param name="isCopy"></param>
        /// <returns></returns>
        private int PSaveOrUpdate(IDbHelper dbhelper,DTO.PurchaseDTO purchaseDTO,bool isCopy)
        {
            // Looks up the existing header by the DTO's id. isCopy throws that result away, so a
            // copy is always inserted as a new order even when the id exists.
            Entity entPurchase = new Entity("kc_purchase", dbhelper).FindByKey(purchaseDTO.Id);
            if (isCopy)
            {
                entPurchase = null;
            }
            if (entPurchase == null)
            {
                entPurchase = new Entity("kc_purchase", dbhelper);
                entPurchase["code"] = purchaseDTO.Code;
                // A date that converts to DateTime.MinValue counts as not set. On insert the
                // column is left unassigned; on update the stored value is kept.
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.CreateTime) != DateTime.Parse("0001-01-01 00:00:00"))
                {
                    entPurchase["createTime"] = purchaseDTO.CreateTime;
                }
                entPurchase["providerId"] = purchaseDTO.ProviderId;
                entPurchase["provider"] = purchaseDTO.Provider;
                entPurchase["warehouseId"] = purchaseDTO.WarehouseId;
                entPurchase["warehouseName"] = purchaseDTO.WarehouseName;
                entPurchase["billNo"] = purchaseDTO.BillNo;
                entPurchase["functionaryId"] = purchaseDTO.FunctionaryId;
                entPurchase["functionary"] = purchaseDTO.Functionary;
                // The manipulater fields take the functionary's id and name.
                entPurchase["manipulaterId"] = purchaseDTO.FunctionaryId;
                entPurchase["manipulater"] = purchaseDTO.Functionary;
                entPurchase["itemNums"] = purchaseDTO.ItemNums;
                entPurchase["nums"] = purchaseDTO.Nums;
                entPurchase["amount"] = purchaseDTO.Amount;
                entPurchase["discountAount"] = purchaseDTO.DiscountAount;
                entPurchase["state"] = purchaseDTO.State;
                entPurchase["checkPersonId"] = purchaseDTO.CheckPersonId;
                entPurchase["checkPerson"] = purchaseDTO.CheckPerson;
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.CheckDate) != DateTime.Parse("0001-01-01 00:00:00"))
                {
                    entPurchase["checkDate"] = purchaseDTO.CheckDate;
                }
                entPurchase["printedPersonId"] = purchaseDTO.PrintedPersonId;
                entPurchase["printedPerson"] = purchaseDTO.PrintedPerson;
                entPurchase["printed"] =purchaseDTO.Printed;
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.PrintedDate) != DateTime.Parse("0001-01-01 00:00:00"))
                {
                    entPurchase["printedDate"] = purchaseDTO.PrintedDate;
                }
                entPurchase["arrivalDate"] = purchaseDTO.ArrivalDate;
                entPurchase["deliveryDate"] = purchaseDTO.DeliveryDate;
                entPurchase["remark"] = purchaseDTO.Remark;
                // The order is stamped with the current user as owner, whatever the DTO holds.
                entPurchase["sszgUserName"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                entPurchase["modifyTime"] = DateTime.Now;
                // The new primary key read from the inserted entity is returned to PurchaseSave.
                return entPurchase.Insert().GetInt("id");

                
            }
            else
            {
                // Same field mapping as the insert branch, applied to the loaded row and written
                // back by key.
                entPurchase["code"] = purchaseDTO.Code;
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.CreateTime) != DateTime.Parse("0001-01-01 00:00:00"))
                {
                    entPurchase["createTime"] = purchaseDTO.CreateTime;
                }
                entPurchase["providerId"] = purchaseDTO.ProviderId;
                entPurchase["provider"] = purchaseDTO.Provider;
                entPurchase["warehouseId"] = purchaseDTO.WarehouseId;
                entPurchase["warehouseName"] = purchaseDTO.WarehouseName;
                entPurchase["billNo"] = purchaseDTO.BillNo;
                entPurchase["functionaryId"] = purchaseDTO.FunctionaryId;
                entPurchase["functionary"] = purchaseDTO.Functionary;
                entPurchase["manipulaterId"] = purchaseDTO.FunctionaryId;
                entPurchase["manipulater"] = purchaseDTO.Functionary;
                entPurchase["itemNums"] = purchaseDTO.ItemNums;
                entPurchase["nums"] = purchaseDTO.Nums;
                entPurchase["amount"] = purchaseDTO.Amount;
                entPurchase["discountAount"] = purchaseDTO.DiscountAount;
                entPurchase["state"] = purchaseDTO.State;
                entPurchase["checkPersonId"] = purchaseDTO.CheckPersonId;
                entPurchase["checkPerson"] = purchaseDTO.CheckPerson;
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.CheckDate) != DateTime.Parse("0001-01-01 00:00:00") )
                {
                    entPurchase["checkDate"] = purchaseDTO.CheckDate;
                }
                entPurchase["printedPersonId"] = purchaseDTO.PrintedPersonId;
                entPurchase["printedPerson"] = purchaseDTO.PrintedPerson;
                entPurchase["printed"] = purchaseDTO.Printed;
                if (CommonUtil.DataConvert.ToDateTime(purchaseDTO.PrintedDate) != DateTime.Parse("0001-01-01 00:00:00"))
                {
                    entPurchase["printedDate"] = purchaseDTO.PrintedDate;
                }
                entPurchase["arrivalDate"] = purchaseDTO.ArrivalDate;
                entPurchase["deliveryDate"] = purchaseDTO.DeliveryDate;
                entPurchase["remark"] = purchaseDTO.Remark;
                entPurchase["sszgUserName"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                entPurchase["modifyTime"] = DateTime.Now;
                return entPurchase.UpdateByKey().GetInt("id");

            }
        }
        /// <summary>
        /// 采购单明细和商品规格
        /// </summary>
        /// <param name="dbhelper"></param>
        /// <param name="purchaseItemDTOList"></param>
        /// <param name="dicItemIdAndItemSku"></param>
        private void SaveOrUpdatePItemAndItemSku(IDbHelper dbhelper, List<DTO.PurchaseItemDTO> purchaseItemDTOList, Dictionary<int, List<DTO.ItemSkuDTO>> dicItemIdAndItemSku, int purchaseId, bool isCopy)
        {
            // Removes every SKU row of the purchase before saving the lines, so the SKU rows end
            // up matching the dictionary exactly. For a copy the new purchase id has no rows yet,
            // so nothing is deleted.
            new Entity("kc_purchaseItemSku", dbhelper).DeleteByWhere("purchaseId={0}", purchaseId);
            int purchaseItemId;
            Entity entPurchaseItem;
            Entity entPurchaseItemSku;
            foreach (DTO.PurchaseItemDTO item in purchaseItemDTOList)
            {
                purchaseItemId = 0;
                // Each DTO line is matched to a stored line by its own id; isCopy again forces a
                // new row so the source order's lines stay untouched.
                entPurchaseItem = new Entity("kc_purchaseItem", dbhelper).FindByKey(item.Id);
                if (isCopy)
                {
                    entPurchaseItem = null;
                }
                if (entPurchaseItem == null)
                {
                    entPurchaseItem = new Entity("kc_purchaseItem", dbhelper);
                    entPurchaseItem["purchaseId"] = purchaseId;
                    entPurchaseItem["itemId"] = item.ItemId;
                    entPurchaseItem["unitName"] = item.UnitName;
                    entPurchaseItem["detailInfo"] = string.Empty;
                    entPurchaseItem["price"] = item.Price;
                    entPurchaseItem["nums"] = item.Nums;
                    // notInNums is set equal to nums, so after a save every line counts as fully
                    // outstanding.
                    entPurchaseItem["notInNums"] = item.Nums;
                    entPurchaseItem["amount"] = item.Amount;
                    entPurchaseItem["remark"] = item.Remark;
                    entPurchaseItem["modifyTime"] = DateTime.Now;
                    purchaseItemId =entPurchaseItem.Insert().GetInt("id");
                }
                else
                {
                    entPurchaseItem["purchaseId"] = purchaseId;
                    entPurchaseItem["itemId"] = item.ItemId;
                    entPurchaseItem["unitName"] = item.UnitName;
                    entPurchaseItem["detailInfo"] = string.Empty;
                    entPurchaseItem["price"] = item.Price;
                    entPurchaseItem["nums"] = item.Nums;
                    entPurchaseItem["notInNums"] = item.Nums;
                    entPurchaseItem["amount"] = item.Amount;
                    entPurchaseItem["remark"] = item.Remark;
                    entPurchaseItem["modifyTime"] = DateTime.Now;
                    // The line id returned here links the SKU rows inserted below to this line.
                    purchaseItemId = entPurchaseItem.UpdateByKey().GetInt("id");
                }
                // Only the dictionary entry whose key equals this line's product id is used. A
                // product with an empty SKU list gets a line but no SKU rows.
                foreach (int itemId in dicItemIdAndItemSku.Keys)
                {
                    if (itemId == item.ItemId && dicItemIdAndItemSku[itemId].Count > 0)//SKU存在
                    {
                        foreach (DTO.ItemSkuDTO itemSku in dicItemIdAndItemSku[itemId])
                        {
                            entPurchaseItemSku = new Entity("kc_purchaseItemSku", dbhelper);
                            entPurchaseItemSku["itemId"] = itemId;
                            entPurchaseItemSku["purchaseId"] = purchaseId;
                            entPurchaseItemSku["itemSkuId"] = itemSku.Id;
                            entPurchaseItemSku["purchaseItemId"] = purchaseItemId;
                            // New SKU rows also start with notInNums equal to the quantity
                            // ordered.
                            entPurchaseItemSku["nums"] = itemSku.NewNums;
                            entPurchaseItemSku["notInNums"] = itemSku.NewNums;
                            entPurchaseItemSku["price"] = itemSku.NewPrice;
                            // SKU amount is price × quantity, e.g. 9.5 × 3 = 28.5.
                            entPurchaseItemSku["amount"] = itemSku.NewPrice * itemSku.NewNums;
                            entPurchaseItemSku["modifyTime"] = DateTime.Now;
                            entPurchaseItemSku["remark"] = itemSku.Remark;
                            entPurchaseItemSku.Insert();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更新采购单状态
        /// </summary>
        /// <param name="purchaseIdList"></param>
        /// <param name="stateEnum"></param>
        public void UpdatePurchaseState(List<int> purchaseIdList, PurchaseStateEnum stateEnum)
        {
            Entity ent;
            string logMsg;
            // Each order is loaded, stamped and updated on its own, with no transaction, so a
            // failure part way leaves the earlier orders already changed.
            foreach (int id in purchaseIdList)
            {
                ent = new Entity("kc_purchase").FindByKey(id);
                // Audit stamps checkPerson with the current user name and sets checkPersonId to 0.
                if (stateEnum == PurchaseStateEnum.Audited)//审核
                {
                    ent["checkPersonId"] = 0;
                    ent["checkPerson"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    ent["checkDate"] = DateTime.Now;

                    logMsg = string.Empty;
                    // SaveLog's result is written to the local log only when it is non-empty.
                    logMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchaseCheck, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(logMsg))
                    {
                        CommonUtil.Log.WriteLog(logMsg);
                    }
                }
                else if (stateEnum == PurchaseStateEnum.Unaudited)//未审核
                {
                    // Undoing an audit fills the separate undo fields, leaving the earlier check
                    // fields as they are.
                    ent["undoPersonId"] =0;
                    ent["undoPerson"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    ent["undoDate"] = DateTime.Now;

                    logMsg = string.Empty;
                    logMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchaseCancelCheck, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(logMsg))
                    {
                        CommonUtil.Log.WriteLog(logMsg);
                    }
                }
                else//作废
                {
                    // Any state other than Audited and Unaudited is handled as cancellation and
                    // fills the cancel fields.
                    ent["cancelPersonId"] = 0;
                    ent["cancelPerson"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    ent["cancelDate"] = DateTime.Now;

                    logMsg = string.Empty;
                    logMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchaseCancel, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(logMsg))
                    {
                        CommonUtil.Log.WriteLog(logMsg);
                    }
                }
                // The enum's numeric value is stored, which SearchPurchaseDT compares with 1 and
                // 0.
                ent["state"] =(int) stateEnum;
                ent["modifyTime"] = DateTime.Now;
                ent.UpdateByKey();
            }
        }
        /// <summary>
        /// 删除采购单
        /// </summary>
        /// <param name="purchaseIdList"></param>
        public void DelPurcharse(List<int> purchaseIdList)
        {
            // One helper is reused for every order, and each order gets its own transaction.
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            IList<int> skuIdList;
            foreach (int id in purchaseIdList)
            {
                // If one order fails, only that order is rolled back and logged; the loop goes on
                // with the next id.
                try
                {
                    dbhelper.BeginTransaction();
                    // These ids are kc_purchaseItem ids; they are used to delete the SKU rows of
                    // each line.
                    skuIdList = new Entity("kc_purchaseItem",dbhelper).FindIdsByWhere("purchaseId=" + id);
                    foreach (int skuId in skuIdList)
                    {
                        new Entity("kc_purchaseItemSku",dbhelper).DeleteByWhere("purchaseItemId={0}", skuId);
                    }
                    // SKU rows, then lines, then the header are deleted, children before parent.
                    new Entity("kc_purchaseItem",dbhelper).DeleteByWhere("purchaseId={0}", id);
                    new Entity("kc_purchase",dbhelper).DeleteByKey(id);
                    dbhelper.Commit();
                }
                catch (Exception ex)
                {
                    dbhelper.Rollback();
                    CommonUtil.Log.WriteLog(ex.Message);
                }
            }
        }
        /// <summary>
        /// 合并采购单
        /// </summary>
        /// <param name="purchaseIdList"></param>
        public void CombinePurcharse(List<int> purchaseIdList)
        {
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            string purchaseIds = string.Empty;
            int oderByDateId = 0;
            foreach (int id in purchaseIdList)
            {
                // Joins the ids into a comma list, e.g. [4, 9, 12] gives "4,9,12" once the
                // trailing comma is trimmed.
                purchaseIds += id.ToString()+",";
            }
            purchaseIds = purchaseIds.Trim(',');
            try
            {
                dbhelper.BeginTransaction();
                // The order created most recently becomes the target that the others are merged
                // into.
                IList<EntityCustom> firstPurchaseDT = DbUtil.FindBySql(dbhelper, "SELECT id FROM kc_purchase WHERE (id IN (" + purchaseIds + ")) ORDER BY createTime DESC");
                //先找出创建时间最近的记录
                if (firstPurchaseDT != null && firstPurchaseDT.Count > 0)
                {
                    // oderByDateId holds the target header id for the rest of the merge.
                    oderByDateId = DataConvert.ToInt(firstPurchaseDT[0]["id"]);

                    // The target's lines are loaded once, before the merge. Lines moved into the
                    // target later in the loop are not in this list.
                    IList<Entity> pItemList4Core = new Entity("kc_purchaseItem", dbhelper).FindByWhere("purchaseId={0}", oderByDateId);
                    IList<Entity> pItemList;//其他
                    IList<Entity> pItemSkutList4Core;
                    IList<Entity> pItemSkutList;
                    bool res = false;
                    bool isExit = false;
                    // Every other selected order is merged into the target line by line and then
                    // deleted.
                    foreach (int id in purchaseIdList)
                    {
                        if (id != oderByDateId)
                        {
                            pItemList = new Entity("kc_purchaseItem", dbhelper).FindByWhere("purchaseId={0}", id);
                            foreach (Entity item in pItemList)
                            {
                                isExit = false;
                                // Looks for a target line with the same product; at most one match
                                // is handled because of the break below.
                                foreach (Entity item4Core in pItemList4Core)
                                {
                                    if (item4Core.GetInt("itemid") == item.GetInt("itemid"))
                                    {
                                        isExit = true;
                                        // Loads the SKU rows of both matching lines so quantities
                                        // can be merged per SKU.
                                        pItemSkutList4Core = new Entity("kc_purchaseItemsku", dbhelper).FindByWhere("purchaseItemId={0} and itemId={1}", item4Core.GetInt("id"), item4Core.GetInt("itemid"));
                                        pItemSkutList = new Entity("kc_purchaseItemsku", dbhelper).FindByWhere("purchaseItemId={0} and itemId={1}", item.GetInt("id"), item.GetInt("itemid"));
                                        foreach (Entity itemSku in pItemSkutList)
                                        {
                                            res = false;
                                            foreach (Entity itemSku4Core in pItemSkutList4Core)
                                            {
                                                // Same SKU on both lines: quantities are added on
                                                // the target row and its amount is recomputed from
                                                // its own price. Target 5 at 10 plus source 3 gives
                                                // nums 8 and amount 80. The source SKU row is then
                                                // deleted.
                                                if (itemSku.GetInt("itemSkuId") == itemSku4Core.GetInt("itemSkuId"))
                                                {
                                                    res = true;
                                                    int nums = itemSku4Core.GetInt("nums");
                                                    itemSku4Core["nums"] = nums + itemSku.GetInt("nums");
                                                    // This reads nums again after the assignment above,
                                                    // so it sees the added total.
                                                    itemSku4Core["amount"] = itemSku4Core.GetInt("nums") * DataConvert.ToDecimal(itemSku4Core["price"]);
                                                    itemSku4Core.UpdateByKey();
                                                    itemSku.DeleteByKey();
                                                    break;
                                                }
                                            }
                                            // A SKU the target line lacks is moved to the target
                                            // line by changing its purchaseItemId.
                                            if (!res)
                                            {
                                                itemSku["purchaseItemId"] = item4Core.GetInt("id");
                                                itemSku.UpdateByKey();
                                            }
                                        }
                                        break;
                                    }
                                }
                                // A product the target lacks moves whole, with its SKU rows, by
                                // changing purchaseId. A product that was merged leaves its now
                                // empty source line to be deleted.
                                if (!isExit)
                                {
                                    item["purchaseId"] = oderByDateId;
                                    item["modifyTime"] = DateTime.Now;
                                    item.UpdateByKey();
                                }
                                else
                                {
                                    item.DeleteByKey(); 
                                }
                            }
                            // The source header is deleted once all its lines are moved or merged.
                            new Entity("kc_purchase", dbhelper).DeleteByKey(id);
                        }
                    }
                    int nums1 = 0;
                    decimal amount1 = 0;
                    // Reloads the target's lines, now including the moved ones, and rebuilds every
                    // total from the SKU rows.
                    pItemList4Core = new Entity("kc_purchaseItem", dbhelper).FindByWhere("purchaseId={0}",  oderByDateId);
                    foreach (Entity pitem in pItemList4Core)
                    {
                        int tempNums = 0;
                        decimal tempAmount = 0;
                        // A line with no SKU rows ends up with nums 0 and amount 0.
                        IList<Entity> itemSkuList = new Entity("kc_purchaseItemsku", dbhelper).FindByWhere("purchaseItemId={0} and itemId={1}", pitem.GetInt("id"), pitem.GetInt("itemid"));
                        foreach (Entity itemSKu in itemSkuList)
                        {
                            nums1 += itemSKu.GetInt("nums");
                            amount1 += DataConvert.ToDecimal(itemSKu["amount"]);
                            tempNums += itemSKu.GetInt("nums");
                            tempAmount += DataConvert.ToDecimal(itemSKu["amount"]);
                        }
                        pitem["nums"] = tempNums;
                        pitem["amount"] = tempAmount;
                        pitem.UpdateByKey();
                    }
                    // Builds a header entity from the row found at the start and sets the new
                    // totals on it. itemNums is the count of target lines after the merge.
                    Entity entPurchase = firstPurchaseDT[0].ToEntity(dbhelper, "kc_purchase");
                    entPurchase["nums"] = nums1;
                    entPurchase["amount"] = amount1;
                    entPurchase["itemNums"] = pItemList4Core.Count;
                    // Reads the supplier's discount rate for the target header's providerId. A
                    // missing, zero or negative rate becomes 1, so the discounted amount then
                    // equals the full amount.
                    decimal provideDiscount = DataConvert.ToDecimal(DbUtil.GetObjectBySql("select discountRate from kc_provider where id={0}", entPurchase.GetInt("providerId")));
                    if (provideDiscount <= 0)
                    {
                        provideDiscount = 1;
                    }
                    // For example, amount 200 at rate 0.9 gives a discounted amount of 180.
                    entPurchase["discountAount"] = provideDiscount * amount1;
                    // The manipulater id is cleared and the name set to the current user.
                    entPurchase["manipulaterId"] = null;
                    entPurchase["manipulater"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    entPurchase.UpdateByKey();
                }
                // When no selected id was found, the transaction commits with nothing changed.
                dbhelper.Commit();
            }
            catch (Exception ex)
            {
                // Any failure undoes the whole merge. The method returns nothing, so callers are
                // not told that it failed.
                dbhelper.Rollback();
                CommonUtil.Log.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// 采购单打印
        /// </summary>
        /// <param name="purchaseIds"></param>
        /// <returns></returns>
        public DataTable PurchasePrint(List<int> purchaseIds)
        {
            string ids=string.Empty;
            foreach (int iten in purchaseIds)
            {
                ids += iten.ToString() + ",";
            }
            ids = ids.Trim(',');

            DataTable dt = new DataTable();
            // The inner joins give one row per SKU line of each selected order that belongs to the
            // current user; lines without SKU rows do not print.
            StringBuilder sql = new StringBuilder("SELECT a.code, a.billNo AS sourceCode,a.providerId, a.createTime, a.provider, a.manipulater,a.functionary, a.arrivalDate, a.warehouseName AS warehouse,a.remark, c.itemId,c.itemSkuId, c.price, c.nums,c.amount as purchaseprice FROM kc_purchase AS a INNER JOIN kc_purchaseItem AS b ON a.id = b.purchaseId INNER JOIN kc_purchaseItemSku AS c ON b.id = c.purchaseItemId where a.id in("+ids+") and a.sszgusername={0}");
            dt = DbUtil.FindDtBySql(sql.ToString(), OperateUtil.LoginOnLine.CurLoginUser.UserName);
            dt.Columns.Add("skucode");
            dt.Columns.Add("itemName");
            dt.Columns.Add("contact");
            dt.Columns.Add("tel");
            dt.Columns.Add("unitName");
            // Each printed row fetches the product, SKU and supplier with three more lookups to
            // fill the added columns.
            foreach (DataRow dr in dt.Rows)
            {
                int itemId = CommonUtil.DataConvert.ToInt(dr["itemid"]);
                int itemSkuId = CommonUtil.DataConvert.ToInt(dr["itemskuid"]);
                int provideId = CommonUtil.DataConvert.ToInt(dr["providerId"]);
                Entity entItem = new Entity("kc_item2").FindByKey(itemId, new string[] { "name", "code", "unitName" });
                Entity entSKU = new Entity("kc_itemSku").FindByKey(itemSkuId, new string[] { "code", "skuInfoName" });
                Entity entProvides = new Entity("kc_provider").FindByKey(provideId, new string[] { "contact", "phone", "mobile" });
                dr["skucode"] = entSKU.GetString("code");
                // Shows the SKU label in brackets, e.g. "Shirt(Red XL)".
                dr["itemName"] = entItem.GetString("name")+"("+entSKU.GetString("skuInfoName")+")";
                dr["contact"] = entProvides.GetString("contact");
                dr["unitName"] = entItem.GetString("unitName");
                // Joins whichever of phone and mobile are non-empty, e.g. "5550100,13800000000";
                // with only a phone, the trailing comma is trimmed to leave just that number.
                string tel = string.Empty;
                if (!string.IsNullOrEmpty(entProvides.GetString("phone")))
                {
                    tel += entProvides.GetString("phone") + ",";
                }
                if (!string.IsNullOrEmpty(entProvides.GetString("mobile")))
                {
                    tel += entProvides.GetString("mobile") + ",";
                }
                dr["tel"] = tel.TrimEnd(',');
                // Reassigns both dates from ToShortDateString, which drops the time part.
                dr["createTime"] = CommonUtil.DataConvert.ToDateTime(dr["createtime"]).ToShortDateString();
                dr["arrivalDate"] = CommonUtil.DataConvert.ToDateTime(dr["arrivalDate"]).ToShortDateString();
            }
            return dt;
        }
        /// <summary>
        /// 更新采购单打印状态
        /// </summary>
        /// <param name="idsList"></param>
        internal void UpdatePurchasePrint(List<int> idsList)
        {
            Entity ent;
            string logMsg;
            foreach (int id in idsList)
            {
                // Ids with no header row are skipped.
                ent = new Entity("kc_purchase").FindByKey(id);
                if (ent != null)
                {
                    ent["printedPersonId"] = 0;
                    ent["printedPerson"] = OperateUtil.LoginOnLine.CurLoginUser.UserName;
                    // Marks the order printed with the current user and time, logs it, and updates
                    // modifyTime.
                    ent["printed"] = 1;
                    ent["printedDate"] = DateTime.Now;
                    logMsg = string.Empty;
                    logMsg = LogOperation.SaveLog(PurchaseOptEnum.PurchasePrint, ent.GetString("code"));
                    if (!string.IsNullOrEmpty(logMsg))
                    {
                        CommonUtil.Log.WriteLog(logMsg);
                    }
                    ent["modifyTime"] = DateTime.Now;
                    ent.UpdateByKey();
                }
            }
        }
    }
}
