/*
 * Logs a user in by finding an active user with the trimmed entered name and checking the entered
 * password against that user's stored hash. On a match it exposes the user through User and closes
 * with OK. Otherwise it shows an error and stays open.
 */
using PeldeRo.Data;
using PeldeRo.Libs;
using PeldeRo.Models;

namespace PeldeRo.Screens
{
    public partial class Login : Form
    {
        public User User { get; private set; }

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The name filter runs in the database, and AsEnumerable makes Verify run in memory
            // over the rows it returns. If names repeat, the first user whose hash verifies is
            // chosen. The password is not trimmed.
            using (var db = new ApplicationDbContext())
                User = db.Users.Where(u => !u.Inactive && u.Name == txtUserName.Text.Trim()).AsEnumerable()
                    .FirstOrDefault(u => PasswordHasher.Verify(txtPassword.Text, u.Password));
            if (User == null)
                MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة");
            else
                DialogResult = DialogResult.OK;
        }
    }
}
