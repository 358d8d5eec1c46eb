/*
 * A dialog that loads the active tables and waiters, requires a table and lets the waiter stay
 * empty. After closing with OK it exposes the choices through Table and Waiter.
 */
using PeldeRo.Data;
using PeldeRo.Models;

namespace PeldeRo.Screens
{
    public partial class TableSelect : Form
    {
        public Table Table { get; set; }
        public Employee Waiter { get; set; }

        public TableSelect()
        {
            InitializeComponent();
        }

        private void TableSelect_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            // ToList materializes the lists before the context is disposed, so the combo boxes
            // hold plain objects.
            using (var db = new ApplicationDbContext())
            {
                cbTable.DataSource = db.Tables.Where(t => !t.Inactive).ToList();
                cbWaiter.DataSource = db.Employees.Where(w => !w.InActive).ToList();
            }
            cbTable.DisplayMember = cbWaiter.DisplayMember = "Name";
            // Setting -1 clears the automatic first-item selection, so the user must pick
            // explicitly.
            cbTable.SelectedIndex = cbWaiter.SelectedIndex = -1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbTable.SelectedItem == null)
            {
                MessageBox.Show("الرجاء اختيار الطاولة");
                return;
            }
            Table = (Table)cbTable.SelectedItem;
            // as leaves Waiter null when no waiter is chosen.
            Waiter = cbWaiter.SelectedItem as Employee;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
