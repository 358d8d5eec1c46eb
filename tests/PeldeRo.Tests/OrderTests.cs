using Microsoft.EntityFrameworkCore;
using PeldeRo.Data;
using PeldeRo.Models;

namespace PeldeRo.Tests
{
    public class OrderTests : ProgramTest
    {
        [Fact]
        public void SavingAnOrderAgainChangesRemovesAndAddsItsItemsAndKeepsItsTableAndCustomer()
        {
            var order = SaveOrder("New", "DineIn", "برجر", "شاي");
            using (var db = new ApplicationDbContext())
            {
                order.Table = db.Tables.Single();
                order.OrderItems.Add(new OrderItem { Product = db.Products.Single(p => p.Name == "عصير"), Price = 8, Qty = 1 });
            }
            order.Save();
            order.OrderItems.Single(i => i.ProductName == "برجر").Qty = 4;
            order.OrderItems.RemoveAll(i => i.ProductName == "شاي");
            using (var db = new ApplicationDbContext())
            {
                order.Table = db.Tables.Single();
                order.Customer = new Customer(new Services.ComboboxItem { Value = db.Customers.Single().Id, Text = "أحمد" });
            }
            order.UpdateStatus("OnHold");
            using (var db = new ApplicationDbContext())
            {
                var saved = db.Orders.Include(o => o.OrderItems).ThenInclude(i => i.Product).Include(o => o.Table).Include(o => o.Customer).Single();
                Assert.Equal(("OnHold", "T1", "أحمد", ""), (saved.Status, saved.Table.Name, saved.Customer?.Name, saved.Customer?.Phone));
                Assert.Equal(new[] { ("برجر", 4), ("عصير", 1) }, saved.OrderItems.OrderBy(i => i.Price).Reverse().Select(i => (i.ProductName, i.Qty)));
            }
        }

        [Fact]
        public void AnOrderLoadedByItsIdSavesWithItsClosingAndOnceClearedSavesAsANewOrder()
        {
            var closed = SaveOrder("Closed", "TakeAway", "برجر");
            closed.ClosedBy = "admin";
            closed.PaidAt = DateTime.Now;
            closed.Save();
            var loaded = new Order(closed.Id);
            loaded.Save();
            using (var db = new ApplicationDbContext())
            {
                var saved = db.Orders.Single();
                Assert.Equal((closed.SerialNo, closed.ClosedOn, "admin", closed.PaidAt), (loaded.SerialNo, saved.ClosedOn, saved.ClosedBy, saved.PaidAt));
                loaded.Customer = db.Customers.Single();
            }

            loaded.AddedOn = DateTime.Now.AddDays(-3);
            loaded.UpdateStatus("Deleted");
            loaded.Clear();
            loaded.Save();
            Assert.Null(loaded.Customer);
            using (var db = new ApplicationDbContext())
            {
                var fresh = db.Orders.Single(o => o.Id == loaded.Id);
                Assert.Equal(("New", false, (DateTime?)null, (string)null), (fresh.Status, fresh.Deleted, fresh.ClosedOn, fresh.ClosedBy));
                Assert.True(fresh.AddedOn > DateTime.Now.AddDays(-1) && !fresh.StatusTrace.Contains("Deleted"));
            }
        }
    }
}
