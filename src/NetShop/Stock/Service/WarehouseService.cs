/*
 * Reads and writes warehouses, warehouse types and stock locations through the Entity data layer
 * and DbUtil SQL helpers, and limits most list queries to the current login user. Each save method
 * looks the row up by the DTO's key and fills the same columns on both paths. It then inserts when
 * no row was found and updates by key when one was. Searches build SQL with {0}/{1} placeholders
 * for the user name or filter value and append LIKE clauses for optional search text. The
 * warehouse search also creates a default warehouse for a user who has none, and the delete
 * methods turn exceptions into a false result.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Common;
using NetShop.Stock.DAO;
using NetShop.Stock.DTO;
using CommonUtil;
namespace NetShop.Stock.Service
{
    /// <summary>
    /// 仓库service
    /// </summary>
    public class WarehouseService : BaseService
    {
        /// <summary>
        /// 保存仓库数据
        /// </summary>
        /// <param name="warehouseDTO"></param>
        public void SaveWarehouseData(WarehouseDTO warehouseDTO)
        {
            // The DTO's ID decides insert versus update. When FindByKey finds no row, a fresh
            // entity is filled and inserted, and no id is set on it here.
            Entity etyWarehouse = new Entity("kc_warehouse").FindByKey(warehouseDTO.ID);
            if (etyWarehouse == null)
            {
                etyWarehouse = new Entity("kc_warehouse");

                etyWarehouse["name"] = warehouseDTO.Name;
                etyWarehouse["pyszm"] = warehouseDTO.Pyszm;
                etyWarehouse["code"] = warehouseDTO.Code;
                etyWarehouse["contact"] = warehouseDTO.Contact;
                etyWarehouse["mobile"] = warehouseDTO.Mobile;
                etyWarehouse["phone"] = warehouseDTO.Phone;
                etyWarehouse["zip"] = warehouseDTO.Zip;
                etyWarehouse["address"] = warehouseDTO.Address;
                etyWarehouse["fax"] = warehouseDTO.Fax;
                etyWarehouse["warehouseTypeId"] = warehouseDTO.WarehouseTypeId;
                etyWarehouse["warehouseType"] = warehouseDTO.WarehouseType;
                // The owner is always the current login user with spaces trimmed; on the update
                // path this also makes whoever saves the owner.
                etyWarehouse["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                etyWarehouse["remark"] = warehouseDTO.Remark;
                etyWarehouse["modifyTime"] = DateTime.Now;
                etyWarehouse.Insert();
                return;
            }

            // The update path repeats the insert's column list, so a new column must be added to
            // both branches.
            etyWarehouse["name"] = warehouseDTO.Name;
            etyWarehouse["pyszm"] = warehouseDTO.Pyszm;
            etyWarehouse["code"] = warehouseDTO.Code;
            etyWarehouse["contact"] = warehouseDTO.Contact;
            etyWarehouse["mobile"] = warehouseDTO.Mobile;
            etyWarehouse["phone"] = warehouseDTO.Phone;
            etyWarehouse["zip"] = warehouseDTO.Zip;
            etyWarehouse["address"] = warehouseDTO.Address;
            etyWarehouse["fax"] = warehouseDTO.Fax;
            etyWarehouse["warehouseTypeId"] = warehouseDTO.WarehouseTypeId;
            etyWarehouse["warehouseType"] = warehouseDTO.WarehouseType;
            etyWarehouse["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
            etyWarehouse["remark"] = warehouseDTO.Remark;
            etyWarehouse["modifyTime"] = DateTime.Now;
            etyWarehouse.UpdateByKey();
        }

        /// <summary>
        /// 获取仓库编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        internal int GetWarehouseCodeCount(string code)
        {
            // No owner filter: the count covers every row in kc_warehouse.
            return new Entity("kc_warehouse").GetCountByWhere("code = {0}", code);
        }

        /// <summary>
        /// 获取仓库数据
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        internal Entity GetWarehouseData(int warehouseId)
        {
            // Returns null when no warehouse has this key, the case SaveWarehouseData treats as a
            // new row.
            return new Entity("kc_warehouse").FindByKey(warehouseId);
        }

        /// <summary>
        /// 搜索仓库列表
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        internal DataTable SearchWarehouseList(string searchText)
        {
            // {0} is filled from the user name passed to FindDtBySql, so only that user's
            // warehouses are searched.
            StringBuilder sb = new StringBuilder("select * from kc_warehouse where sszgUserName={0}");
            if (!string.IsNullOrEmpty(searchText))
            {
                // The text, after DbUtil.OerateSpecialChar, is matched as a substring against
                // name, pyszm, code and address.
                sb.Append(" and (name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%'  or code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or address like '%" + DbUtil.OerateSpecialChar(searchText) + "%' )");
            }
             DataTable dt = DbUtil.FindDtBySql(sb.ToString(), LoginOnLine.CurLoginUser.UserName);
             // An empty result can mean either no match or no warehouses at all, and the
             // unfiltered count tells them apart. Only a count of 0 creates the default warehouse;
             // a user with two warehouses whose search matches neither gets the empty table back
             // unchanged.
             if (dt==null||dt.Rows.Count == 0)
             { 
                 string sql = "select count(*) from kc_warehouse where sszgUserName={0}";

                 int count = DbUtil.GetIntBySql(sql,LoginOnLine.CurLoginUser.UserName );
                 if (count == 0)
                 {
                     Entity ety = new Entity("kc_warehouse");
                     ety["name"] = "默认仓库";
                     // pyszm is derived from the fixed name through Hz2Py, and the code comes from
                     // the code generator, so the default row carries the same columns a
                     // user-created warehouse would.
                     ety["pyszm"] = Hz2Py.GetShouZhiMu("默认仓库");
                     ety["code"] =  CodeGenerator.GetNextCode(CodeRuleEnum.RuleKCBHHZFour);
                     ety["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                     ety["modifytime"] = DateTime.Now;
                     ety.Insert();
                     // The same query runs again, search text included. A search that does not
                     // match the default warehouse still returns an empty table.
                     dt=DbUtil.FindDtBySql(sb.ToString(), LoginOnLine.CurLoginUser.UserName);
                 }
              }
             return dt;
        }

        /// <summary>
        /// 搜索仓库类别列表
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        internal DataTable SearchWarehouseTypeList(string searchText)
        {
            // Unlike the warehouse search, an empty result here is returned as it is, and no
            // default type is created.
            StringBuilder sb = new StringBuilder("select * from kc_warehouseType where sszgUserName={0}");
            if (!string.IsNullOrEmpty(searchText))
            {
                sb.Append(" and (name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%'  or code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%' )");
            }
            return DbUtil.FindDtBySql(sb.ToString(), LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 搜索货位
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="cmbWarehouseType"></param>
        /// <returns></returns>
        internal DataTable SearchWarehouseTypeList(string searchText, string cmbWarehouseType)
        {
            StringBuilder sb = null;
            // A warehouse filter of "0" or empty means all warehouses. With no filter and no
            // search text an inner join is used as well, so only locations in the user's own
            // warehouses are listed.
            if ((!string.IsNullOrEmpty(cmbWarehouseType) && cmbWarehouseType != "0")|| !string.IsNullOrEmpty(searchText))
            {
                // The owner check is part of the JOIN condition, not a WHERE clause; with the
                // inner join this keeps only the user's locations.
                sb = new StringBuilder("SELECT s.id, s.warehouseId, s.code, s.name, s.pyszm, s.remark, w.name AS Wname, w.code AS Wcode FROM kc_stockLocation AS s inner JOIN kc_warehouse AS w ON s.warehouseId = w.id and sszgUserName={1}");
            }
            else
            {
                sb = new StringBuilder("SELECT s.id, s.warehouseId, s.code, s.name, s.pyszm, s.remark, w.name AS Wname, w.code AS Wcode FROM kc_stockLocation AS s inner JOIN kc_warehouse AS w ON s.warehouseId = w.id and sszgUserName={1}");

            }
            
            // Search text is matched against the location's own name, pyszm, code and remark, not
            // against the warehouse's columns.
            if (!string.IsNullOrEmpty(searchText))
            {
                sb.Append(" and (s.name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or s.pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%'  or s.code like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or s.remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%' )");
            }
            if (!string.IsNullOrEmpty(cmbWarehouseType) && cmbWarehouseType != "0")
            {
                // With cmbWarehouseType "7" only the user's locations in warehouse 7 remain; with
                // "0" or empty, locations in all of the user's warehouses are returned.
                sb.Append(" and s.warehouseId = {0}");
            }
            // Arguments are used by position: {0} is cmbWarehouseType, passed even when no clause
            // refers to it, and {1} is the current user name used in the join.
            return DbUtil.FindDtBySql(sb.ToString(), cmbWarehouseType, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 保存仓库类别数据
        /// </summary>
        /// <param name="warehouseTypeDTO"></param>
        internal void SaveWarehouseTypeData(WarehouseTypeDTO warehouseTypeDTO)
        {
            // Same insert-or-update pattern as SaveWarehouseData, keyed on the DTO's Id.
            Entity etyWarehouseTpye = new Entity("kc_warehouseType").FindByKey(warehouseTypeDTO.Id);
            if (etyWarehouseTpye == null)
            {
                etyWarehouseTpye= new Entity("kc_warehouseType");

                etyWarehouseTpye["name"] = warehouseTypeDTO.Name;
                etyWarehouseTpye["pyszm"] = warehouseTypeDTO.Pyszm;
                etyWarehouseTpye["code"] = warehouseTypeDTO.Code;
                etyWarehouseTpye["remark"] = warehouseTypeDTO.Remark;
                etyWarehouseTpye["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                etyWarehouseTpye["modifyTime"] = DateTime.Now;
                etyWarehouseTpye.Insert();
                return;
            }

            etyWarehouseTpye["name"] = warehouseTypeDTO.Name;
            etyWarehouseTpye["pyszm"] = warehouseTypeDTO.Pyszm;
            etyWarehouseTpye["code"] = warehouseTypeDTO.Code;
            etyWarehouseTpye["remark"] = warehouseTypeDTO.Remark;
            // As with warehouses, saving an existing type sets its owner to the current user.
            etyWarehouseTpye["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
            etyWarehouseTpye["modifyTime"] = DateTime.Now;
            etyWarehouseTpye.UpdateByKey();
        }

        /// <summary>
        /// 获取仓库类别编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        internal int GetProviderTypeCodeCount(string code)
        {
            // Counts codes across all users' warehouse types.
            return new Entity("kc_warehouseType").GetCountByWhere("code = {0}", code);
        }

        /// <summary>
        /// 获取仓库类别数据
        /// </summary>
        /// <param name="warehouseTypeId"></param>
        /// <returns></returns>
        internal Entity GetProviderTypeData(int warehouseTypeId)
        {
            return new Entity("kc_warehouseType").FindByKey(warehouseTypeId);
        }

        /// <summary>
        /// 保存货位数据
        /// </summary>
        /// <param name="stockLocationDTO"></param>
        internal void SaveStockLocationData(StockLocationDTO stockLocationDTO)
        {
            // Insert-or-update keyed on the DTO's Id. warehouseName is stored next to warehouseId
            // exactly as the DTO gives it, so keeping the two consistent is up to the caller.
            Entity stockLocationEty = new Entity("kc_stockLocation").FindByKey(stockLocationDTO.Id);
            if (stockLocationEty == null)
            {
                stockLocationEty = new Entity("kc_stockLocation");

                stockLocationEty["name"] = stockLocationDTO.Name;
                stockLocationEty["pyszm"] = stockLocationDTO.Pyszm;
                stockLocationEty["code"] = stockLocationDTO.Code;
                stockLocationEty["warehouseId"] = stockLocationDTO.WarehouseId;
                stockLocationEty["warehouseName"] = stockLocationDTO.WarehouseName;
                stockLocationEty["remark"] = stockLocationDTO.Remark;
                stockLocationEty["modifyTime"] = DateTime.Now;
                stockLocationEty.Insert();
                return;
            }

            stockLocationEty["name"] = stockLocationDTO.Name;
            stockLocationEty["pyszm"] = stockLocationDTO.Pyszm;
            stockLocationEty["code"] = stockLocationDTO.Code;
            stockLocationEty["warehouseId"] = stockLocationDTO.WarehouseId;
            stockLocationEty["warehouseName"] = stockLocationDTO.WarehouseName;
            stockLocationEty["remark"] = stockLocationDTO.Remark;
            stockLocationEty["modifyTime"] = DateTime.Now;
            stockLocationEty.UpdateByKey();
        }

        /// <summary>
        /// 获取货位数据
        /// </summary>
        /// <param name="stockLocationId"></param>
        /// <returns></returns>
        internal Entity GetStockLocationData(int stockLocationId)
        {
            // Returns null when no location has this key, which SaveStockLocationData treats as a
            // new row.
            return new Entity("kc_stockLocation").FindByKey(stockLocationId);
        }

        /// <summary>
        /// 获取货位编码个数
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        internal int GetStockLocationCodeCount(string code)
        {
            return new Entity("kc_stockLocation").GetCountByWhere("code = {0}", code);
        }

        /// <summary>
        /// 删除货位
        /// </summary>
        /// <param name="stockLocationId"></param>
        /// <returns></returns>
        internal bool DelStockLocationData(int stockLocationId)
        {
            try
            {
                // Any DeleteByKey error is caught, logged by message only and reported as false,
                // which the controller counts as a failed delete.
                new Entity("kc_stockLocation").DeleteByKey(stockLocationId);
            }
            catch(Exception ex)
            {
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除仓库类别
        /// </summary>
        /// <param name="warehouseTypeId"></param>
        /// <returns></returns>
        internal bool DelWarehouseTypeData(int warehouseTypeId)
        {
            try
            {
                // Same false-on-exception result as the stock location delete.
                new Entity("kc_warehouseType").DeleteByKey(warehouseTypeId);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除仓库
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        internal bool DelWarehouseData(int warehouseId)
        {
            try
            {
                // Deletes only the warehouse row; stock locations that point at it are not touched
                // here.
                new Entity("kc_warehouse").DeleteByKey(warehouseId);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取货位列表
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        internal IList<Entity> GetStockLocationList(int warehouseId)
        {
            // No owner filter; the warehouse id alone selects the locations.
            return new Entity("kc_stockLocation").FindByWhere("warehouseId = {0}", warehouseId);
        }

        /// <summary>
        /// 获取仓库类别id、name
        /// </summary>
        /// <returns></returns>
        internal DataTable GetDtWarehouseTypeIdAndName()
        {
            // Lists only the current user's warehouse types, with id and name columns.
            string sql = "select id,name from kc_warehouseType where sszgUserName={0} ";
            return DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
        }

   


        /// <summary>
        /// 获取仓库id、name
        /// </summary>
        /// <returns></returns>
        internal DataTable GetDtWarehouseIdAndName()
        {
            // Lists only the current user's warehouses, with id and name columns.
            string sql = "select id,name from kc_warehouse where sszgUserName={0} ";
            return DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 获取仓库名称的数量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal int GetWarehouseNameCount(string name)
        {
            // The name count covers all owners, like the code counts.
            return new Entity("kc_warehouse").GetCountByWhere("name = {0}", name);
        }
        /// <summary>
        /// 获取仓库数据
        /// </summary>
        /// <returns></returns>
        internal DataTable GetAllWarehouse()
        {
            // Sorted by createdTime ascending, so the user's earliest-created warehouse comes
            // first.
            string sql = "select * from kc_warehouse where sszgUserName={0} order by createdTime asc";
            return DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
        }
    }
}
