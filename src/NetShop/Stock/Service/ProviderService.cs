/*
 * Reads and writes supplier rows in kc_provider through Entity and DbUtil. Rows are tied to the
 * logged-in user by the sszgUserName column, taken from LoginOnLine.CurLoginUser. Saving inserts
 * or updates one row from a ProviderDTO. Searching returns the user's providers and creates a
 * default one for a user who has none. Helpers count codes, delete rows, link a provider onto an
 * item and list recent purchase checks. LoginOnLine.CurLoginUser must be set before any method
 * that reads it is called.
 */
namespace NetShop.Stock.Service
{
    using CommonUtil;
    using DataUtil;
    using NetShop.Stock.DTO;
    using NetShop.OperateUtil;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class ProviderService
    {
        /// <summary>
        /// Looks the row up by providerDTO.ID: no match inserts a new row, a match updates it in
        /// place, and both paths set the same columns from the DTO.
        /// </summary>
        public void SaveProvider(ProviderDTO providerDTO)
        {
            Entity saveItem = new Entity("kc_provider").FindByKey(providerDTO.ID);
            if (saveItem == null)
            {
                saveItem = new Entity("kc_provider");
                saveItem["code"] = providerDTO.Code;
                saveItem["name"] = providerDTO.Name;
                // pyszm is derived from the name by Hz2Py.GetShouZhiMu and rewritten on every
                // save, so it follows name changes.
                saveItem["pyszm"] = NetShop.Common.Hz2Py.GetShouZhiMu(providerDTO.Name);
                // An empty DiscountRate leaves discountRate untouched: the column default on
                // insert, the stored value on update.
                if (!string.IsNullOrEmpty(providerDTO.DiscountRate))
                {
                    saveItem["discountRate"] = providerDTO.DiscountRate;
                }
                saveItem["contact"] = providerDTO.Contact;
                saveItem["phone"] = providerDTO.Phone;
                saveItem["mobile"] = providerDTO.Mobile;
                saveItem["zip"] = providerDTO.Zip;
                saveItem["fax"] = providerDTO.Fax;
                saveItem["address"] = providerDTO.Address;
                saveItem["email"] = providerDTO.Email;
                saveItem["webSite"] = providerDTO.WebUrl;
                saveItem["taxId"] = providerDTO.TaxId;
                saveItem["qq"] = providerDTO.QQ;
                saveItem["msn"] = providerDTO.MSN;
                saveItem["aliIm"] = providerDTO.AliIm;
                // The owner is the trimmed current login name; the search queries filter on this
                // column.
                saveItem["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                saveItem["remark"] = providerDTO.Remark;
                saveItem["modifyTime"] = DateTime.Now;
                saveItem.Insert();
            }
            else
            {
                saveItem["code"] = providerDTO.Code;
                saveItem["name"] = providerDTO.Name;
                saveItem["pyszm"] = NetShop.Common.Hz2Py.GetShouZhiMu(providerDTO.Name);
                if (!string.IsNullOrEmpty(providerDTO.DiscountRate))
                {
                    saveItem["discountRate"] = providerDTO.DiscountRate;
                }
                saveItem["contact"] = providerDTO.Contact;
                saveItem["phone"] = providerDTO.Phone;
                saveItem["mobile"] = providerDTO.Mobile;
                saveItem["zip"] = providerDTO.Zip;
                saveItem["fax"] = providerDTO.Fax;
                saveItem["address"] = providerDTO.Address;
                saveItem["email"] = providerDTO.Email;
                saveItem["webSite"] = providerDTO.WebUrl;
                saveItem["taxId"] = providerDTO.TaxId;
                saveItem["qq"] = providerDTO.QQ;
                saveItem["msn"] = providerDTO.MSN;
                saveItem["aliIm"] = providerDTO.AliIm;
                saveItem["sszgUserName"] = LoginOnLine.CurLoginUser.UserName.Trim();
                saveItem["remark"] = providerDTO.Remark;
                saveItem["modifyTime"] = DateTime.Now;
                saveItem.UpdateByKey();
            }
        }

        public Entity GetProviderData(int providerId)
        {
            return new Entity("kc_provider").FindByKey(providerId);
        }

        /// <summary>
        /// Counts matching codes across the whole table, with no sszgUserName filter; a result
        /// above 0 means some row already has that code.
        /// </summary>
        public int GetProviderCodeCount(string code)
        {
            return new Entity("kc_provider").GetCountByWhere("code = {0}", new object[] { code });
        }

        /// <summary>
        /// Writes the provider's ID and Name onto the kc_item2 row keyed by itemId and returns true
        /// once UpdateByKey returns.
        /// </summary>
        public bool UpdateProvider(int itemId, ProviderDTO providerDto)
        {
            Entity selIteminfo = new Entity("kc_item2").FindByKey(itemId);
            selIteminfo["providerId"] = providerDto.ID;
            selIteminfo["providerName"] = providerDto.Name;
            selIteminfo.UpdateByKey();
            return true;
        }

        public DataTable SearchProviderList(string searchText)
        {
            // The user name is bound as parameter {0}, while the search text is run through
            // DbUtil.OerateSpecialChar and concatenated into the SQL.
            string strSql = "select id,code,name,pyszm,contact,email,phone,mobile,remark from kc_provider where sszgUserName={0}";
            if (!string.IsNullOrEmpty(searchText))
            {
                // A non-empty searchText matches as a substring of name, pyszm, contact, remark or
                // code, and any one match is enough.
                strSql = strSql + " and (name like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or pyszm like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or contact like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or remark like '%" + DbUtil.OerateSpecialChar(searchText) + "%' or code like '%" + DbUtil.OerateSpecialChar(searchText) + "%')";
            }
            DataTable dt = DbUtil.FindDtBySql(strSql, new object[] { LoginOnLine.CurLoginUser.UserName });
            // An empty result alone creates nothing: the default provider is inserted only when
            // the user has no providers at all, so a search that simply matches nothing returns
            // empty.
            if ((dt == null) || (dt.Rows.Count == 0))
            {
                string sql3 = "select count(*) from kc_provider where sszgUserName={0}";
                int cnt = DbUtil.GetIntBySql(sql3, new object[] { LoginOnLine.CurLoginUser.UserName });
                if (cnt == 0)
                {
                    Entity dbProvider = new Entity("kc_provider");
                    dbProvider["name"] = "默认供应商";
                    dbProvider["pyszm"] = NetShop.Common.Hz2Py.GetShouZhiMu("默认供应商");
                    // The default provider's code comes from CodeGenerator using the provider code
                    // rule.
                    dbProvider["code"] = NetShop.Common.CodeGenerator.GetNextCode(NetShop.Common.CodeRuleEnum.codeRule_ss_provider_provideRuleId);
                    dbProvider["sszgUserName"] = LoginOnLine.CurLoginUser.UserName;
                    dbProvider["modifytime"] = DateTime.Now;
                    dbProvider.Insert();
                }
            }
            // The query runs again so that a default provider inserted above is returned; for
            // example, a new user searching with empty text gets one row back.
            return DbUtil.FindDtBySql(strSql, new object[] { LoginOnLine.CurLoginUser.UserName });
        }

        /// <summary>
        /// Any exception from the delete is logged by message and reported as false instead of
        /// propagating.
        /// </summary>
        public bool DelProviderData(int providerId)
        {
            try
            {
                new Entity("kc_provider").DeleteByKey(providerId);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
                return false;
            }
            return true;
        }

        public DataTable GetPurchaseInListByProvider(int providerId, int purchaseType)
        {
            // Returns at most 10 purchase-check rows of one check type for this provider and the
            // current user; purchaseType is compared with the checkType column.
            string sql = "select top(10) createTime,code,warehouseName,itemNums,nums,amount,logisticsNo,shipCompany,state from kc_purchaseCheck where checkType={0} and providerId={1} and sszgusername={2}";
            return DbUtil.FindDtBySql(sql, new object[] { purchaseType, providerId, LoginOnLine.CurLoginUser.UserName });
        }

        public DataTable GetAllItemProviders()
        {
            string providerSql = "select id,name from kc_provider where sszgUserName={0}";
            DataTable dtProvider = DbUtil.FindDtBySql(providerSql, new object[] { LoginOnLine.CurLoginUser.UserName });
            // Adds a placeholder row with id 0 at index 0, ahead of the user's providers, so 3
            // providers give 4 rows with the placeholder first.
            DataRow firstProviderRow = dtProvider.NewRow();
            firstProviderRow["id"] = 0;
            firstProviderRow["name"] = "供应商树";
            dtProvider.Rows.InsertAt(firstProviderRow, 0);
            return dtProvider;
        }
    }
}
