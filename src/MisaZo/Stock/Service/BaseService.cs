/*
 * Gives the stock services shared lookups for the logged-in user: shops, platform systems, enum
 * items, couriers, providers, customers, employees and warehouses. It also has thin wrappers over
 * UserConfig for reading and writing settings. Platform names and enum items are loaded once into
 * static DataTables that every instance shares, guarded by one lock, and are not reloaded
 * afterwards. Provider, employee and warehouse lookups insert one default row when the user has
 * none, then query again. Most queries filter on LoginOnLine.CurLoginUser.UserName, and only
 * GetShopList checks for a missing login first.
 */
using System;
using System.Collections.Generic;
using DataUtil;
using NetShop.OperateUtil;
using System.Data;

using NetShop.Common;
namespace NetShop.Stock.Service
{
    /// <summary>
    /// 封装操作类
    /// </summary>
    public class BaseService
    {
        /// <summary>
        /// One lock shared by both lazy caches below; because it is static, it serializes loading
        /// across all instances.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Cached id/name rows of sys_sysInfo with del=0, filled on the first GetSysInfoDt call and
        /// not reloaded afterwards.
        /// </summary>
        private static DataTable sysInfoDt = null;
        /// <summary>
        /// Cached sys_enumItem rows with del=0, filled by the private GetEnumDt; GetEnumDt(string)
        /// hands out copies of matching rows, never this table itself.
        /// </summary>
        private static DataTable enmuDt = null;
        private static DataTable addrDt = null;

        /// <summary>
        /// Reads one kc_item2 row by primary key, with no filter on the logged-in user.
        /// </summary>
        public Entity GetStockItemEnt(int itemid)
        {
            return new Entity("kc_item2").FindByKey(itemid);
        }
        internal DataUtil.Entity GetStockItemSkuEnt(int itemSkuid)
        {
            return new DataUtil.Entity("kc_itemSku").FindByKey(itemSkuid);
        }

        public Entity GetShopEntityByShopId(int shopId)
        {
            // The shop must belong to the current user and must not be deleted, so the id of
            // another user's shop gives no match.
            return new Entity("sys_Shop").GetFirstByWhere("isDelete=0 and sszgUserName = {0} and id = {1}", new object[] { LoginOnLine.CurLoginUser.UserName, shopId });
        }

        /// <summary>
        /// Looks up by shop name, not by id, and unlike the other shop queries it does not filter
        /// on isDelete; a null name is searched as an empty string.
        /// </summary>
        public static Entity GetShopInforById(string shopName)
        {
            Entity shopInfoEntity = new Entity("sys_Shop").GetFirstByWhere("name={0} and sszgUserName={1}", new object[] { shopName ?? string.Empty, LoginOnLine.CurLoginUser.UserName.Trim() });
            return shopInfoEntity;
        }

        /// <summary>
        /// 获取店铺列表
        /// </summary>
        public IList<Entity> GetShopList()
        {
            // Without a logged-in user an empty list is returned instead of querying.
            if (LoginOnLine.CurLoginUser == null)
            {
                return new List<Entity>();
            }
            // The default shop comes first, then the rest in sysId order.
            IList<Entity> shoplist = new Entity("sys_Shop").FindByWhere("isDelete=0 and sszgUserName = {0} order by isDefault desc, sysId asc", new object[] { LoginOnLine.CurLoginUser.UserName });
            return shoplist;
        }

        /// <summary>
        /// 返回所有的系统数据
        /// DataRow["id"].ToString()
        /// DataRow["name"].ToString()
        /// </summary>
        protected DataTable GetSysInfoDt()
        {
            // Double-checked lazy load: the outer check skips the lock once the table is filled,
            // and the inner check stops a thread that waited on the lock from loading it a second
            // time.
            if (sysInfoDt == null)
            {
                lock (lockObj)
                {
                    if (sysInfoDt == null)
                    {
                        sysInfoDt = DbUtil.FindDtBySql("select id,name from sys_sysInfo where del=0");
                    }
                }
            }

            return sysInfoDt;
        }

