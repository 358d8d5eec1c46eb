using PeldeRo.Data;
using PeldeRo.Screens;

namespace PeldeRo.Tests
{
    public class OrderListTests : ProgramTest
    {
        static string[] Counts(POS pos)
        {
            return new[] { "btnActiveList", "btnOnHoldList", "btnKitchenList" }.Select(n => Text(pos, n)).ToArray();
        }

        static string StatusOf(int serialNo)
        {
            using (var db = new ApplicationDbContext())
                return db.Orders.Single(o => o.SerialNo == serialNo).Status;
        }

        static void ClickInList(Form list, string column)
        {
            var grid = Ui.Get<DataGridView>(list, "dgvOrders");
            Ui.ClickCell(grid, Column(grid, column), 0);
        }

        [Fact]
        public void AHeldDineInOrderIsListedOnHoldAndActiveAndResumesIntoThePosAsActiveWithItsTableUntilPaid()
        {
            var pos = OpenPos();
            Ui.Then<OrderAdd>(f =>
            {
                Ui.Get<ComboBox>(f, "cbType").SelectedIndex = 3;
                Ui.Get<ComboBox>(f, "cbCustomer").SelectedIndex = 0;
                Ui.Click(f, "btnTable");
            });
            Ui.Then<TableSelect>(f =>
            {
                Ui.Get<ComboBox>(f, "cbTable").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "cbWaiter").SelectedIndex = 0;
                Ui.Click(f, "btnOK");
            });
            Ui.Then<OrderAdd>(f => Ui.Click(f, "btnOK"));
            Ui.Click(pos, "btnNewOrder");
            ClickTile(pos, "برجر");
            Ui.Click(pos, "btnTemp");
            Assert.Equal("OnHold", StatusOf(1));
            Assert.Equal(new[] { "الطلبات الحالية (1)", "في الحفظ المؤقت (1)", "في المطبخ (0)" }, Counts(pos));
            int listed = 0;
            Ui.Then<ActiveOrdersView>(f => { listed = Ui.Get<DataGridView>(f, "dgvOrders").Rows.Count; f.Close(); });
            Ui.Click(pos, "btnActiveList");
            Assert.Equal(1, listed);

            object[] listedTable = null;
            Ui.Then<OnHold>(f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dgvOrders");
                listedTable = new[] { grid["clTable", 0].Value, grid["clWaiter", 0].Value };
                ClickInList(f, "clEdit");
            });
            Ui.Click(pos, "btnOnHoldList");
            Assert.Equal(new object[] { "T1", "سامي" }, listedTable);
            Assert.Equal(new[] { "1", "نشط", "T1", "سامي", "أحمد" }, new[] { "txtSerialNo", "txtOrderStatus", "txtTable", "txtWaiter", "txtCustomerName" }.Select(n => Text(pos, n)));
            Assert.Equal(1, Ui.Get<DataGridView>(pos, "dgvSoldItems").Rows.Count);
            Assert.Equal("Active", StatusOf(1));
            using (var db = new ApplicationDbContext())
                Assert.Equal((1, 1, 1), (db.Tables.Count(), db.Customers.Count(), db.Orders.Count(o => o.Table.Name == "T1" && o.Waiter.Name == "سامي")));
            Assert.Equal(new[] { "الطلبات الحالية (1)", "في الحفظ المؤقت (0)", "في المطبخ (0)" }, Counts(pos));

            Ui.Then<Checkout>(f =>
            {
                Ui.Get<TextBox>(f, "txtReceived").Text = "25";
                Ui.Click(f, "btnConfirm");
            });
            Ui.Click(pos, "btnCheckout");
            Assert.Equal(new[] { "الطلبات الحالية (0)", "في الحفظ المؤقت (0)", "في المطبخ (0)" }, Counts(pos));
        }

        [Fact]
        public void AKitchenOrderIsListedInKitchenAndActiveThenBroughtBackOrDeleted()
        {
            var pos = OpenPos();
            NewOrder(pos, "برجر");
            Ui.Click(pos, "btnToKitchen");
            NewOrder(pos, "شاي");
            Ui.Click(pos, "btnToKitchen");
            Assert.Equal(new[] { "الطلبات الحالية (2)", "في الحفظ المؤقت (0)", "في المطبخ (2)" }, Counts(pos));

            Ui.Then<KitchenOrdersView>(f => ClickInList(f, "clEdit"));
            Ui.Click(pos, "btnKitchenList");
            Assert.Equal(("1", "في المطبخ"), (Text(pos, "txtSerialNo"), Text(pos, "txtOrderStatus")));

            Ui.Then<ActiveOrdersView>(f => ClickInList(f, "clDelete"));
            Ui.Answer(DialogResult.Yes);
            Ui.Then<ActiveOrdersView>(f => Ui.Click(f, "btnClose"));
            Ui.Click(pos, "btnActiveList");
            Assert.Equal("Deleted", StatusOf(1));
            Assert.Equal(("3", 0), (Text(pos, "txtSerialNo"), Ui.Get<DataGridView>(pos, "dgvSoldItems").Rows.Count));
            Assert.Equal(new[] { "الطلبات الحالية (1)", "في الحفظ المؤقت (0)", "في المطبخ (1)" }, Counts(pos));

            Ui.Then<KitchenOrdersView>(f => ClickInList(f, "clDelete"));
            Ui.Answer(DialogResult.Yes);
            Ui.Then<KitchenOrdersView>(f => Ui.Click(f, "btnClose"));
            Ui.Click(pos, "btnKitchenList");
            Assert.Equal("Deleted", StatusOf(2));
            Assert.Equal("4", Text(pos, "txtSerialNo"));
            Assert.Equal(new[] { "الطلبات الحالية (0)", "في الحفظ المؤقت (0)", "في المطبخ (0)" }, Counts(pos));
        }

        [Fact]
        public void DeletingAHeldOrderBeginsANewOneOnThePos()
        {
            var pos = OpenPos();
            NewOrder(pos, "برجر");
            Ui.Click(pos, "btnTemp");
            NewOrder(pos, "شاي");
            Ui.Then<OnHold>(f => ClickInList(f, "clDelete"));
            Ui.Answer(DialogResult.Yes);
            Ui.Then<OnHold>(f => f.Close());
            Ui.Click(pos, "btnOnHoldList");
            Assert.Equal("Deleted", StatusOf(1));
            Assert.Equal(("3", 0), (Text(pos, "txtSerialNo"), Ui.Get<DataGridView>(pos, "dgvSoldItems").Rows.Count));
        }

        [Fact]
        public void CancellingAnOpenOrderTakesItOffTheLists()
        {
            var pos = OpenPos();
            NewOrder(pos, "برجر");
            Ui.Click(pos, "btnTemp");
            Ui.Then<OnHold>(f => ClickInList(f, "clEdit"));
            Ui.Click(pos, "btnOnHoldList");
            Ui.Answer(DialogResult.Yes);
            Ui.Click(pos, "btnCancel");
            Assert.Equal("Cancelled", StatusOf(1));
            Assert.Equal(new[] { "الطلبات الحالية (0)", "في الحفظ المؤقت (0)", "في المطبخ (0)" }, Counts(pos));
            Ui.Then<ActiveOrdersView>(f => { Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvOrders").Rows.Count); f.Close(); });
            Ui.Click(pos, "btnActiveList");
        }
    }
}
