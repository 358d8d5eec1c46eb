/*
 * Takes payment for one order. The change box updates as the received amount is typed. Confirming
 * records the amount received, the change, the payment time and the cashier, marks the order
 * closed and returns OK.
 */
using PeldeRo.Models;

namespace PeldeRo.Screens
{
    public partial class Checkout : Form
    {
        readonly Order order;

        public Checkout(Order order)
        {
            InitializeComponent();
            this.order = order;
        }

        private void Checkout_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            txtTotal.Text = order.Total.ToString("N2");
        }

        private void txtReceived_TextChanged(object sender, EventArgs e)
        {
            // Parses in the current culture, and an underpayment shows as negative change: a total
            // of 12.50 with 10 received shows -2.50.
            txtChange.Text = double.TryParse(txtReceived.Text, out double received) ? (received - order.Total).ToString("N2") : "";
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Text that fails to parse or is below the total is rejected: 20 on a 12.50 total
            // passes, with 7.50 change.
            if (!double.TryParse(txtReceived.Text, out double received) || received < order.Total)
            {
                MessageBox.Show("المبلغ المستلم غير صحيح أو أقل من الإجمالي");
                return;
            }
            order.Received = received;
            order.Change = received - order.Total;
            order.Paid = true;
            order.PaidAt = DateTime.Now;
            order.ClosedOn = order.PaidAt;
            order.ClosedBy = Program.user.Name;
            order.UpdateStatus("Closed");
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
