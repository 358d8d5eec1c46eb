using Microsoft.EntityFrameworkCore;
using PeldeRo.Data;
using PeldeRo.Models;

namespace PeldeRo.Tests
{
    public class OrderTests : ProgramTest
    {
        [Fact]
        public void SavingAnOrderAgainChangesRemovesAndAddsItsItemsAndKeepsItsTable()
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
                order.Table = db.Tables.Single();
            order.UpdateStatus("OnHold");
            using (var db = new ApplicationDbContext())
            {
                var saved = db.Orders.Include(o => o.OrderItems).ThenInclude(i => i.Product).Include(o => o.Table).Single();
                Assert.Equal(("OnHold", "T1"), (saved.Status, saved.Table.Name));
                Assert.Equal(new[] { ("برجر", 4), ("عصير", 1) }, saved.OrderItems.OrderBy(i => i.Price).Reverse().Select(i => (i.ProductName, i.Qty)));
            }
        }
    }
}
