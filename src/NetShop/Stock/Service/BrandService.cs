/*
 * Manages brand records in kc_brand, scoped to the logged-in user through the sszgUserName column
 * that most queries filter on or set. Saving checks that code and name are unique among that
 * user's brands before an insert-or-update. Problems come back as a message string, and an empty
 * string means success. Deleting refuses brands still used by items not marked deleted in
 * kc_item2. It then renumbers the user's remaining brands so their order stays consecutive from 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 品牌资料服务
    /// </summary>
    public class BrandService : BaseService
    {
        /// <summary>
        /// 获取所有的品牌实体列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBrands()
        {
            string sql = "SELECT [id],[name],[pyszm],[code],[order],[remark],[modifyTime]  FROM [kc_brand] where sszgUserName={0}";
            DataTable dt = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
            return dt;
        }

        /// <summary>
        /// 获取品牌Entity
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public Entity GetBrandEntity(int brandId)
        {
            return new Entity("kc_brand").FindByKey(brandId);
        }

        /// <summary>
        /// 保存/更新品牌数据
        /// </summary>
        /// <param name="brandEnt"></param>
        /// <returns></returns>
        public string SaveBrand(Entity brandEnt)
        {
            if (brandEnt == null)
            {
                return "brandEnt不能为空";
            }
            // The table name is compared upper-cased, so an entity for kc_brand in any letter case
            // passes.
            if (brandEnt.TableName.ToUpper() != "KC_BRAND")
            {
                return "brandEnt参数为kc_brand对应的实体对象";
            }
            // The id!= condition leaves out the record being saved, so an update that keeps its
            // own code is not counted as a duplicate.
            string sql = "select count(*) from kc_brand where id!={0} and code={1} and sszgUserName={2}";
            int count = DbUtil.GetIntBySql(sql, DataConvert.ToInt(brandEnt["id"]), brandEnt["code"], LoginOnLine.CurLoginUser.UserName);
            if (count > 0)
            {
                return "品牌编码" + brandEnt["code"] + "已存在，编码必须唯一";
            }
            sql = "select count(*) from kc_brand where id!={0} and name={1} and sszgUserName={2}";
            count = DbUtil.GetIntBySql(sql, DataConvert.ToInt(brandEnt["id"]), brandEnt["name"], LoginOnLine.CurLoginUser.UserName);
            if (count > 0)
            {
                return "品牌" + brandEnt["name"] + "已存在";
            }
            string msg = string.Empty;
            try
            {
                // Any exception from the write is logged and its message returned, so the caller
                // still gets a non-empty string on failure.
                brandEnt["modifytime"] = DateTime.Now;
                brandEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                brandEnt.InsertOrUpdateByKey();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                msg = ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// 获取最大的顺序
        /// </summary>
        /// <returns></returns>
        public int GetMaxOrder()
        {
            // The maximum is taken only over the current user's brands.
            string sql = "select max([order]) from kc_brand where sszgUserName={0} ";
            return DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName);
        }

        /// <summary>
        /// 是否已经有货品使用了此品牌
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        private bool HasUsedByItems(int brandId)
        {
            // del=0 limits the check to items not marked deleted, so a brand used only by deleted
            // items can be removed.
            string sql = "select count(*) from kc_item2 where del=0 and sszgUserName={0} and brandId={1}";
            int count = DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName, brandId);
            if (count>0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除品牌数据
        /// </summary>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public string DeleteBrand(int brandId)
        {
            if (HasUsedByItems(brandId))
            {
                return "当前品牌包含货品，不能删除";
            }
            Entity brand = new Entity("kc_brand").FindByKey(brandId);
            // A brand owned by another user gets the same 'does not exist' message as one that is
            // missing.
            if (brand == null || !string.Equals(Convert.ToString(brand["sszgUserName"]), LoginOnLine.CurLoginUser.UserName))
            {
                return "当前id为" + brandId + "的品牌不存在";
            }
            string sql = "delete from kc_brand where id={0}";
            DbUtil.GetIntBySql(sql, brandId);
            // The user's remaining brands are renumbered in their existing order, and each row's
            // modifyTime is refreshed. For example, orders 1, 3, 4 become 1, 2, 3.
            IList<Entity> brands = brand.FindByWhere("sszgUserName={0} order by [order]", LoginOnLine.CurLoginUser.UserName);
            if (brands!=null)
            {
                int i = 1;
                foreach (Entity item in brands)
                {
                    item["order"] = i++;
                    item["modifyTime"] = DateTime.Now;
                    item.UpdateByKey();
                }
            }
            return string.Empty;
        }
    }
}
