namespace PeldeRo.Screens
{
    partial class UpdateOrderItem
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblQty;
        private NumericUpDown nudQty;
        private Label lblNote;
        private TextBox txtNote;
        private Button btnOK;
        private Button btnDelete;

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
            lblQty = new Label();
            nudQty = new NumericUpDown();
            lblNote = new Label();
            txtNote = new TextBox();
            btnOK = new Button();
            btnDelete = new Button();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudQty).BeginInit();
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
            lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblHeader.ForeColor = Color.White;
            lblHeader.Location = new Point(70, 22);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(210, 37);
            lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.item;
            pictureBox1.Location = new Point(290, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblQty
            // 
            lblQty.AutoSize = true;
            lblQty.Location = new Point(20, 103);
            lblQty.Name = "lblQty";
            lblQty.Text = "العدد";
            // 
            // nudQty
            // 
            nudQty.Location = new Point(120, 100);
            nudQty.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudQty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudQty.Name = "nudQty";
            nudQty.Size = new Size(250, 25);
            nudQty.TabIndex = 0;
            nudQty.TextAlign = HorizontalAlignment.Center;
            nudQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(20, 143);
            lblNote.Name = "lblNote";
            lblNote.Text = "ملاحظة";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(120, 140);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(250, 60);
            txtNote.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(14, 68, 102);
            btnOK.Cursor = Cursors.Hand;
            btnOK.FlatStyle = FlatStyle.Popup;
            btnOK.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(120, 215);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(120, 36);
            btnOK.TabIndex = 2;
            btnOK.Text = "حفظ";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.Firebrick;
            btnDelete.Cursor = Cursors.Hand;
            btnDelete.FlatStyle = FlatStyle.Popup;
            btnDelete.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnDelete.ForeColor = Color.White;
            btnDelete.Location = new Point(250, 215);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(120, 36);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "إحذف الصنف";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // UpdateOrderItem
            // 
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(400, 270);
            Controls.Add(btnDelete);
            Controls.Add(btnOK);
            Controls.Add(txtNote);
            Controls.Add(lblNote);
            Controls.Add(nudQty);
            Controls.Add(lblQty);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "UpdateOrderItem";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "UpdateOrderItem";
            TopMost = true;
            Load += UpdateOrderItem_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudQty).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
