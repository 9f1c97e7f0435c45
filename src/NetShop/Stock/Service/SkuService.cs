/*
 * Reads and writes SKU specifications (kc_sku), their properties (kc_skuProperty) and property
 * values (kc_skuPropertyValue). It also reads shop item, platform sort and custom property data
 * used to sync specifications from shop items. The save methods check the entity's table name,
 * stamp modifytime and insert or update by key. They report failure as a returned message, and an
 * empty string means success. DeleteSku refuses when the current user's kc_item2 rows still use
 * the SKU. Otherwise it deletes values, then properties, then the SKU, all in one transaction. The
 * methods that rename kc_itemSku columns run on a helper the caller supplies, so they take part in
 * that caller's transaction.
 */
using System;
using System.Linq;
using DataUtil;
using System.Data;
using CommonUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Service
{
    public class SkuService : BaseService
    {
        #region 规格相关
        /// <summary>
        /// 获取所有规格
        /// </summary>
        public DataTable GetAllSkus()
        {
            string sql = "SELECT [id],[name],[pyszm],[info],[remark],[modifyTime] FROM [kc_sku] where sszgUserName={0}";
            // The user name is passed as the argument for {0} instead of being concatenated, so
            // only the current user's specifications are listed.
            DataTable dt = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
            return dt;
        }

        /// <summary>
        /// 获取规格实体对象
        /// </summary>
        public Entity GetSkuEntity(int itemId, int skuId)
        {
            Entity ent = null;
            #region 获取规格实体（不是商品上的规格）
            // A positive skuId means a lookup by key. Zero or a negative id falls back to the
            // first kc_sku row whose itemId matches.
            if (skuId > 0)
            {
                ent = new Entity("kc_sku").FindByKey(skuId);
            }
            else
            {
                // itemId is an int, so concatenating it cannot add quotes or other SQL text.
                ent = new Entity("kc_sku").GetFirstByWhere("itemId=" + itemId);
            }
            #endregion
            return ent;
        }

        /// <summary>
        /// 获取规格相关的属性
        /// </summary>
        public DataTable GetSkuPropertys(int skuId)
        {
            string sql = "SELECT [id],[skuId],[name],[pyszm],[remark],[modifyTime]  FROM [kc_skuProperty] where  skuId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, skuId);
            return dt;
        }


        /// <summary>
        /// 获取属性值
        /// </summary>
        public DataTable GetSkuPropertyValues(int skuPropertyId)
        {
            string sql = "SELECT [id],[skuId],[skuPropertyId],[name],[pyszm],[remark],[modifyTime]  FROM [kc_skuPropertyValue] where skuPropertyId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, skuPropertyId);
            return dt;
        }

        /// <summary>
        /// 保存规格实体
        /// </summary>
        public string SaveSku(Entity skuEnt)
        {
            if (skuEnt == null)
            {
                // Problems are returned as messages, not thrown, so a caller must test the result
                // for an empty string.
                return "skuEnt不能为空";
            }

            // ToUpper makes the table check ignore case, so an entity built as "kc_sku" or
            // "KC_Sku" both pass.
            if (skuEnt.TableName.ToUpper() != "KC_SKU")
            {
                return "skuEnt参数为kc_sku对应的实体对象";
            }
            string result = string.Empty;
            try
            {
                skuEnt["modifytime"] = DateTime.Now;
                // Stamping the owner is what lets GetAllSkus, which filters on sszgUserName, list
                // the saved row.
                skuEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                skuEnt.InsertOrUpdateByKey();
            }
            catch (Exception ex)
            {
                // The exception is logged and its message returned, so a failed save never
                // propagates an exception to the caller.
                Log.WriteLog(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 保存规格属性实体
        /// </summary>
        public string SaveSkuProperty(Entity skuPropertyEnt)
        {
            if (skuPropertyEnt == null)
            {
                return "skuPropertyEnt不能为空";
            }

            if (skuPropertyEnt.TableName.ToUpper() != "KC_SKUPROPERTY")
            {
                return "skuPropertyEnt参数为kc_skuProperty对应的实体对象";
            }
            string result = string.Empty;
            try
            {
                // Unlike SaveSku, no owner is stamped here. GetSkuPropertys finds these rows by
                // skuId alone.
                skuPropertyEnt["modifytime"] = System.DateTime.Now;
                skuPropertyEnt.InsertOrUpdateByKey();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                result = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 保存属性值实体
        /// </summary>
        public string SaveSkuPropertyValue(Entity skuPropertyValueEnt)
        {
            if (skuPropertyValueEnt == null)
            {
                return "skuPropertyValueEnt不能为空";
            }

            if (skuPropertyValueEnt.TableName.ToUpper() != "KC_SKUPROPERTYVALUE")
            {
                return "skuPropertyValueEnt参数为kc_skuPropertyValue对应的实体对象";
            }
            string result = string.Empty;
            try
            {
                skuPropertyValueEnt["modifytime"] = System.DateTime.Now;
                // The entity's own key decides between insert and update. Only modifytime is set
                // here, and every other column comes from the caller.
                skuPropertyValueEnt.InsertOrUpdateByKey();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                result = ex.Message;
            }
            return result;
        }


        /// <summary>
        /// 检测规格是否使用过
        /// </summary>
        private bool HasUsedByItems(int skuId)
        {
            string sql = "select count(*) from kc_item2 where sszgUserName={0} and skuId={1}";
            int count = DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName, skuId);
            // Any count above zero, even a single item, marks the specification as in use.
            if (count > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 删除规格，同时要去除这个规格下面的属性
        /// </summary>
        public string DeleteSku(int skuId)
        {
            // The usage check runs before the transaction starts, outside it.
            if (HasUsedByItems(skuId))
            {
                return "当前规格包含货品，不能删除";
            }
            IDbHelper dbhelper = DbHelperFactory.GetDbHelper();
            string result = string.Empty;
            try
            {
                dbhelper.BeginTransaction();
                // All three deletes share dbhelper. An exception in any of them reaches the catch
                // and rolls back all of them, leaving the SKU and its children intact. The
                // returned string is not checked, since dbhelper is non-null here.
                DeleteSkuPropertyAndValue(skuId, dbhelper);
                string sql = "delete from kc_sku where id={0}";
                DbUtil.GetIntBySql(dbhelper, sql, skuId);
                dbhelper.Commit();

            }
            catch (Exception ex)
            {
                dbhelper.Rollback();
                Log.WriteLog(ex);
                // result starts empty, so this yields just the exception message.
                result += ex.Message;
            }
            return result;
        }


        /// <summary>
        /// 删除属性和属性值
        /// </summary>
        public string DeleteSkuPropertyAndValue(int skuId, IDbHelper dbhelper)
        {
            // A null helper returns a message and deletes nothing. The method has no transaction
            // of its own and relies on the caller's.
            if (dbhelper == null)
            {
                return "dbhelper不能为空。";
            }
            // Values go before properties, so no value row is left pointing at a property already
            // deleted.
            string sql = "delete from kc_skuPropertyValue where skuId={0}";
            DbUtil.GetIntBySql(dbhelper, sql, skuId);

            sql = "delete from kc_skuProperty where skuId={0}";
            DbUtil.GetIntBySql(dbhelper, sql, skuId);
            return string.Empty;
        }

        #endregion


        #region 从店铺商品同步规格
        /// <summary>
        /// 获取店铺上关联的商品信息
        /// </summary>
        public DataTable GetShopItems(int shopId, string itemName)
        {
            // The inner join drops shop items that have no sp_sysSort row, so only items with a
            // system sort are returned.
            string sql = "select i.id,i.sysId,i.shopId,i.name,i.shopSortNames,s.sysSortName,s.sysSortPath from sp_item i inner join sp_sysSort s on s.itemId=i.id where i.sszgUserName={0} and i.shopId={1} ";
            if (!string.IsNullOrEmpty(itemName))
            {
                // Name filtering is added only for non-empty text and matches it as a substring.
                sql += " and name like'%" + DbUtil.OerateSpecialChar(itemName) + "%'";
            }
            DataTable dt = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName, shopId);
            return dt;
        }

        /// <summary>
        /// 商品自己的系统分类
        /// </summary>
        public Entity GetSpSysSort(int itemId)
        {
            return new Entity("sp_sysSort").GetFirstByWhere("itemId={0}", itemId);
        }


        /// <summary>
        /// 平台分类的销售属性
        /// </summary>
        public DataTable GetSellProperty(int sysSortId)
        {
            // Only properties flagged as sell properties at level 1 of the given sort are
            // returned.
            string sql = "select id,name from sys_sysProperty where isSellPro=1 and levels=1 and sortId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, sysSortId);
            return dt;
        }

        /// <summary>
        /// 平台规格的属性值
        /// </summary>
        public DataTable GetSellPropertyValue(int sysPropertyId)
        {
            string sql = "select id,name from sys_sysPropertyValue where  propertyId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, sysPropertyId);
            return dt;
        }

        /// <summary>
        /// 获取商品自定义的销售属性
        /// </summary>
        public DataTable GetCustomSellProperty(int itemId)
        {
            string sql = "select id,customPropertyName from sp_customProperty where  itemId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, itemId);
            return dt;
        }

        /// <summary>
        /// 获取商品自定义的销售属性值
        /// </summary>
        public DataTable GetCustomSellPropertyValue(int customPropertyId)
        {
            string sql = "select id,customPropertyValue from sp_customPropertyValue where  customPropertyId={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, customPropertyId);
            return dt;
        }

        /// <summary>
        /// 更新商品sku属性
        /// </summary>
        public void UpdateItemSkuProperty(IDbHelper dbhelper, int itemId, int index, string oldProperty, string newProperty)
        {
            // An itemId of 0 returns without touching any row.
            if (itemId == 0)
            {
                return;
            }

            // index is joined into the column name, so index 2 targets skuPropertyName2. Only rows
            // of this item that still hold oldProperty change. With old "Color" and new "Colour",
            // every such row gets "Colour" and a fresh database-server modifytime.
            string sql = "update kc_itemSku set skuPropertyName" + index + "='" + EscapeSql(newProperty) + "',modifytime=getdate() where itemId=" + itemId + " and  skuPropertyName" + index + "='" + EscapeSql(oldProperty) + "'";
            dbhelper.ExecuteNonQuery(sql);
        }


        /// <summary>
        /// 更新商品sku属性值
        /// </summary>
        public void UpdateItemSkuPropertyValue(IDbHelper dbhelper, int itemId, int index, string oldPropertyValue, string newPropertyValue)
        {
            if (itemId == 0)
            {
                return;
            }

            // Works like UpdateItemSkuProperty on the skuPropertyValue column chosen by index.
            // Rows whose value differs from oldPropertyValue are left as they are.
            string sql = "update kc_itemSku set skuPropertyValue" + index + "='" + EscapeSql(newPropertyValue) + "',modifytime=getdate() where itemId=" + itemId + " and  skuPropertyValue" + index + "='" + EscapeSql(oldPropertyValue) + "'";
            dbhelper.ExecuteNonQuery(sql);
        }
        #endregion

        /// <summary>
        /// Doubles single quotes for use inside the quoted literals above. Null returns null, which
        /// concatenates as empty text, so the SQL then compares against ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
