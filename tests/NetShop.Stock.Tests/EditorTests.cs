/*
 * Drives the item, purchase receipt, purchase return and specification editors as a user would: it
 * fills their private controls and calls their private handlers through reflection, then checks
 * the rows the save left in the database. Each test makes its own item under a fresh random code,
 * so the tests need no cleanup and don't read each other's rows, though all of them share one
 * database. xUnit builds a new instance for every test, so the constructor sets
 * LoginOnLine.CurLoginUser to the fixed test account before each one. The stock assertions rely on
 * each new item starting at zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Save paths of the item, purchase receipt and purchase return editors, run through the
    /// program's own controllers against the database.
    /// </summary>
    public class EditorTests
    {
        public EditorTests()
        {
            LoginOnLine.CurLoginUser = new LoginUser { UserName = "editor-test", Sequence = "editor-test" };
        }

        /// <summary>
        /// Reads a non-public instance field, usually a designer control, from the object's runtime
        /// type. A public or misspelled name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        private static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>
        /// Invokes a method by name, public or not, so handlers such as btnOk_Click run without a
        /// real click. An exception thrown inside arrives wrapped in TargetInvocationException, and
        /// an overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>
        /// The prefix plus the first 10 hex digits of a new GUID, e.g. "IT" + "3f9a0c1b2d" gives
        /// "IT3f9a0c1b2d", so codes from earlier runs are very unlikely to clash.
        /// </summary>
        private static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>
        /// An item with its default SKU, saved through ItemController as the item editor does.
        /// </summary>
        private static int CreateItem(string code)
        {
            Entity item = new Entity("kc_item2");
            item["code"] = code;
            item["name"] = "测试货品" + code;
            item["unitName"] = "件";
            item["standardPurchasePrice"] = 10m;
            // Zero stock at the start lets the later tests treat the quantity their editor saves
            // as the item's whole stock.
            item["nums"] = 0;
            item["availabeNums"] = 0;
            item["valid"] = 1;
            item["del"] = 0;
            // The item goes into the first warehouse the controller lists. An empty warehouse
            // table makes Rows[0] throw.
            int warehouseId = DataConvert(new PurchaseController().GetAllWarehouse().Rows[0]["id"]);
            // No SKUs and no removed SKU ids are passed. The empty message the assertion expects
            // marks a successful save, and the new id is then read back from the same Entity.
            string msg = new ItemController().SaveItem(item, new List<Entity>(), new List<int>(), warehouseId, string.Empty);
            Assert.Equal(string.Empty, msg);
            return item.GetInt("id");
        }

        private static int DataConvert(object value)
        {
            return CommonUtil.DataConvert.ToInt(value);
        }

        [Fact]
        public void ItemEditorSavesNewItemWithDefaultSkuAndEditsIt()
        {
            string code = NewCode("IT");
            int itemId;
            using (AddOrEditItemForm form = new AddOrEditItemForm())
            {
                ((TextBox)Field(form, "txtCode")).Text = code;
                ((TextBox)Field(form, "txtName")).Text = "编辑器货品";
                ((TextBox)Field(form, "txtStandardSalePrice")).Text = "25.50";
                // The handler is called directly with a null sender. The text 25.50 must come back
                // as 25.50m in standardSalePrice.
                Call(form, "btnOk_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("kc_item2", form.ItemEntity.TableName, StringComparer.OrdinalIgnoreCase);
                itemId = form.ItemEntity.GetInt("id");
                Assert.True(itemId > 0);
                Assert.Equal(25.50m, CommonUtil.DataConvert.ToDecimal(form.ItemEntity["standardSalePrice"]));
            }
            // Saving an item with no SKUs of its own still leaves exactly one SKU, and that SKU
            // carries the item's code.
            IList<Entity> skus = new ItemController().GetItemSkus(itemId);
            Assert.Single(skus);
            Assert.Equal(code, skus[0].GetString("code"));

            // Opened with the id, the form must show the saved code. A second save must keep the
            // same id, so it updates the row instead of inserting one.
            using (AddOrEditItemForm form = new AddOrEditItemForm(itemId, false))
            {
                Assert.Equal(code, ((TextBox)Field(form, "txtCode")).Text);
                ((TextBox)Field(form, "txtName")).Text = "改名货品";
                Call(form, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(itemId, form.ItemEntity.GetInt("id"));
            }
            Assert.Equal("改名货品", new ItemController().GetItemEntity(itemId).GetString("name"));
        }

        [Fact]
        public void PurchaseReceiptEditorSavesAndAuditsIntoStock()
        {
            int itemId = CreateItem(NewCode("PC"));
            int itemSkuId = new ItemController().GetItemSkus(itemId)[0].GetInt("id");
            string code;
            int warehouseId;
            using (AddOrEditPurchaseCheckForm form = new AddOrEditPurchaseCheckForm(0, ""))
            {
                form.IsSave = true;
                // The form is shown so its load work runs before the warehouse is read from the
                // combo box; the same id then finds the stock row below.
                form.Show();
                code = NewCode("RK");
                ((TextBox)Field(form, "txtCode")).Text = code;
                warehouseId = DataConvert(((ComboBox)Field(form, "cmbWarehouse")).SelectedValue);
                // The same as picking the item in ChoosePurchaseItemForm: 3 at 8.00.
                Dictionary<ItemDTO, List<ItemSkuDTO>> picked = new Dictionary<ItemDTO, List<ItemSkuDTO>>();
                // NewNums 3 at NewPrice 8 gives the totals checked below: nums 3 and totalAmount 3
                // × 8.00 = 24.
                picked.Add(new ItemDTO { Id = itemId }, new List<ItemSkuDTO> { new ItemSkuDTO { Id = itemSkuId, ItemId = itemId, NewNums = 3, NewPrice = 8m } });
                Call(form, "MergeItemSku", picked);
                Call(form, "BindingItemSku");
                // Saving with true is the path expected to audit the receipt, hence state 1 and 3
                // units already in kc_warehouseItem. checkType 1 marks a receipt, against 2 for
                // the return test.
                Call(form, "Save", true);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Entity check = new Entity("kc_purchaseCheck").GetFirstByWhere("code = {0}", code);
            Assert.NotNull(check);
            Assert.Equal(1, check.GetInt("checkType"));
            Assert.Equal(1, check.GetInt("state"));
            Assert.Equal(3, check.GetInt("nums"));
            Assert.Equal(24m, CommonUtil.DataConvert.ToDecimal(check["totalAmount"]));
            Entity stock = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuId);
            Assert.Equal(3, stock.GetInt("nums"));
            // The receipt screen lists its lines and prints them.
            PurchaseCheckController controller = new PurchaseCheckController();
            Assert.Equal(1, controller.GetPurchaseCheckItemList(check.GetInt("id")).Rows.Count);
            Assert.Equal(1, controller.GetReportDt(new List<int> { check.GetInt("id") }).Rows.Count);
        }

        [Fact]
        public void PurchaseReturnEditorFromStockListSavesNegativeQuantities()
        {
            int itemId = CreateItem(NewCode("PR"));
            int itemSkuId = new ItemController().GetItemSkus(itemId)[0].GetInt("id");
            // As StockListUCL.tsbPurchaseIn_Click builds them.
            DataTable dtPurchaseItem = new DataTable();
            // Columns added without a type hold strings. Only itemid and id are filled; the form
            // fills in the rest of the line from the SKU map.
            foreach (string column in new[] { "itemid", "id", "code", "name", "shortName", "detailInfo", "unitName", "remark", "nums", "amount", "price" })
            {
                dtPurchaseItem.Columns.Add(column);
            }
            DataRow row = dtPurchaseItem.Rows.Add();
            row["itemid"] = itemId;
            row["id"] = 0;
            Dictionary<int, IList<ItemSkuDTO>> itemIdAndItemSkuEnt = new Dictionary<int, IList<ItemSkuDTO>>();
            itemIdAndItemSkuEnt.Add(itemId, new List<ItemSkuDTO> { new ItemSkuDTO { Id = itemSkuId, ItemId = itemId, StandardPurchasePrice = 10m } });

            string code;
            using (AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(0, null))
            {
                form.IsSave = true;
                // The table and SKU map are set before Show so the form finds them when it builds
                // its grid. The itemSkuId assertion checks that it did.
                form.dtPurchaseItem = dtPurchaseItem;
                form.itemIdAndItemSkuEnt = itemIdAndItemSkuEnt;
                form.Show();
                code = NewCode("TH");
                ((TextBox)Field(form, "txtCode")).Text = code;
                DataGridView grid = (DataGridView)Field(form, "dgvPurchaseReturn");
                Assert.Equal(itemSkuId, DataConvert(grid.Rows[0].Cells["itemSkuId"].Value));
                // Typing 2 in the quantity cell stores -2.
                grid.Rows[0].Cells["newNums"].Value = 2;
                // Called with the grid, the column index and row 0, as the grid raises it after an
                // edit; it turns the typed 2 into -2.
                Call(form, "dgvPurchaseReturn_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["newNums"].Index, 0));
                Assert.Equal(-2, DataConvert(grid.Rows[0].Cells["newNums"].Value));
                // Saved with false, the return stays unaudited (state 0). Its amount of -20 is -2
                // × the SKU's StandardPurchasePrice of 10.
                Call(form, "Save", false);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Entity ret = new Entity("kc_purchaseCheck").GetFirstByWhere("code = {0}", code);
            Assert.NotNull(ret);
            Assert.Equal(2, ret.GetInt("checkType"));
            Assert.Equal(0, ret.GetInt("state"));
            Assert.Equal(-2, ret.GetInt("nums"));
            Entity sku = new Entity("kc_purchaseCheckItemSku").GetFirstByWhere("purchaseCheckId = {0}", ret.GetInt("id"));
            Assert.Equal(-2, sku.GetInt("nums"));
            Assert.Equal(-20m, CommonUtil.DataConvert.ToDecimal(sku["amount"]));

            // Audited from the return screen, it takes the quantity out of stock.
            Assert.True(new PurchaseCheckController().Adudit(ret.GetInt("id")));
            Assert.Equal(-2, new Entity("kc_itemSku").FindByKey(itemSkuId).GetInt("nums"));
        }

        [Fact]
        public void SpecEditorRenamesAfterACancelledEditAndDeletesARenamedProperty()
        {
            int itemId = CreateItem(NewCode("SP"));
            SkuDTO spec = new SkuDTO { Name = NewCode("规格"), Info = "颜色+尺码", SkuPropertys = new List<SkuPropertyDTO>() };
            spec.SkuPropertys.Add(new SkuPropertyDTO { Name = "颜色", SkuPropertyValues = new List<SkuPropertyValueDTO> { new SkuPropertyValueDTO { Name = "红" }, new SkuPropertyValueDTO { Name = "蓝" } } });
            spec.SkuPropertys.Add(new SkuPropertyDTO { Name = "尺码", SkuPropertyValues = new List<SkuPropertyValueDTO> { new SkuPropertyValueDTO { Name = "S" } } });
            // SaveSku returns an empty message on success and fills spec.Id, which is read next.
            // The spec is then tied to the item, and the item's first SKU gets 颜色 = 红 so the
            // rename can be seen to reach it.
            Assert.Equal(string.Empty, new SkuController().SaveSku(spec, null, null));
            Entity specRow = new Entity("kc_sku").FindByKey(spec.Id);
            specRow["itemId"] = itemId;
            specRow.UpdateByKey();
            Entity itemSku = new ItemController().GetItemSkus(itemId)[0];
            itemSku["skuPropertyName1"] = "颜色";
            itemSku["skuPropertyValue1"] = "红";
            itemSku.UpdateByKey();

            using (AddOrEditSkuForm form = new AddOrEditSkuForm(spec.Id))
            {
                // Shown because Button.PerformClick does nothing unless the button is visible and
                // enabled.
                form.Show();
                UserControl editor = (UserControl)Field(form, "skuEditUCL1");
                TableLayoutPanel table = (TableLayoutPanel)Field(editor, "tableLayoutPanel1");
                Button edit = (Button)Field(editor, "btnOk");
                // 编辑, 取消, then 编辑 again: 颜色 becomes 色彩 and its value 红 becomes 赤.
                edit.PerformClick();
                ((Button)Field(editor, "btnCancel")).PerformClick();
                // The earlier 编辑 then 取消 pair checks that a cancelled edit doesn't block this
                // later one. Each pair of btnOk clicks opens the fields and then applies what was
                // typed.
                edit.PerformClick();
                // Table indices follow the layout the test expects: 1 is the first property's
                // name, 3 holds its values, 5 is the second property's name and 4 holds its delete
                // picture.
                table.Controls[1].Text = "色彩";
                table.Controls[3].Controls[0].Text = "赤";
                edit.PerformClick();
                // 尺码 renamed to 大小, then its delete picture clicked.
                edit.PerformClick();
                table.Controls[5].Text = "大小";
                edit.PerformClick();
                Call(editor, "pic_Click_Del", table.Controls[4].Controls[0], EventArgs.Empty);
                // The delete must take the renamed second property's controls out of the table,
                // leaving 4.
                Assert.Equal(4, table.Controls.Count);

                Call(form, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Read back, the spec keeps one property, 色彩, and the item's SKU carries the new name
            // and value, so the rename reaches SKUs already using the property.
            SkuDTO saved = new SkuController().GetSkuDto(0, spec.Id);
            Assert.Equal("色彩", Assert.Single(saved.SkuPropertys).Name);
            itemSku = new Entity("kc_itemSku").FindByKey(itemSku.GetInt("id"));
            Assert.Equal("色彩", itemSku.GetString("skuPropertyName1"));
            Assert.Equal("赤", itemSku.GetString("skuPropertyValue1"));
        }
    }
}
