namespace PeldeRo.Screens
{
    partial class Checkout
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblTotal;
        private TextBox txtTotal;
        private Label lblReceived;
        private TextBox txtReceived;
        private Label lblChange;
        private TextBox txtChange;
        private Button btnConfirm;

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
            pnlHeader = new Panel();
            btnClose = new Button();
            lblHeader = new Label();
            pictureBox1 = new PictureBox();
            lblTotal = new Label();
            txtTotal = new TextBox();
            lblReceived = new Label();
            txtReceived = new TextBox();
            lblChange = new Label();
            txtChange = new TextBox();
            btnConfirm = new Button();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.Firebrick;
            pnlHeader.Controls.Add(btnClose);
            pnlHeader.Controls.Add(lblHeader);
            pnlHeader.Controls.Add(pictureBox1);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(400, 80);
            // 
            // btnClose
            // 
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = Properties.Resources.close;
            btnClose.Location = new Point(20, 22);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(37, 37);
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblHeader.ForeColor = Color.White;
            lblHeader.Location = new Point(200, 27);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "الدفع";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.cart;
            pictureBox1.Location = new Point(290, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Location = new Point(20, 103);
            lblTotal.Name = "lblTotal";
            lblTotal.Text = "الاجمالي";
            // 
            // txtTotal
            // 
            txtTotal.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            txtTotal.Location = new Point(140, 100);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(230, 25);
            txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // lblReceived
            // 
            lblReceived.AutoSize = true;
            lblReceived.Location = new Point(20, 143);
            lblReceived.Name = "lblReceived";
            lblReceived.Text = "المبلغ المستلم";
            // 
            // txtReceived
            // 
            txtReceived.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            txtReceived.Location = new Point(140, 140);
            txtReceived.Name = "txtReceived";
            txtReceived.Size = new Size(230, 25);
            txtReceived.TabIndex = 0;
            txtReceived.TextAlign = HorizontalAlignment.Center;
            txtReceived.TextChanged += txtReceived_TextChanged;
            // 
            // lblChange
            // 
            lblChange.AutoSize = true;
            lblChange.Location = new Point(20, 183);
            lblChange.Name = "lblChange";
            lblChange.Text = "الباقي";
            // 
            // txtChange
            // 
            txtChange.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            txtChange.Location = new Point(140, 180);
            txtChange.Name = "txtChange";
            txtChange.ReadOnly = true;
            txtChange.Size = new Size(230, 25);
            txtChange.TextAlign = HorizontalAlignment.Center;
            // 
            // btnConfirm
            // 
            btnConfirm.BackColor = Color.FromArgb(14, 68, 102);
            btnConfirm.Cursor = Cursors.Hand;
            btnConfirm.FlatStyle = FlatStyle.Popup;
            btnConfirm.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnConfirm.ForeColor = Color.White;
            btnConfirm.Location = new Point(140, 225);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(230, 36);
            btnConfirm.TabIndex = 1;
            btnConfirm.Text = "تأكيد الدفع";
            btnConfirm.UseVisualStyleBackColor = false;
            btnConfirm.Click += btnConfirm_Click;
            // 
            // Checkout
            // 
            AcceptButton = btnConfirm;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(400, 280);
            Controls.Add(btnConfirm);
            Controls.Add(txtChange);
            Controls.Add(lblChange);
            Controls.Add(txtReceived);
            Controls.Add(lblReceived);
            Controls.Add(txtTotal);
            Controls.Add(lblTotal);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Checkout";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Checkout";
            TopMost = true;
            Load += Checkout_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
