namespace PeldeRo.Screens
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlHeader = new Panel();
            this.lblHeader = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = Color.Firebrick;
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(380, 80);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(130, 25);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "تسجيل الدخول";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PeldeRo.Properties.Resources.login;
            this.pictureBox1.Location = new Point(280, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(80, 60);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(20, 103);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "إسم المستخدم";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(140, 100);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(210, 25);
            this.txtUserName.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(20, 143);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "كلمة المرور";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(140, 140);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(210, 25);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = Color.FromArgb(14, 68, 102);
            this.btnLogin.Cursor = Cursors.Hand;
            this.btnLogin.FlatStyle = FlatStyle.Popup;
            this.btnLogin.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.Location = new Point(140, 185);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(210, 36);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "دخول";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(380, 245);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.pnlHeader);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PeldeRo";
            this.Load += new EventHandler(this.Login_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel pnlHeader;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
    }
}
