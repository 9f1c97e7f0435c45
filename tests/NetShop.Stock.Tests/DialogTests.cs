/*
 * Drives the shared picker and import/export dialogs without a user and checks what each one hands
 * back. Each test inserts its own rows tagged with a fresh account name. It shows the form so Load
 * runs, then selects a grid row or tree node found by control name and presses a button with
 * PerformClick. Finally it reads DialogResult and the property or Tag a caller would read. The
 * constructor swaps the global LoginOnLine.CurLoginUser for the new account, and Dispose deletes
 * that account's rows and restores the previous login, so the order matters: construct, test,
 * dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataUtil;
using NetShop.Common;
using NetShop.OperateUtil;
using NetShop.Stock.Client;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// The shared pickers and dialogs hand back what their callers read after ShowDialog().
    /// Each test signs in as its own account, so its rows are the only ones the dialogs list.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// The login that was current before the test, kept so Dispose can put it back after the
        /// global was replaced.
        /// </summary>
        private readonly LoginUser savedUser;
        /// <summary>
        /// Per-instance account name; every row a test inserts with sszgUserName = user, directly
        /// or through a parent, is what Dispose removes.
        /// </summary>
        private readonly string user;

        public DialogTests()
        {
            savedUser = LoginOnLine.CurLoginUser;
            // Format "N" gives 32 hex digits without hyphens; keeping the first 10 makes the name
            // short while a clash with another run stays unlikely.
            user = "dialog-test" + Guid.NewGuid().ToString("N").Substring(0, 10);
            LoginOnLine.CurLoginUser = new LoginUser { UserName = user, Sequence = "dialog-test" };
        }

        public void Dispose()
        {
            // Child tables go first: they are matched through subqueries on kc_item2 and kc_sku,
            // so if the loop below deleted those parents first these subqueries would find nothing
            // and the child rows would stay behind.
            new Entity("kc_itemSku").DeleteByWhere("itemId in (select id from kc_item2 where sszgUserName={0})", user);
            new Entity("kc_skuPropertyValue").DeleteByWhere("skuId in (select id from kc_sku where sszgUserName={0})", user);
            new Entity("kc_skuProperty").DeleteByWhere("skuId in (select id from kc_sku where sszgUserName={0})", user);
            // These tables carry sszgUserName themselves, so one where clause per table clears
            // them.
            foreach (string table in new[] { "kc_item2", "kc_sort", "kc_customer", "kc_sku", "sys_shop", "sp_item", "kc_log" })
            {
                new Entity(table).DeleteByWhere("sszgUserName={0}", user);
            }
            LoginOnLine.CurLoginUser = savedUser;
        }

        /// <summary>
        /// Searches the whole control tree, because searchAllChildren is true, for a control with
        /// this Name. Single throws when there are no matches or more than one, so a renamed or
        /// duplicated control fails the test at this point instead of later.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Button.PerformClick does nothing unless the button can be selected, which needs a
        /// visible, enabled form; this is one reason each test calls Show() first.
        /// </summary>
        private static void Click(Form form, string buttonName)
        {
            Find<Button>(form, buttonName).PerformClick();
        }

        /// <summary>
        /// Cells are compared as strings, so an int id matches whether the grid holds it as int,
        /// long, decimal or text. Clearing the selection first leaves exactly one selected row for
        /// the dialog to read. Single throws when the value is missing or appears in two rows.
        /// </summary>
        private static void SelectRow(DataGridView grid, string column, object value)
        {
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value))).Selected = true;
        }

        /// <summary>
        /// valid = false stores 0 and makes a stopped item. The generated id is read back from the
        /// entity after Insert.
        /// </summary>
        private int InsertItem(string name, bool valid)
        {
            Entity item = new Entity("kc_item2");
            item["code"] = "C-" + name;
            item["name"] = name;
            item["shortName"] = name;
            item["unitName"] = "件";
            item["valid"] = valid ? 1 : 0;
            item["del"] = 0;
            item["sszgUserName"] = user;
            item["modifyTime"] = DateTime.Now;
            item.Insert();
            return item.GetInt("id");
        }

        /// <summary>
        /// The sku row has no account column; Dispose reaches it through its itemId.
        /// </summary>
        private int InsertItemSku(int itemId, string code, string info)
        {
            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = code;
            sku["skuInfoName"] = info;
            sku["del"] = 0;
            sku["modifyTime"] = DateTime.Now;
            sku.Insert();
            return sku.GetInt("id");
        }

        [Fact]
        public void SelectItemSortForm_hands_back_the_picked_category_and_the_root_as_no_category()
        {
            // Rows[0] of GetAllSorts is taken as the root. SaveSort returns an empty string on
            // success and fills child.Id, which the first dialog's result is compared against.
            ItemSortController controller = new ItemSortController();
            DataTable sorts = controller.GetAllSorts();   // creates the root 货品分类树
            int rootId = Convert.ToInt32(sorts.Rows[0]["id"]);
            ItemSortDTO child = new ItemSortDTO { Name = "男装", Pyszm = "NZ", ParentId = rootId, ParentSortName = "货品分类树", Order = 1 };
            Assert.Equal(string.Empty, controller.SaveSort(child));

            using (SelectItemSortForm form = new SelectItemSortForm())
            {
                form.Show();
                TreeView tree = Find<TreeView>(form, "tvSort");
                // The new category is looked up among the children of the first top-level node,
                // the root.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "男装");
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(child.Id, form.ItemSortDto.Id);
                Assert.Equal("男装", form.ItemSortDto.Name);
            }
            using (SelectItemSortForm form = new SelectItemSortForm())
            {
                form.Show();
                TreeView tree = Find<TreeView>(form, "tvSort");
                // Picking the root itself must come back as Id 0, which callers read as no
                // category.
                tree.SelectedNode = tree.Nodes[0];
                Click(form, "btnOk");
                Assert.Equal(0, form.ItemSortDto.Id);
            }
        }

        [Fact]
        public void SelectItemForm_hands_back_the_id_and_name_of_the_picked_item()
        {
            int itemId = InsertItem("羊毛衫", true);
            // false asks for in-use items only; the grid's itemId column is what SelectRow matches
            // on.
            using (SelectItemForm form = new SelectItemForm(false))
            {
                form.Show();
                SelectRow(Find<DataGridView>(form, "dgvItem"), "itemId", itemId);
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(itemId, form.SelectedItemId);
                Assert.Equal("羊毛衫", form.SelectedItemName);
            }
        }

        [Fact]
        public void SelectItemForm_lists_stopped_items_only_when_asked_to()
        {
            InsertItem("在用", true);
            InsertItem("停用", false);
            using (SelectItemForm inUse = new SelectItemForm(false))
            using (SelectItemForm all = new SelectItemForm(true))
            {
                // Names are sorted on both sides so the check does not depend on the grid's row
                // order; only this account's two items can appear.
                Func<SelectItemForm, string[]> names = f => Find<DataGridView>(f, "dgvItem").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["name"].Value)).OrderBy(n => n).ToArray();
                // The form built with false lists only the valid item; the form built with true
                // lists the stopped one as well.
                Assert.Equal(new[] { "在用" }, names(inUse));
                Assert.Equal(new[] { "停用", "在用" }.OrderBy(n => n).ToArray(), names(all));
            }
        }

        [Fact]
        public void ChooseCustomerForm_hands_back_the_customer_row_in_Tag()
        {
            Entity customer = new Entity("kc_customer");
            customer["code"] = "KH001";
            customer["name"] = "张三";
            customer["isBad"] = 0;
            customer["sszgUserName"] = user;
            customer["modifyTime"] = DateTime.Now;
            customer.Insert();
            // The id is read back after Insert so the grid row can be matched by its id column.
            int customerId = customer.GetInt("id");

            using (ChooseCustomerForm form = new ChooseCustomerForm())
            {
                form.Show();   // Load lists the customers
                SelectRow(Find<DataGridView>(form, "dgvCustomer"), "id", customerId);
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The dialog returns the whole customer row in Tag rather than a typed property;
                // as yields null if Tag holds anything else.
                DataRow row = form.Tag as DataRow;
                Assert.Equal(customerId, Convert.ToInt32(row["id"]));
                Assert.Equal("张三", Convert.ToString(row["name"]));
            }
        }

        [Fact]
        public void AddStockAndItemRelationForm_hands_back_the_checked_item_skus_in_Tag()
        {
            int itemId = InsertItem("衬衫", true);
            int redId = InsertItemSku(itemId, "CS-R", "红色");
            int blueId = InsertItemSku(itemId, "CS-B", "蓝色");

            using (AddStockAndItemRelationForm form = new AddStockAndItemRelationForm())
            {
                form.Show();   // Load lists the item skus
                DataGridView grid = Find<DataGridView>(form, "dgvItemSku");
                // Exactly two rows shows the grid lists only this account's skus, the two inserted
                // above.
                Assert.Equal(2, grid.Rows.Count);
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Every row is selected before OK; the dialog builds one ItemAndSkuDTO per
                    // selected row.
                    row.Selected = true;
                }
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                List<ItemAndSkuDTO> list = form.Tag as List<ItemAndSkuDTO>;
                // Both id lists are sorted so the comparison ignores the order in which the form
                // walks the selected rows.
                Assert.Equal(new[] { blueId, redId }.OrderBy(i => i), list.Select(d => d.skuId).OrderBy(i => i));
                Assert.All(list, d => Assert.Equal(itemId, d.itemId));
                Assert.Equal("红色", list.Single(d => d.skuId == redId).skuInfoName);
                Assert.Equal("CS-R", list.Single(d => d.skuId == redId).skuCode);
            }
        }

        [Fact]
        public void ImportSkuFromShopItemForm_saves_the_spec_of_the_picked_listing_and_hands_it_back()
        {
            // A paipai (sysId 2) shop with one listing whose own sell properties are 颜色 and 尺码.
            int baseId = 900000 + new Random().Next(90000) * 10;
            Entity shop = new Entity("sys_shop");
            shop["id"] = baseId;
            shop["name"] = "拍拍店";
            shop["sysId"] = 2;
            shop["isDefault"] = 1;
            shop["isDelete"] = 0;
            shop["sszgUserName"] = user;
            shop.Insert();
            Entity listing = new Entity("sp_item");
            listing["id"] = baseId + 1;
            listing["shopId"] = baseId;
            listing["sysId"] = 2;
            listing["name"] = "短袖T恤";
            listing["del"] = 0;
            listing["sszgUserName"] = user;
            listing.Insert();
            // The sort and custom property tables have no account column, so Dispose cannot reach
            // them; the finally block below deletes them by id.
            Entity sort = new Entity("sp_sysSort");
            sort["itemId"] = baseId + 1;
            sort["sysId"] = 2;
            sort["sysSortId"] = 1;
            sort["sysSortName"] = "T恤";
            sort["sysSortPath"] = "服装";
            sort.Insert();
            string[] properties = { "颜色", "尺码" };
            for (int i = 0; i < properties.Length; i++)
            {
                Entity property = new Entity("sp_customProperty");
                property["id"] = baseId + 2 + i;
                property["itemId"] = baseId + 1;
                property["customPropertyName"] = properties[i];
                property.Insert();
                Entity value = new Entity("sp_customPropertyValue");
                value["id"] = baseId + 4 + i;
                value["customPropertyId"] = baseId + 2 + i;
                value["customPropertyValue"] = i == 0 ? "白色" : "XL";
                value.Insert();
            }
            try
            {
                using (ImportSkuFromShopItemForm form = new ImportSkuFromShopItemForm())
                {
                    form.Show();
                    SelectRow(Find<DataGridView>(form, "dgvShopItem"), "id", baseId + 1);
                    // Selecting the listing fills the spec name from its sort path and sort name
                    // joined by ">>".
                    Assert.Equal("服装>>T恤", Find<TextBox>(form, "txtSkuName").Text);
                    Click(form, "btnOk");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.True(form.SkuDto.Id > 0);
                    Assert.Equal("服装>>T恤", form.SkuDto.Name);
                    // Info joins the listing's own property names with "+" in their stored order.
                    Assert.Equal("颜色+尺码", form.SkuDto.Info);
                    // Reading the saved spec back proves the form wrote it, with the properties in
                    // the same order, rather than only filling SkuDto.
                    SkuDTO saved = new SkuController().GetSkuDto(0, form.SkuDto.Id);
                    Assert.Equal(properties, saved.SkuPropertys.Select(p => p.Name).ToArray());
                }
            }
            finally
            {
                // Only the rows this test inserted with explicit ids are removed here; the shop,
                // the listing and the saved spec carry the account name and are left to Dispose.
                new Entity("sp_sysSort").DeleteByWhere("itemId={0}", baseId + 1);
                new Entity("sp_customProperty").DeleteByWhere("itemId={0}", baseId + 1);
                new Entity("sp_customPropertyValue").DeleteByWhere("customPropertyId={0} or customPropertyId={1}", baseId + 2, baseId + 3);
            }
        }

        [Fact]
        public void ExportExcelForm_writes_an_xls_whose_sheet_is_the_title_and_reads_back()
        {
            // The int column comes back from the file as the text "5", as the last assertion
            // shows.
            DataTable table = new DataTable();
            table.Columns.Add("货品编码");
            table.Columns.Add("销售数量", typeof(int));
            table.Rows.Add("A001", 3);
            table.Rows.Add("A002", 5);
            string path = Path.Combine(Path.GetTempPath(), "dialog-export-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                // The title is passed with a leading space; the sheet and table name read back
                // without it, so the form trims the title before using it.
                using (ExportExcelForm form = new ExportExcelForm(table, " 货品销售排行"))
                {
                    form.Show();
                    // Setting the path box directly skips the save-file dialog.
                    Find<TextBox>(form, "txtFilePath").Text = path;
                    Click(form, "btnOk");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // The file is read back by sheet name, so the name must match the trimmed title
                // exactly.
                DataTable read = ExcelOperation.ExcelToDataSet(path, "货品销售排行");
                Assert.Equal("货品销售排行", read.TableName);
                Assert.Equal(new[] { "货品编码", "销售数量" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                Assert.Equal(2, read.Rows.Count);
                Assert.Equal("A002", read.Rows[1]["货品编码"]);
                Assert.Equal("5", read.Rows[1]["销售数量"]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ImportExcelForm_hands_back_the_rows_of_a_stock_list_export()
        {
            // The file StockListUCL exports (sheet 库存列表, a total line at the end) is what the
            // opening-stock import reads.
            DataTable table = new DataTable();
            foreach (string column in new[] { "仓库", "货品编码", "货品名称", "规格编码", "库存数", "标准售价", "标准进价", "成本均价", "其他费用" })
            {
                table.Columns.Add(column);
            }
            table.Rows.Add("主仓库", "A001", "衬衫", "A001-R", "7", "99", "50", "45", "1");
            table.Rows.Add("主仓库", "A001", "衬衫", "A001-B", "3", "99", "50", "45", "0");
            // The total line has an empty code; the expected count of 2 shows the import does not
            // take it as an item.
            table.Rows.Add("总计：", null, null, null, "10", "", "", "", "");
            string path = Path.Combine(Path.GetTempPath(), "dialog-import-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                using (ExportExcelForm export = new ExportExcelForm(table, "库存列表"))
                {
                    export.Show();
                    Find<TextBox>(export, "txtFilePath").Text = path;
                    Click(export, "btnOk");
                }
                using (ImportExcelForm form = new ImportExcelForm())
                {
                    form.Show();
                    // Setting selectedFile directly skips the first step's file dialog.
                    Find<ImportExcelFirstStepUC>(form, "importExcelFirstStepUC1").selectedFile = path;
                    Click(form, "btnNext");
                    // The import finishes after btnNext returns, so the test waits up to 30
                    // seconds. DoEvents lets queued UI messages run meanwhile, and the loop ends
                    // as soon as SuccessCount turns non-zero.
                    DateTime until = DateTime.Now.AddSeconds(30);
                    while (form.SuccessCount == 0 && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(2, form.SuccessCount);
                    Assert.Equal(new[] { "A001-R", "A001-B" }, form.ItemList.Select(i => i.SkuCode).ToArray());
                    Assert.Equal("主仓库", form.ItemList[0].WareHouseName);
                    // Counts and prices come out of the sheet as text or other numeric types, so
                    // they are converted before comparing: 7 from 库存数, and 45 from 成本均价, not from
                    // 标准进价.
                    Assert.Equal(7d, Convert.ToDouble(form.ItemList[0].AvailabeNums));
                    Assert.Equal(45m, Convert.ToDecimal(form.ItemList[0].CostPrice));
                    Click(form, "btnCancel");   // 完成
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
