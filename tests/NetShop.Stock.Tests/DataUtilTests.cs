/*
 * Each test writes through Entity or DbUtil, reads the data back and compares it. Dispose deletes
 * the rows of the five touched tables that carry this instance's user name. xUnit builds a new
 * instance for each test, so each test has its own random user and can't see the rows of another
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataUtil;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// DataUtil against PostgreSQL (db/setup.sh): binding, conversion, entities, transactions,
    /// paging and the SQL Server rewrites. Rows are written under a user name of their own.
    /// </summary>
    public class DataUtilTests : IDisposable
    {
        private readonly string user = "dutest_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public void Dispose()
        {
            foreach (string table in new[] { "kc_brand", "kc_baseInfo", "kc_saleCheck", "kc_item2", "sys_uploadTaskDetail" })
            {
                new Entity(table).DeleteByWhere("sszgUserName={0}", this.user);
            }
        }

        /// <summary>
        /// Inserts a kc_brand row under the test user, with code set to the upper-cased name. It
        /// returns what Insert gives back, which carries the new id.
        /// </summary>
        private Entity NewBrand(string name, int order)
        {
            Entity ent = new Entity("kc_brand");
            ent["name"] = name;
            ent["code"] = name.ToUpper();
            ent["order"] = order;
            ent["sszgUserName"] = this.user;
            ent["modifyTime"] = DateTime.Now;
            return ent.Insert();
        }

        [Fact]
        public void Placeholders_AreBoundParameters_RepeatedUnusedAndQuoted()
        {
            // The stored name holds a quote and a literal {0}. Finding it shows that the value
            // went in as data and not as spliced text.
            this.NewBrand("a'b{0}", 1);
            // {0} is not used, {1} is used twice, {2} is the quote-holding value; '{0}' inside quotes stays text.
            int count = DbUtil.GetIntBySql("select count(*) from kc_brand where sszgUserName={1} and (name={2} or code={2}) and '{0}'='{0}' and sszgUserName = {1}",
                12345, this.user, "a'b{0}");
            Assert.Equal(1, count);
        }

        [Fact]
        public void Values_AreConvertedLikeSqlServer()
        {
            Entity sale = new Entity("kc_saleCheck");
            sale["sysInfoId"] = "";                 // '' into an int column gives 0
            sale["printed"] = true;                  // bool into a bit column gives 1
            sale["checkType"] = DayOfWeek.Tuesday;   // enum gives its number
            sale["amount"] = "12.5";                 // text into a numeric column
            sale["createTime"] = "2013-05-01 10:20:30";
            sale["sszgUserName"] = this.user;
            int id = sale.Insert().GetInt("id");

            // id is passed as text against the int key, and the other values are passed as a
            // DateTime and a bool, so binding must convert each one. SYSINFOID below shows that
            // column names are read case-insensitively.
            Entity back = new Entity("kc_saleCheck").GetFirstByWhere("id = {0} and createTime > {1} and printed = {2}", id.ToString(), new DateTime(2013, 5, 1), true);
            Assert.NotNull(back);
            Assert.Equal(0, back.GetInt("SYSINFOID"));
            Assert.Equal(2, back.GetInt("checkType"));
            Assert.Equal(12.5, back.GetDouble("amount"));
            Assert.Equal(new DateTime(2013, 5, 1, 10, 20, 30), back.GetDate("createTime"));
            Assert.True(back.GetBoolean("printed"));
        }

        [Fact]
        public void Insert_FillsId_AndEntityReadsBackWhatItWrote()
        {
            Entity brand = this.NewBrand("brandA", 3);
            int id = brand.GetInt("id");
            Assert.True(id > 0);

            Entity found = new Entity("kc_brand").FindByKey(id);
            Assert.Equal("brandA", found.GetString("Name"));
            Assert.Equal(3, found.GetInt("order"));

            found["remark"] = "changed";
            found.UpdateByKey();
            Assert.Equal("changed", new Entity("kc_brand").FindByKey(id, "remark").GetString("remark"));

            found.DeleteByKey();
            Assert.Null(new Entity("kc_brand").FindByKey(id));
        }

        [Fact]
        public void InsertOrUpdateByKey_WithExplicitId_KeepsIdentityAhead()
        {
            int id = this.NewBrand("first", 1).GetInt("id");
            // The row is deleted to free its id, and then a row is written with an explicit id 100
            // higher. The next ordinary insert must land above that, so the explicit write has to
            // move the id counter past it.
            new Entity("kc_brand").DeleteByKey(id);
            Entity again = new Entity("kc_brand");
            again["id"] = id + 100;
            again["name"] = "explicit";
            again["sszgUserName"] = this.user;
            again.InsertOrUpdateByKey();
            Assert.Equal("explicit", new Entity("kc_brand").FindByKey(id + 100).GetString("name"));
            Assert.True(this.NewBrand("next", 2).GetInt("id") > id + 100);
        }

        [Fact]
        public void FailedStatement_RollsBackTheSharedTransaction()
        {
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            dbHelper.BeginTransaction();
            int id = 0;
            try
            {
                Entity ent = new Entity("kc_brand", dbHelper);
                ent["name"] = "inTransaction";
                ent["sszgUserName"] = this.user;
                id = ent.Insert().GetInt("id");
                Assert.Equal(1, DbUtil.GetIntBySql(dbHelper, "select count(*) from kc_brand where id={0}", id));
                // The unknown column makes this throw, so Commit is skipped and the catch rolls
                // back the earlier insert as well.
                dbHelper.ExecuteNonQuery("update kc_brand set nosuchcolumn = 1");
                dbHelper.Commit();
            }
            catch (Exception)
            {
                dbHelper.Rollback();
            }
            // id > 0 proves that the insert ran, so the null lookup shows a rollback rather than a
            // row that was never written.
            Assert.True(id > 0);
            Assert.Null(new Entity("kc_brand").FindByKey(id));
        }

        [Fact]
        public void Paging_ReturnsTheRequestedPage()
        {
            for (int i = 1; i <= 5; i++)
            {
                this.NewBrand("p" + i, i);
            }
            // Of p1 to p5 ordered by [order], passing 2 and 2 returns p3 and p4, the second page
            // of two rows. The user name is spliced in as text, escaped with OerateSpecialChar.
            DataTable page = new EntityCustom().FindDtBySql("select name from kc_brand where sszgUserName='" + DbUtil.OerateSpecialChar(this.user) + "' order by [order]", 2, 2);
            Assert.Equal(2, page.Rows.Count);
            Assert.Equal("p3", page.Rows[0]["name"]);
            Assert.Equal("p4", page.Rows[1]["name"]);
        }

        [Fact]
        public void ScalarCall_RunningDelete_ReturnsZero()
        {
            int id = this.NewBrand("gone", 1).GetInt("id");
            // A delete yields no row, and the scalar helper turns that into 0 rather than the
            // affected count. GetObjectBySql gives null when the select finds nothing.
            Assert.Equal(0, DbUtil.GetIntBySql("delete from kc_brand where id={0}", id));
            Assert.Null(DbUtil.GetObjectBySql("select id from kc_brand where id={0}", id));
        }

        [Fact]
        public void OerateSpecialChar_DoublesQuotes()
        {
            this.NewBrand("it's", 1);
            // OerateSpecialChar turns it's into it''s, which SQL reads as one quote inside the
            // literal.
            string sql = "select count(*) from kc_brand where name='" + DbUtil.OerateSpecialChar("it's") + "' and sszgUserName={0}";
            Assert.Equal(1, DbUtil.GetIntBySql(sql, this.user));
        }

        [Fact]
        public void Rewrite_Top()
        {
            this.NewBrand("t1", 1);
            this.NewBrand("t2", 2);
            // top(1) with descending order must leave only t2, the row with order 2.
            DataTable dt = DbUtil.FindDtBySql("select top(1) name from kc_brand where sszgUserName={0} order by [order] desc", this.user);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("t2", dt.Rows[0]["name"]);
        }

        [Fact]
        public void Rewrite_Brackets()
        {
            this.NewBrand("b1", 7);
            // Brackets around names must work, including the reserved word order and a name inside
            // a derived table. The max over the one row is 7.
            Assert.Equal(7, DbUtil.GetIntBySql("select max([order]) from (select [order] from kc_brand where [sszgUserName]={0}) as x", this.user));
        }

        [Fact]
        public void Rewrite_DeleteWithoutFrom()
        {
            int id = this.NewBrand("d1", 1).GetInt("id");
            IDbHelper dbHelper = DbHelperFactory.GetDbHelper();
            dbHelper.BeginTransaction();
            dbHelper.ExecuteNonQuery("delete kc_brand where id=" + id);
            dbHelper.Commit();
            Assert.Null(new Entity("kc_brand").FindByKey(id));
        }

        [Fact]
        public void Rewrite_DatediffSecond()
        {
            Entity ent = this.NewBrand("dd", 1);
            ent["modifyTime"] = new DateTime(2013, 5, 1, 10, 0, 0);
            ent.UpdateByKey();
            // modifyTime is 10:00:00. The seconds from it to 10:00:00 are 0, so <=0 holds, and to
            // 10:00:01 they are 1, so >0 holds. Both hold only if datediff(second, a, b) counts b
            // minus a.
            string sql = "select count(*) from kc_brand where sszgUserName={0} and datediff (second,modifyTime,'2013-05-01 10:00:00')<=0 and datediff (second,modifyTime,'2013-05-01 10:00:01')>0";
            Assert.Equal(1, DbUtil.GetIntBySql(sql, this.user));
        }

        [Fact]
        public void Rewrite_ConvertNvarchar121()
        {
            Entity ent = this.NewBrand("cv", 1);
            ent["modifyTime"] = new DateTime(2013, 5, 1, 10, 0, 0);
            ent.UpdateByKey();
            // Style 121 is yyyy-mm-dd hh:mi:ss.mmm, and cutting it to nvarchar(10) leaves the date
            // 2013-05-01.
            Assert.Equal("2013-05-01", DbUtil.GetStringBySql("select CONVERT(nvarchar(10), b.modifyTime,121) AS d from kc_brand b where b.id={0}", ent.GetInt("id")));
        }

        [Fact]
        public void Rewrite_StringPlusParameter()
        {
            this.NewBrand("needle", 1);
            // + between strings is SQL Server concatenation. With {1} as eed the pattern is %eed%,
            // which matches needle.
            Assert.Equal(1, DbUtil.GetIntBySql("select count(*) from kc_brand where sszgUserName={0} and name like '%' + {1} + '%'", this.user, "eed"));
        }

        [Fact]
        public void Rewrite_NumberOrParameterGluedToKeyword()
        {
            int id = this.NewBrand("g1", 1).GetInt("id");
            // The id and the {0} placeholder run straight into and and union with no space, yet
            // the query must parse. The first two branches both give g1, union drops the duplicate
            // and 1=0 adds nothing, so one row comes back.
            string sql = "select name from kc_brand where id=" + id + "and sszgUserName={0}union select name from kc_brand where id=" + id + "union select 'x' where 1=0";
            DataTable dt = DbUtil.FindDtBySql(sql, this.user);
            Assert.Equal(1, dt.Rows.Count);
        }

        [Fact]
        public void Rewrite_IntColumnEqualsEmptyString()
        {
            Entity item = new Entity("kc_item2");
            item["name"] = "noSort";
            item["sortId"] = 0;
            item["sszgUserName"] = this.user;
            item.Insert();
            // The row has sortId 0. Comparing the int column with '' must not fail, and the
            // expected count of 1 means sortid='' matches 0, as it does in SQL Server.
            Assert.Equal(1, DbUtil.GetIntBySql("select count(*) from kc_item2 a where a.sszgUserName={0} and (a.sortId is null or a.sortid='')", this.user));
        }

        [Fact]
        public void UpdateByWhere_WritesTheSetColumnsToMatchingRows()
        {
            foreach (int state in new[] { 0, 2 })
            {
                Entity task = new Entity("sys_uploadTaskDetail");
                task["uploadState"] = state;
                task["sszgUserName"] = this.user;
                task.Insert();
            }
            Entity upd = new Entity("sys_uploadTaskDetail");
            upd["uploadState"] = UploadStateEnum.上传中;
            upd["uploadFailMsg"] = DBNull.Value;
            // Only the columns set on upd are written, with uploadFailMsg as SQL NULL, and only to
            // rows not at 上传成功. Sorting by state then expects the changed row first and the
            // skipped 上传成功 row second.
            upd.UpdateByWhere("uploadState<>{0} and sszgUserName={1}", (int)UploadStateEnum.上传成功, this.user);
            IList<Entity> rows = new Entity("sys_uploadTaskDetail").FindByWhere("sszgUserName={0} order by uploadState", this.user);
            Assert.Equal((int)UploadStateEnum.上传中, rows[0].GetInt("uploadState"));
            Assert.Equal((int)UploadStateEnum.上传成功, rows[1].GetInt("uploadState"));
        }
    }
}
