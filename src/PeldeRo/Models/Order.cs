/*
 * Holds one sale with its items, and loads and saves itself through short-lived database contexts.
 * Every constructor stamps status "New", order type "TakeAway", the current time and
 * Program.user's name into AddedBy and the first trace line, so Program.user must be set before an
 * order is built. The bool constructor also draws the next ticket number from the s_TicketCounter
 * setting. The int constructor loads a stored order together with its items, products, table,
 * waiter and customer. Save inserts when Id is zero and otherwise merges fields and items onto the
 * stored row; UpdateStatus appends to the trace and then saves.
 */
using PeldeRo.Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeldeRo.Models
{
    public class Order
    {
        public int Id { get; set; }
        public int SerialNo { get; set; }
        public DateTime AddedOn { get; set; }
        public DateTime? ClosedOn { get; set; }
        public Table? Table { get; set; }
        public Employee? Waiter { get; set; }
        public string Status { get; set; }
        public string OrderType { get; set; }
        public double Total { get; set; }
        public double Received { get; set; }
        public double Change { get; set; }
        public string? Note { get; set; }
        public string? AddedBy { get; set; }
        public string? ClosedBy { get; set; }
        public bool Paid { get; set; }
        public double Discount { get; set; }
        public string? Tag { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// One line per status change in the form "Status-user-yyyy-MM-dd HH:mm:ss". Construction
        /// and Clear start it fresh, and UpdateStatus appends to it.
        /// </summary>
        public string? StatusTrace { get; set; }
        public DateTime PaidAt { get; set; }
        public List<OrderItem>? OrderItems { get; set; }
        public Customer? Customer { get; set; }
        public Order()
        {
            OrderItems = new List<OrderItem>();
            Status = "New";
            StatusTrace = $"{Status}-{Program.user.Name}-{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}{Environment.NewLine}";
            OrderType = "TakeAway";
            AddedBy = Program.user.Name;
            AddedOn = DateTime.Now;
        }
        /// <summary>
        /// When true, reads s_TicketCounter, adds one, uses the result as SerialNo and writes it
        /// back; for example, a stored "41" gives serial 42 and stores "42". Throws if the setting
        /// row is missing or its value is not an integer.
        /// </summary>
        public Order(bool NewSerialNo):this()
        {
            if (NewSerialNo)
            {
                using (ApplicationDbContext DbContext = new ApplicationDbContext())
                {
                    var ticketCountObj = DbContext.Settings.FirstOrDefault(s => s.Name == "s_TicketCounter");
                    int ticketCount = int.Parse(ticketCountObj.Value); ;
                    this.SerialNo = ++ticketCount;
                    ticketCountObj.Value = ticketCount.ToString();
                    DbContext.SaveChanges();
                }
            }
        }
        /// <summary>
        /// Brings the order back to the state of a fresh parameterless construction. It keeps the
        /// same OrderItems list, now emptied, and does not draw a new serial number.
        /// </summary>
        public void Clear()
        {
            Status = "New";
            OrderType = "TakeAway";
            Id = 0;
            SerialNo = 0;
            Table = null;
            Waiter = null;
             Change = Received = Total = Discount = 0;
            Paid = Deleted = false;
            Note = null;
            AddedBy = Program.user.Name;
            AddedOn = DateTime.Now;
            StatusTrace = $"{Status}-{Program.user.Name}-{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}{Environment.NewLine}";
            Tag = ClosedBy = null;
            ClosedOn = null;
            PaidAt = default;
            Customer = null;
            OrderItems.Clear();
        }
        /// <summary>
        /// Copies every stored field of the order with this Id onto this instance, including the
        /// loaded items with their products; throws NullReferenceException if no order has that Id.
        /// </summary>
        public Order(int Id) : this()
        {
            using (ApplicationDbContext DbContext = new ApplicationDbContext())
            {
                var orderData = DbContext.Orders.Include(o => o.OrderItems).ThenInclude(oi => oi.Product).Include(o => o.Table).Include(o => o.Waiter).Include(o => o.Customer).FirstOrDefault(o => o.Id == Id);
                this.Id = orderData.Id;
                this.SerialNo = orderData.SerialNo;
                this.AddedOn = orderData.AddedOn;
                this.AddedBy = orderData.AddedBy;
                this.Table = orderData.Table;
                this.Waiter= orderData.Waiter;
                this.Customer = orderData.Customer;
                this.Status= orderData.Status;
                this.OrderType = orderData.OrderType;
                this.Total = orderData.Total;
                this.Received = orderData.Received;
                this.Change = orderData.Change;
                this.Note = orderData.Note;
                this.Paid = orderData.Paid;
                this.PaidAt = orderData.PaidAt;
                this.ClosedOn = orderData.ClosedOn;
                this.ClosedBy = orderData.ClosedBy;
                this.Discount = orderData.Discount;
                this.Tag = orderData.Tag;
                this.Deleted = orderData.Deleted;
                this.StatusTrace = orderData.StatusTrace;
                this.OrderItems= orderData.OrderItems;

            }
        }
        public void Save()
        {
            using (ApplicationDbContext DbContext = new ApplicationDbContext())
            {
                // Swaps each item's Product for the instance tracked by this context so that
                // existing products are referenced, not inserted. Each item needs a Product, and
                // its Id must exist, or this throws.
                var productsDict = DbContext.Products.ToDictionary(x => x.Id, y => y);
                this.OrderItems?.ForEach(x => x.Product = productsDict[x.Product.Id]);
                // Id zero means a new order. Attach tells the context that the waiter, customer
                // and table are existing rows rather than new ones to insert.
                if (Id == 0)
                {
                    DbContext.Orders.Add(this);
                    if (Waiter != null)
                        DbContext.Employees.Attach(Waiter);
                    if(Customer != null)
                        DbContext.Customers.Attach(Customer);
                    if(Table != null)
                        DbContext.Tables.Attach(Table);
                    DbContext.SaveChanges();
                }
                else
                {
                    // For an existing order, the stored row and its items are reloaded and this
                    // object's values are merged onto them; a missing row fails once its items are
                    // read.
                    var orderData = DbContext.Orders.Include(o => o.OrderItems).FirstOrDefault(o => o.Id == Id);
                    var newOrderItems = OrderItems.Where(oi => oi.Id == 0).ToList();
                    // Items with an Id are kept and updated, items with Id zero are added, and two
                    // items with the same Id make ToDictionary throw.
                    var currentOrderItemDict = OrderItems.Where(x => x.Id != 0).ToDictionary(x => x.Id, y => y);
                    var toStayIds = currentOrderItemDict.Values.Select(x => x.Id).ToList();
                    // Stored items absent from this list are removed. For example, stored items 5,
                    // 6 and 7 with this list holding 5, 7 and one new item: 6 is removed, 5 and 7
                    // are updated, and the new one is added.
                    var deleted = orderData.OrderItems.Where(oi=> !toStayIds.Contains(oi.Id)).ToList();
                    orderData.Table = this.Table;
                    orderData.Waiter = this.Waiter;
                    // The customer is set through the CustomerId shadow property, so a null
                    // customer clears the link without loading a Customer entity.
                    DbContext.Entry(orderData).Property("CustomerId").CurrentValue = this.Customer?.Id;
                    orderData.Received = this.Received;
                    orderData.Change = this.Change;
                    orderData.Total = this.Total;
                    orderData.Status = this.Status;
                    orderData.Discount = this.Discount;
                    orderData.Paid = this.Paid;
                    orderData.PaidAt = this.PaidAt;
                    orderData.ClosedBy = this.ClosedBy;
                    orderData.ClosedOn = this.ClosedOn;
                    orderData.Note = this.Note;
                    orderData.Deleted = this.Deleted;
                    orderData.StatusTrace = this.StatusTrace;
                    foreach (var oi in deleted)
                        orderData.OrderItems.Remove(oi);
                    foreach(var oi in orderData.OrderItems)
                    {
                        // Only Qty, Discount, Note and Price are copied; Cost, DoneQuantity and
                        // Product keep their stored values.
                        if(currentOrderItemDict.Keys.Contains(oi.Id))
                        {
                            oi.Qty = currentOrderItemDict[oi.Id].Qty;
                            oi.Discount = currentOrderItemDict[oi.Id].Discount;
                            oi.Note = currentOrderItemDict[oi.Id].Note;
                            oi.Price= currentOrderItemDict[oi.Id].Price;
                        }
                    }
                    orderData.OrderItems.AddRange(newOrderItems);
                    // Marks every scalar column of the order row as changed, so all of them are
                    // written.
                    DbContext.Entry(orderData).State = EntityState.Modified;
                    DbContext.SaveChanges();
                }
            }
        }
        /// <summary>
        /// Adds one trace line and saves at once. "Deleted" also sets the Deleted flag, which this
        /// method never clears again.
        /// </summary>
        public void UpdateStatus(string status)
        {
            Status = status;
            StatusTrace += $"{Status}-{Program.user.Name}-{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}{Environment.NewLine}";
            if (status == "Deleted")
                Deleted = true;
            Save();
        }
        public void PrintCustomerReceipt()
        {
            Services.HelpersService.PrintReceiptByType(this, Libs.ReceiptType.PaymentReceipt);
        }
        public void PrintKitchenTicket()
        {
            Services.HelpersService.PrintReceiptByType(this, Libs.ReceiptType.KitchenReceipt);
        }
    }
}
