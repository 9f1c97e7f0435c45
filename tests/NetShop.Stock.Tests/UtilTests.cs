/*
 * Checks DataConvert on null, DBNull, empty, text, boxed numbers, boolean forms and date text, and
 * checks that WaitExcFinishForm runs a PurchaseController operation and leaves an ExcResult in its
 * Tag. The success case gives the controller five arguments and expects a DataTable first in the
 * results. The failure case passes null and expects the exception to be captured in the result
 * instead of thrown.
 */
using System;
using CommonUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Controller;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// DataConvert with the values the code feeds it, and WaitExcFinishForm running a controller.
    /// </summary>
    public class UtilTests
    {
        [Fact]
        public void DataConvert_NullDbNullEmptyAndText_GiveTheTypeDefault()
        {
            // Each of the four inputs must give the default of every target type, and no
            // conversion may throw.
            foreach (object value in new object[] { null, DBNull.Value, "", "abc" })
            {
                Assert.Equal(0, DataConvert.ToInt(value));
                Assert.Equal(0m, DataConvert.ToDecimal(value));
                Assert.Equal(0d, DataConvert.ToDouble(value));
                Assert.False(DataConvert.ToBoolean(value));
                Assert.Equal(DateTime.MinValue, DataConvert.ToDateTime(value));
            }
            // ToString turns null and DBNull into an empty string, not null.
            Assert.Equal("", DataConvert.ToString(null));
            Assert.Equal("", DataConvert.ToString(DBNull.Value));
        }

        [Fact]
        public void DataConvert_ToInt_AcceptsDecimalTextAndBoxedNumbers()
        {
            // Text with a zero decimal part still reads as a whole number.
            Assert.Equal(3, DataConvert.ToInt("3.0"));
            Assert.Equal(3, DataConvert.ToInt(3.0m));
            // Surrounding spaces are ignored.
            Assert.Equal(12, DataConvert.ToInt(" 12 "));
            Assert.Equal(5, DataConvert.ToInt(5L));
            Assert.Equal(7, DataConvert.ToInt((short)7));
            Assert.Equal(7L, DataConvert.ToLong(7.0));
        }

        [Fact]
        public void DataConvert_ToDecimalAndToDouble_ReadTextAndBoxedValues()
        {
            Assert.Equal(12.5m, DataConvert.ToDecimal("12.50"));
            Assert.Equal(3m, DataConvert.ToDecimal(3L));
            Assert.Equal(2.5d, DataConvert.ToDouble("2.5"));
            Assert.Equal(1.25d, DataConvert.ToDouble(1.25m));
        }

        [Fact]
        public void DataConvert_ToBoolean_OneAndTrueAreTrue()
        {
            Assert.True(DataConvert.ToBoolean("1"));
            Assert.True(DataConvert.ToBoolean("True"));
            Assert.True(DataConvert.ToBoolean("true"));
            Assert.True(DataConvert.ToBoolean(1));
            Assert.False(DataConvert.ToBoolean("0"));
            Assert.False(DataConvert.ToBoolean("false"));
            Assert.False(DataConvert.ToBoolean(0));
        }

        [Fact]
        public void DataConvert_ToDateTime_ParsesTheCodesDateText()
        {
            // The text is in year-month-day hour:minute:second form.
            Assert.Equal(new DateTime(2013, 5, 1, 10, 20, 30), DataConvert.ToDateTime("2013-05-01 10:20:30"));
            DateTime now = DateTime.Now;
            // A DateTime passes through unchanged, ticks included.
            Assert.Equal(now, DataConvert.ToDateTime(now));
        }

        [Fact]
        public void WaitExcFinishForm_HandsBackTheControllersResult()
        {
            // A signed-in user is set before the controller runs.
            LoginOnLine.CurLoginUser = new LoginUser { UserName = "demo", Sequence = "demo-0001" };
            PurchaseController controller = new PurchaseController();
            // ExcCode names the controller operation that BeginExc runs.
            controller.ExcCode = "GetPurchaseInfo";
            controller.ExcName = "获取采购单列表";
            controller.ExcText = "获取采购单列表";
            controller.MaxProgress = 100;
            controller.AutoChangeProgerss = true;
            controller.TimerInterval = 50;

            WaitExcFinishForm form = new WaitExcFinishForm();
            // The five arguments are a text, a start and end date a week apart around today,
            // another text and false. The test reads the result right after this call returns.
            form.BeginExc(controller, new object[] { "", DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1), "", false });

            // The result is handed back through the form's Tag.
            ExcResult result = form.Tag as ExcResult;
            Assert.NotNull(result);
            Assert.True(result.ExcSuc, result.Exception == null ? "" : result.Exception.ToString());
            Assert.IsType<System.Data.DataTable>(result.ResultList[0]);
            // The form is hidden again once the run has finished.
            Assert.False(form.Visible);
        }

        [Fact]
        public void WaitExcFinishForm_HandsBackTheControllersFailure()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = "demo", Sequence = "demo-0001" };
            PurchaseController controller = new PurchaseController();
            controller.ExcCode = "GetPurchaseInfo";
            controller.ExcName = "获取采购单列表";

            // Without arguments the controller fails reading them.
            WaitExcFinishForm form = new WaitExcFinishForm();
            // Null arguments make the operation throw, and the form records the failure in the
            // result rather than letting it escape.
            form.BeginExc(controller, null);

            ExcResult result = form.Tag as ExcResult;
            Assert.NotNull(result);
            Assert.False(result.ExcSuc);
            Assert.IsType<NullReferenceException>(result.Exception);
        }
    }
}
