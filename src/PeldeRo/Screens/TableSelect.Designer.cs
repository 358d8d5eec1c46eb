namespace PeldeRo.Screens
{
    partial class TableSelect
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblTable;
        private ComboBox cbTable;
        private Label lblWaiter;
        private ComboBox cbWaiter;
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
            lblTable = new Label();
            cbTable = new ComboBox();
            lblWaiter = new Label();
            cbWaiter = new ComboBox();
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
            lblHeader.Location = new Point(150, 27);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "اختيار الطاولة";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.table_lg;
            pictureBox1.Location = new Point(290, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblTable
            // 
            lblTable.AutoSize = true;
            lblTable.Location = new Point(20, 103);
            lblTable.Name = "lblTable";
            lblTable.Text = "الطاولة";
            // 
            // cbTable
            // 
            cbTable.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTable.Location = new Point(120, 100);
            cbTable.Name = "cbTable";
            cbTable.Size = new Size(250, 25);
            cbTable.TabIndex = 0;
            // 
            // lblWaiter
            // 
            lblWaiter.AutoSize = true;
            lblWaiter.Location = new Point(20, 143);
            lblWaiter.Name = "lblWaiter";
            lblWaiter.Text = "المضيف";
            // 
            // cbWaiter
            // 
            cbWaiter.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWaiter.Location = new Point(120, 140);
            cbWaiter.Name = "cbWaiter";
            cbWaiter.Size = new Size(250, 25);
            cbWaiter.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(14, 68, 102);
            btnOK.Cursor = Cursors.Hand;
            btnOK.FlatStyle = FlatStyle.Popup;
            btnOK.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(120, 185);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(250, 36);
            btnOK.TabIndex = 2;
            btnOK.Text = "موافق";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // TableSelect
            // 
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(400, 240);
            Controls.Add(btnOK);
            Controls.Add(cbWaiter);
            Controls.Add(lblWaiter);
            Controls.Add(cbTable);
            Controls.Add(lblTable);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TableSelect";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TableSelect";
            TopMost = true;
            Load += TableSelect_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
