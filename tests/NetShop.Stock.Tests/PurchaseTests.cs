/*
 * Tests for purchase orders, receipts and returns that act as a user would: they call the private
 * handlers of real forms and screens by reflection, and they answer any modal dialog those
 * handlers open through WhenShown. The constructor signs in under a fixed account, takes the first
 * warehouse and saves a new item under a random code, keeping the item's id and its first SKU id.
 * SaveOrder writes an order for that SKU through PurchaseController. StockNums and OrderSku read
 * back the stock and order rows the assertions check. WhenShown must be armed before the handler
 * call that opens the dialog, because that call blocks until the dialog closes.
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
using NetShop.Stock.Common;
using NetShop.Stock.Controller;
using NetShop.Stock.DTO;
using Xunit;

namespace NetShop.Stock.Tests
{
    /// <summary>
    /// Purchase orders, receipts and returns through the screens, dialogs and controllers the
    /// program joins, and the stock rules they rest on. Each test makes its own item and order.
    /// </summary>
    public class PurchaseTests
    {
        /// <summary>
        /// The delete test looks for kc_log rows under this name.
        /// </summary>
        private const string UserName = "purchase-test";
        private readonly PurchaseController purchaseController = new PurchaseController();
        private readonly PurchaseCheckController checkController = new PurchaseCheckController();
        private readonly int warehouseId;
        private readonly int itemId;
        private readonly int itemSkuId;
        /// <summary>
        /// First 10 hex characters of a new GUID; it is the item code. Prefixed with CG, CP, RK,
        /// CT, CU, CA or CV, it also gives each order and receipt of a test a code no other test
        /// uses.
        /// </summary>
        private readonly string code = Guid.NewGuid().ToString("N").Substring(0, 10);

        public PurchaseTests()
        {
            // Set before any controller runs, so the rows and logs the test makes are written
            // under UserName.
            LoginOnLine.CurLoginUser = new LoginUser { UserName = UserName, Sequence = "purchase-test" };
            // Uses the first warehouse the controller returns; this throws if there is none.
            warehouseId = DataConvert.ToInt(purchaseController.GetAllWarehouse().Rows[0]["id"]);
            Entity item = new Entity("kc_item2");
            item["code"] = code;
            item["name"] = "采购测试货品";
            item["unitName"] = "件";
            item["standardPurchasePrice"] = 10m;
            item["valid"] = 1;
            item["del"] = 0;
            Assert.Equal(string.Empty, new ItemController().SaveItem(item, new List<Entity>(), new List<int>(), warehouseId, string.Empty));
            itemId = item.GetInt("id");
            itemSkuId = new ItemController().GetItemSkus(itemId)[0].GetInt("id");
        }

        /// <summary>
        /// Reads a private instance field, such as a designer control. A wrong name makes GetField
        /// return null, and the next call then throws NullReferenceException.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Invokes a private method, such as an event handler. An exception thrown inside reaches
        /// the test wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Runs the action on the next shown modal form whose type name contains typeName, once its
        /// own loading (a wait form) is over, as a user would. A failing action cancels the form.
        /// </summary>
        private static void WhenShown(string typeName, Action<Form> action)
        {
            // A WinForms timer ticks on the UI thread. It therefore fires inside the message loop
            // of the modal dialog that the caller's next handler call opens.
            Timer timer = new Timer { Interval = 100 };
            // Counts consecutive ticks on which the form was found.
            int seen = 0;
            timer.Tick += (s, e) =>
            {
                Form found = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is WaitExcFinishForm && form.Visible) seen = -1;
                    // If several forms match, the last one in OpenForms is used.
                    if (form.GetType().Name.Contains(typeName) && form.Visible && form.Modal) found = form;
                }
                seen = found == null ? 0 : seen + 1;
                // The action runs only after the target has been visible on two ticks in a row,
                // which is at least 200 ms.
                if (seen < 2) return;
                // Stopped before the action is queued, so each WhenShown call acts on one form
                // only once.
                timer.Stop();
                // Queued on the form's own thread so the action runs after this Tick handler has
                // returned.
                found.BeginInvoke(new MethodInvoker(() =>
                {
                    // The exception is dropped. The caller sees only the cancelled dialog and the
                    // assertions that follow it.
                    try { action(found); }
                    catch (Exception) { found.DialogResult = DialogResult.Cancel; }
                }));
            };
            timer.Start();
        }

        /// <summary>
        /// Selects only the first row whose code cell matches; the test fails if no row matches.
        /// </summary>
        private static void SelectRow(DataGridView grid, string code)
        {
            // Leaves a single selection. The screen test adds a second row by hand afterwards.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToString(row.Cells["code"].Value) == code)
                {
                    row.Selected = true;
                    return;
                }
            }
            Assert.Fail(code + " is not listed");
        }

        /// <summary>
        /// Saves an order of nums units of the test SKU at price 8, with the first provider and
        /// employee, and returns the new order's id. Example: nums 10 gives Amount 80 and
        /// DiscountAount 80.
        /// </summary>
        private int SaveOrder(string orderCode, int nums)
        {
            DataTable provider = purchaseController.GetAllProvider();
            DataTable employee = purchaseController.GetAllEmployee();
            PurchaseDTO dto = new PurchaseDTO
            {
                Code = orderCode, CreateTime = DateTime.Now, WarehouseId = warehouseId, WarehouseName = "默认仓库",
                ProviderId = DataConvert.ToInt(provider.Rows[0]["id"]), Provider = Convert.ToString(provider.Rows[0]["name"]),
                FunctionaryId = DataConvert.ToInt(employee.Rows[0]["id"]), Functionary = Convert.ToString(employee.Rows[0]["name"]),
                DeliveryDate = DateTime.Now, ArrivalDate = DateTime.Now, ItemNums = 1, Nums = nums, Amount = nums * 8m, DiscountAount = nums * 8m
            };
            // Keyed by item id; each list holds that item's SKU lines with their quantity and
            // price.
            Dictionary<int, List<ItemSkuDTO>> skus = new Dictionary<int, List<ItemSkuDTO>>();
            skus.Add(itemId, new List<ItemSkuDTO> { new ItemSkuDTO { Id = itemSkuId, ItemId = itemId, NewNums = nums, NewPrice = 8m } });
            List<PurchaseItemDTO> items = new List<PurchaseItemDTO> { new PurchaseItemDTO { ItemId = itemId, UnitName = "件", Nums = nums, Amount = nums * 8m } };
            Assert.True(purchaseController.PurchaseSave(dto, items, skus, false));
            // Looked up by code, which only this order has.
            return new Entity("kc_purchase").GetFirstByWhere("code = {0}", orderCode).GetInt("id");
        }

        /// <summary>
        /// Returns 0 when the warehouse has no row for the SKU yet, for example before any receipt.
        /// </summary>
        private int StockNums()
        {
            Entity stock = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuId);
            return stock == null ? 0 : stock.GetInt("nums");
        }

        /// <summary>
        /// Orders in these tests have a single SKU line, so the first line is the one that matters.
        /// </summary>
        private Entity OrderSku(int purchaseId)
        {
            return new Entity("kc_purchaseItemSku").GetFirstByWhere("purchaseId = {0}", purchaseId);
        }

        /// <summary>
        /// A receipt of 6 from an audited order of 10, made in the receipt editor through
        /// ChoosePurchaseForm; returns its id.
        /// </summary>
        private int ReceiveFromOrder(string orderCode, string receiptCode)
        {
            using (AddOrEditPurchaseCheckForm form = new AddOrEditPurchaseCheckForm(0, ""))
            {
                form.IsSave = true;
                // Show rather than ShowDialog, so the test keeps control and can drive the form.
                form.Show();
                ((TextBox)Field(form, "txtCode")).Text = receiptCode;
                // Armed before btnSourceCode_Click, which opens ChoosePurchaseForm and does not
                // return until that dialog closes.
                WhenShown("ChoosePurchaseForm", choose =>
                {
                    SelectRow((DataGridView)Field(choose, "dgvPurchase"), orderCode);
                    Call(choose, "btnOk_Click", null, EventArgs.Empty);
                });
                Call(form, "btnSourceCode_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Field(form, "dgvPurchaseCheck");
                // The picker fills in the quantity still to receive: all 10 of the order.
                Assert.Equal(10, DataConvert.ToInt(grid.Rows[0].Cells["newNums"].Value));
                grid.Rows[0].Cells["newNums"].Value = 6;
                Call(form, "dgvPurchaseCheck_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["newNums"].Index, 0));
                Call(form, "Save", false);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            return new Entity("kc_purchaseCheck").GetFirstByWhere("code = {0}", receiptCode).GetInt("id");
        }

        [Fact]
        public void PurchaseOrderIsAuditedCopiedMergedAndDeleted()
        {
            // Order of 5, audited so that GetPurchaseInfo lists it under 已审核.
            int purchaseId = SaveOrder("CG" + code, 5);
            purchaseController.UpdatePurchaseState(new List<int> { purchaseId }, PurchaseStateEnum.Audited);
            // ChoosePurchaseForm lists audited orders with quantities still to receive.
            purchaseController.ExcCode = "GetPurchaseInfo";
            // Arguments are the search text, the range from today to tomorrow, the state text and
            // false.
            purchaseController.BeginExc(new object[] { code, DateTime.Today, DateTime.Today.AddDays(1), "已审核", false });
            // Exactly one row, because no other order carries this code.
            Assert.Equal(1, ((DataTable)purchaseController.ExcResult.ResultList[0]).Rows.Count);

            // 复制并新建 saves the chosen order's lines under a new code.
            PurchaseDTO copy = new PurchaseDTO { Id = purchaseId, Code = "CP" + code, CreateTime = DateTime.Now, WarehouseId = warehouseId, Nums = 5 };
            Dictionary<int, List<ItemSkuDTO>> skus = new Dictionary<int, List<ItemSkuDTO>>();
            skus.Add(itemId, new List<ItemSkuDTO> { new ItemSkuDTO { Id = itemSkuId, NewNums = 5, NewPrice = 8m } });
            // The DTO carries the source order's Id and a new code, and the last argument is true.
            // The copy is looked up by its CP code.
            Assert.True(purchaseController.PurchaseSave(copy, new List<PurchaseItemDTO> { new PurchaseItemDTO { ItemId = itemId, Nums = 5, Amount = 40m } }, skus, true));
            int copyId = new Entity("kc_purchase").GetFirstByWhere("code = {0}", "CP" + code).GetInt("id");
            Assert.NotEqual(purchaseId, copyId);
            // The source order still has its single line after the copy.
            Assert.Equal(1, purchaseController.GetPurchaseItemList(purchaseId).Rows.Count);

            // Puts the source order back to Unaudited before the two orders are merged.
            purchaseController.UpdatePurchaseState(new List<int> { purchaseId }, PurchaseStateEnum.Unaudited);
            purchaseController.CombinePurcharse(new List<int> { purchaseId, copyId });
            // The test does not fix which of the two ids survives the merge, so it takes whichever
            // still exists.
            Entity merged = new Entity("kc_purchase").FindByKey(copyId) ?? new Entity("kc_purchase").FindByKey(purchaseId);
            // 5 from the source order plus 5 from the copy.
            Assert.Equal(10, merged.GetInt("nums"));
            // Only one of the two orders is left.
            Assert.Equal(1, new Entity("kc_purchase").GetCountByWhere("id in (" + purchaseId + "," + copyId + ")"));

            purchaseController.DelPurcharse(new List<int> { merged.GetInt("id") });
            Assert.Null(new Entity("kc_purchase").FindByKey(merged.GetInt("id")));
            Assert.Equal(0, new Entity("kc_purchaseItemSku").GetCountByWhere("purchaseId = {0}", merged.GetInt("id")));
            // merged was read before the delete, so its code is still available to match the
            // single 删除 log row.
            Assert.Equal(1, new Entity("kc_log").GetCountByWhere("sszgUserName = {0} and sourceCode = {1} and operateName = {2}", UserName, merged.GetString("code"), "删除"));
        }

        [Fact]
        public void ReceiptAuditAddsStockAndReceivedQuantitiesAndReversalTakesThemBack()
        {
            // Order of 10, audited. Of it, 6 are then received and the receipt is audited.
            int purchaseId = SaveOrder("CG" + code, 10);
            purchaseController.UpdatePurchaseState(new List<int> { purchaseId }, PurchaseStateEnum.Audited);
            int receiptId = ReceiveFromOrder("CG" + code, "RK" + code);

            Assert.True(checkController.Adudit(receiptId));
            // Receiving 6 against 10 gives stock 6, 6 received and 4 outstanding, both on the SKU
            // line and on the item line.
            Assert.Equal(6, StockNums());
            Assert.Equal(6, OrderSku(purchaseId).GetInt("inNums"));
            Assert.Equal(4, OrderSku(purchaseId).GetInt("notInNums"));
            Assert.Equal(4, new Entity("kc_purchaseItem").GetFirstByWhere("purchaseId = {0}", purchaseId).GetInt("notInNums"));

            // Reversing the audit restores the state before the receipt: stock 0, 0 received, 10
            // outstanding.
            Assert.True(checkController.RAdudit(receiptId));
            Assert.Equal(0, StockNums());
            Assert.Equal(0, OrderSku(purchaseId).GetInt("inNums"));
            Assert.Equal(10, OrderSku(purchaseId).GetInt("notInNums"));
            // One stock change for the audit and one for the reversal. The SKU is new to this
            // test, so no other rows count.
            Assert.Equal(2, new Entity("kc_stockChanges").GetCountByWhere("itemSkuId = {0}", itemSkuId));
        }

        [Fact]
        public void ReturnFromReceiptTakesStockOutAndCountsAgainstTheOrder()
        {
            int purchaseId = SaveOrder("CG" + code, 10);
            purchaseController.UpdatePurchaseState(new List<int> { purchaseId }, PurchaseStateEnum.Audited);
            int receiptId = ReceiveFromOrder("CG" + code, "RK" + code);
            Assert.True(checkController.Adudit(receiptId));

            // Return editor, fed from the audited receipt of 6.
            using (AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(0, null))
            {
                form.IsSave = true;
                form.Show();
                ((TextBox)Field(form, "txtCode")).Text = "CT" + code;
                WhenShown("ChoosePurchaseCheckForm", choose =>
                {
                    SelectRow((DataGridView)Field(choose, "dgvPurchaseCheck"), "RK" + code);
                    Call(choose, "btnOk_Click", null, EventArgs.Empty);
                });
                Call(form, "btnSourceCode_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Field(form, "dgvPurchaseReturn");
                // The return line is prefilled with the receipt's 6 as a negative quantity.
                Assert.Equal(-6, DataConvert.ToInt(grid.Rows[0].Cells["newNums"].Value));
                // A positive 4 is entered; the stock assertions below show that 4 leave the
                // warehouse.
                grid.Rows[0].Cells["newNums"].Value = 4;
                Call(form, "dgvPurchaseReturn_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["newNums"].Index, 0));
                // Saved with true. Unlike the receipt, which needed Adudit, this return changes
                // stock without an audit call, and it is voided below as audited.
                Call(form, "Save", true);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Entity ret = new Entity("kc_purchaseCheck").GetFirstByWhere("code = {0}", "CT" + code);
            Assert.Equal("RK" + code, ret.GetString("sourceCode"));
            Assert.True(checkController.CheckIfPurchaseRetruned(receiptId));
            // 6 received less 4 returned.
            Assert.Equal(2, StockNums());
            // The returned 4 are outstanding on the order again; no other order is touched.
            Assert.Equal(2, OrderSku(purchaseId).GetInt("inNums"));
            // The 4 returned are added to the 4 still outstanding.
            Assert.Equal(8, OrderSku(purchaseId).GetInt("notInNums"));

            // Voiding the audited return puts the stock back.
            Assert.True(checkController.Cancel(ret.GetInt("id")));
            Assert.Equal(6, StockNums());
            // After Cancel the return's state is 2, and it stays in the table.
            Assert.Equal(2, new Entity("kc_purchaseCheck").FindByKey(ret.GetInt("id")).GetInt("state"));
        }

        [Fact]
        public void AuditedAndVoidedOrdersCannotBeEditedOrDeletedFromTheScreen()
        {
            // CU stays unaudited, CA is audited and CV is voided; each is an order of 1.
            int unaudited = SaveOrder("CU" + code, 1);
            purchaseController.UpdatePurchaseState(new List<int> { SaveOrder("CA" + code, 1) }, PurchaseStateEnum.Audited);
            purchaseController.UpdatePurchaseState(new List<int> { SaveOrder("CV" + code, 1) }, PurchaseStateEnum.Cancellation);
            // The UserControl is placed in a shown form so its handles and Load run as they do on
            // screen.
            using (Form host = new Form())
            {
                KcPurchaseUCL ucl = new KcPurchaseUCL();
                host.Controls.Add(ucl);
                host.Show();
                ((ComboBox)Field(ucl, "cmbAudit")).SelectedItem = "全部";
                Call(ucl, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView grid = (DataGridView)Field(ucl, "dgvPurchase");
                ToolStripButton edit = (ToolStripButton)Field(ucl, "tsbEdit");
                ToolStripButton delete = (ToolStripButton)Field(ucl, "tsbDelete");

                SelectRow(grid, "CU" + code);
                // Selecting a row updates the toolbar buttons; only the unaudited order leaves
                // edit and delete on.
                Assert.True(edit.Enabled && delete.Enabled);
                foreach (string locked in new[] { "CA", "CV" })
                {
                    SelectRow(grid, locked + code);
                    Assert.False(edit.Enabled || delete.Enabled, locked);
                }

                // 审核 and 删除 act on every selected order, so an audited one among them turns them off.
                SelectRow(grid, "CU" + code);
                DataGridViewRow unauditedRow = grid.SelectedRows[0];
                SelectRow(grid, "CA" + code);
                unauditedRow.Selected = true;
                Assert.Equal("CU" + code, grid.SelectedRows[0].Cells["code"].Value);
                Assert.False(((ToolStripButton)Field(ucl, "tsbAudit")).Enabled || delete.Enabled);
            }
            // No step of the test deleted the unaudited order.
            Assert.NotNull(new Entity("kc_purchase").FindByKey(unaudited));
        }

        [Fact]
        public void ReturnPickerRefusesMoreThanTheWarehouseHoldsWhenNegativeStockIsNotAllowed()
        {
            // With negative stock off, the return picker may not take out more than the warehouse
            // holds.
            purchaseController.SetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false");
            // Relies on the constructor's SaveItem having made this stock row; 3 units are put in
            // it.
            Entity stock = new Entity("kc_warehouseItem").GetFirstByWhere("warehouseId = {0} and itemSkuId = {1}", warehouseId, itemSkuId);
            stock["nums"] = 3;
            stock["availabeNums"] = 3;
            stock.UpdateByKey();

            using (AddOrEditPurchaseReturnForm form = new AddOrEditPurchaseReturnForm(0, null))
            {
                form.IsSave = true;
                form.Show();
                ((ComboBox)Field(form, "cmbWarehouse")).SelectedValue = warehouseId;
                bool refused = false;
                // Matches any form whose name contains Choose. Any other chooser is cancelled, so
                // only the item picker is driven; if one is cancelled, the picker is never reached
                // and refused stays false.
                WhenShown("Choose", picker =>
                {
                    if (!(picker is ChoosePurchaseReturnItemForm))
                    {
                        picker.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    ((TextBox)Field(picker, "txtSearchText")).Text = code;
                    Call(picker, "btnSearch_Click", null, EventArgs.Empty);
                    DataGridView items = (DataGridView)Field(picker, "dgvItem");
                    items.ClearSelection();
                    items.Rows[0].Selected = true;
                    DataGridView skus = (DataGridView)Field(picker, "dgvSkuItem");
                    DataGridViewCellEventArgs numEdited = new DataGridViewCellEventArgs(skus.Columns["num"].Index, 0);
                    skus.Rows[0].Cells["num"].Value = "4";
                    // Closes the warning dialog raised by entering 4 when only 3 are in stock, so
                    // the handler call returns.
                    WhenShown("MessageBox", box => box.DialogResult = DialogResult.OK);
                    Call(picker, "dgvSkuItem_CellEndEdit", skus, numEdited);
                    Call(picker, "btnOk_Click", null, EventArgs.Empty);
                    // DialogResult None means btnOk_Click did not close the picker on the
                    // over-stock quantity.
                    refused = picker.DialogResult == DialogResult.None;
                    // Within stock this time, so this OK closes the picker and returns the line.
                    skus.Rows[0].Cells["num"].Value = "3";
                    Call(picker, "dgvSkuItem_CellEndEdit", skus, numEdited);
                    Call(picker, "btnOk_Click", null, EventArgs.Empty);
                });
                DataGridView grid = (DataGridView)Field(form, "dgvPurchaseReturn");
                // A left click on the skuCode cell of row 0 opens the picker.
                Call(form, "dgvPurchaseReturn_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(grid.Columns["skuCode"].Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                // Pumps the messages still queued, so the form has finished handling the picker
                // before the assertions.
                Application.DoEvents();
                Assert.True(refused);
                // The accepted 3 shows as a negative quantity on the return line.
                Assert.Equal(-3, DataConvert.ToInt(grid.Rows[0].Cells["newNums"].Value));
            }
        }

        [Fact]
        public void ReturnPickerStillRefusesAnOverStockRowAfterAnotherRowIsEnteredWithinStock()
        {
            purchaseController.SetUserConfig("NetShopStock", "Basic", "allowNegativeStock", "false");
            // Adds a second SKU to the item, with its own stock row in the warehouse.
            Entity sku = new Entity("kc_itemSku");
            sku["itemId"] = itemId;
            sku["code"] = code + "-02";
            sku["del"] = 0;
            Entity stock = new Entity("kc_warehouseItem");
            stock["warehouseId"] = warehouseId;
            stock["itemId"] = itemId;
            stock["itemSkuId"] = sku.Insert().GetInt("id");
            stock.Insert();
            // One update sets both of the item's stock rows to 3.
            DbUtil.GetIntBySql("update kc_warehouseItem set nums = 3, availabeNums = 3 where itemId = {0}", itemId);

            // The picker is opened on its own, without the return editor.
            using (ChoosePurchaseReturnItemForm picker = new ChoosePurchaseReturnItemForm(warehouseId, true, false))
            {
                picker.Show();
                ((TextBox)Field(picker, "txtSearchText")).Text = code;
                Call(picker, "btnSearch_Click", null, EventArgs.Empty);
                DataGridView items = (DataGridView)Field(picker, "dgvItem");
                items.ClearSelection();
                items.Rows[0].Selected = true;
                DataGridView skus = (DataGridView)Field(picker, "dgvSkuItem");
                // Row 0 gets 4, which is over its 3. The warning is dismissed, and row 1 then gets
                // 1, which is within stock.
                skus.Rows[0].Cells["num"].Value = "4";
                WhenShown("MessageBox", box => box.DialogResult = DialogResult.OK);
                Call(picker, "dgvSkuItem_CellEndEdit", skus, new DataGridViewCellEventArgs(skus.Columns["num"].Index, 0));
                skus.Rows[1].Cells["num"].Value = "1";
                Call(picker, "dgvSkuItem_CellEndEdit", skus, new DataGridViewCellEventArgs(skus.Columns["num"].Index, 1));
                Call(picker, "btnOk_Click", null, EventArgs.Empty);
                // The valid entry on row 1 does not clear the refusal for row 0, so OK still
                // leaves the picker open.
                Assert.Equal(DialogResult.None, picker.DialogResult);
            }
        }
    }
}
