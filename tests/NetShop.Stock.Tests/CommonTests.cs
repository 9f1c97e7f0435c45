/*
 * Each test gives a shared helper known input and checks its output. The code tests store a rule
 * through NewRule and then call GetNextCode twice, so the second result shows that the counter was
 * saved between calls. The spreadsheet test writes its workbook to a temp file that a finally
 * block deletes, and the CSV test reads in-memory strings.
 */
using System;
using System.Data;
using System.IO;
using CommonUtil;
using DataUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// NetShop.Common: codes from a rule, pinyin initials, reading an .xls sheet and a CSV.
    /// </summary>
    public class CommonTests
    {
        private const string CodeUser = "codegen-test";

        /// <summary>
        /// Signs in as CodeUser and deletes that user's earlier rule and record rows before
        /// inserting, so leftovers of a previous run can't shift the expected counter.
        /// currentSuffix is the last number handed out, and currentDate is its day as a yyyyMMdd
        /// number.
        /// </summary>
        private static void NewRule(CodeRuleEnum rule, string prefix, int suffixSize, bool byDate, int byDateSize, int currentSuffix, int currentDate)
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = CodeUser, Sequence = CodeUser };
            new Entity("kc_codeRule").DeleteByWhere("sszgUserName={0}", CodeUser);
            new Entity("kc_codeRecord").DeleteByWhere("sszgUserName={0}", CodeUser);
            Entity ent = new Entity("kc_codeRule");
            ent["codeType"] = (int)rule;
            ent["name"] = "测试编码";
            ent["prefix"] = prefix;
            ent["suffixSize"] = suffixSize;
            ent["initialValue"] = 1;
            ent["byDate"] = byDate ? 1 : 0;
            ent["byDateSize"] = byDateSize;
            ent["currentSuffixValue"] = currentSuffix;
            ent["currentDateValue"] = currentDate;
            ent["sszgUserName"] = CodeUser;
            ent["modifyTime"] = DateTime.Now;
            ent.Insert();
        }

        [Fact]
        public void GetNextCode_PrefixRule_GivesPaddedCounterAndTwoCallsDiffer()
        {
            // Prefix PP, a four-digit suffix, no date part and the counter at 0: the expected
            // codes are PP0001 and then PP0002, with one kc_codeRecord row per call.
            NewRule(CodeRuleEnum.Brand, "PP", 4, false, 0, 0, 0);

            string first = CodeGenerator.GetNextCode(CodeRuleEnum.Brand);
            string second = CodeGenerator.GetNextCode(CodeRuleEnum.Brand);

            Assert.Equal("PP0001", first);
            Assert.Equal("PP0002", second);
            Assert.Equal(2, DbUtil.GetIntBySql("select count(*) from kc_codeRecord where codeRuleType={0} and sszgUserName={1}", (int)CodeRuleEnum.Brand, CodeUser));
        }

        [Fact]
        public void GetNextCode_ByDateRule_RestartsTheCounterOnANewDay()
        {
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Counter 7 dated yesterday, packed as Year*10000+Month*100+Day. Today's first call
            // must restart the counter, so the code is CG, then today as yyyyMMdd, then 001 padded
            // to byDateSize 3, not 008.
            NewRule(CodeRuleEnum.Purchase, "CG", 0, true, 3, 7, yesterday.Year * 10000 + yesterday.Month * 100 + yesterday.Day);

            Assert.Equal("CG" + DateTime.Today.ToString("yyyyMMdd") + "001", CodeGenerator.GetNextCode(CodeRuleEnum.Purchase));
            Assert.Equal("CG" + DateTime.Today.ToString("yyyyMMdd") + "002", CodeGenerator.GetNextCode(CodeRuleEnum.Purchase));
        }

        [Fact]
        public void GetShouZhiMu_GivesInitialsAndKeepsLettersAndDigits()
        {
            // Each Chinese character gives its upper-case pinyin initial. In the last case the
            // letter is upper-cased, the digits are kept and the space is dropped.
            Assert.Equal("MRGYS", Hz2Py.GetShouZhiMu("默认供应商"));
            Assert.Equal("MRCK", Hz2Py.GetShouZhiMu("默认仓库"));
            Assert.Equal("TXA12", Hz2Py.GetShouZhiMu("T恤 a12"));
        }

        [Fact]
        public void ExcelToDataSet_ReadsTheNamedSheetWithTheFirstRowAsColumns()
        {
            string path = Path.Combine(Path.GetTempPath(), "common-tests-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook workbook = new HSSFWorkbook();
            // A decoy sheet placed first, so the read must pick 库存列表 by name rather than take the
            // first sheet.
            workbook.CreateSheet("其他");
            ISheet sheet = workbook.CreateSheet("库存列表");
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("规格编码");
            header.CreateCell(1).SetCellValue("库存数");
            IRow row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("SKU-01");
            row.CreateCell(1).SetCellValue(12.5);
            using (FileStream fs = File.Create(path))
            {
                workbook.Write(fs);
            }
            try
            {
                DataTable dt = ExcelOperation.ExcelToDataSet(path, "库存列表");

                Assert.True(dt.Columns.Contains("规格编码"));
                Assert.Single(dt.Rows);
                Assert.Equal("SKU-01", dt.Rows[0]["规格编码"]);
                Assert.Equal(12.5, DataConvert.ToDouble(dt.Rows[0]["库存数"]));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CsvReader_ReadsQuotedFieldsAndRejectsAMalformedRow()
        {
            // The first data row quotes a field that holds a comma, and it must stay one value.
            // The second has text after a closing quote, and it must be rejected.
            string text = "编码,名称\r\nA1,\"毛衣,红\"\r\nA2,\"坏\"x\r\n";
            using (CsvReader reader = new CsvReader(new StringReader(text), true))
            {
                Assert.Equal(new[] { "编码", "名称" }, reader.GetFieldHeaders());
                Assert.True(reader.ReadNextRecord());
                Assert.Equal("毛衣,红", reader[1]);
                Assert.Throws<MalformedCsvException>(() => reader.ReadNextRecord());
            }
            // A record with one field under two headers raises MissingFieldCsvException.
            using (CsvReader reader = new CsvReader(new StringReader("编码,名称\r\nA1\r\n"), true))
            {
                Assert.Throws<MissingFieldCsvException>(() => reader.ReadNextRecord());
            }
        }
    }
}
