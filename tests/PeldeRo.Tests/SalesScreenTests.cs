/*
 * Exercises the POS sales screen: the product menu and its filters, adding and changing order
 * items, order details, checkout, help and the customer display. Each test opens the POS through
 * OpenPos and works it only through its controls, so the totals asserted come from the prices the
 * screen loads. Going by these totals, the burger costs 25.00 and the tea 5.00.
 */
using PeldeRo.Data;
using PeldeRo.Screens;

namespace PeldeRo.Tests
{
    public class SalesScreenTests : ProgramTest
    {
        [Fact]
        public void MenuShowsTheActiveProductsWhichCategoriesAndSearchFilter()
        {
            using (var db = new ApplicationDbContext())
            {
                // Removes the printerName setting row before the POS opens, so the menu is built
                // without it.
                db.Settings.Remove(db.Settings.Single(s => s.Name == "printerName"));
                db.SaveChanges();
            }
            var pos = OpenPos();
            var categories = Ui.Get<FlowLayoutPanel>(pos, "CategoryPanel").Controls.Cast<Button>().ToList();
            Assert.Equal(new[] { "جميع الاصناف", "مشروبات", "وجبات" }, categories.Select(b => b.Text));
            var allTiles = Tiles(pos);
            Assert.Equal(new[] { "شاي", "عصير", "برجر" }, allTiles.Select(t => t.PName));
            categories[1].PerformClick();
            Assert.Equal(new[] { "شاي", "عصير" }, Tiles(pos).Select(t => t.PName));
            // Choosing a category rebuilds the tiles, so every tile from the full menu is disposed
            // rather than reused.
            Assert.True(allTiles.All(t => t.IsDisposed));
            categories[0].PerformClick();
            Ui.Get<TextBox>(pos, "txtSearch").Text = "بر";
            // A search hides the tiles that do not match instead of removing them, so only visible
            // tiles are compared.
            Assert.Equal(new[] { "برجر" }, Tiles(pos).Where(t => t.Visible).Select(t => t.PName));
        }

        [Fact]
        public void AProductWithNoOrderOpenAsksForANewOrderThenASecondClickRaisesItsQuantity()
        {
            var pos = OpenPos();
            // The first tile click with no open order brings up OrderAdd, which is confirmed. The
            // second click on the same product raises its quantity to 2 instead of adding a row: 2
            // × 25.00 = 50.00.
            Ui.Then<OrderAdd>(f => Ui.Click(f, "btnOK"));
            ClickTile(pos, "برجر");
            ClickTile(pos, "برجر");
            var grid = Ui.Get<DataGridView>(pos, "dgvSoldItems");
            Assert.Equal("1", Text(pos, "txtSerialNo"));
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(2, grid["Qty", 0].Value);
            Assert.Equal("50.00", Text(pos, "lblTotal"));
        }

        [Fact]
        public void AnItemRowIsChangedOrRemovedThroughUpdateOrderItem()
        {
            var pos = OpenPos();
            NewOrder(pos, "برجر", "شاي");
            var grid = Ui.Get<DataGridView>(pos, "dgvSoldItems");
            Ui.Then<UpdateOrderItem>(f =>
            {
                // Three burgers at 25.00 plus one tea at 5.00 gives 80.00. Deleting the tea row
                // leaves 75.00.
                Ui.Get<NumericUpDown>(f, "nudQty").Value = 3;
                Ui.Get<TextBox>(f, "txtNote").Text = "حار";
                Ui.Click(f, "btnOK");
            });
            Ui.ClickCell(grid, Column(grid, "ProductName"), 0);
            Assert.Equal(3, grid["Qty", 0].Value);
            Assert.Equal("حار", grid["Note", 0].Value);
            Assert.Equal("80.00", Text(pos, "lblTotal"));
            Ui.Then<UpdateOrderItem>(f => Ui.Click(f, "btnDelete"));
            Ui.ClickCell(grid, Column(grid, "ProductName"), 1);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("75.00", Text(pos, "lblTotal"));
        }

