/*
 * Drives master-data screens as a user would, through the 基础资料 menu of a live main window, and
 * checks both the grids and the database rows behind them. Each test seeds rows owned by one test
 * user, opens a screen through `Open`, and reaches private controls and handlers by reflection
 * through `Field`, `Call` and `Click`. A button that opens a modal dialog blocks until that dialog
 * closes, so the action for the dialog is queued with `On<T>` before the click. The 150 ms timer
 * runs inside the modal loop and `AnswerDialogs` consumes the queued actions. `Dispose` deletes
 * everything owned by the test user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Master-data jobs driven through their screens, opened from the main window's 基础资料 menu.
    /// A timer answers the modal dialogs the screens open: message boxes with OK, the others
    /// with the action queued for their type (the dialog is closed afterwards if it stayed open).
    /// </summary>
    public class MasterDataScreenTests : IDisposable
    {
        /// <summary>
        /// Every seeded row carries this user name in its owner column, which is how `Dispose`
        /// finds the rows to delete.
        /// </summary>
        private const string User = "master-screen-test";
        /// <summary>
        /// Eight hex characters taken from a fresh GUID, appended to codes and names so that one
        /// test's rows can be told apart from leftovers and from other runs.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The login user in place before the test, restored at the end of `Dispose`.
        /// </summary>
        private readonly LoginUser savedUser;
        private readonly MainForm main;
        private readonly Timer timer = new Timer { Interval = 150 };
        /// <summary>
        /// Queued dialog actions, kept in order of queuing and keyed by the form type they answer;
        /// each entry is used once.
        /// </summary>
        private readonly List<KeyValuePair<Type, Action<Form>>> dialogActions = new List<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled. Without this set, a form that is still visible on a later tick
        /// would be answered a second time.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// Text read from each message box answered, so tests can assert on warnings they never
        /// see.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public MasterDataScreenTests()
        {
            // The current user is saved before the main form is created and before the test user
            // is put in its place.
            savedUser = LoginOnLine.CurLoginUser;
            main = Program.CreateMainForm();
            LoginOnLine.CurLoginUser = new LoginUser { UserName = User, Sequence = "master-screen-test" };
            main.Show();
            timer.Tick += AnswerDialogs;
            timer.Start();
        }

        /// <summary>
        /// The timer is stopped first so no dialog is answered during teardown. Child tables are
        /// cleared before their parents because their subqueries find the test's rows through the
        /// parent's owner column; once the parents are gone, those subqueries would match nothing.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
            main.Dispose();
            NetShop.Stock.Stubs.ShopSyncStandIn.Stop();
            // This removes memos, SKUs, bin locations and employee roles, none of which are
            // filtered by owner here, through their parents.
            new Entity("kc_customerMemo").DeleteByWhere("customerId in (select id from kc_customer where sszgUserName={0})", User);
            new Entity("kc_itemSku").DeleteByWhere("itemId in (select id from kc_item2 where sszgUserName={0})", User);
            new Entity("kc_stockLocation").DeleteByWhere("warehouseId in (select id from kc_warehouse where sszgUserName={0})", User);
            new Entity("kc_employeeRole").DeleteByWhere("employeeId in (select id from kc_employee where sszgUserName={0})", User);
            // Removes every row the test user owns in these tables, including log and code-rule
            // rows that the screens write while saving.
            foreach (string table in new[] { "kc_customer", "bill_order", "kc_saleCheck", "sys_shop", "sp_item", "kc_warehouse", "kc_warehouseType", "kc_item2", "kc_role", "kc_employee", "kc_provider", "kc_log", "kc_codeRule", "kc_codeRecord" })
            {
                new Entity(table).DeleteByWhere("sszgUserName={0}", User);
            }
            LoginOnLine.CurLoginUser = savedUser;
        }

        /// <summary>
        /// Runs on the UI thread on each tick, including while a modal dialog's message loop is
        /// running.
        /// </summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            // The open forms are copied into a list first, because answering a form can close it
            // while the loop is still running.
            List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
            if (forms.Any(f => f is WaitExcFinishForm))
            {
                return;    // a dialog's Load is still fetching its rows
            }
            foreach (Form form in forms.Where(f => f.Visible && f != main && !answered.Contains(f)))
            {
                // Message boxes are recognised by type name. They are answered OK directly, and
                // every non-public string field they hold is joined into one entry of `messages`.
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    answered.Add(form);
                    messages.Add(string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))));
                    // Setting DialogResult on a modal form closes it and returns control to the
                    // code that showed it.
                    form.DialogResult = DialogResult.OK;
                    continue;
                }
                // `FindIndex` takes the first queued action whose type fits the form. Two actions
                // for the same dialog type therefore run in the order they were queued, and a form
                // with nothing queued is left open.
                int index = dialogActions.FindIndex(a => a.Key.IsInstanceOfType(form));
                if (index < 0)
                {
                    continue;
                }
                Action<Form> action = dialogActions[index].Value;
                dialogActions.RemoveAt(index);
                answered.Add(form);
                // `BeginInvoke` runs the action after this tick handler returns, so any nested
                // dialog the action opens is answered by later ticks. Afterwards the form is
                // closed if the action neither closed it nor set a result, so the click that
                // opened it returns.
                form.BeginInvoke(new MethodInvoker(delegate
                {
                    action(form);
                    if (!form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        form.Close();
                    }
                }));
            }
        }

        /// <summary>
        /// Must be called before the click that opens the dialog, because that click does not
        /// return until the dialog is answered.
        /// </summary>
        private void On<T>(Action<T> action) where T : Form
        {
            dialogActions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        /// <summary>
        /// `Single` throws unless the main form has exactly one MenuStrip with exactly one 基础资料
        /// item, and unless that item has exactly one entry with the given text. After the click,
        /// `DoEvents` lets the new tab settle, and the screen is taken as the first control on the
        /// selected tab of `tabMain`.
        /// </summary>
        private UserControl Open(string menuText)
        {
            ToolStripMenuItem menu = main.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "基础资料");
            menu.DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == menuText).PerformClick();
            Application.DoEvents();
            return (UserControl)Field<TabControl>(main, "tabMain").SelectedTab.Controls[0];
        }

        /// <summary>
        /// Reads a private instance field. A wrong name makes `GetField` return null, and the call
        /// fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// With no arguments, the handler is called with `(null, EventArgs.Empty)` in the shape of
        /// a click handler; only non-public instance methods are found.
        /// </summary>
        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        private static void Click(Control parent, string name)
        {
            Field<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Values are compared as strings, so the int id 42 matches a cell holding 42 as long or
        /// decimal. The result is null when no row matches.
        /// </summary>
        private static DataGridViewRow Row(DataGridView grid, string column, object value)
        {
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
        }

        private static void Select(DataGridView grid, string column, object value)
        {
            // When no row matches, `Row` returns null and setting Selected throws, so a missing
            // row fails the test here.
            grid.ClearSelection();
            Row(grid, column, value).Selected = true;
        }

        /// <summary>
        /// Arguments alternate column name and value, for example ("code", "K1", "name", "x") sets
        /// two columns. The id read back from the inserted entity is returned.
        /// </summary>
        private static int Insert(string table, params object[] columnsAndValues)
        {
            Entity ent = new Entity(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                ent[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            return ent.Insert().GetInt("id");
        }

        private static int NextId(string table)
        {
            // Gives max(id)+1, or 1 on an empty table, for tables where the test supplies the id
            // itself.
            return DbUtil.GetIntBySql("select coalesce(max(id),0)+1 from " + table);
        }

        private int InsertShop()
        {
            return Insert("sys_shop", "id", NextId("sys_shop"), "name", "店" + tag, "sysId", 1, "isDefault", 0, "isDelete", 0, "sszgUserName", User);
        }

        private int[] InsertItemAndSku()
        {
            int itemId = Insert("kc_item2", "code", "I" + tag, "name", "货" + tag, "valid", 1, "del", 0, "sszgUserName", User, "modifyTime", DateTime.Now);
            return new[] { itemId, Insert("kc_itemSku", "itemId", itemId, "code", "S" + tag, "skuInfoName", "红", "del", 0, "modifyTime", DateTime.Now) };
        }

        /// <summary>
        /// Seeds a shop, a customer with one order matched by buyer nick, and one sale check
        /// pointing at the customer id. It then adds and deletes a memo and checks what the order
        /// tab and the sale-return tab list.
        /// </summary>
        [Fact]
        public void CustomerMemoIsAddedAndDeletedAndTheTabsListTheCustomersOrdersAndReturns()
        {
            int shopId = InsertShop();
            string name = "买家" + tag;
            int customerId = Insert("kc_customer", "code", "K" + tag, "name", name, "shopId", shopId, "isBad", 0, "sszgUserName", User, "modifyTime", DateTime.Now);
            Insert("bill_order", "id", NextId("bill_order"), "ordercode", "O" + tag, "shopid", shopId, "state", 1, "isdelete", 0, "sszgusername", User, "tradetime", DateTime.Now, "buyernick", name, "payment", 10m);
            Insert("kc_saleCheck", "code", "XT" + tag, "checkType", 2, "customerId", customerId, "sszgUserName", User, "createTime", DateTime.Now, "amount", 10m, "postFee", 0m, "totalAmount", 10m);

            UserControl ucl = Open("客户");
            Field<TextBox>(ucl, "txtSearchText").Text = name;
            Call(ucl, "btnRefresh_Click");
            Select(Field<DataGridView>(ucl, "dgvCustomer"), "id", customerId);
            TabControl tabs = Field<TabControl>(ucl, "tabBase");
            tabs.SelectedTab = Field<TabPage>(ucl, "tabVipInfo");
            // The memo dialog is queued before its button handler is called, because the handler
            // blocks in the modal dialog.
            On<AddCustomerMemoForm>(f => { Field<TextBox>(f, "txtRemark").Text = "便签"; Click(f, "btnOk"); });
            Call(ucl, "btnAddCustomerMemo_Click");
            DataGridView memos = Field<DataGridView>(ucl, "dgvCustomerMemo");
            Assert.Equal("便签", memos.Rows[0].Cells["remark"].Value);
            memos.Rows[0].Selected = true;
            Call(ucl, "btnDel_Click");
            Assert.Equal(0, memos.Rows.Count);
            // Checks the database as well as the grid, so a delete that only touched the grid
            // would fail.
            Assert.Equal(0, new Entity("kc_customerMemo").GetCountByWhere("customerId={0}", customerId));

            // Switching tabs is what loads the orders and returns for the selected customer; the
            // first row of each grid must be the seeded one.
            tabs.SelectedTab = Field<TabPage>(ucl, "tabOrder");
            Assert.Equal("O" + tag, Field<DataGridView>(ucl, "dgvOrderList").Rows[0].Cells["orderCode"].Value);
            tabs.SelectedTab = Field<TabPage>(ucl, "tabSaleIn");
            Assert.Equal("XT" + tag, Field<DataGridView>(ucl, "dgvSaleInList").Rows[0].Cells["saleInCode"].Value);
            // closing the window disposes the screen with a customer selected on the last tab
            main.Dispose();
        }

        /// <summary>
        /// Runs add, edit and delete through one toolbar whose buttons are named with the prefix
        /// followed by Add, Edit and Del. Codes are found again by the `C` + tag code: the added
        /// name is `新` + tag, the edit renames it to `改` + tag, and after the delete no row with
        /// the code remains. `fill` sets any fields the dialog needs beyond code and name.
        /// </summary>
        private void AddEditAndDelete<T>(UserControl ucl, string buttons, string gridName, string codeColumn, string nameColumn, Action<T> fill) where T : Form
        {
            DataGridView grid = Field<DataGridView>(ucl, gridName);
            string code = "C" + tag;
            On<T>(f => { Field<TextBox>(f, "txtCode").Text = code; Field<TextBox>(f, "txtName").Text = "新" + tag; fill(f); Click(f, "btnOk"); });
            Field<ToolStripButton>(ucl, buttons + "Add").PerformClick();
            // The row is selected before Edit because the edit dialog opens for the selected row.
            Select(grid, codeColumn, code);
            On<T>(f => { Field<TextBox>(f, "txtName").Text = "改" + tag; Click(f, "btnOk"); });
            Field<ToolStripButton>(ucl, buttons + "Edit").PerformClick();
            Assert.Equal("改" + tag, Row(grid, codeColumn, code).Cells[nameColumn].Value);
            // It is selected again because the grid reloads after the edit, which can lose the
            // selection.
            Select(grid, codeColumn, code);
            Field<ToolStripButton>(ucl, buttons + "Del").PerformClick();
            Assert.Null(Row(grid, codeColumn, code));
        }

        [Fact]
        public void WarehouseTypeAndBinLocationAreAddedEditedAndDeletedOnTheirTabs()
        {
            int warehouseId = Insert("kc_warehouse", "code", "W" + tag, "name", "仓" + tag, "sszgUserName", User, "modifyTime", DateTime.Now);
            UserControl ucl = Open("仓库");
            TabControl tabs = Field<TabControl>(ucl, "myTabControl1");

            tabs.SelectedTab = Field<TabPage>(ucl, "tabWarehouseType");
            AddEditAndDelete<AddOrEditWarehouseTypeForm>(ucl, "tsbWarehouseType", "dgvWarehouseType", "wtCode", "wtName", f => { });
            Assert.Equal(0, new Entity("kc_warehouseType").GetCountByWhere("code={0}", "C" + tag));

            tabs.SelectedTab = Field<TabPage>(ucl, "tabStockLocation");
            // A bin location needs a warehouse, so the dialog's combo is set to the seeded
            // warehouse as a string value.
            AddEditAndDelete<AddOrEditStockLocationForm>(ucl, "tsbStockLocation", "dgvStockLocation", "slCode", "slName",
                f => Field<ComboBox>(f, "cmbWarehouseType").SelectedValue = warehouseId.ToString());
            // After the delete, no location is left under the warehouse.
            Assert.Equal(0, new Entity("kc_stockLocation").GetCountByWhere("warehouseId={0}", warehouseId));
        }

        [Fact]
        public void ItemOnABinLocationShowsInTheWarehouseDetailAndIsRemovedFromTheLocation()
        {
            int warehouseId = Insert("kc_warehouse", "code", "W" + tag, "name", "仓" + tag, "sszgUserName", User, "modifyTime", DateTime.Now);
            int locationId = Insert("kc_stockLocation", "warehouseId", warehouseId, "code", "L" + tag, "name", "库位" + tag, "modifyTime", DateTime.Now);
            int[] item = InsertItemAndSku();
            // The item is placed on the bin location through the controller rather than the
            // screen, so only the display and the removal are tested through the screen.
            new StockAndItemRelationController().SaveItemLocationAndWarehouseItem(new List<ItemAndSkuDTO> { new ItemAndSkuDTO { itemId = item[0], skuId = item[1] } }, warehouseId, locationId);

            UserControl ucl = Open("库位货品对照");
            Field<TextBox>(ucl, "txtEmployeeSearch").Text = "货" + tag;
            Click(ucl, "btnSearch");
            Select(Field<DataGridView>(ucl, "dgvItemLocation"), "id", item[0]);
            TabControl warehouses = Field<TabControl>(ucl, "tbWarehouse");
            // Warehouse tabs carry the warehouse id in Tag. The cast to int and `Single` throw if
            // a tab has a different Tag or if the warehouse has no tab.
            warehouses.SelectedTab = warehouses.TabPages.Cast<TabPage>().Single(t => (int)t.Tag == warehouseId);
            // The detail grid belongs to the one `WarehouseDetailUCL` on the selected tab, and it
            // must hold exactly one row, for the seeded location.
            DataGridView detail = Field<DataGridView>(warehouses.SelectedTab.Controls.OfType<WarehouseDetailUCL>().Single(), "dgvEmployeeRole");
            Assert.Equal("L" + tag, detail.Rows.Cast<DataGridViewRow>().Single().Cells["locationCode"].Value);

            Field<TabControl>(ucl, "tabControl").SelectedTab = Field<TabPage>(ucl, "tabCustomerRole");
            // This selects the location in the second tab's grid and then the SKU in its item
            // list, which is the row that `btnDel` removes.
            Select(Field<DataGridView>(ucl, "dgvRole"), "locationId", locationId);
            DataGridView items = Field<DataGridView>(ucl, "dgvRoleEmployee");
            Select(items, "skId", item[1]);
            Click(ucl, "btnDel");
            Assert.Equal(0, new Entity("kc_itemLocation").GetCountByWhere("warehouseLocationId={0}", locationId));
        }

        [Fact]
        public void EmployeeGetsRolesThroughTheRolePickerAndARoleInUseIsNotDeleted()
        {
            int firstRole = Insert("kc_role", "code", "R1" + tag, "name", "角色一", "sszgUserName", User, "modifyTime", DateTime.Now);
            int secondRole = Insert("kc_role", "code", "R2" + tag, "name", "角色二", "sszgUserName", User, "modifyTime", DateTime.Now);
            UserControl ucl = Open("员工与角色");

            // a new employee keeps the picked role until it is saved
            On<AddCustomerRoleForm>(f => { Select(Field<DataGridView>(f, "dgvRole"), "id", firstRole); Click(f, "btnOk"); });
            On<AddOrEditEmployeeForm>(f => { Field<TextBox>(f, "txtCode").Text = "E" + tag; Field<TextBox>(f, "txtName").Text = "员工"; Click(f, "btnAddRole"); Click(f, "btnOk"); });
            Field<ToolStripButton>(ucl, "tsbEmployeeAdd").PerformClick();
            DataGridView employees = Field<DataGridView>(ucl, "dgvEmployee");
            Select(employees, "code", "E" + tag);
            // an existing employee's role is saved as it is picked
            On<AddCustomerRoleForm>(f => { Select(Field<DataGridView>(f, "dgvRole"), "id", secondRole); Click(f, "btnOk"); });
            // The second edit adds the other role to the already saved employee, so the grid must
            // list both codes, sorted here so order does not matter.
            On<AddOrEditEmployeeForm>(f => { Click(f, "btnAddRole"); Click(f, "btnOk"); });
            Field<ToolStripButton>(ucl, "tsbEmployeeEdit").PerformClick();
            Select(employees, "code", "E" + tag);
            Assert.Equal(new[] { "R1" + tag, "R2" + tag }, Field<DataGridView>(ucl, "dgvEmployeeRole").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["rCode"].Value)).OrderBy(c => c).ToArray());

            Field<TabControl>(ucl, "tabControl").SelectedTab = Field<TabPage>(ucl, "tabCustomerRole");
            Select(Field<DataGridView>(ucl, "dgvRole"), "roleId", firstRole);
            // Deleting a role that an employee holds raises a message box; its text is captured,
            // and the role row must still exist.
            Field<ToolStripButton>(ucl, "tsbRoleDelete").PerformClick();
            Assert.Contains(messages, m => m.Contains("有1个角色下有员工"));
            Assert.Equal(1, new Entity("kc_role").GetCountByWhere("id={0}", firstRole));
        }

        [Fact]
        public void SupplierSelectedBeforeACancelledAddIsTheOneEdited()
        {
            Insert("kc_provider", "code", "P" + tag, "name", "供应商" + tag, "sszgUserName", User, "modifyTime", DateTime.Now);
            UserControl ucl = Open("供应商");
            Field<TextBox>(ucl, "txtSearchText").Text = "P" + tag;
            Call(ucl, "btnRefresh_Click");
            Select(Field<DataGridView>(ucl, "dgvProvider"), "code", "P" + tag);

            // The add dialog is cancelled, then the edit dialog reports the code it was opened
            // with. It must be the supplier selected before the add.
            On<AddOrEditProviderForm>(f => Click(f, "btnCancel"));
            Field<ToolStripButton>(ucl, "tsbAdd").PerformClick();
            string edited = null;
            On<AddOrEditProviderForm>(f => { edited = Field<TextBox>(f, "txtCode").Text; Click(f, "btnCancel"); });
            Field<ToolStripButton>(ucl, "tsbEdit").PerformClick();
            Assert.Equal("P" + tag, edited);
        }
    }
}
