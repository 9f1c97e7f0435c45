/*
 * Manages customer records and district lookups. Search, duplicate-code checks and sale-check and
 * order queries are limited to LoginOnLine.CurLoginUser.UserName. Saving writes the same DTO
 * fields onto a kc_customer entity and then inserts or updates it by key. Deleting removes the
 * customer, its memos and its buy records in one transaction. The district helpers walk
 * sys_sysDistrict parent links to turn a district into province, city and district ids or codes,
 * and they fill cascading selection tables through GetProvince and GetCityOrDistrict.
 */
using System;
using System.Text;
using System.Data;

using DataUtil;

using CommonUtil;
using NetShop.Stock.DTO;
using NetShop.Common;
using NetShop.OperateUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public  class CustomerService:BaseService
    {
        /// <summary>
        /// 根据搜索框查找
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="shopId"></param>
        /// <param name="isBad"></param>
        /// <returns></returns>
        public DataTable SearchCustomerList(string searchText,int shopId,bool isBad)
        {
           
            // The base query keeps only rows of the current login user; the "1=1" lets every later
            // filter start with " and".
            StringBuilder sqlStr = new StringBuilder("select id,code,name,contact,sysinfo,shopname,email,phone,mobile,consignee,address,isbad,shopid,lastBuyTime,totalbuyTimes,totalBuyAmount,totalRefundTimes,totakRefundAmount,normalRate,badRate from kc_customer where 1=1 and sszgUserName='"+LoginOnLine.CurLoginUser.UserName+"'");

            if (!string.IsNullOrEmpty(searchText))
            {
                // The same escaped text is matched as a substring against name, pyszm, contact,
                // phone, mobile, email and remark; a null or empty text adds no filter.
                sqlStr.Append(" and (name like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%' or pyszm like '%"
                     + DbUtil.OerateSpecialChar(searchText) + "%' or contact like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%' or phone like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%' or mobile like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%' or email like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%"
                    + DbUtil.OerateSpecialChar(searchText) + "%')");
            }
            // A shopId of zero or less leaves every shop included.
            if (shopId > 0)
            {
                sqlStr.Append(" and shopid="+shopId);
            }
            // Only a true isBad adds a condition, comparing isbad against
            // DataConvert.ToInt(isBad); false leaves isbad unfiltered.
            if (isBad)
            {
                sqlStr.Append(" and isbad<>"+DataConvert.ToInt(isBad));
            }
            return DbUtil.FindDtBySql(sqlStr.ToString());
        }

       
        /// <summary>
        /// 根据客户ID查询相关客户
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public Entity GetCustomerById(int customerId)
        {
            return new Entity("kc_customer").FindByKey(customerId);
        }

        /// <summary>
        /// 判断是否有相同的客户编码  客户类型
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
       public bool IsHasCustomerCode(string code,int customerId)
        {
            object[] objArr = null;
            // Codes are checked per login user, so the same code under another user does not
            // count.
            string sql = "select count(*) from kc_customer where code={0} and sszguserName={1}";
            objArr = new object[2] { code, LoginOnLine.CurLoginUser.UserName };

            // When editing (customerId > 0), the customer's own row is excluded so that keeping
            // its code is not a duplicate. The argument array is rebuilt because the added {2}
            // placeholder needs a third value. Example: code "C01" with id 5 counts only other
            // rows holding "C01".
            if(customerId>0)
            {
                sql += " and id!={2}";
                 objArr=new object[3]{code,LoginOnLine.CurLoginUser.UserName,customerId};
            }

            int n= DbUtil.GetIntBySql(sql, objArr);
            if (n > 0)
            {
                return true;
            }
            return false;
        }

       /// <summary>
       /// 添加或修改客户
       /// </summary>
       /// <param name="dto"></param>
       /// <returns></returns>
       public Entity AddOrUpdateCustomer(CustomerDTO dto)
       {
           // If no row has dto.id, a new entity is built and inserted; otherwise the loaded row is
           // overwritten and updated by key.
           Entity entity = new Entity("kc_customer").FindByKey(dto.id);
           if (entity == null)
           {
               entity = new Entity("kc_customer");
               entity["name"] = dto.name;
               entity["address"] = dto.address;
               entity["consignee"] = dto.consignee;
               entity["code"] = dto.code;
               entity["email"] = dto.email;
               entity["gender"] = dto.gender;
               entity["isBad"] = dto.isBad;
               entity["mobile"] = dto.mobile;
               entity["phone"] = dto.phone;
               // pyszm is recomputed from the name on every save, so searches on pyszm follow name
               // changes.
               entity["pyszm"] = Hz2Py.GetShouZhiMu(dto.name);
               entity["remark"] = dto.remark;
               entity["shopId"] = dto.shopId;
               entity["shopName"] = dto.shopName;
               entity["sszgUserName"] = dto.sszgUserName;
               entity["sysInfo"] = dto.sysInfo;
               entity["sysInfoId"] = dto.sysInfoId;
               entity["zip"] = dto.zip;
               entity["modifyTime"] = DateTime.Now;
               //分销系统平台帐号
               entity["shopAccount"] = dto.shopAccount;
               //分销系统联系人
               entity["contact"] = dto.contact;
               //地区
               entity["sysDistrictId"]=dto.sysDistrictId;
               entity["sysDistrict"] = dto.sysDistrict;
               entity.Insert();
           }
           else
           {
               // The update path sets the same columns as the insert path, so a new column must be
               // added to both branches.
               entity["name"] = dto.name;
               entity["address"] = dto.address;
               entity["consignee"] = dto.consignee;
               entity["code"] = dto.code;
               entity["email"] = dto.email;
               entity["gender"] = dto.gender;
               entity["isBad"] = dto.isBad;
               entity["mobile"] = dto.mobile;
               entity["phone"] = dto.phone;
               entity["pyszm"] = Hz2Py.GetShouZhiMu(dto.name);
               entity["remark"] = dto.remark;
               entity["shopId"] = dto.shopId;
               entity["shopName"] = dto.shopName;
               entity["sszgUserName"] = dto.sszgUserName;
               entity["sysInfo"] = dto.sysInfo;
               entity["sysInfoId"] = dto.sysInfoId;
               entity["zip"] = dto.zip;
               entity["modifyTime"] = DateTime.Now;
               //分销系统平台帐号
               entity["shopAccount"] = dto.shopAccount;
               //分销系统联系人
               entity["contact"] = dto.contact;
               //地区
               entity["sysDistrictId"]=dto.sysDistrictId;
               entity["sysDistrict"] = dto.sysDistrict;
               entity.UpdateByKey();
           }
           // Returns the entity that was written, on either path.
           return entity;
       }

       /// <summary>
       ///删除 客户
       /// </summary>
       /// <param name="customerId"></param>
       /// <returns></returns>
       public bool DelCustomer(int customerId)
       {
           // All three deletes use this one db helper, so they commit or roll back together.
           IDbHelper db = DbHelperFactory.GetDbHelper();
           try
           {
               db.BeginTransaction();
               
               new Entity("kc_customer", db).DeleteByKey(customerId);
               // Memos and buy records are matched by customerid, so the customer's dependent rows
               // go with it.
               new Entity("kc_customerMemo",db).DeleteByWhere("customerid={0}",customerId);
               new Entity("kc_customerBuyRecord",db).DeleteByWhere("customerid={0}",customerId);
               
               db.Commit();
           }
           catch (Exception ex)
           {
               // Any failure undoes all three deletes, logs the message and reports false instead
               // of throwing.
               db.Rollback();
               CommonUtil.Log.WriteLog(ex.Message);
               return false;
           }
           return true;
       }
       /// <summary>
        /// 通过地区ID查找
       /// </summary>
        /// <param name="districtId"></param>
       /// <param name="districtCode"></param>
       /// <param name="cityCode"></param>
        public void GetAddressInfo(int districtId, ref string districtCode, ref string cityCode)
        {
            // Both outputs are cleared first, so every early return leaves them empty.
            districtCode = string.Empty;
            cityCode = string.Empty;
            try
            {
                Entity en = new Entity("sys_sysDistrict").FindByKey(districtId);
                if (en == null)
                {
                    return;
                }
                 //直辖市判断
                 int parentId = en.GetInt("parentId");
                 string district = en.GetString("parent");
                 Entity parentEn = new Entity("sys_sysDistrict").FindByKey(parentId);
                 if (parentEn == null)
                 {
                     return;
                 }
                 int pParentId = parentEn.GetInt("parentId");
                 // A parent with parentId <= 0 is top level. In that case districtCode comes from
                 // the parent and cityCode from the looked-up row. Example: row 10 whose parent 2
                 // has parentId 0 gives districtCode = row 2's code and cityCode = row 10's code.
                 if (pParentId <= 0)//直辖市情况
                 {
                     districtCode = parentEn.GetString("districtCode");
                     cityCode = en.GetString("districtCode");
                 }
                 else
                 {
                     // Otherwise districtCode comes from the grandparent and cityCode from the
                     // parent, and the given row's own code is not used.
                     Entity ppEn=new Entity("sys_sysDistrict").FindByKey(pParentId);
                     if (ppEn == null)
                     {
                         return;
                     }
                     districtCode = ppEn.GetString("districtCode");
                     cityCode = parentEn.GetString("districtCode");   
                 }
            }
            catch (Exception ex)
            {
                // The message is logged, then the exception still reaches the caller.
                Log.WriteLog(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 根据父级Id返回选择的Dt
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public DataTable GetDistrictDt(int parentId)
        {
            // Lists the direct children of parentId, with no filter on sysid or del.
            DataTable dt=DbUtil.FindDtBySql(string.Format("select id,district from sys_sysDistrict where parentId ={0}", parentId));
            return dt;
        }
        /// <summary>
        /// 绑定省份
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="sysid"></param>
        /// <returns></returns>
        public bool GetProvince(ref DataTable dt, int sysid)
        {
            bool result = true;
            // Provinces are top-level rows: parentId 0, not deleted, within sysid.
            string sql = @"select ID,district from sys_sysDistrict  where del=0 and parentId = 0 and sysid=" + sysid;
            try
            {
                // On success the method returns true; a query exception propagates to the caller
                // instead.
                dt = DbUtil.FindDtBySql(sql);
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }

            return result;
        }

        public bool GetCityOrDistrict(int id, ref DataTable dt,int sysid)
        {
            bool result = true;
            // Children of id within sysid. Callers below pass -1 where no parent is known, so the
            // table keeps its columns and holds only rows whose parentId is -1.
            string sql = @"select ID,district from sys_sysDistrict where parentId=" + id+ " and sysid=" + sysid;
            try
            {
                dt = DbUtil.FindDtBySql(sql);
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据ID查找这个城市对应的省份
        /// </summary>
        /// <param name="DistrictID"></param>
        /// <returns></returns>
        public void GetAddressInfo(string districtCode, string cityCode,int sysid, ref int districtID ,ref int  provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt)
        {
            int provinceTemp = 0;
            int id = 0;
            // id is taken from the row whose districtCode matches within sysid; it stays 0 if
            // there is none.
            Entity info = new Entity("sys_sysDistrict").GetFirstByWhere("districtCode ={0} and sysid={1}", districtCode, sysid);
            if (info != null)
            {
                id = info.GetInt("id");
            }
            System.Collections.Generic.IList<int> list = new System.Collections.Generic.List<int>();
            // Collects every id sharing cityCode within sysid. provinceTemp takes the second id
            // when there is more than one, otherwise the first. Example: ids [12, 40] give 40. It
            // is used only as the fallback parent.
            DataTable cityIdDt = DbUtil.FindDtBySql("select id from sys_sysDistrict where districtCode={0} and sysid={1}", cityCode, sysid);
            if (cityIdDt != null)
            {
                foreach (DataRow cityIdRow in cityIdDt.Rows)
                {
                    list.Add(DataConvert.ToInt(cityIdRow["id"]));
                }
            }
            if (list.Count > 0)
            {
                if (list.Count > 1)//常见代码相同
                {
                    provinceTemp = list[1];
                }
                else
                {
                     provinceTemp = list[0];
                }
                  
            }
            
            int parentId = 0;
            int grandParentId=0;
            try
            {
                //省份绑定列表
                GetProvince(ref provinceDt,sysid);
                // When the lookup by id yields no entity, provinceTemp stands in as the parent.
                Entity districtEnt=new Entity("sys_sysDistrict").FindByKey(id);
                if(districtEnt!=null)
                {
                    parentId = districtEnt.GetInt("parentId");  //市
                }
                else
                {
                    parentId=provinceTemp;
                }
                Entity parentEnt = new Entity("sys_sysDistrict").FindByKey(parentId);
                if (parentEnt != null)
                {
                    // A grandParentId of 0 marks the parent as top level.
                    grandParentId = parentEnt.GetInt("parentId");//省
                }
               
                Entity firstChild = new Entity("sys_sysDistrict");
                // firstChild only decides whether the city branch lists the matched row's children
                // as districts.
                firstChild = firstChild.GetFirstByWhere("parentId={0} and sysid={1}", id,sysid);
                // City case: the parent exists and is top level. Example: row 30 under 3, where 3
                // has parentId 0, gives cityID 30, provinceID 3 and districtID 0. cityDt holds the
                // children of 3; districtDt holds the children of 30 if any exist, otherwise the
                // -1 query result.
                if (parentId != 0 && grandParentId == 0)//当前的地区是一个市
                {
                    cityID = id;
                    provinceID = parentId;
                    districtID = 0;

                    if (provinceID != 0)
                    {
                        GetCityOrDistrict(provinceID, ref cityDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref cityDt,sysid);
                    }

                    if (firstChild == null)
                    {
                        GetCityOrDistrict(-1, ref districtDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(cityID, ref districtDt,sysid);
                    }

                }
                else //当前的地区是一个区
                {

                    // Every other case is treated as a district: province from the grandparent and
                    // city from the parent. Zero ids fall back to the -1 queries for the city and
                    // district tables.
                    provinceID = grandParentId;
                    cityID = parentId;
                    districtID = id;

                    if (provinceID != 0)
                    {
                        GetCityOrDistrict(provinceID, ref cityDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref cityDt,sysid);
                    }
                    if (cityID != 0)
                    {
                        GetCityOrDistrict(cityID, ref districtDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref districtDt,sysid);
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过地区id查找
        /// </summary>
        /// <param name="DistrictID"></param>
        /// <param name="provinceID"></param>
        /// <param name="cityID"></param>
        /// <param name="provinceDt"></param>
        /// <param name="cityDt"></param>
        /// <param name="districtDt"></param>
        public void GetAddressInfo(int DistrictID,ref int districtID ,ref int provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt,int sysid)
        {
            int parentId=0;
            int grandParentId=0;
            try
            {
                GetProvince(ref provinceDt,sysid);
                // Same resolution as the code-based overload, but it starts from a known id and
                // has no fallback, so a missing row leaves parentId 0.
                Entity districtEnt = new Entity("sys_sysDistrict").FindByKey(DistrictID);
                if (districtEnt != null)
                {
                    // A failure reading parentId is treated as having no parent rather than
                    // aborting.
                    try
                    {
                        parentId = districtEnt.GetInt("parentId");//市
                    }
                    catch
                    {
                        parentId = 0;
                    }
                }
                Entity parentEnt = new Entity("sys_sysDistrict").FindByKey(parentId);
                if (parentEnt != null)
                {
                    try
                    {
                        grandParentId = parentEnt.GetInt("parentId");//省份
                    }
                    catch
                    {
                        grandParentId = 0;
                    }
                }


                Entity firstChild = new Entity("sys_sysDistrict");
                // This child check has no sysid filter, unlike the code-based overload.
                firstChild = firstChild.GetFirstByWhere("parentId=" + DistrictID);
                if (parentId != 0 && grandParentId == 0)
                {
                    //当前的地区是一个市
                    cityID = DistrictID;
                    provinceID = parentId;
                    districtID = 0;

                    if (provinceID != 0)
                    {
                        GetCityOrDistrict(provinceID, ref cityDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref cityDt,sysid);
                    }

                    if (firstChild == null)
                    {
                        GetCityOrDistrict(-1, ref districtDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(cityID, ref districtDt,sysid);
                    }

                }
                else
                {
                    // Example: DistrictID 300 under 30, itself under 3, gives provinceID 3, cityID
                    // 30 and districtID 300. cityDt holds the children of 3 and districtDt the
                    // children of 30.
                    provinceID = grandParentId;
                    cityID = parentId;
                    districtID = DistrictID;
                    if (provinceID != 0)
                    {
                        GetCityOrDistrict(provinceID, ref cityDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref cityDt,sysid);
                    }
                    if (cityID != 0)
                    {
                        GetCityOrDistrict(cityID, ref districtDt,sysid);
                    }
                    else
                    {
                        GetCityOrDistrict(-1, ref districtDt,sysid);
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       

       /// <summary>
       /// 据客户查询相关的销售单
       /// </summary>
       /// <param name="customerId"></param>
       /// <returns></returns>
       public System.Data.DataTable GetSaleCheckListByCustomer(int customerId,int salechecktype)
       {
           // Returns at most ten sale checks of the given check type for the customer, limited to
           // the current login user.
           string sql = @"select top(10) createTime,code,postFee,itemNums,nums,amount,totalAmount,state,warehouseName,shipCompany,logisticsNo from kc_saleCheck where checkType={0} and customerId={1} and sszgusername={2}";
           return DbUtil.FindDtBySql(sql,salechecktype, customerId,LoginOnLine.CurLoginUser.UserName);
       }

       /// <summary>
       /// 据客户查询相关的订单
       /// </summary>
       /// <param name="customerId"></param>
       /// <returns></returns>
       public System.Data.DataTable GetOrderListByCustomer(int customerId)
       {
           Entity entity = new Entity("kc_customer").FindByKey(customerId);
           if (entity == null)
           {
               // An unknown customer id yields null instead of a table.
               return null;
           }
           // newPayment prefers curPayment and falls back to payment when it is null. Only orders
           // of non-deleted shops belonging to the current user are read.
           string sql =
@"select top(10) case when o.curPayment is null then o.payment else o.curPayment end as newPayment,o.id,o.shopid,
                                     o.tradeTime,o.state,o.orderCode,s.name as shopName from sys_shop as s,bill_order o where o.shopId=s.id and s.isDelete=0 and 
                                     o.sszgUserName='" + LoginOnLine.CurLoginUser.UserName.Trim() + "'";
           string name = entity.GetString("name");
           int shopId = entity.GetInt("shopId");
           // Orders are tied to the customer by shop, by buyerNick equal to the customer name and
           // by buyerAccount equal to shopAccount, each only when set. A customer with none of
           // these set matches all of the user's orders.
           if (shopId > 0)
           {
               sql += " and o.shopid=" + shopId;
           }
           if (!string.IsNullOrEmpty(name))
           {
               sql += " and o.buyerNick='" + DbUtil.OerateSpecialChar(name) + "'";

           }
           //买家帐号
           if (!string.IsNullOrEmpty(entity.GetString("shopAccount")))
           {
               sql += " and buyerAccount='" + DbUtil.OerateSpecialChar(entity.GetString("shopAccount")) + "'";
           }
           // Orders are sorted by OrderCode before top(10) keeps the first ten.
           sql += " and o.isDelete=0 order by o.OrderCode";
           DataTable dt = new EntityCustom().FindDtBySql(sql);
           // Loads the product names of every order, not just these ten, and matches them in
           // memory below.
           string sqlProduct = "select o2.id,p2.productname from bill_order o2,bill_orderProduct as p2 where o2.id=p2.bill_order_id ";
           DataTable dtProduct = new EntityCustom().FindDtBySql(sqlProduct);


           DataColumn dc = new DataColumn("productName");
           dt.Columns.Add(dc);
           foreach (DataRow dr in dt.Rows)
           {
               string orderId = dr["id"].ToString();
               DataRow[] drArr = dtProduct.Select("id=" + orderId);
               string productName = "";
               // Several products give "[多件] " followed by the names joined with " + " (A and B
               // give "[多件] A + B"). One product gives its name; none gives an empty string.
               if (drArr.Length > 1)
               {
                   foreach (DataRow drItem in drArr)
                   {
                       if (productName == "")
                       {
                           productName = "[多件] " + drItem["productName"].ToString();
                       }
                       else
                       {
                           productName = productName + " + " + drItem["productName"].ToString();
                       }
                   }
               }
               else if (drArr.Length == 1)
               {
                   productName = drArr[0]["productName"].ToString();
               }
               dr["productName"] = productName;

           }
           System.Data.DataView dv = dt.DefaultView;
           // Returns a new table built from the default view's rows.
           return dv.ToTable();
       }
   }
}