        /// <summary>
        /// Unlike GetSysInfoDt, this queries fresh on every call and returns every column.
        /// </summary>
        public DataTable GetAllSysInfo()
        {
            return new Entity("sys_sysInfo").FindDtByWhere("del=0");
        }
        public DataTable GetNotQQInfo()
        {
            // Leaves out the platform whose code is 'QQBuy'.
            return new Entity("sys_sysInfo").FindDtByWhere("del=0 and code<>'QQBuy'");
        }
        public DataTable GetAllShopInfo()
        {
            return new Entity("sys_shop").FindDtByWhere("isDelete=0 and sszgUserName={0} order by isDefault desc", LoginOnLine.CurLoginUser.UserName.Trim());
        }
        public DataTable GetNotQQShopInfo()
        {
            // Leaves out the current user's shops on the QQ and 沙发 platforms, with the default
            // shop first.
            return new Entity("sys_shop").FindDtByWhere("sysId <> {0} and sysId <> {1} and sszgUserName={2} and isDelete=0 order by isDefault desc",
                (int)NetShopEngine.SysInfoID.QQ, (int)NetShopEngine.SysInfoID.沙发, LoginOnLine.CurLoginUser.UserName.Trim());
        }

        /// <summary>
        /// 获取系统
        /// </summary>
        public string GetSysNameByID(int id)
        {
            // Called only to make sure sysInfoDt is filled; its return value is not needed because
            // the field is read directly below.
            GetSysInfoDt();
            if (sysInfoDt == null)
            {
                return string.Empty;
            }

            // id is an int, so concatenating it cannot break the Select filter; for example, id 3
            // gives "id=3". An unknown id returns an empty string.
            DataRow[] dr = sysInfoDt.Select("id=" + id);
            if (dr.Length <= 0)
            {
                return string.Empty;
            }
            return dr[0]["name"].ToString();
        }

        /// <summary>
        /// 返回所有的
        /// </summary>
        private void GetEnumDt()
        {
            // Same double-checked pattern as GetSysInfoDt, sharing lockObj with it.
            if (enmuDt == null)
            {
                lock (lockObj)
                {
                    if (enmuDt == null)
                    {
                        enmuDt = DbUtil.FindDtBySql("select * from sys_enumItem where del=0");
                    }
                }
            }
        }

        public DataTable GetEnumDt(string code)
        {
            if (enmuDt == null)
            {
                GetEnumDt();
            }
            if (enmuDt == null)
            {
                return null;
            }
            if (code == null)
            {
                return null;
            }
            // Clone copies only the schema, so the rows added below are copies and callers can
            // change the returned table without touching the shared cache.
            DataTable dt = enmuDt.Clone();
            // Single quotes are doubled to keep the filter literal valid, so code O'K becomes
            // 'O''K'; matches come back ordered by sequence.
            DataRow[] dr = enmuDt.Select("enumTypeCode='" + code.Replace("'", "''") + "'", "sequence asc");
            // null, not an empty table, is returned for a failed load, a null code or no matches,
            // so callers must check for null.
            if (dr.Length <= 0)
            {
                return null;
            }
            for (int i = 0; i < dr.Length; i++)
            {
                DataRow r = dt.NewRow();
                r.ItemArray = dr[i].ItemArray;
                dt.Rows.Add(r);
            }

            return dt;
        }

        /// <summary>
        /// 获取快递公司
        /// </summary>
        public DataTable GetShipCompany()
        {
            return DbUtil.FindDtBySql("select * from sys_shipcompany where del=0");
        }

