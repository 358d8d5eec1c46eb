/*
 * Lists orders whose status is in a given set and lets the user open one for editing, delete
 * orders, or view the clicked order's items. Load fills Orders and the grid in the same order, so
 * a row index doubles as a list index. The dialog result, SelectedOrder and DeletedOrders tell the
 * caller what happened.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;
using Microsoft.EntityFrameworkCore;

namespace PeldeRo.Screens
{
    public partial class ActiveOrdersView : Form
    {
        readonly string[] statuses;
        private List<Order> Orders = new List<Order>();
        public Order SelectedOrder { get; set; }
        public List<Order> DeletedOrders { get; set; } = new List<Order>();

        public ActiveOrdersView() : this("الطلبات الحالية", Properties.Resources.current, "New", "Active", "OnHold", "InKitchen", "Done")
        {
        }

        /// <summary>
        /// Lets derived views reuse this grid with their own title, image and status filter.
        /// </summary>
        protected ActiveOrdersView(string title, Image image, params string[] statuses)
        {
            InitializeComponent();
            lblHeader.Text = title;
            pictureBox1.Image = image;
            this.statuses = statuses;
        }

        private void ActiveOrdersView_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            using (var db = new ApplicationDbContext())
            {
                // Loads the items with their products, plus the table, waiter and customer, in one
                // query, because the context is disposed before the grid and the item list read
                // them.
                Orders = db.Orders
                    .Include(o => o.OrderItems)
                    .ThenInclude(oi => oi.Product)
                    .Include(o => o.Table)
                    .Include(o => o.Waiter)
                    .Include(o => o.Customer)
                    .Where(o => statuses.Contains(o.Status))
                    .ToList();
            }
            foreach (var o in Orders)
            {
                dgvOrders.Rows.Add(new object[] { o.SerialNo, HelpersService.GetLocalizedStatusName(o.Status), o.Note, o.Table?.Name, o.Waiter?.Name
                    , HelpersService.GetLocalizedOrderTypeName(o.OrderType), o.Total.ToString("N2")});
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void dgvOrders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= Orders.Count)
                return;
            var curOrder = Orders[e.RowIndex];
            if (e.ColumnIndex == clEdit.Index)
            {
                SelectedOrder = curOrder;
                DialogResult = DialogResult.OK;
            }
            else if (e.ColumnIndex == clDelete.Index)
            {
                if (DialogResult.Yes == MessageBox.Show("هل انت متأكد من حذف هذا الطلب", "", MessageBoxButtons.YesNo))
                {
                    curOrder.UpdateStatus("Deleted");
                    DeletedOrders.Add(curOrder);
                    // Removing the order from both Orders and the grid keeps row indexes matching
                    // list indexes.
                    Orders.RemoveAt(e.RowIndex);
                    dgvOrders.Rows.RemoveAt(e.RowIndex);
                }
            }
            else
            {
                // Any other column shows the clicked order's items in the lower grid.
                dgvOrderItems.Rows.Clear();
                foreach (var oi in curOrder.OrderItems)
                    dgvOrderItems.Rows.Add(new object[] { oi.ProductName, oi.Qty.ToString("N2"), oi.Price.ToString("N2"), oi.Discount.ToString("N2"), oi.Amount.ToString("N2") });
            }
        }

        private void ActiveOrdersView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Turns any close, including the close button's Cancel, into OK once an order has been
            // deleted, so the caller can handle DeletedOrders.
            if (DeletedOrders.Count > 0)
                DialogResult = DialogResult.OK;
        }
    }
}