        [Fact]
        public void TheOrdersTypeCustomerTableWaiterAndNoteAreSetThenChanged()
        {
            var pos = OpenPos();
            Ui.Then<OrderAdd>(f =>
            {
                Ui.Get<ComboBox>(f, "cbType").SelectedIndex = 3;
                Ui.Get<ComboBox>(f, "cbCustomer").SelectedIndex = 0;
                Ui.Click(f, "btnTable");
            });
            // OK with no table chosen brings up a message. After it is answered, TableSelect comes
            // back and the first table and waiter are picked.
            Ui.Then<TableSelect>(f => Ui.Click(f, "btnOK"));
            Ui.Answer();
            Ui.Then<TableSelect>(f =>
            {
                Ui.Get<ComboBox>(f, "cbTable").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "cbWaiter").SelectedIndex = 0;
                Ui.Click(f, "btnOK");
            });
            Ui.Then<OrderAdd>(f =>
            {
                Ui.Get<TextBox>(f, "txtNote").Text = "عيد ميلاد";
                Ui.Click(f, "btnOK");
            });
            Ui.Click(pos, "btnNewOrder");
            Assert.Equal(new[] { "صالة الطعام", "أحمد", "T1", "سامي", "عيد ميلاد" },
                new[] { "txtOrderType", "txtCustomerName", "txtTable", "txtWaiter", "txtNote" }.Select(n => Text(pos, n)));

            // Clicking the table box reopens OrderAdd. Switching the type to index 1 clears the
            // table and waiter, while the customer and note are kept.
            Ui.Then<OrderAdd>(f =>
            {
                Ui.Get<ComboBox>(f, "cbType").SelectedIndex = 1;
                Ui.Click(f, "btnOK");
            });
            Ui.Raise(Ui.Get<TextBox>(pos, "txtTable"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "توصيل", "أحمد", "", "", "عيد ميلاد" },
                new[] { "txtOrderType", "txtCustomerName", "txtTable", "txtWaiter", "txtNote" }.Select(n => Text(pos, n)));
        }

        [Fact]
        public void CheckoutRefusesTooLittleMoneyThenClosesAndPaysTheOrderAndBeginsANewOne()
        {
            var pos = OpenPos();
            NewOrder(pos, "برجر");
            // 10 received against a 25.00 total is refused with a message. The second attempt with
            // 30 closes the order with 5 change and starts order 2 with no items.
            Ui.Then<Checkout>(f =>
            {
                Ui.Get<TextBox>(f, "txtReceived").Text = "10";
                Ui.Click(f, "btnConfirm");
            });
            Ui.Answer();
            Ui.Then<Checkout>(f =>
            {
                Ui.Get<TextBox>(f, "txtReceived").Text = "30";
                Ui.Click(f, "btnConfirm");
            });
            Ui.Click(pos, "btnCheckout");
            using (var db = new ApplicationDbContext())
            {
                var order = db.Orders.Single();
                Assert.Equal((1, "Closed", true, 30.0, 5.0, "admin"), (order.SerialNo, order.Status, order.Paid, order.Received, order.Change, order.ClosedBy));
                Assert.NotNull(order.ClosedOn);
            }
            Assert.Equal("2", Text(pos, "txtSerialNo"));
            Assert.Equal(0, Ui.Get<DataGridView>(pos, "dgvSoldItems").Rows.Count);
        }

        [Fact]
        public void F1ShowsTheHelp()
        {
            var pos = OpenPos();
            Ui.Then<HelpView>(f => Ui.Click(f, "btnClose"));
            // F1 is sent to the form's KeyDown handler, which opens the help view. The test then
            // closes it.
            Ui.Raise(pos, "OnKeyDown", new KeyEventArgs(Keys.F1));
        }

        [Fact]
        public void TheCustomerDisplayOnTheSecondScreenFollowsTheOrder()
        {
            // The customer display form needs a second screen, so this assertion stops the test
            // early with a message when only one is attached.
            Assert.True(Screen.AllScreens.Length > 1, "the tests run on a display of two screens (README)");
            var pos = OpenPos();
            NewOrder(pos, "برجر", "شاي", "برجر");
            var display = Application.OpenForms.OfType<POSOUT>().Single();
            var grid = Ui.Get<DataGridView>(display, "dgvItems");
            Assert.Equal(new[] { "الاسم", "العدد", "السعر", "خصم", "المجموع" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // The two burgers are merged into one row of quantity 2 at 50.0. With the tea row this
            // makes two rows and a 55.00 total.
            Assert.Equal(new object[] { "برجر", 2, 25.0, 0.0, 50.0 }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("55.00", Text(display, "lblTotal"));
        }
    }
}
