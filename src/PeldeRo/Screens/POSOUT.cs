/*
 * Shows order items in a grid whose columns are added once, in Index order, from the given column
 * metadata. Each UpdateList call replaces all rows and the formatted total.
 */
using PeldeRo.Models;
using PeldeRo.ViewModels;

namespace PeldeRo.Screens
{
    public partial class POSOUT : Form
    {
        readonly List<ColumnInfo> columns;

        public POSOUT(Dictionary<string, ColumnInfo> columnInfos)
        {
            InitializeComponent();
            columns = columnInfos.Values.OrderBy(c => c.Index).ToList();
            foreach (var column in columns)
                dgvItems.Columns.Add(column.Name, column.LocalizedName);
        }

        private void POSOUT_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = pnlFooter.BackColor = Program.PrimaryColor;
        }

        public void UpdateList(List<OrderItem> items)
        {
            dgvItems.Rows.Clear();
            // Each cell is read by reflection from the OrderItem property named by that column's
            // Name, so every Name must match a property.
            foreach (var item in items)
                dgvItems.Rows.Add(columns.Select(c => typeof(OrderItem).GetProperty(c.Name).GetValue(item)).ToArray());
            lblTotal.Text = items.Sum(i => i.Amount).ToString("N2");
        }
    }
}
