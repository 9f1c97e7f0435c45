/*
 * Manages the category tree in kc_sort for the logged-in account. Each row points to its parent
 * through parentId and is ordered among its siblings by order. Loading seeds a single root
 * category when the account has none. Saving rejects a duplicate name under the same parent and
 * then copies the name into child rows and products. Deleting refuses categories that are used or
 * have children, and it renumbers the remaining siblings. Failures are reported as an error
 * string, where an empty string means success.
 */
using DataUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using System;
using System.Collections.Generic;

using System.Data;
using CommonUtil;
using NetShop.Stock.DTO;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 货品分类服务层类
    /// </summary>
   public class ItemSortService:BaseService
    {
        /// <summary>
        /// 获取当前用户的所有货品分类信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllItemSorts()
        {
            // Sorting by parentId and then order puts roots (parentId 0) first and keeps siblings
            // in display order.
            string sql = @"SELECT [id],[name],[pyszm],[parentId],[parentSortName],[order],[remark],[keyinshop],[shopid] FROM [kc_sort] where sszgUserName={0} order by [parentId],[order]";
            DataTable dt = DbUtil.FindDtBySql(sql,LoginOnLine.CurLoginUser.UserName);
            // When the account has no categories yet, one root with parentId 0 and order 1 is
            // inserted and the query runs again, so callers always receive at least that row.
            if(dt==null||dt.Rows.Count==0)
            {
                Entity entSort = new Entity("kc_sort");
                entSort["name"] = "货品分类树";
                entSort["pyszm"] = "HPFLS";
                entSort["parentId"] = 0;
                entSort["parentSortName"] = "";
                entSort["order"] = 1;
                entSort["remark"] = "";
                entSort["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                entSort["modifytime"] = System.DateTime.Now;
                entSort.Insert();
                dt = DbUtil.FindDtBySql(sql, LoginOnLine.CurLoginUser.UserName);
            }
            return dt;
        }
        /// <summary>
        /// 获取当前用户的货品分类数量
        /// </summary>
        /// <param name="shopId">店铺ID</param>
        /// <returns></returns>
        public int GetCurItemSortsCount(int shopId)
        {
            // Unlike GetAllItemSorts, this count is also restricted to a single shopid.
            string sql = @"SELECT count(*) FROM [kc_sort] where sszgUserName={0} and shopid={1}";
            return DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName,shopId);
        }
        /// <summary>
        /// 获取当前的分类实体
        /// </summary>
        public Entity GetItemSortEntity(int sortId)
        {
            return new Entity("kc_sort").FindByKey(sortId);
        }
        /// <summary>
        /// 保存货品分类信息
        /// </summary>
        /// <param name="sortEnt"></param>
        /// <returns></returns>
        public string SaveItemSort(Entity sortEnt)
        {
            // Invalid input is reported through the returned message rather than thrown, and the
            // table-name test ignores case through ToUpper.
            if (sortEnt == null) { return "sortEnt不能为空"; }
            if (sortEnt.TableName.ToUpper() != "KC_SORT") { return "sortEnt参数为kc_sort对应的实体对象"; }
            // The duplicate check looks for the same name under the same parent for this account.
            // It excludes the row's own id, so re-saving an unchanged category passes.
            string sql = @"select count(*) from kc_sort where id!={0} and name={1} and parentId={2} and sszgUserName={3}";
            int count = DbUtil.GetIntBySql(sql, CommonUtil.DataConvert.ToInt(sortEnt["id"]),
                sortEnt["name"], CommonUtil.DataConvert.ToInt(sortEnt["parentId"]), LoginOnLine.CurLoginUser.UserName);
            if(count>0)
            {
                return sortEnt["name"]+"分类已存在，不能同一父类下添加相同的分类";
            }
            string errorInfo = string.Empty;
            try
            {
                sortEnt["modifytime"] = System.DateTime.Now;
                sortEnt["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                // After the save, the category name is copied into parentSortName of its child
                // categories and sortName of its products, so those copies follow a rename.
                sortEnt.InsertOrUpdateByKey();
                sql = @"update kc_sort set parentSortName={0} where parentId={1}";
                DbUtil.GetObjectBySql(sql, sortEnt["name"],sortEnt.GetInt("id"));
                sql = @"update kc_item2 set sortName={0} where sortId={1}";
                DbUtil.GetObjectBySql(sql, sortEnt["name"], sortEnt.GetInt("id"));
            }catch(Exception ex)
            {
                // Failures during the save and the name propagation are logged and returned as the
                // message. Failures in the duplicate check above are not caught here.
                Log.WriteLog(ex);
                errorInfo = ex.Message;
            }
            return errorInfo;
        }
        /// <summary>
        /// 获取当前父分类下的最大顺序号
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public int GetMaxOrder(int parentId)
        {
            // Only siblings under parentId that belong to the current account are considered.
            string sql = "select max([order]) from kc_sort where sszgUserName={0} and parentId={1}";
            return DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName,parentId);
        }
        /// <summary>
        /// 当前分类是否有被货品使用
        /// </summary>
        /// <param name="sortId"></param>
        /// <returns></returns>
        private bool HasUsedByItems(int sortId)
        {
            string sql = @"select count(*) from kc_item2 where sszgUserName={0} and sortId={1}";
            int count = DbUtil.GetIntBySql(sql, LoginOnLine.CurLoginUser.UserName, sortId);
            if (count > 0) { return true; }
            return false;
        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="sortId"></param>
        /// <returns></returns>
        public string DeleteSort(int sortId)
        {
            // Only a category not used by any product of the current user and having no child
            // categories can be deleted.
            if (HasUsedByItems(sortId)) { return "当前类目包含货品，不能删除"; }
            // This child check counts children belonging to any account, not only the current one.
            if (DbUtil.GetIntBySql("select count(*) from kc_sort where parentId={0}", sortId) > 0) { return "当前类目包含子类目，不能删除"; }
            // The row is loaded before it is deleted because its parentId is needed afterwards to
            // renumber the siblings.
            Entity sortEnt = new Entity("kc_sort").FindByKey(sortId);
            string sql = "delete from kc_sort where id={0}";
            DbUtil.GetIntBySql(sql, sortId);
            // The remaining siblings are renumbered from 1 in their existing order, which closes
            // the gap. For example, orders 1, 2 and 3 with 2 deleted become 1 and 2.
            IList<Entity> ents = sortEnt.FindByWhere("sszgUserName={0} and [parentId]={1} order by [order]", LoginOnLine.CurLoginUser.UserName,
                DataConvert.ToInt(sortEnt["parentId"]));
            if (ents != null)
            {
                int order = 1;
                foreach (Entity ent in ents)
                {
                    ent["order"] = order++;
                    ent["modifyTime"] = System.DateTime.Now;
                    ent.UpdateByKey();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 加载系统分类树
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public DataTable GetShopSortDt(int shopId)
        {

            DataTable dt = DbUtil.FindDtBySql("select * from sys_shopSort where isUpload = 1 and isDelete = 0 and shopId=" + shopId);

            // A synthetic row with id -1 and parentId 0 is appended as the top-level "未分类" entry.
            // It exists only in the returned table and is never saved.
            DataRow row = dt.NewRow();
            row["id"] = -1;
            row["sortName"] = "未分类";
            row["shopId"] = shopId;
            row["parentId"] = 0;
            row["isUpload"] = 1;
            row["isDelete"] = 0;
            dt.Rows.Add(row);

            return dt;
        }
    }
}
