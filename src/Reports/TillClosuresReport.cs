/*
 * Lists till closures opened within a chosen date range in a grid, optionally narrowed to one
 * user, and lets an open till be closed from the grid. Load fills the user list and sets a default
 * range covering the past seven days through the end of today. The generate button checks the
 * range, then calls RefreshReport, which reloads Records. A click in the close column acts on the
 * Records entry at the clicked row's index, so grid rows and Records must stay in the same order.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using Microsoft.EntityFrameworkCore;

namespace PeldeRo.Reports
{
    public partial class TillClosuresReport : Form
    {
        public TillClosuresReport()
        {
            InitializeComponent();
        }

        private void TillClosuresReport_Load(object sender, EventArgs e)
        {
            using (var db = new ApplicationDbContext())
                Users = db.Users.ToList();

            cbUsers.DataSource = Users;
            cbUsers.ValueMember = "Id";
            cbUsers.DisplayMember = "Name";
            // With no user selected, RefreshReport skips the user filter.
            cbUsers.SelectedIndex = -1;

            obGenerateReport.BackColor = Program.InactiveColor;
            dtpStart.Value = DateTime.Today.AddDays(-7);
            // Adding a day and subtracting one second gives today at 23:59:59, so records from
            // late today still fall inside the inclusive upper bound.
            dtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void obGenerateReport_Click(object sender, EventArgs e)
        {
            // Equal start and end values are rejected too, so the range must span some time.
            if (dtpStart.Value >= dtpEnd.Value)
            {
                MessageBox.Show("تاريخ البدء يجب أن يسبق تاريخ النهاية");
                return;
            }
            RefreshReport();
        }

        private void RefreshReport()
        {
            // Clearing the grid first keeps its rows aligned with Records by index after each
            // reload.
            dgvResults.Rows.Clear();
            using (var db = new ApplicationDbContext())
            {
                Records = db.TillClosures
                    .Where(tc => tc.OpenedOn >= dtpStart.Value &&
                                  tc.OpenedOn <= dtpEnd.Value)
                    .OrderByDescending(_=>_.OpenedOn)
                    .ToList();

                // The user filter runs in memory and compares by user name, not Id.
                if (Records != null && cbUsers.SelectedIndex != -1)
                {
                    User selectedUser = (User)cbUsers.SelectedItem;
                    this.Records = this.Records.Where(r => r.UserName == selectedUser.Name).ToList();
                }

                var closedOrders = db.Orders
                    .Where(o => o.Status == "Closed" && o.ClosedOn != null && o.ClosedOn.Value.CompareTo(dtpStart.Value) >= 0 && o.ClosedOn.Value.CompareTo(dtpEnd.Value) <= 0)
                    .ToList();

                for (int i = 0; i < Records.Count; i++)
                {
                    // An open till has no final Amount yet, so its current amount is computed
                    // instead.
                    double amount = Records[i].IsClosed ? Records[i].Amount : Records[i].GetCurrentAmount();

                    dgvResults.Rows.Add(
                        Records[i].Id,
                        Records[i].OpenedOn.ToString(),
                        Records[i].ClosedOn.ToString(),
                        Records[i].UserName,
                        amount.ToString("N2"),
                        Records[i].IsClosed ? "مغلق" : "مفتوح");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void dgvResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a RowIndex of -1, and rows that are already closed are ignored.
            if (e.ColumnIndex != clClose.Index || e.RowIndex < 0 || Records[e.RowIndex].IsClosed)
                return;
            if (DialogResult.OK != MessageBox.Show("الرجاء تأكيد الاغلاق", "تأكيد", MessageBoxButtons.OKCancel))
                return;
            Program.Till.Close();
            Program.HomeScreen.txtOpenOrders.Text = Program.Till.GetOpenOrders().ToString();
            Program.HomeScreen.txtTillStatus.Text = "مغلق";
            Program.HomeScreen.txtTillAmount.Text = "0.00";

            MessageBox.Show($"تم إغلاق الصندوق بتاريخ {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
            // Reloads the grid so the row shows its new status.
            RefreshReport();
        }
    }
}
