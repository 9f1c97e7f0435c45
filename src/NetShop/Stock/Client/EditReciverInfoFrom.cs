/*
 * Dialog that edits a delivery's receiver details (region, street address, name, zip, phones) held
 * in a DeliveryProductDTO. On load it looks up the shop's sysId and chooses one of two layouts.
 * For sysId 5 it shows a free-text region box and one contact number. For other shops it shows
 * cascading province, city and district combos read from sys_sysDistrict and splits the stored
 * phone into area code, number and extension. bindData resolves the starting selection, either
 * from the stored district id or by parsing the address text, through one of the GetAddressInfo
 * overloads. The two SelectedIndexChanged handlers then keep the lower combos in step. Commit
 * validates the inputs, writes them back into dto, puts dto in Tag and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NetShop.Client.DTO;
using DataUtil;
using NetShop.OperateUtil;

namespace NetShop.Stock.Client
{
    public partial class EditReciverInfoFrom : System.Windows.Forms.Form
    {
        /// <summary>
        /// Record being edited. Both constructors replace this initial instance with the caller's
        /// argument, so it is null when the caller passes null; Load then returns without filling
        /// anything.
        /// </summary>
        private DeliveryProductDTO dto = new DeliveryProductDTO();

        /// <summary>
        /// Keeps the given dto, builds the controls, then sets the form icon from LoginOnLine.
        /// </summary>
        public EditReciverInfoFrom(DeliveryProductDTO dto)
        {
            this.dto = dto;
            InitializeComponent();
            this.Icon = LoginOnLine.GetIcon();
        }
        #region "用于关联区县信息"
        /// <summary>
        /// Shop sysId, read from sys_shop in Load. Only Load uses it, to choose the layout;
        /// btn_Commit_Click looks the shop up again for itself.
        /// </summary>
        private int sysId;
        ///<summary>
        ///用于关联区县信息
        ///</summary>
        public EditReciverInfoFrom(int districtID, DeliveryProductDTO dto1)
        {
            dto = dto1;
            dto.receiverDistrictID = districtID;
            InitializeComponent();
        }
        #endregion

        #region "绑定下拉框数据"

        /// <summary>
        /// Fills the three region combos and preselects the stored region. A nonzero DistrictID is
        /// resolved by id. Otherwise the region names are parsed out of dto.receiverAddress and
        /// resolved by district codes. Each list then gets a blank first row before it is bound.
        /// </summary>
        private void bindData(int DistrictID)
        {
            int city_old = 0;
            int province_old = 0;
            int district_old = 0;
            DataTable dt_Province = new DataTable();
            DataTable dt_City = new DataTable();
            DataTable dt_District = new DataTable();
            string districtCode = null;
            string cityCode = null;
            int shopSysId = 0;

            // A stored district id takes priority over parsing the address text.
            if (DistrictID != 0)
            {
                GetAddressInfo(DistrictID, ref district_old, ref province_old, ref city_old, ref dt_Province, ref dt_City, ref dt_District);
            }
            else if (dto != null)
            {
                // The shop's sysId limits the name matches below to district rows that belong to
                // the same sysId.
                Entity shop = new Entity("sys_shop").FindByKey(dto.ShopID);
                if (shop != null )
                {
                    shopSysId = shop.GetInt("sysId");
                }
                // Runs of two or more spaces become one space, so "A  B C Street" splits into
                // ["A","B","C","Street"]. The last token is taken as the street part. Load later
                // replaces txt_address with the full receiverAddress.
                string str = Regex.Replace(dto.receiverAddress, " {2,}", " ").Trim();
                string[] add = str.Split(' ');
                txt_address.Text = add[add.Length - 1];
                Entity etDistrict = new Entity("sys_sysDistrict");
                // With three or more tokens, token 2 is matched as a district under a parent named
                // like token 1. Both are substring LIKE matches, with special characters handled
                // by DbUtil.OerateSpecialChar.
                if (add.Length > 2)
                {
                    etDistrict = etDistrict.GetFirstByWhere("district like '%" + DbUtil.OerateSpecialChar(add[2]) + "%' and parent like '%" + DbUtil.OerateSpecialChar(add[1]) + "%' and sysId =" + shopSysId + "");
                    if (etDistrict != null)
                    {
                        // The matched row's code becomes the district code, and its parent row
                        // supplies the city code.
                        districtCode = etDistrict.GetString("districtCode");
                        int parentId = etDistrict.GetInt("parentId");
                        etDistrict = etDistrict.FindByKey(parentId);
                        if (etDistrict != null)
                        {
                            cityCode = etDistrict.GetString("districtCode");
                        }
                    }
                    else
                    {
                        // No district matched, so tokens 1 and 0 are tried as a city under its
                        // parent; the district code stays empty.
                        districtCode = "";
                        etDistrict = new Entity("sys_sysDistrict");
                        etDistrict = etDistrict.GetFirstByWhere("district like '%" + DbUtil.OerateSpecialChar(add[1]) + "%' and parent like '%" + DbUtil.OerateSpecialChar(add[0]) + "%' and sysId =" + shopSysId + "");
                        if (etDistrict != null)
                        {
                            cityCode = etDistrict.GetString("districtCode");
                        }
                    }
                }
                else if (add.Length > 1)
                {
                    // With exactly two tokens, they are read as city and parent. With a single
                    // token both codes stay null, and the code overload treats null as an empty
                    // string.
                    districtCode = "";
                    etDistrict = etDistrict.GetFirstByWhere("district like '%" + DbUtil.OerateSpecialChar(add[1]) + "%' and parent like '%" + DbUtil.OerateSpecialChar(add[0]) + "%' and sysId =" + shopSysId + "");
                    if (etDistrict !=null)
                    {
                        cityCode = etDistrict.GetString("districtCode");
                    }

                }
                // Resolves both codes to ids and fills the province, city and district tables plus
                // the ids to preselect.
                GetAddressInfo(districtCode, cityCode, ref district_old, ref province_old, ref city_old, ref dt_Province, ref dt_City, ref dt_District);
            }
            #region  "绑定数据"
            //绑定省
            dt_Province.Rows.InsertAt(dt_Province.NewRow(), 0);
            // AcceptChanges marks the inserted blank row as unchanged. Its id is DBNull, whose
            // ToString() is "", which the change handlers and the commit check treat as "nothing
            // selected".
            dt_Province.AcceptChanges();
            cb_p.DisplayMember = "district";
            cb_p.ValueMember = "id";
            if (dt_Province != null && dt_Province.Rows.Count > 0)
            {
                // Binding or selecting here can raise cb_p_SelectedIndexChanged, which reloads
                // cb_city and clears cb_d. That is why the city and district bindings come after
                // this one, so they overwrite what the handler loaded.
                cb_p.DataSource = dt_Province;
                if (province_old != 0)
                {
                    try
                    {
                        // If assigning the stored id fails, the blank row at index 0 is selected
                        // instead.
                        cb_p.SelectedValue = province_old;
                    }
                    catch
                    {
                        cb_p.SelectedIndex = 0;
                    }
                }
            }
            //绑定市
            dt_City.Rows.InsertAt(dt_City.NewRow(), 0);
            dt_City.AcceptChanges();
            cb_city.DisplayMember = "district";
            cb_city.ValueMember = "id";
            if (dt_City != null && dt_City.Rows.Count > 0)
            {
                // Rebinds cb_city with the table computed by GetAddressInfo and replaces whatever
                // the province handler loaded. Selecting city_old can in turn reload cb_d through
                // cb_city_SelectedIndexChanged, before the district binding below.
                cb_city.DataSource = dt_City;
                if (city_old != 0)
                {
                    try
                    {
                        cb_city.SelectedValue = city_old;
                    }
                    catch
                    {
                        cb_city.SelectedIndex = 0;
                    }
                }
            }
            //绑定区
            dt_District.Rows.InsertAt(dt_District.NewRow(), 0);
            dt_District.AcceptChanges();
            cb_d.DisplayMember = "district";
            cb_d.ValueMember = "id";
            if (dt_District != null && dt_District.Rows.Count > 0)
            {
                // Bound last, so the district list and its preselection are the ones the user
                // sees.
                cb_d.DataSource = dt_District;
                if (district_old != 0)
                {
                    try
                    {
                        cb_d.SelectedValue = district_old;
                    }
                    catch
                    {
                        cb_d.SelectedIndex = 0;
                    }
                }
            }
            #endregion
        }
        #endregion


        #region "市区联动"

        /// <summary>
        /// Cascade step one: a new province reloads the city list with its child rows (plus a blank
        /// first row) and always empties the district list. Choosing the blank province row gives a
        /// SelectedValue of "" and clears the city list as well.
        /// </summary>
        private void cb_p_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_p.SelectedValue != null)
            {
                if (cb_p.SelectedValue.ToString().Trim() != "")
                {
                    int provinceID = 0;
                    try
                    {
                        // A value that does not convert to an integer falls back to 0, and the
                        // query then uses parentId = 0.
                        provinceID = System.Convert.ToInt32(cb_p.SelectedValue.ToString());
                    }
                    catch { provinceID = 0; }
                    try
                    {
                        DataTable dt_City = DbUtil.FindDtBySql(string.Format("select id,district from sys_sysDistrict where parentId ={0}", provinceID));
                        dt_City.Rows.InsertAt(dt_City.NewRow(), 0);
                        dt_City.AcceptChanges();
                        cb_city.DisplayMember = "district";
                        cb_city.ValueMember = "id";
                        cb_city.DataSource = dt_City;
                    }
                    catch (Exception ex)
                    {
                        // The city list is emptied before the query error is rethrown.
                        cb_city.DataSource = null;
                        throw ex;
                    }
                }
                else
                {
                    cb_city.DataSource = null;
                }
                // Runs for any non-null selection, blank included, so the district list never
                // keeps entries from a different province.
                cb_d.DataSource = null;
            }
        }

        /// <summary>
        /// Cascade step two: a new city loads its child rows into the district list; the local
        /// provinceID holds the selected city id here.
        /// </summary>
        private void cb_city_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_city.SelectedValue != null)
            {
                if (cb_city.SelectedValue.ToString().Trim() != "")
                {
                    int provinceID = 0;
                    try
                    {
                        provinceID = System.Convert.ToInt32(cb_city.SelectedValue.ToString());
                    }
                    catch { provinceID = 0; }
                    try
                    {
                        DataTable dt_City = DbUtil.FindDtBySql(string.Format("select id,district from sys_sysDistrict where parentId ={0}", provinceID));
                        dt_City.Rows.InsertAt(dt_City.NewRow(), 0);
                        dt_City.AcceptChanges();
                        cb_d.DisplayMember = "district";
                        cb_d.ValueMember = "id";
                        cb_d.DataSource = dt_City;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    cb_d.DataSource = null;
                }
            }
        }



        #endregion
        #region 读取省市数据
        /// <summary>
        /// 获取省信息
        /// </summary>
        /// <param name="dt">返回dt</param>
        /// <returns></returns>
        public bool getProvince(ref DataTable dt)
        {
            // Reads top-level regions (parentId = 0) that are not marked deleted. A query failure
            // is rethrown, so callers only ever receive true.
            bool succeeded = true;
            string sql = "select ID,district from sys_sysDistrict  where del=0 and parentId = 0";
            try
            {
                dt = DbUtil.FindDtBySql(sql);
            }
            catch (Exception ex)
            {
                succeeded = false;
                throw ex;
            }
            return succeeded;
        }

        /// <summary>
        /// 根据ID获取城市信息
        /// </summary>
        /// <param name="id">父区域ID</param>
        /// <param name="dt">返回DT</param>
        /// <returns></returns>
        public bool getCityOrDistrict(int id, ref DataTable dt)
        {
            bool succeeded = true;
            // Child rows of the given parent. Callers pass -1 when there is no parent, which
            // yields a table with the ID and district columns and no rows unless some row has
            // parentId -1.
            string sql = "select ID,district from sys_sysDistrict where parentId=" + id;
            try
            {
                dt = DbUtil.FindDtBySql(sql);
            }
            catch (Exception ex)
            {
                succeeded = false;
                throw ex;
            }
            return succeeded;
        }
        /// <summary>
        /// 根据districtID获取信息（省Id,市ID，地区ID,地区DT,城市DT,省份DT）
        /// </summary>
        /// <param name="DistrictID">地区id</param>
        /// <param name="districtID">返回地区id</param>
        /// <param name="provinceID">返回省Id</param>
        /// <param name="cityID">返回市Id</param>
        /// <param name="districtDt">返回地区DataTable</param>
        /// <param name="cityDt">返回市DataTable</param>
        /// <param name="provinceDt">返回省DataTable</param>
        public void GetAddressInfo(int DistrictID, ref int districtID, ref int provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt)
        {
            // Climbs two levels up from DistrictID: its parent is taken as the city, and that
            // parent's parent as the province.
            int cityId = 0;
            int provinceId = 0;
            try
            {
                getProvince(ref provinceDt);

                Entity eDistrict = new Entity("sys_sysDistrict").FindByKey(DistrictID);
                if (eDistrict != null)
                {
                    try
                    {
                        cityId = eDistrict.GetInt("parentId");
                    }
                    catch { cityId = 0; }
                }
                Entity eCity = new Entity("sys_sysDistrict").FindByKey(cityId);
                if (eCity != null)
                {
                    try
                    {
                        provinceId = eCity.GetInt("parentId");
                    }
                    catch { provinceId = 0; }
                }
                //有同名的城镇 加上 判断
                Entity eCheckTown = new Entity("sys_sysDistrict");//这里用模型方法GetFirstByWhere
                // Non-null when any row lists DistrictID as its parent, meaning the id has
                // sub-regions below it.
                eCheckTown = eCheckTown.GetFirstByWhere("parentId=" + DistrictID);//这里的返回的是Entity对象所以不为null时 说明有下级城镇 时返回一个ID;

                // A nonzero parent with no grandparent means DistrictID is itself a city. With
                // province 10 (parent 0), city 20 (parent 10) and district 30 (parent 20), input
                // 20 gives city 20, province 10, district 0. Its district list holds the children
                // of 20 when any exist.
                if (cityId != 0 && provinceId == 0)
                {
                    cityID = DistrictID;
                    provinceID = cityId;
                    districtID = 0;
                    if (provinceID != 0)
                    {
                        getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref cityDt);
                    }
                    if (eCheckTown == null)
                    {
                        getCityOrDistrict(-1, ref districtDt);
                    }
                    else
                    {
                        getCityOrDistrict(DistrictID, ref districtDt);
                    }

                }
                else
                {
                    // Normal case: input 30 gives province 10, city 20, district 30, with cities
                    // under 10 and districts under 20. When no parents are found all ids are 0 and
                    // both lists are requested with -1.
                    provinceID = provinceId;
                    cityID = cityId;
                    districtID = DistrictID;
                    if (provinceID != 0)
                    {
                        getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref cityDt);
                    }
                    if (cityID != 0)
                    {
                        getCityOrDistrict(cityID, ref districtDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref districtDt);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void GetAddressInfo(string districtCode,string cityCode, ref int districtID, ref int provinceID, ref int cityID, ref DataTable provinceDt, ref DataTable cityDt, ref DataTable districtDt)
        {
            int cityId = 0;
            int districtId = 0;
            // A null code is compared as an empty string; when nothing matches, districtId stays
            // 0.
            Entity eDistrict = new Entity("sys_sysDistrict").GetFirstByWhere("districtCode ='" + DbUtil.OerateSpecialChar(districtCode ?? "") + "'");
            if (eDistrict != null)
            {
                districtId = eDistrict.GetInt("id");
            }

             // When several rows share the city code, the second id found is used; with one match,
             // that one is used.
             IList<int> li =new Entity("sys_sysDistrict").FindIdsByWhere("districtCode ='" + DbUtil.OerateSpecialChar(cityCode ?? "") + "'");
                if (li.Count > 0)
                {
                    if(li.Count>1)
                        cityId = li[1];
                    else
                        cityId = li[0];
                }
            int parentId = 0;
            int provinceId = 0;

            try
            {
                getProvince(ref provinceDt);

                // Without a matching district row, the city id stands in as the parent. The steps
                // below then treat that city as the level above an unselected district.
                Entity eDistrict_new = new Entity("sys_sysDistrict").FindByKey(districtId);
                if (eDistrict_new != null)
                {
                    try
                    {
                        parentId = eDistrict_new.GetInt("parentId");
                    }
                    catch { parentId = 0; }
                }
                else
                {
                    parentId = cityId;
                }
                Entity eProvince = new Entity("sys_sysDistrict").FindByKey(parentId);
                if (eProvince != null)
                {
                    try
                    {
                        provinceId = eProvince.GetInt("parentId");
                    }
                    catch { provinceId = 0; }
                }
                //有同名的城镇 加上 判断
                Entity eCheckTown = new Entity("sys_sysDistrict");//这里用模型方法GetFirstByWhere
                eCheckTown = eCheckTown.GetFirstByWhere("parentId=" + districtId);//这里的返回的是Entity对象所以不为null时 说明有下级城镇 时返回一个ID;

                // Same level test as the id overload. A parent with no grandparent means the
                // resolved id is a city, so it moves into cityID and district becomes 0.
                if (parentId != 0 && provinceId == 0)
                {
                    cityID = districtId;
                    provinceID = parentId;
                    districtID = 0;
                    if (provinceID != 0)
                    {
                        getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref cityDt);
                    }
                    if (eCheckTown == null)
                    {
                        getCityOrDistrict(-1, ref districtDt);
                    }
                    else
                    {
                        getCityOrDistrict(cityID, ref districtDt);
                    }
                }
                else
                {
                    // With only a city code found (district 0, parent = city 20 under province
                    // 10), the result is province 10, city 20, district 0, with cities under 10
                    // and districts under 20.
                    provinceID = provinceId;
                    cityID = parentId;
                    districtID = districtId;
                    if (provinceID != 0)
                    {
                        getCityOrDistrict(provinceID, ref cityDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref cityDt);
                    }
                    if (cityID != 0)
                    {
                        getCityOrDistrict(cityID, ref districtDt);
                    }
                    else
                    {
                        getCityOrDistrict(-1, ref districtDt);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Fills the controls from dto. The shop lookup that decides the layout must run before any
        /// region binding.
        /// </summary>
        private void EditReciverInfoFrom_Load(object sender, EventArgs e)
        {
            if (dto == null)
            {
                return;
            }
            Entity shop = new Entity("sys_shop").FindByKey(dto.ShopID);
            if (shop != null)
            {
                sysId = shop.GetInt("sysId");
            }
            // sysId 5 hides the combos and phone parts, and shows the free-text region and a
            // single "contact phone" box.
            if (sysId == 5)
            {
                txtDistrict.Visible = true;
                cb_p.Visible = false;
                cb_city.Visible = false;
                cb_d.Visible = false;
                label2.Visible = false;
                label3.Visible = false;
                label4.Visible = false;
                lb_mobile.Text = "联系电话";
                lb_mobileTip.Text = "(联系电话必填)";
                lb_phone1.Visible = false;
                lb_phone2.Visible = false;
                lb_phone3.Visible = false;
                lb_phone4.Visible = false;
                txt_qh.Visible = false;
                txt_fjh.Visible = false;
                txt_phone.Visible = false;
                txtDistrict.Text = dto.receiverDistrict;
                
                string mobile_phone = dto.receiverPhone ?? "";
                Regex r = null;
                // Eleven digits starting with 1 are copied as they are. Anything else is split on
                // '-' and its parts are trimmed and rejoined, so "010 - 1234" becomes "010-1234".
                // Four or more parts leave the box empty.
                r = new Regex(@"^1[0-9]{10}$");
                if (r.Match(mobile_phone).Success)
                {
                    txt_mobile.Text = mobile_phone;
                }
                else
                {
                    string[] strArry = mobile_phone.ToString().Split('-');
                    if (strArry.Length > 0)
                    {
                        if (strArry.Length == 1)
                        {
                            txt_mobile.Text = strArry[0].Trim();
                        }
                        else if (strArry.Length == 2)
                        {
                            txt_mobile.Text = strArry[0].Trim() + "-" + strArry[1].Trim();
                        }
                        else if (strArry.Length == 3)
                        {
                            txt_mobile.Text = strArry[0].Trim() + "-" + strArry[1].Trim() + "-" + strArry[2].Trim();
                        }
                    }
                }

            }
            else
            {
                txtDistrict.Visible = false;
                cb_p.Visible = true;
                cb_city.Visible = true;
                cb_d.Visible = true;
                label2.Visible = true;
                label3.Visible = true;
                label4.Visible = true;
                lb_mobile.Text = "收货手机";
                lb_mobileTip.Text = "(手机和电话必须填一个)";
                lb_phone1.Visible = true;
                lb_phone2.Visible = true;
                lb_phone3.Visible = true;
                lb_phone4.Visible = true;
                txt_qh.Visible = true;
                txt_fjh.Visible = true;
                txt_phone.Visible = true;
                // Must run after the combos are made visible; it fills the combos from the stored
                // district id, or from the address text when that id is 0.
                bindData(dto.receiverDistrictID);
                if (dto.receiverPhone != null)
                {
                    // "0755-1234567-88" fills area code 0755, number 1234567 and extension 88. A
                    // single part is taken as the number alone, and four or more parts fill
                    // nothing.
                    string[] strArry = dto.receiverPhone.ToString().Split('-');
                    if (strArry.Length > 0)
                    {
                        if (strArry.Length == 1)
                        {
                            txt_phone.Text = strArry[0].Trim();
                        }
                        else if (strArry.Length == 2)
                        {
                            txt_qh.Text = strArry[0].Trim();
                            txt_phone.Text = strArry[1].Trim();
                        }
                        else if (strArry.Length == 3)
                        {
                            txt_qh.Text = strArry[0].Trim();
                            txt_phone.Text = strArry[1].Trim();
                            txt_fjh.Text = strArry[2].Trim();
                        }
                    }
                }
                if (dto.receiverMobile != null)
                {
                    txt_mobile.Text = dto.receiverMobile.Replace(" ", "");
                }
            }
            // Replaces any street text bindData put in, so the box always shows the full stored
            // address.
            txt_address.Text = dto.receiverAddress;

            txt_name.Text = dto.receiverName;
            if (dto.receiverZip != null)
            {
                txt_zip.Text = dto.receiverZip.Replace(" ", "");
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates in a fixed order: region, name, street address, zip, then the shop-specific
        /// phone rules. Each failure shows one message and returns without touching dto. Only full
        /// success writes back and sets DialogResult.
        /// </summary>
        private void btn_Commit_Click(object sender, EventArgs e)
        {
            int districtID = 0;//地区Id
            string receiverDistrict = string.Empty;//省市的名
            int shopSysID = 0;
            if (dto != null)
            {
                // Reads the shop's sysId again instead of using the sysId field, so a dto without
                // a matching shop gives 0.
                Entity eShop = new Entity("sys_shop").FindByKey(dto.ShopID);
                if (eShop != null)
                {
                    shopSysID = eShop.GetInt("sysId");
                }
            }
            if (shopSysID == 5)
            {
                string district_new = txtDistrict.Text.ToString().Trim();
                if (district_new == "" || district_new == null)
                {
                    MessageBox.Show("请填写省市区", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // A blank or unbound district falls back to the selected city, so districtID may
                // hold a city id. For example, city 20 chosen with an empty district gives
                // districtID 20. A blank city as well is rejected.
                if (cb_d.SelectedValue == null)
                {
                    if (cb_city.SelectedValue == null)
                    {
                        MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                        {
                            MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        districtID = System.Convert.ToInt32(cb_city.SelectedValue.ToString());
                    }
                }
                else if (cb_d.SelectedValue.ToString().Trim() == string.Empty)
                {
                    if (cb_city.SelectedValue == null)
                    {
                        MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        if (cb_city.SelectedValue.ToString().Trim() == string.Empty)
                        {
                            MessageBox.Show("请选择完整的省市区的地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        districtID = System.Convert.ToInt32(cb_city.SelectedValue.ToString());
                    }
                }
                else
                {
                    districtID = System.Convert.ToInt32(cb_d.SelectedValue.ToString().Trim());
                }
            }
            //字段验证
            receiverDistrict = cb_p.Text + cb_city.Text + cb_d.Text.ToString();
            string name = txt_name.Text.ToString().Trim();
            if (name == "" || name == null)
            {
                MessageBox.Show("请填写收货人", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // checkStr has already shown its own message when it returns null, so this just stops.
            name = checkStr(name, "*", "收货人");
            if (name == null)
            {
                return;
            }
            // checkStr rejects '*' and removes every space from the street address, so the length
            // check below counts only non-space characters.
            string address = checkStr(txt_address.Text.ToString().Trim(), "*", "街道地址");
            if (address == "" || address == null)
            {
                MessageBox.Show("请填写街道地址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // "ab cd" becomes "abcd" (4 characters) and is rejected, while any 5-character value
            // passes whether it is Chinese or Latin.
            if (address.Length <= 4)
            {
                MessageBox.Show("街道地址必须大于四个汉字或大于八个字符", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string zip = null;
            string fphone = null;
            string mobile = null;
            string qh = null;
            string phone = null;
            string fjh = null;
            Regex r = null;
            if (txt_zip.Text.Trim() != "")
            {
                // Optional zip: six digits with a nonzero first digit, so "518000" passes and
                // "018000" fails.
                r = new Regex(@"^[1-9]{1}[0-9]{5}$");
                if (r.Match(txt_zip.Text.Trim()).Success)
                {
                    zip = txt_zip.Text.ToString().Trim();
                }
                else
                {
                    MessageBox.Show("请填写正确的邮政编码", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Only sysId 1, 2 and 6 validate phones and store region and phones. Other sysIds
            // except 5 skip this and update only address, zip and name.
            if (shopSysID == 2 || shopSysID == 1 || shopSysID == 6)
            {
                if (txt_mobile.Text.Trim() != "")
                {
                    // Eleven digits starting with 1. The text is matched untrimmed, so surrounding
                    // spaces fail.
                    r = new Regex(@"^1[0-9]{10}$");
                    if (r.Match(txt_mobile.Text).Success)
                    {
                        mobile = txt_mobile.Text.ToString();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的收货手机", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (txt_qh.Text.Trim() != "")
                {
                    // Area code of three or four characters starting with 0: "010" and "0755"
                    // pass, while "0010" and "10" fail.
                    r = new Regex(@"^0[1-9]{1,2}[0-9]$");
                    if (r.Match(txt_qh.Text.Trim()).Success)
                    {
                        qh = txt_qh.Text.ToString().Trim();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的收货电话的区号", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (txt_phone.Text.Trim() != "")
                {
                    // Seven or eight digits, not starting with 0.
                    r = new Regex(@"^[1-9][0-9]{6,7}$");
                    if (r.Match(txt_phone.Text.Trim()).Success)
                    {
                        phone = txt_phone.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的收货电话的号码", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (txt_fjh.Text.Trim() != "")
                {
                    r = new Regex(@"^[0-9]{1,4}$");
                    if (r.Match(txt_fjh.Text.Trim()).Success)
                    {
                        fjh = txt_fjh.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("请填写正确的收货电话的分机号", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    fjh = null;
                }
                // Area code and number must be given together. An extension is only appended when
                // both are present, so an extension alone is dropped.
                if (qh != null && phone != null)
                {
                    if (fjh != null)
                    {
                        fphone = qh + "-" + phone + "-" + fjh;
                    }
                    else
                    {
                        fphone = qh + "-" + phone;
                    }
                }
                else if ((qh == null && phone != null)
                     || (qh != null && phone == null))
                {
                    MessageBox.Show("请正确填写收货电话", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // At least one of mobile or the assembled landline is required.
                if (fphone == null && mobile == null)
                {
                    MessageBox.Show("收货手机，收货电话必填一个", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // When only one phone kind is given, the other field is written as null.
                dto.receiverDistrictID = districtID;
                dto.receiverMobile = mobile;
                dto.receiverPhone = fphone;
                dto.receiverDistrict = receiverDistrict;
            }
            else if (shopSysID == 5)
            {
                // For sysId 5 the free-text region replaces receiverDistrict, and the required
                // contact number is stored as receiverPhone without any format check.
                string address_new = txtDistrict.Text.Trim();
                dto.receiverDistrict = address_new;
                if (txt_mobile.Text.Trim() != "")
                {
                    mobile = txt_mobile.Text.Trim();
                }
                else
                {
                    MessageBox.Show("请填写联系电话", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dto.receiverPhone = mobile;
            }
            dto.receiverAddress = address;
            dto.receiverZip = zip;
            dto.receiverName = name;
            // The edited dto goes back through Tag; setting DialogResult to OK closes a form shown
            // with ShowDialog.
            this.Tag = dto;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 验证字符串，判断有木有特殊符号
        /// </summary>
        /// <param name="str1">目标字符串</param>
        /// <param name="str2">特殊符号</param>
        private string checkStr(string str1, string str2, string Error)
        {
            // When str2 occurs in str1, shows a message built from the Error label and returns
            // null; otherwise returns the text.
            if (str1.IndexOf(str2) > -1)
            {
                MessageBox.Show(Error + "中不能输入特殊符号[" + str2 + "]", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            // Spaces are removed only when the label is the street-address label; other fields
            // come back unchanged.
            if (Error == "街道地址")
            {
                str1 = str1.Replace(" ", "");
            }
            return str1;
        }

    }
}
