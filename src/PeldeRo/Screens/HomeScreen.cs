/*
 * Shows a home dashboard for the shared Program.Till and opens the POS and report screens as modal
 * dialogs. The till status, amount text and open-order count are read by ShowTill, which runs only
 * on load and after the open-till button. It does not run when a launched dialog closes.
 */
using PeldeRo.Reports;

namespace PeldeRo.Screens
{
    public partial class HomeScreen : Form
    {
        public HomeScreen()
        {
            InitializeComponent();
        }

        private void HomeScreen_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            ShowTill();
        }

        void ShowTill()
        {
            txtTillStatus.Text = Program.Till.IsClosed ? "مغلق" : "مفتوح";
            txtTillAmount.Text = Program.Till.GetHomeTextAmount();
            txtOpenOrders.Text = Program.Till.GetOpenOrders().ToString();
        }

        private void btnPOS_Click(object sender, EventArgs e)
        {
            // Forms shown with ShowDialog are not disposed when they close, so the using block
            // disposes each one after it returns.
            using (var pos = new POS())
                pos.ShowDialog();
        }

        private void btnSalesReport_Click(object sender, EventArgs e)
        {
            using (var report = new DailySalesReport())
                report.ShowDialog();
        }

        private void btnTillReport_Click(object sender, EventArgs e)
        {
            using (var report = new TillClosuresReport())
                report.ShowDialog();
        }

        private void btnOpenTill_Click(object sender, EventArgs e)
        {
            // Open changes the shared till, so the summary is redrawn straight after it to show
            // the new state.
            Program.Till.Open();
            ShowTill();
        }
    }
}
