/*
 * Drives the stock jobs (opening stock, stock list, stocktake, warehouse transfer, movement
 * history) through their controllers and editors against the database. Each test instance signs in
 * a fixed user and creates warehouses A and B, and one item whose two SKUs each hold 10 in A and
 * have no row in B. SaveStockTake and SaveTransfer save the way the editors do, Run executes a
 * named query through BaseController's ExcCode and BeginExc, and Internal, Field and
 * AnswerMessageBox reach private members and answer dialogs. Stock reads a warehouse quantity, so
 * tests can assert values derived from the starting 10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CommonUtil;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// The stock jobs (opening stock, stock list, stocktake, warehouse transfer, movement history)
    /// through the controllers the screens call. Each test makes its own two warehouses and one
    /// item with two SKUs, 10 of each in warehouse A.
    /// </summary>
    public class StockTests
    {
        /// <summary>
        /// Written both to the login user and to each warehouse and item row's sszgUserName.
        /// </summary>
        private const string UserName = "t-stock";

        /// <summary>
        /// Assigned once in the constructor; xUnit builds a new instance per test, so each test has
        /// its own rows.
        /// </summary>
        private readonly int whA;
        private readonly int whB;
        private readonly int itemId;
        private readonly int skuRed;
        private readonly int skuBlue;

        public StockTests()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "t-stock" };
            whA = NewWarehouse("库存测试甲仓");
            whB = NewWarehouse("库存测试乙仓");

            Entity item = new Entity("kc_item2");
            item["code"] = NewCode("IT");
            item["name"] = "库存测试货品";
            item["unitName"] = "件";
            // The item total is 20 because each of its two SKUs starts with 10.
            item["nums"] = 20;
            item["availabeNums"] = 20;
            item["del"] = 0;
            item["valid"] = 1;
            item["sszgUserName"] = UserName;
            item["modifyTime"] = DateTime.Now;
            itemId = item.Insert().GetInt("id");
            // NewSku reads itemId, so the item must already be inserted at this point.
            skuRed = NewSku("红");
            skuBlue = NewSku("蓝");
        }

        private static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Creates only the warehouse row; any stock row comes from NewSku or from the test.
        /// </summary>
        private static int NewWarehouse(string name)
        {
            Entity warehouse = new Entity("kc_warehouse");
            warehouse["code"] = NewCode("WH");
            warehouse["name"] = name;
            warehouse["sszgUserName"] = UserName;
            warehouse["modifyTime"] = DateTime.Now;
            return warehouse.Insert().GetInt("id");
        }

        /// <summary>
        /// Inserts the SKU with 10 pieces and a matching warehouse row of 10 in A; B gets no row.
        /// </summary>
        private int NewSku(string name)
        {
            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = NewCode("SK");
            sku["skuInfoName"] = name;
            sku["nums"] = 10;
            sku["availabeNums"] = 10;
            sku["del"] = 0;
            sku["modifyTime"] = DateTime.Now;
            int id = sku.Insert().GetInt("id");
            Entity stock = new Entity("kc_warehouseItem");
            stock["warehouseId"] = whA;
            stock["itemId"] = itemId;
            stock["itemSkuId"] = id;
            stock["nums"] = 10;
            stock["availabeNums"] = 10;
            stock["modifyTime"] = DateTime.Now;
            stock.Insert();
            return id;
        }

        private int Stock(int warehouseId, int skuId)
        {
            Entity row = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, skuId);
            // A missing row counts as 0, so a warehouse that never held the SKU can be checked
            // without a null check.
            return row == null ? 0 : row.GetInt("nums");
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Picks the first non-public instance method with this name and argument count; parameter
        /// types are not compared. Matching by count allows overloaded names, where GetMethod by
        /// name alone throws AmbiguousMatchException. Throws MissingMethodException when nothing
        /// matches.
        /// </summary>
        private static object Internal(object target, string name, params object[] args)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Answers the next message box with the given button, as a user would.
        /// </summary>
        private static void AnswerMessageBox(DialogResult answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        timer.Stop();
                        form.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Fails the test if the query did not succeed, then returns the first result as a
        /// DataTable.
        /// </summary>
        private static DataTable Run(BaseController controller, string excCode, params object[] args)
        {
            controller.ExcCode = excCode;
            controller.BeginExc(args);
            Assert.True(controller.ExcResult.ExcSuc);
            return (DataTable)controller.ExcResult.ResultList[0];
        }

        /// <summary>
        /// Saves a stocktake of the warehouse with the book and counted quantity of the red SKU, as
        /// AddOrEditStockTakeForm does, and returns its id.
        /// </summary>
        private int SaveStockTake(int warehouseId, int originalNums, int realNums)
        {
            StockTakeController controller = new StockTakeController();
            StocktakeDTO take = new StocktakeDTO { Code = NewCode("PD"), WarehouseId = warehouseId, WarehouseName = new Entity("kc_warehouse").FindByKey(warehouseId).GetString("name") };
            // Variance is counted minus book, for example 7 - 10 = -3; the counted and variance
            // values are passed as text.
            TakeItemSkuDTO line = new TakeItemSkuDTO { itemId = itemId, ItemSkuId = skuRed, OriginalNums = originalNums, RealNums = realNums.ToString(), VarianceNums = (realNums - originalNums).ToString() };
            // SaveStockTake is non-public on the controller and returns whether the save
            // succeeded.
            Assert.True((bool)Internal(controller, "SaveStockTake", take, new List<TakeItemSkuDTO> { line }));
            return new Entity("kc_stocktake").GetFirstByWhere("code = {0}", take.Code).GetInt("id");
        }

        /// <summary>
        /// Saves a transfer of 4 red from A to B with the header (remark, item count) that
        /// AddOrEditStockAdjustForm hands to its 保存 (or 保存并审核), and returns its code.
        /// </summary>
        private string SaveTransfer(StockAdjustController controller, bool andAudit)
        {
            // The editor is built only so its private GetStockAdjustData reads the remark and item
            // count from its text boxes; it is disposed before the code and warehouses are filled
            // in.
            StockAdjustDTO adjust;
            using (AddOrEditStockAdjustForm form = new AddOrEditStockAdjustForm(0, ""))
            {
                Field<TextBox>(form, "txtRemark").Text = "备注";
                Field<TextBox>(form, "txtItemNums").Text = "1";
                adjust = (StockAdjustDTO)Internal(form, "GetStockAdjustData");
            }
            adjust.Code = NewCode("DB");
            adjust.CreateTime = DateTime.Now;
            adjust.SourceWarehouseId = whA;
            adjust.SourceWarehouse = "库存测试甲仓";
            adjust.DestWarehouseId = whB;
            adjust.DestWarehouse = "库存测试乙仓";
            AdjustItemDTO line = new AdjustItemDTO { ItemId = itemId, Nums = 4, DetailInfo = "红(4)" };
            Dictionary<int, List<ItemSkuDTO>> skus = new Dictionary<int, List<ItemSkuDTO>>();
            // SKU quantities go in a dictionary keyed by item id, here the 4 red pieces of the
            // single line.
            skus.Add(itemId, new List<ItemSkuDTO> { new ItemSkuDTO { Id = skuRed, ItemId = itemId, NewNums = 4 } });
            List<AdjustItemDTO> lines = new List<AdjustItemDTO> { line };
            // andAudit picks save-and-audit over a plain save; the arguments stay the same.
            Assert.True(andAudit ? controller.StockAdjustSaveAndChecked(adjust, lines, skus) : controller.StockAdjustSave(adjust, lines, skus));
            return adjust.Code;
        }

        private static int TransferId(string code)
        {
            return new Entity("kc_stockAdjust").GetFirstByWhere("code = {0}", code).GetInt("id");
        }

        [Fact]
        public void OpeningStockSavesTheWarehouseRowAndMovesTheTotalsByTheDifference()
        {
            // B holds no blue row before this, so the difference is the whole 6 pieces.
            WarehouseItemDTO row = new WarehouseItemDTO { WarehouseId = whB, ItemId = itemId, ItemSkuId = skuBlue, Nums = 6, AvailabeNums = 6 };
            Assert.True(new StockInitController().Save(new List<WarehouseItemDTO> { row }));

            Assert.Equal(6, Stock(whB, skuBlue));
            // The SKU rises by the same 6 (10 to 16) and the item by 6 (20 to 26).
            Assert.Equal(16, new Entity("kc_itemSku").FindByKey(skuBlue).GetInt("nums"));
            Assert.Equal(26, new Entity("kc_item2").FindByKey(itemId).GetInt("nums"));
        }

        [Fact]
        public void StockListShowsOnlyTheChosenWarehouse()
        {
            StockListController controller = new StockListController();
            // A holds a row for each of the two SKUs; B holds none.
            Assert.Equal(2, Run(controller, "GetStockList", "", whA, 0, "全部", "正常", 0).Rows.Count);
            Assert.Equal(0, Run(controller, "GetStockList", "", whB, 0, "全部", "正常", 0).Rows.Count);
            // No upper limit is set on the SKUs: 10 available is normal, not a warning.
            Assert.Equal(2, Run(controller, "GetStockList", "", whA, 0, "正常", "全部", 0).Rows.Count);
            Assert.Equal(0, Run(controller, "GetStockList", "", whA, 0, "预警", "全部", 0).Rows.Count);
        }

        [Fact]
        public void StocktakeAuditSetsTheStockToTheCountedQuantity()
        {
            int id = SaveStockTake(whA, 10, 7);
            StockTakeController controller = new StockTakeController();
            // The grid stands in for the list's selected rows: an id column holding the stocktake
            // id, plus a code column.
            DataGridView grid = new DataGridView();
            grid.Columns.Add("id", "id");
            grid.Columns.Add("code", "code");
            grid.Rows.Add(id, "PD");

            // AuditStockList returns the rows it could not audit; an empty list means the single
            // stocktake went through.
            List<DataGridViewRow> failed = (List<DataGridViewRow>)Internal(controller, "AuditStockList", new List<DataGridViewRow> { grid.Rows[0] });

            Assert.Empty(failed);
            Assert.Equal(1, new Entity("kc_stocktake").FindByKey(id).GetInt("state"));
            // Only red is counted: A's red row goes from 10 to 7, blue stays at 10, and the SKU
            // total follows red.
            Assert.Equal(7, Stock(whA, skuRed));
            Assert.Equal(10, Stock(whA, skuBlue));
            Assert.Equal(7, new Entity("kc_itemSku").FindByKey(skuRed).GetInt("nums"));
            // One stock change records -3 against both quantities, with 10 available before the
            // stocktake.
            Assert.Equal(1, new Entity("kc_stockChanges").GetCountByWhere("itemSkuId = {0} and alterNums = {1} and alterAvailableNums = {1} and beforeAvailableNums = {2}", skuRed, -3, 10));
        }

        [Fact]
        public void StocktakeAuditInAWarehouseWithoutTheSkuCreatesItsRowWithTheCountedQuantity()
        {
            // B has no red row, so the book quantity is 0 and the counted quantity is 5.
            int id = SaveStockTake(whB, 0, 5);
            DataGridView grid = new DataGridView();
            grid.Columns.Add("id", "id");
            grid.Columns.Add("code", "code");
            grid.Rows.Add(id, "PD");

            Assert.Empty((List<DataGridViewRow>)Internal(new StockTakeController(), "AuditStockList", new List<DataGridViewRow> { grid.Rows[0] }));

            // The audit created the row, setting both quantities to the counted 5.
            Entity row = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", whB, skuRed);
            Assert.Equal(5, row.GetInt("nums"));
            Assert.Equal(5, row.GetInt("availabeNums"));
        }

        [Fact]
        public void StocktakeEditorKeepsTheCountsWhenAWarehouseSwitchOrARefreshIsCancelled()
        {
            // Editor for a new stocktake with A preselected; Show runs Load, which fills the grid
            // with A's SKUs.
            using (AddOrEditStockTakeForm form = new AddOrEditStockTakeForm(0, whA))
            {
                form.IsSave = true;
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvWarehouseItem");
                DataGridViewRow red = null;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (DataConvert.ToInt(row.Cells["itemSkuId"].Value) == skuRed) red = row;
                }
                red.Cells["SkuRealNums"].Value = 7;
                // The handler is fired by hand, as the grid would fire it after the cell edit, so
                // the form takes in the 7.
                Internal(form, "dgvWarehouseItem_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["SkuRealNums"].Index, red.Index));

                // 仓库 switched to B and Enter pressed in the search box, both answered 取消.
                AnswerMessageBox(DialogResult.Cancel);
                Field<ComboBox>(form, "cmbWareHouse").SelectedValue = whB;
                AnswerMessageBox(DialogResult.Cancel);
                Internal(form, "txtSearchText_KeyDown", form, new KeyEventArgs(Keys.Enter));
                // Both cancelled prompts leave the grid untouched, so red still reads 7.
                Assert.Equal("7", Convert.ToString(red.Cells["SkuRealNums"].Value));

                Internal(form, "btnSave_Click", form, EventArgs.Empty);
            }
            // The saved stocktake belongs to A and none to B, so the cancelled switch never
            // changed the warehouse.
            Assert.Equal(0, new Entity("kc_stocktake").GetCountByWhere("warehouseId = {0}", whB));
            Assert.Equal(1, new Entity("kc_stocktake").GetCountByWhere("warehouseId = {0}", whA));
        }

        [Fact]
        public void TransferAuditMovesTheStockOnceAndListsItAsAudited()
        {
            StockAdjustController controller = new StockAdjustController();
            string code = SaveTransfer(controller, false);
            // A plain save moves no stock; the saved header keeps the remark and item count read
            // from the editor.
            Assert.Equal(10, Stock(whA, skuRed));
            Entity saved = new Entity("kc_stockAdjust").FindByKey(TransferId(code));
            Assert.Equal("备注", saved.GetString("remark"));
            Assert.Equal(1, saved.GetInt("itemNums"));

            Assert.True(controller.Adudit(TransferId(code)));
            // Auditing moves 4 red pieces from A to B (10 to 6, 0 to 4) and logs one stock change
            // for each warehouse.
            Assert.Equal(6, Stock(whA, skuRed));
            Assert.Equal(4, Stock(whB, skuRed));
            Assert.Equal(10, Stock(whA, skuBlue));
            Assert.Equal(2, new Entity("kc_stockChanges").GetCountByWhere("itemSkuId = {0}", skuRed));
            // The transfer is listed once when searched by its code within a day on either side of
            // now, with the audited filter.
            Assert.Single(Run(controller, "GetStockAdjustInfo", code, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), "已审核", false).Rows);

            // Auditing the same transfer again moves nothing.
            Assert.True(controller.Adudit(TransferId(code)));
            Assert.Equal(6, Stock(whA, skuRed));
            Assert.Equal(4, Stock(whB, skuRed));
            Assert.Equal(2, new Entity("kc_stockChanges").GetCountByWhere("itemSkuId = {0}", skuRed));

            // 保存并审核
            SaveTransfer(controller, true);
            // A second transfer saved and audited in one call moves 4 more: A 6 to 2, B 4 to 8.
            Assert.Equal(2, Stock(whA, skuRed));
            Assert.Equal(8, Stock(whB, skuRed));
        }

        [Fact]
        public void MovementHistoryListsTheTransferByWarehouseAndType()
        {
            StockAdjustController adjust = new StockAdjustController();
            adjust.Adudit(TransferId(SaveTransfer(adjust, false)));

            // The query filters by A's id and by the type argument "7"; the audited transfer's
            // deduction in A is the one row returned.
            DataTable rows = Run(new ReportStockController(), "GetStockChangesInfo", "", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), whA.ToString(), "7");

            Assert.Single(rows.Rows);
            Assert.Equal(-4, DataConvert.ToInt(rows.Rows[0]["alterNums"]));
        }
    }
}
