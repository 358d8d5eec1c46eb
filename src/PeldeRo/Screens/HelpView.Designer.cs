namespace PeldeRo.Screens
{
    partial class HelpView
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private Label lblKeys;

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
            lblKeys = new Label();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.Firebrick;
            pnlHeader.Controls.Add(btnClose);
            pnlHeader.Controls.Add(lblHeader);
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
            lblHeader.Location = new Point(230, 27);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "مفاتيح الاختصار";
            // 
            // lblKeys
            // 
            lblKeys.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblKeys.Location = new Point(20, 95);
            lblKeys.Name = "lblKeys";
            lblKeys.Size = new Size(360, 130);
            lblKeys.Text = "F1: هذه المساعدة\r\nF5: إطبع قائمة المطبخ\r\nF7: إطبع فاتورة داخل الصالة\r\nF8: إطبع وصل الدفع";
            // 
            // HelpView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(400, 240);
            Controls.Add(lblKeys);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "HelpView";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HelpView";
            TopMost = true;
            Load += HelpView_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ResumeLayout(false);
        }
    }
}