        /// <summary>
        /// 获取所有供应商
        /// </summary>
        public DataTable GetAllProvider()
        {
            string sqlClazz = "select id,name,code,discountRate from kc_provider where sszgUserName={0}";
            DataTable dt = DbUtil.FindDtBySql(sqlClazz, LoginOnLine.CurLoginUser.UserName);

            // The default is inserted only when a count confirms the user has no providers, so a
            // null result from the select alone does not add a row.
            if (dt == null || dt.Rows.Count == 0)
            {
                string strCountSQL = "select count(*) from kc_provider where sszgUserName={0}";
                int ipSize = DbUtil.GetIntBySql(strCountSQL, LoginOnLine.CurLoginUser.UserName);
                if (ipSize == 0)
                {
                    Entity ent = new Entity("kc_provider");
                    ent["name"] = "默认供应商";
                    ent["pyszm"] = Hz2Py.GetShouZhiMu("默认供应商");
                    ent["code"] = CodeGenerator.GetNextCode(CodeRuleEnum.供应商编码);
                    ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    ent["modifytime"] = DateTime.Now;
                    ent.Insert();
                }
            }

            // Queries again so a newly inserted default provider is part of the result.
            return DbUtil.FindDtBySql(sqlClazz, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        ///  返回所有的客户对象
        /// </summary>
        public DataTable GetAllCustomer()
        {
            // Customers are not seeded, so this can return an empty table.
            string strSql = "select id,name from kc_customer where sszgUserName={0}";
            return DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 返回所有的职员对象
        /// </summary>
        public DataTable GetAllEmployee()
        {
            string strSql = "select id,name from kc_employee where sszgUserName={0}";
            DataTable dt = DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName);

            if (dt == null || dt.Rows.Count == 0)
            {
                string strCountSQL = "select count(*) from kc_employee where sszgUserName={0}";
                int ipSize = DbUtil.GetIntBySql(strCountSQL, LoginOnLine.CurLoginUser.UserName);
                if (ipSize == 0)
                {
                    // The seed employee is named after a role. The loop stops at the first role
                    // whose MisaZoClient config (section and key both the role name, default
                    // "false") reads "true". If none does, the last role read gives the name, and
                    // with no roles the name stays empty.
                    DataTable dtRole = DbUtil.FindDtBySql("select * from sys_role where del =0");
                    string strEmployee = string.Empty;
                    foreach (DataRow dr in dtRole.Rows)
                    {
                        strEmployee = dr["roleName"].ToString();

                        if (GetUserConfig("MisaZoClient", strEmployee, strEmployee, "false") == "true")
                        {
                            break;
                        }
                    }
                    Entity ent = new Entity("kc_employee");
                    ent["name"] = strEmployee;
                    ent["pyszm"] = Hz2Py.GetShouZhiMu(strEmployee);
                    ent["code"] = CodeGenerator.GetNextCode(CodeRuleEnum.职员编码);
                    ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    ent["modifytime"] = DateTime.Now;
                    ent.Insert();
                }
            }

            return DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// Same seed-if-empty pattern as GetAllProvider, inserting a default warehouse.
        /// </summary>
        public DataTable GetAllWarehouse()
        {
            string strSql = "select id,name from kc_warehouse where sszgUserName={0}";
            DataTable dt = DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName);

            if (dt == null || dt.Rows.Count == 0)
            {
                string strCountSQL = "select count(*) from kc_warehouse where sszgUserName={0}";
                int ipSize = DbUtil.GetIntBySql(strCountSQL, LoginOnLine.CurLoginUser.UserName);
                if (ipSize == 0)
                {
                    Entity ent = new Entity("kc_warehouse");
                    ent["name"] = "默认仓库";
                    ent["pyszm"] = Hz2Py.GetShouZhiMu("默认仓库");
                    ent["code"] = CodeGenerator.GetNextCode(CodeRuleEnum.仓库编码);
                    ent["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    ent["modifytime"] = DateTime.Now;
                    ent.Insert();
                }
            }

            return DbUtil.FindDtBySql(strSql, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// Each UserConfig overload forwards to NetShop.OperateUtil.UserConfig; the shorter read
        /// overloads pass an empty string as the fallback value.
        /// </summary>
        public string GetUserConfig(string sectionGroup, string section, string configKey)
        {
            return NetShop.OperateUtil.UserConfig.GetUserConfig(sectionGroup, section, configKey, "");
        }

        public string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return NetShop.OperateUtil.UserConfig.GetUserConfig(sectionGroup, section, configKey, defaultConfigValue);
        }

        public string GetUserConfig(string sectionGroup, string section, string configKey, string defaultConfigValue, string sszgUserName)
        {
            return NetShop.OperateUtil.UserConfig.GetUserConfig(sectionGroup, section, configKey, defaultConfigValue, sszgUserName);
        }

        /// <summary>
        /// The overloads that take an IDbHelper hand the caller's helper on to UserConfig.
        /// </summary>
        public string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey)
        {
            return NetShop.OperateUtil.UserConfig.GetUserConfig(dbHelper, sectionGroup, section, configKey, "");
        }
        public string GetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string defaultConfigValue)
        {
            return NetShop.OperateUtil.UserConfig.GetUserConfig(dbHelper, sectionGroup, section, configKey, defaultConfigValue);
        }

        public void SetUserConfig(string sectionGroup, string section, string configKey, string configValue)
        {
            NetShop.OperateUtil.UserConfig.SetUserConfig(sectionGroup, section, configKey, configValue);
        }

        public void SetUserConfig(string sectionGroup, string section, string configKey, string configValue, string sszgUserName)
        {
            NetShop.OperateUtil.UserConfig.SetUserConfig(sectionGroup, section, configKey, configValue, sszgUserName);
        }

        public void SetUserConfig(IDbHelper dbHelper, string sectionGroup, string section, string configKey, string configValue)
        {
            NetShop.OperateUtil.UserConfig.SetUserConfig(dbHelper, sectionGroup, section, configKey, configValue);
        }
    }
}
