/*
 * Lists closed orders whose close time falls in a chosen date range, optionally narrowed by order
 * type, shows their summed total, and lets the user cancel an order or open its details. Loading
 * the form sets a default range, and the generate button calls RefreshRecords, which clears the
 * grid and requeries. Each grid action opens its own short-lived database context and takes the
 * order id from the ID column of the clicked row.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PeldeRo.Reports
{
    public partial class DailySalesReport : Form
    {
        public DailySalesReport()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void obGenerateReport_Click(object sender, EventArgs e)
        {
            RefreshRecords();
        }

        private void DailySalesReport_Load(object sender, EventArgs e)
        {
            obGenerateReport.BackColor = Program.InactiveColor;
            dtpStart.Value = DateTime.Today.AddDays(-7);
            // The end is one second before tomorrow's midnight, so orders closed at any time today
            // still pass the inclusive upper bound.
            dtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            obGenerateReport.BackColor = Program.ActiveColor;
        }

        private void RefreshRecords()
        {
            // Equal start and end values are rejected as well, because the range needs a positive
            // length.
            if (this.dtpStart.Value >= this.dtpEnd.Value)
            {
                MessageBox.Show("تاريخ البدء يجب أن يسبق تاريخ النهاية");
                return;
            }
            //برمجة تفريغ سجلات الجدول
            dgvResults.Rows.Clear();
            using (var db = new ApplicationDbContext())
            {
                // Only orders that have a close time and the status "Closed" are kept, and both
                // ends of the range are inclusive.
                var qry = db.Orders.Where(o => o.ClosedOn.HasValue && o.Status == "Closed"
                && o.ClosedOn.Value.CompareTo(dtpStart.Value) >= 0 && o.ClosedOn.Value.CompareTo(dtpEnd.Value) <= 0);
                // Index 0 applies no type filter, and indexes 1 to 4 map to stored type strings.
                // Any other index leaves selectedType empty, so only orders with an empty type
                // would match.
                if (cbType.SelectedIndex > 0)
                {
                    var selectedType = "";
                    switch (cbType.SelectedIndex)
                    {
                        case 1:
                            selectedType = "Delivery";
                            break;
                        case 2:
                            selectedType = "TakeAway";
                            break;
                        case 3:
                            selectedType = "PickUp";
                            break;
                        case 4:
                            selectedType = "DineIn";
                            break;
                    }
                    qry = qry.Where(o => o.OrderType == selectedType);
                }
                // Newest closed orders come first.
                var results = qry.OrderByDescending(@_ => @_.ClosedOn)
                    .ToList();
                // The total covers every filtered order and shows 0.00 when none match.
                txtTotal.Text = results.Sum(o => o.Total).ToString("N2");

                foreach (var order in results)
                {
                    // The values must follow the grid's column order: id, close time, total, then
                    // the localized type name.
                    dgvResults.Rows.Add(new object[] { order.Id, order.ClosedOn.Value.ToString("yyyy-MM-dd HH:mm"),
                    order.Total.ToString("N2"),HelpersService.GetLocalizedOrderTypeName(order.OrderType)});
                }
            }
        }

        private void dgvResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row index of -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            //الغاء الطلب
            if (e.ColumnIndex == this.clCancelOrder.Index)
            {
                if (MessageBox.Show("هل أنت متأكد من حذف هذا الطلب?", "تنبيه", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (var db = new ApplicationDbContext())
                    {
                        int orderId;
                        // If the ID cell does not parse as an integer, nothing happens.
                        if (int.TryParse(this.dgvResults[this.clID.Index, e.RowIndex].Value.ToString(), out orderId))
                        {
                            Order order = db.Orders.FirstOrDefault(@_ => @_.Id == orderId);
                            if (order != null)
                            {
                                // The order is kept but marked Cancelled, so the refresh drops it
                                // because the query only keeps "Closed" orders.
                                order.Status = "Cancelled";
                                db.Orders.Update(order);
                                db.SaveChanges();
                                RefreshRecords();
                            }
                        }

                    }
                }
            }
            //عرض التفاصيل
            else if (e.ColumnIndex == this.clView.Index)
            {
                using (var db = new ApplicationDbContext())
                {
                    int orderId;
                    if (int.TryParse(this.dgvResults[this.clID.Index, e.RowIndex].Value.ToString(), out orderId))
                    {
                        Order order = db.Orders.FirstOrDefault(@_ => @_.Id == orderId);
                        if (order != null)
                        {
                            // The details dialog is modal and is disposed once it closes.
                            using (var viewOrder = new Screens.ViewOrder(order))
                                viewOrder.ShowDialog();
                        }
                    }

                }
            }
        }
    }

    /// <summary>
    /// Holds a product's id, name and quantity as a small value type.
    /// </summary>
    internal struct MostSoldVM
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Qty { get; set; }
    }
}
