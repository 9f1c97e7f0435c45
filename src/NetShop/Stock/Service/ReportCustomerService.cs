/*
 * Builds two customer purchase reports as DataTables from the kc_customerBuyRecord and kc_customer
 * tables, limited to customers whose sszgUserName matches the signed-in user. Both methods first
 * group buy records by customerId, with a count and a sum of amount over the modifyTime range.
 * They then look up each customer row one at a time and copy its contact fields into a new result
 * table. The active report ranks customers by purchase count or amount. The cycle report adds the
 * gap in days between each customer's two most recent buyDate values. SQL is built by string
 * concatenation, and the two methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataUtil;
using CommonUtil;

namespace NetShop.Stock.Service
{
    /// <summary>
    /// 库存客户报表服务类   
    /// </summary>
    public class ReportCustomerService
    {
        /// <summary>
        /// 查询客户买货频率
        /// 有效客户：客户买货数量、金额
        /// </summary>
        /// <param name="nums"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="SortCondition"></param>
        /// <returns></returns>
        public DataTable SearchCustomerActiveDT(string nums, DateTime beginTime, DateTime endTime, string SortCondition)
        {
            //设置查询列
            DataTable returnDt = new DataTable();
            returnDt.Columns.Add("id");
            returnDt.Columns.Add("code");
            returnDt.Columns.Add("name");
            returnDt.Columns.Add("email");
            returnDt.Columns.Add("mobile");
            returnDt.Columns.Add("phone");
            returnDt.Columns.Add("buyerCount");//买货数量
            returnDt.Columns.Add("sumAmount");//买货金额
            DataRow row = null;

            //得到客户买货金额总和、客户买货数量总和
            StringBuilder sb1 = new StringBuilder("select count(customerId) as buyerCount ,sum(amount) as sumAmount, customerId from kc_customerBuyRecord where 1=1");
            // DateTime.ToString never returns an empty string, so this test always passes and the
            // modifyTime range is always applied.
            if (!String.IsNullOrEmpty(beginTime.ToString()) && !String.IsNullOrEmpty(endTime.ToString()))
            {
                // SQL BETWEEN includes both bounds, which are written as 24-hour timestamps.
                sb1.Append(" and modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            // The subquery keeps only customers owned by the signed-in user, so counts and sums
            // for other users' customers never enter the ranking.
            sb1.Append(" and customerId in (select id from kc_customer where sszgUserName='" + NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "')");
            if (!String.IsNullOrEmpty(SortCondition))
            {
                // Only the exact strings 数量 (count) and 金额 (amount), after trimming, choose an
                // order. Any other value, or null or empty, groups without ORDER BY and leaves row
                // order to the database.
                if (SortCondition.Trim() == "数量")
                {
                    sb1.Append(" group by customerId order by buyerCount desc ");
                }
                else if (SortCondition.Trim() == "金额")
                {
                    sb1.Append(" group by customerId order by sumAmount desc");
                }
                else
                {
                    sb1.Append(" group by customerId");
                }
            }
            else
            {
                sb1.Append(" group by customerId");
            }
            // The SQL goes to EntityCustom.FindDtBySql together with 1 and nums converted by
            // DataConvert.ToInt. The rows that come back are processed in the order the SQL
            // returns them.
            DataTable dt1 = new EntityCustom().FindDtBySql(sb1.ToString(), 1, DataConvert.ToInt(nums));
            foreach (DataRow dr in dt1.Rows)
            {
                //客户名称、客户状态查询条件分开查询
                // This limits the lookup to customers of the signed-in owner. Quotes in the user
                // name are doubled so it stays inside the SQL literal.
                Entity customerInfo = new Entity("kc_customer").GetFirstByWhere("id=" + dr["customerId"].ToString() + " and sszgUserName='" + NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName.Replace("'", "''") + "'");

                // A null result means no kc_customer row matched both the id and the owner, and
                // that customer is dropped from the report.
                if (null != customerInfo)
                {
                    row = returnDt.Rows.Add();
                    row["code"] = customerInfo.GetString("code");
                    row["name"] = customerInfo.GetString("name");
                    row["email"] = customerInfo.GetString("email");
                    row["mobile"] = customerInfo.GetString("mobile");
                    row["phone"] = customerInfo.GetString("phone");
                    // The aggregates are stored as strings because the result columns were added
                    // without a type.
                    row["buyerCount"] = dr["buyerCount"].ToString();
                    row["sumAmount"] = dr["sumAmount"].ToString();
                }
            }
            // DefaultView has no sort or filter set, so ToTable returns a copy in insertion order,
            // which is the SQL ranking order.
            return returnDt.DefaultView.ToTable();
        }

        /// <summary>
        ///   查询客户买货频率、
        /// 周期客户查询  客户买货时间间隔
        /// </summary>
        /// <param name="txtSearchText"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        public DataTable SearchCustomerCycleDT(string txtSearchText, DateTime beginTime, DateTime endTime)
        {
            //设置查询列
            DataTable returnDt = new DataTable();
            returnDt.Columns.Add("id");
            returnDt.Columns.Add("code");
            returnDt.Columns.Add("name");
            returnDt.Columns.Add("email");
            returnDt.Columns.Add("mobile");
            returnDt.Columns.Add("phone");
            returnDt.Columns.Add("buyerCount");
            returnDt.Columns.Add("buyWeek");
            DataRow row = null;

            //1.得到总表数据
            DataTable customerAndBuyer = new DataTable();
            DataTable dt1 = new DataTable();

            // Unlike the active report, this aggregate is not limited to the signed-in user's
            // customers. Ownership is checked later, one customer at a time, in sb2.
            StringBuilder sb0 = new StringBuilder("select count(customerId) as buyerCount,sum(amount) as sumAmount,customerId from kc_customerBuyRecord where 1=1");
            if (!string.IsNullOrEmpty(beginTime.ToString()) && !string.IsNullOrEmpty(endTime.ToString()))
            {
                sb0.Append(" and modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            sb0.Append(" group by customerId order by customerId");
            customerAndBuyer = DbUtil.FindDtBySql(sb0.ToString());

            // Ordering by customerId and then buyDate descending puts each customer's newest
            // purchase first, which the cycle loop below relies on.
            StringBuilder sb1 = new StringBuilder("select id,customerId,buyDate,modifyTime from kc_customerBuyRecord where 1=1");
            if (!String.IsNullOrEmpty(beginTime.ToString()) && !String.IsNullOrEmpty(endTime.ToString()))
            {
                sb1.Append(" and modifyTime between '" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            }
            sb1.Append("order by customerId,buyDate desc");
            dt1 = DbUtil.FindDtBySql(sb1.ToString());

            //记录查询的客户购物周期dt
            Dictionary<int, string> resultRecord = new Dictionary<int, string>();

            //2.计算购物周期
            foreach (DataRow dr in customerAndBuyer.Rows)
            {
                // i counts the rows found for the current customer. The Now values are
                // placeholders, and a gap is only recorded after both have been overwritten from
                // buyDate.
                int i = 0;
                DateTime dt1BeginTime = DateTime.Now;
                DateTime dt1EndTime = DateTime.Now;
                // Every record is scanned for every aggregated customer. The first match is the
                // latest buyDate, the second match becomes the end time, and the loop then stops.
                // For example, a latest purchase on day 20 and the one before it on day 13 gives
                // 7. A customer with a single record never reaches i == 2 and gets no entry.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    if (dr1["customerId"].ToString() == dr["customerId"].ToString())
                    {
                        i++;
                        if (i == 1)
                        {
                            dt1BeginTime = DataConvert.ToDateTime(dr1["buyDate"]);
                        }
                    }
                    if (i >= 2)
                    {
                        dt1EndTime = DataConvert.ToDateTime(dr1["buyDate"]);

                        //如果该客户已记录过,终止循环
                        if (resultRecord.ContainsKey(DataConvert.ToInt(dr["customerId"])))
                        {
                            break;
                        }
                        resultRecord.Add(DataConvert.ToInt(dr["customerId"]),
                            DataConvert.ToString((dt1BeginTime - dt1EndTime).Days));
                        break;
                    }
                }

                //3.筛选查询条件,传值
                StringBuilder sb2 = new StringBuilder("select id,code,name,phone,mobile,email from kc_customer where id=" +
                    dr["customerId"].ToString()+
                    " and sszgUserName= '"+NetShop.OperateUtil.LoginOnLine.CurLoginUser.UserName.Replace("'", "''")+"'");

                if (!string.IsNullOrEmpty(txtSearchText))
                {
                    // The search text passes through DbUtil.OerateSpecialChar before it is placed
                    // in each LIKE pattern. It then matches as a substring of any of the five
                    // fields.
                    sb2.Append(" and (code like '%" + DbUtil.OerateSpecialChar(txtSearchText) + "%' or name like '%" + DbUtil.OerateSpecialChar(txtSearchText) + "%' or email like '%" + DbUtil.OerateSpecialChar(txtSearchText)
                        + "%' or phone like '%" + DbUtil.OerateSpecialChar(txtSearchText) + "%' or mobile like '%" + DbUtil.OerateSpecialChar(txtSearchText) + "%')");
                }

                DataTable dt2 = DbUtil.FindDtBySql(sb2.ToString());
                // Exactly one row means the customer belongs to the signed-in user and, when
                // search text is given, matches it. Any other count leaves the customer out.
                if (dt2.Rows.Count == 1)
                {
                    row = returnDt.Rows.Add();
                    row["code"] = dt2.Rows[0]["code"];
                    row["name"] = dt2.Rows[0]["name"];
                    row["email"] = dt2.Rows[0]["email"];
                    row["mobile"] = dt2.Rows[0]["mobile"];
                    row["phone"] = dt2.Rows[0]["phone"];
                    row["buyerCount"] = dr["buyerCount"].ToString();
                    //4.传值,有记录的才加入dt   这时才是有效记录
                    if (resultRecord.ContainsKey(DataConvert.ToInt(dr["customerId"])))
                    {
                        // Customers with fewer than two purchases in the range keep an empty
                        // buyWeek.
                        row["buyWeek"] = resultRecord[DataConvert.ToInt(dr["customerId"])].ToString();
                    }
                }
            }
            // With no sort set on the view, the copy keeps the customerId order that comes from
            // sb0.
            return returnDt.DefaultView.ToTable();
        }
    }
}
