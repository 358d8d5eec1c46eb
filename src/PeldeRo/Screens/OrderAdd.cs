/*
 * Edits or creates an order's type, customer, table, waiter and note in a dialog. Load fills the
 * type list and the active-customer list, then copies the given order's values into the controls.
 * The table button is enabled only for DineIn and takes a table and waiter from TableSelect. On OK
 * the form writes the choices back into order, creating one if none was passed. Table and waiter
 * are dropped unless the type is DineIn. Callers read the result from the public order field.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;

namespace PeldeRo.Screens
{
    public partial class OrderAdd : Form
    {
        public Order order;
        Table table;
        Employee waiter;

        // The second argument is false at both callers; what it was meant for is not known.
        public OrderAdd(Order order, bool option)
        {
            InitializeComponent();
            this.order = order;
        }

        private void OrderAdd_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            foreach (var type in new[] { "TakeAway", "Delivery", "PickUp", "DineIn" })
                cbType.Items.Add(new ComboboxItem { Value = type, Text = HelpersService.GetLocalizedOrderTypeName(type) });
            using (var db = new ApplicationDbContext())
                foreach (var customer in db.Customers.Where(c => !c.Inactive).ToList())
                    cbCustomer.Items.Add(new ComboboxItem { Value = customer.Id, Text = customer.Name });
            // A null order or order type falls back to TakeAway. First throws if the order's type
            // is none of the four added above. Setting SelectedItem also raises
            // SelectedIndexChanged, which sets the table button's enabled state for the loaded
            // type.
            cbType.SelectedItem = cbType.Items.Cast<ComboboxItem>().First(i => (string)i.Value == (order?.OrderType ?? "TakeAway"));
            // Comparing int with int? uses lifted equality. With no order or no customer the right
            // side is null, so nothing matches and no customer is selected.
            cbCustomer.SelectedItem = cbCustomer.Items.Cast<ComboboxItem>().FirstOrDefault(i => (int)i.Value == order?.Customer?.Id);
            table = order?.Table;
            waiter = order?.Waiter;
            txtTable.Text = table?.Name;
            txtWaiter.Text = waiter?.Name;
            txtNote.Text = order?.Note;
        }

        bool IsDineIn()
        {
            return (string)((ComboboxItem)cbType.SelectedItem).Value == "DineIn";
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTable.Enabled = IsDineIn();
        }

        private void btnTable_Click(object sender, EventArgs e)
        {
            var tableSelect = new TableSelect();
            // Cancelling the table picker leaves the previous table and waiter unchanged.
            if (HelpersService.ShowWithBluredBackground(tableSelect) != DialogResult.OK)
                return;
            table = tableSelect.Table;
            waiter = tableSelect.Waiter;
            txtTable.Text = table.Name;
            txtWaiter.Text = waiter?.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            order ??= new Order(true);
            order.OrderType = (string)((ComboboxItem)cbType.SelectedItem).Value;
            order.Customer = cbCustomer.SelectedItem == null ? null : new Customer(cbCustomer.SelectedItem);
            // The table and waiter fields keep their values when the type leaves DineIn. They are
            // discarded here instead, so switching back before OK restores them.
            order.Table = IsDineIn() ? table : null;
            order.Waiter = IsDineIn() ? waiter : null;
            order.Note = txtNote.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
