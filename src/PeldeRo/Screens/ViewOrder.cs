using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;
using Microsoft.EntityFrameworkCore;

namespace PeldeRo.Screens
{
    public partial class ViewOrder : Form
    {
        Order order;

        public ViewOrder(Order order)
        {
            InitializeComponent();
            this.order = order;
        }

        private void ViewOrder_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            using (var db = new ApplicationDbContext())
                order = db.Orders
                    .Include(o => o.OrderItems)
                    .ThenInclude(oi => oi.Product)
                    .Include(o => o.Table)
                    .Include(o => o.Waiter)
                    .First(o => o.Id == order.Id);
            txtSerialNo.Text = order.SerialNo.ToString();
            txtDate.Text = order.AddedOn.ToString("yyyy-MM-dd HH:mm");
            txtType.Text = HelpersService.GetLocalizedOrderTypeName(order.OrderType);
            txtStatus.Text = HelpersService.GetLocalizedStatusName(order.Status);
            txtTable.Text = order.Table?.Name;
            txtWaiter.Text = order.Waiter?.Name;
            txtNote.Text = order.Note;
            txtTotal.Text = order.Total.ToString("N2");
            foreach (var oi in order.OrderItems)
                dgvOrderItems.Rows.Add(new object[] { oi.ProductName, oi.Qty, oi.Price.ToString("N2"), oi.Discount.ToString("N2"), oi.Amount.ToString("N2") });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
