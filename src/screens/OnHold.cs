/*
 * A modal dialog lists every order whose status is "OnHold", loading its items with their
 * products, table, waiter and customer in one query when the form loads. Clicking a row shows that
 * order's items. The edit column marks the order "Active", exposes it through SelectedOrder and
 * closes with OK. The delete column asks for confirmation, then marks the order "Deleted",
 * collects it in DeletedOrders and removes it from the list and the grid. The caller reads these
 * properties after the dialog closes.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;
using Microsoft.EntityFrameworkCore;
namespace PeldeRo.Screens
{
    public partial class OnHold : Form
    {
        /// <summary>
        /// Kept in the same order as the dgvOrders rows, so a grid row index is also an index into
        /// this list.
        /// </summary>
        private List<Models.Order> OnHoldOrders = new List<Models.Order>();
        public OnHold()
        {
            InitializeComponent();
        }
        public Models.Order SelectedOrder { get; set; }
        public List<Models.Order> DeletedOrders { get; set; }
        private void OnHold_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            // Created before any click can add to it, because the closing handler reads its count.
            DeletedOrders = new List<Models.Order>();
            using (var db = new ApplicationDbContext())
            {
                OnHoldOrders = db.Orders
                    .Include(o => o.OrderItems)
                    .ThenInclude(oi => oi.Product)
                    .Include(o => o.Table).Include(o => o.Waiter).Include(o => o.Customer)
                    .Where(o => o.Status == "OnHold")
                    .ToList();
            }
            foreach (var o in OnHoldOrders)
            {
                dgvOrders.Rows.Add(new object[] { o.SerialNo, o.Note, o.Table?.Name, o.Waiter?.Name
                    , HelpersService.GetLocalizedOrderTypeName(o.OrderType), o.Total, o.Paid ? "True" : "False"});
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvOrders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= OnHoldOrders.Count)
                return;
            if(e.ColumnIndex == clEdit.Index || e.ColumnIndex == clDelete.Index)
            {
                using (var db = new ApplicationDbContext())
                {
                    var curOrder = OnHoldOrders[e.RowIndex];
                    if (e.ColumnIndex == clEdit.Index)
                    {
                        curOrder.UpdateStatus("Active");
                        SelectedOrder = curOrder;
                        // Setting DialogResult on a modal form closes it and returns OK to the
                        // caller.
                        DialogResult = DialogResult.OK;
                    }
                    if (e.ColumnIndex == clDelete.Index)
                    {
                        if(DialogResult.Yes == MessageBox.Show(
                            "هل انت متأكد من حذف هذا الطلب"
                            , "", MessageBoxButtons.YesNo))
                        {
                            curOrder.UpdateStatus("Deleted");
                            DeletedOrders.Add(curOrder);
                            // Removing the list entry and the grid row at the same index keeps the
                            // two aligned.
                            OnHoldOrders.RemoveAt(e.RowIndex);
                            dgvOrders.Rows.RemoveAt(e.RowIndex);
                        }
                        
                    }
                }
            }
            else
            {
                var curOrder = OnHoldOrders[e.RowIndex];
                dgvOrderItems.Rows.Clear();
                foreach (var oi in curOrder.OrderItems)
                {
                    // "N2" shows two decimals, so a quantity of 3 appears as 3.00, with the
                    // current culture's separators.
                    dgvOrderItems.Rows.Add(new object[] { oi.ProductName , oi.Qty.ToString("N2"), oi.Price.ToString("N2"), oi.Discount.ToString("N2"), oi.Amount.ToString("N2")});
                }
            }
        }

        private void OnHold_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Even after Cancel, a deletion turns the result into OK so the caller still processes
            // DeletedOrders.
            if (DeletedOrders.Count > 0)
                DialogResult = DialogResult.OK;
        }
    }
}
