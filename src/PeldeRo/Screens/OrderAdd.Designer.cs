namespace PeldeRo.Screens
{
    partial class OrderAdd
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblType;
        private ComboBox cbType;
        private Label lblCustomer;
        private ComboBox cbCustomer;
        private Button btnTable;
        private TextBox txtTable;
        private Label lblWaiter;
        private TextBox txtWaiter;
        private Label lblNote;
        private TextBox txtNote;
        private Button btnOK;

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
            lblType = new Label();
            cbType = new ComboBox();
            lblCustomer = new Label();
            cbCustomer = new ComboBox();
            btnTable = new Button();
            txtTable = new TextBox();
            lblWaiter = new Label();
            txtWaiter = new TextBox();
            lblNote = new Label();
            txtNote = new TextBox();
            btnOK = new Button();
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
            pnlHeader.Size = new Size(440, 80);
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
            lblHeader.Location = new Point(190, 27);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "بيانات الطلب";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.neworder;
            pictureBox1.Location = new Point(330, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Location = new Point(20, 103);
            lblType.Name = "lblType";
            lblType.Text = "نوع الطلب";
            // 
            // cbType
            // 
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.Location = new Point(130, 100);
            cbType.Name = "cbType";
            cbType.Size = new Size(280, 25);
            cbType.TabIndex = 0;
            cbType.SelectedIndexChanged += cbType_SelectedIndexChanged;
            // 
            // lblCustomer
            // 
            lblCustomer.AutoSize = true;
            lblCustomer.Location = new Point(20, 143);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Text = "الزبون";
            // 
            // cbCustomer
            // 
            cbCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCustomer.Location = new Point(130, 140);
            cbCustomer.Name = "cbCustomer";
            cbCustomer.Size = new Size(280, 25);
            cbCustomer.TabIndex = 1;
            // 
            // btnTable
            // 
            btnTable.Cursor = Cursors.Hand;
            btnTable.Location = new Point(20, 178);
            btnTable.Name = "btnTable";
            btnTable.Size = new Size(100, 28);
            btnTable.TabIndex = 2;
            btnTable.Text = "الطاولة";
            btnTable.UseVisualStyleBackColor = true;
            btnTable.Click += btnTable_Click;
            // 
            // txtTable
            // 
            txtTable.Location = new Point(130, 180);
            txtTable.Name = "txtTable";
            txtTable.ReadOnly = true;
            txtTable.Size = new Size(280, 25);
            // 
            // lblWaiter
            // 
            lblWaiter.AutoSize = true;
            lblWaiter.Location = new Point(20, 223);
            lblWaiter.Name = "lblWaiter";
            lblWaiter.Text = "المضيف";
            // 
            // txtWaiter
            // 
            txtWaiter.Location = new Point(130, 220);
            txtWaiter.Name = "txtWaiter";
            txtWaiter.ReadOnly = true;
            txtWaiter.Size = new Size(280, 25);
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(20, 263);
            lblNote.Name = "lblNote";
            lblNote.Text = "ملاحظة";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(130, 260);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(280, 60);
            txtNote.TabIndex = 3;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(14, 68, 102);
            btnOK.Cursor = Cursors.Hand;
            btnOK.FlatStyle = FlatStyle.Popup;
            btnOK.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(130, 335);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(280, 36);
            btnOK.TabIndex = 4;
            btnOK.Text = "موافق";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // OrderAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(440, 390);
            Controls.Add(btnOK);
            Controls.Add(txtNote);
            Controls.Add(lblNote);
            Controls.Add(txtWaiter);
            Controls.Add(lblWaiter);
            Controls.Add(txtTable);
            Controls.Add(btnTable);
            Controls.Add(cbCustomer);
            Controls.Add(lblCustomer);
            Controls.Add(cbType);
            Controls.Add(lblType);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "OrderAdd";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OrderAdd";
            TopMost = true;
            Load += OrderAdd_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
