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
            var password = new MD5Crypto().Encrypt(txtPassword.Text);
            using (var db = new ApplicationDbContext())
                User = db.Users.FirstOrDefault(u => !u.Inactive && u.Name == txtUserName.Text.Trim() && u.Password == password);
            if (User == null)
                MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة");
            else
                DialogResult = DialogResult.OK;
        }
    }
}
