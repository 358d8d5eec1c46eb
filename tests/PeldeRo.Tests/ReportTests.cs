/*
 * Drives the sales report, the till closures report and the closed orders list through their
 * forms, checking the database after each action. Each test seeds orders with the inherited
 * SaveOrder helper, shows a form, sets filters and presses its buttons through Ui. The Ui.Then and
 * Ui.Answer calls are always set up before the click that opens the form or dialog they handle,
 * because that form or dialog blocks until it is closed. The report tests also go through the POS
 * and home screen via Program, so they share the till and the current user.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Reports;
using PeldeRo.Screens;

namespace PeldeRo.Tests
{
    public class ReportTests : ProgramTest
    {
        /// <summary>
        /// Reads the status from a new context rather than from an order object held by the test,
        /// so the assertion sees what the form actually saved.
        /// </summary>
        static string StatusOf(int id)
        {
            using (var db = new ApplicationDbContext())
                return db.Orders.Single(o => o.Id == id).Status;
        }

        [Fact]
        public void DailySalesListsTheClosedOrdersOfTheRangeAndTypeViewsAndCancelsThem()
        {
            // Only the two Closed orders should reach the report: 25.00 for this order plus 8.00
            // for the second gives the 33.00 total, and the InKitchen and Cancelled orders are
            // left out.
            var dineIn = SaveOrder("Closed", "DineIn", "برجر");
            SaveOrder("Closed", "TakeAway", "عصير");
            SaveOrder("InKitchen", "TakeAway", "شاي");
            SaveOrder("Cancelled", "TakeAway", "برجر");
            var report = new DailySalesReport();
            report.Show();
            var grid = Ui.Get<DataGridView>(report, "dgvResults");
            Ui.Click(report, "obGenerateReport");
            Assert.Equal((2, "33.00"), (grid.Rows.Count, Text(report, "txtTotal")));
            // Type index 4 narrows the result to the single dine-in order, so the total drops to
            // its 25.00.
            Ui.Get<ComboBox>(report, "cbType").SelectedIndex = 4;
            Ui.Click(report, "obGenerateReport");
            Assert.Equal((1, "25.00"), (grid.Rows.Count, Text(report, "txtTotal")));

            string[] viewed = null;
            // The view handler records the order form's serial, type text, total, item count and
            // first item name, then closes the form so the grid click that opened it can return.
            Ui.Then<ViewOrder>(f =>
            {
                var items = Ui.Get<DataGridView>(f, "dgvOrderItems");
                viewed = new[] { Text(f, "txtSerialNo"), Text(f, "txtType"), Text(f, "txtTotal"), items.Rows.Count.ToString(), (string)items[0, 0].Value };
                f.Close();
            });
            Ui.ClickCell(grid, Column(grid, "clView"), 0);
            Assert.Equal(new[] { dineIn.SerialNo.ToString(), "صالة الطعام", "25.00", "1", "برجر" }, viewed);

            // Answering Yes to the confirmation removes the row from the grid and sets the order
            // to Cancelled in the database.
            Ui.Answer(DialogResult.Yes);
            Ui.ClickCell(grid, Column(grid, "clCancelOrder"), 0);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal("Cancelled", StatusOf(dineIn.Id));

            // A start one day after the end gives a range with no valid dates; the form shows a
            // message, which the Answer call closes, and the test only checks that generating
            // returns.
            var start = Ui.Get<DateTimePicker>(report, "dtpStart");
            start.Value = Ui.Get<DateTimePicker>(report, "dtpEnd").Value.AddDays(1);
            Ui.Answer();
            Ui.Click(report, "obGenerateReport");
        }

        [Fact]
        public void TheTillIsClosedFromItsReportThenThePosRefusesNewOrdersUntilTheHomeScreenOpensIt()
        {
            SaveOrder("Closed", "TakeAway", "برجر");
            using (var db = new ApplicationDbContext())
            {
                db.Users.Add(new User { Name = "ali" });
                db.SaveChanges();
            }
            var report = new TillClosuresReport();
            report.Show();
            var grid = Ui.Get<DataGridView>(report, "dgvResults");
            Ui.Click(report, "obGenerateReport");
            // Row 0 shows the admin's till holding the 25.00 of the closed order, with the open
            // status text.
            Assert.Equal(new object[] { "admin", "25.00", "مفتوح" }, new[] { "clUserName", "clAmount", "clClosed" }.Select(c => grid[c, 0].Value));

            // Closing the till from the grid raises two dialogs in turn, so two answers are queued
            // before the click.
            Ui.Answer();
            Ui.Answer();
            Ui.ClickCell(grid, Column(grid, "clClose"), 0);
            Assert.True(Program.Till.IsClosed);
            // Once the till is closed, the home screen shows the closed status text and an amount
            // of 0.00. The report row keeps its 25.00 and only its status text changes.
            Assert.Equal(new[] { "مغلق", "0.00" }, new[] { "txtTillStatus", "txtTillAmount" }.Select(n => Text(Program.HomeScreen, n)));
            Assert.Equal(new object[] { "25.00", "مغلق" }, new[] { "clAmount", "clClosed" }.Select(c => grid[c, 0].Value));

            // With the till closed the POS disables the product panel, and New Order leaves the
            // serial at 0 because no order is started.
            var pos = OpenPos();
            Assert.False(Ui.Get<FlowLayoutPanel>(pos, "ProductPanel").Enabled);
            Ui.Click(pos, "btnNewOrder");
            Assert.Equal("0", Text(pos, "txtSerialNo"));
            pos.Close();

            // Opening the till as the second user adds a second closure row. Filtering by user
            // index 1 then leaves only that user's new open till, at 0.00.
            Program.user = new User { Name = "ali" };
            Program.HomeScreen.Show();
            Ui.Click(Program.HomeScreen, "btnOpenTill");
            Assert.Equal(new[] { "مفتوح", "0.00" }, new[] { "txtTillStatus", "txtTillAmount" }.Select(n => Text(Program.HomeScreen, n)));
            Ui.Click(report, "obGenerateReport");
            Assert.Equal(2, grid.Rows.Count);
            Ui.Get<ComboBox>(report, "cbUsers").SelectedIndex = 1;
            Ui.Click(report, "obGenerateReport");
            Assert.Equal(new object[] { "ali", "0.00", "مفتوح" }, new[] { "clUserName", "clAmount", "clClosed" }.Select(c => grid[c, 0].Value));
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void ClosedOrdersAreListedFilteredShownEditedInThePosAndDeleted()
        {
            var birthday = SaveOrder("Closed", "DineIn", "برجر");
            // The waiter, table and customer are each the single row in their tables. They are
            // loaded in a context that is disposed before Save writes the order.
            using (var db = new ApplicationDbContext())
            {
                birthday.Waiter = db.Employees.Single();
                birthday.Table = db.Tables.Single();
                birthday.Customer = db.Customers.Single();
            }
            birthday.Note = "birthday";
            birthday.Save();
            SaveOrder("Closed", "TakeAway", "عصير");
            SaveOrder("Cancelled", "TakeAway", "شاي");

            var view = new ClosedOrdersView();
            view.Show();
            var grid = Ui.Get<DataGridView>(view, "dgvOrders");
            Assert.Equal(2, grid.Rows.Count);
            // A start date of tomorrow leaves no rows. Clear Filters brings back both closed
            // orders, and the cancelled one stays out.
            Ui.Get<DateTimePicker>(view, "dtpStart").Value = DateTime.Today.AddDays(1);
            Ui.Click(view, "btnRefresh");
            Assert.Equal(0, grid.Rows.Count);
            Ui.Get<DateTimePicker>(view, "dtpStart").Value = DateTime.Today;
            Ui.Click(view, "btnClearFilters");
            Assert.Equal(2, grid.Rows.Count);
            Ui.Click(view, "btnRefresh");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Contains("T1", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clTable"].Value));
            Assert.Contains("أحمد", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clCustomer"].Value));
            // Each entry sets one filter that on its own should leave only the birthday order,
            // then clears it so the next filter starts from the full list. The name labels the
            // assertion that fails.
            var filters = new (string name, Action set, Action clear)[]
            {
                ("notes", () => Ui.Get<TextBox>(view, "txtSearchNotes").Text = "birth", () => Ui.Get<TextBox>(view, "txtSearchNotes").Text = ""),
                ("type", () => Ui.Get<ComboBox>(view, "cbType").SelectedIndex = 1, () => Ui.Get<ComboBox>(view, "cbType").SelectedIndex = -1),
                ("staff", () => Ui.Get<ComboBox>(view, "cbStaff").SelectedIndex = 0, () => Ui.Get<ComboBox>(view, "cbStaff").SelectedIndex = -1),
            };
            foreach (var filter in filters)
            {
                filter.set();
                // The grid is checked right after the filter is set, with no refresh, so each
                // filter applies as soon as its control changes.
                Assert.True(grid.Rows.Count == 1 && (int)grid["clID", 0].Value == birthday.Id, filter.name);
                filter.clear();
            }
            Ui.Get<ComboBox>(view, "cbStatus").SelectedIndex = 0;
            Assert.Equal(0, grid.Rows.Count);
            Ui.Get<ComboBox>(view, "cbStatus").SelectedIndex = -1;
            Ui.Get<ComboBox>(view, "cbUser").SelectedIndex = 0;
            Assert.Equal(2, grid.Rows.Count);
            // Clicking the total cell of a row fills the item grid with that order's items; the
            // burger order has one.
            Ui.ClickCell(grid, Column(grid, "clTotal"), 0);
            Assert.Equal(1, Ui.Get<DataGridView>(view, "dgvOrderItems").Rows.Count);
            view.Close();

            var pos = OpenPos();
            // The history list opens the closed orders view. Pressing Edit on its first row loads
            // that order into the POS, and the serial and paid text shown there are then checked.
            Ui.Then<ClosedOrdersView>(f =>
            {
                Ui.Click(f, "btnRefresh");
                var orders = Ui.Get<DataGridView>(f, "dgvOrders");
                Ui.ClickCell(orders, Column(orders, "clEdit"), 0);
            });
            Ui.Click(pos, "btnHistoryList");
            Assert.Equal((birthday.SerialNo.ToString(), "نعم"), (Text(pos, "txtSerialNo"), Text(pos, "txtPaid")));
            ClickTile(pos, "شاي");
            Assert.Equal(1, Ui.Get<DataGridView>(pos, "dgvSoldItems").Rows.Count);

            Ui.Then<ClosedOrdersView>(f =>
            {
                Ui.Click(f, "btnRefresh");
                var orders = Ui.Get<DataGridView>(f, "dgvOrders");
                Ui.ClickCell(orders, Column(orders, "clDelete"), 0);
            });
            // The delete confirmation is answered Yes, and the order is then marked Deleted rather
            // than removed from the table.
            Ui.Answer(DialogResult.Yes);
            Ui.Click(pos, "btnHistoryList");
            Assert.Equal("Deleted", StatusOf(birthday.Id));
        }
    }
}
