namespace PeldeRo.Screens
{
    partial class HomeScreen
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
            this.btnPOS = new Button();
            this.btnSalesReport = new Button();
            this.btnTillReport = new Button();
            this.btnOpenTill = new Button();
            this.lblTillStatus = new Label();
            this.txtTillStatus = new TextBox();
            this.lblTillAmount = new Label();
            this.txtTillAmount = new TextBox();
            this.lblOpenOrders = new Label();
            this.txtOpenOrders = new TextBox();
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
            this.pnlHeader.Size = new Size(860, 91);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(560, 30);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "الشاشة الرئيسية";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PeldeRo.Properties.Resources.home1;
            this.pictureBox1.Location = new Point(740, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 72);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // btnPOS
            // 
            this.btnPOS.BackColor = Color.FromArgb(14, 68, 102);
            this.btnPOS.Cursor = Cursors.Hand;
            this.btnPOS.FlatStyle = FlatStyle.Flat;
            this.btnPOS.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnPOS.ForeColor = Color.White;
            this.btnPOS.Image = global::PeldeRo.Properties.Resources.pos;
            this.btnPOS.ImageAlign = ContentAlignment.TopCenter;
            this.btnPOS.Location = new Point(620, 120);
            this.btnPOS.Name = "btnPOS";
            this.btnPOS.Size = new Size(160, 110);
            this.btnPOS.TabIndex = 0;
            this.btnPOS.Text = "نقطة البيع";
            this.btnPOS.TextAlign = ContentAlignment.BottomCenter;
            this.btnPOS.UseVisualStyleBackColor = false;
            this.btnPOS.Click += new EventHandler(this.btnPOS_Click);
            // 
            // btnSalesReport
            // 
            this.btnSalesReport.BackColor = Color.FromArgb(14, 68, 102);
            this.btnSalesReport.Cursor = Cursors.Hand;
            this.btnSalesReport.FlatStyle = FlatStyle.Flat;
            this.btnSalesReport.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSalesReport.ForeColor = Color.White;
            this.btnSalesReport.Image = global::PeldeRo.Properties.Resources.sum;
            this.btnSalesReport.ImageAlign = ContentAlignment.TopCenter;
            this.btnSalesReport.Location = new Point(440, 120);
            this.btnSalesReport.Name = "btnSalesReport";
            this.btnSalesReport.Size = new Size(160, 110);
            this.btnSalesReport.TabIndex = 1;
            this.btnSalesReport.Text = "تقرير المبيعات";
            this.btnSalesReport.TextAlign = ContentAlignment.BottomCenter;
            this.btnSalesReport.UseVisualStyleBackColor = false;
            this.btnSalesReport.Click += new EventHandler(this.btnSalesReport_Click);
            // 
            // btnTillReport
            // 
            this.btnTillReport.BackColor = Color.FromArgb(14, 68, 102);
            this.btnTillReport.Cursor = Cursors.Hand;
            this.btnTillReport.FlatStyle = FlatStyle.Flat;
            this.btnTillReport.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnTillReport.ForeColor = Color.White;
            this.btnTillReport.Image = global::PeldeRo.Properties.Resources.receipt;
            this.btnTillReport.ImageAlign = ContentAlignment.TopCenter;
            this.btnTillReport.Location = new Point(260, 120);
            this.btnTillReport.Name = "btnTillReport";
            this.btnTillReport.Size = new Size(160, 110);
            this.btnTillReport.TabIndex = 2;
            this.btnTillReport.Text = "تقرير العهدة";
            this.btnTillReport.TextAlign = ContentAlignment.BottomCenter;
            this.btnTillReport.UseVisualStyleBackColor = false;
            this.btnTillReport.Click += new EventHandler(this.btnTillReport_Click);
            // 
            // btnOpenTill
            // 
            this.btnOpenTill.BackColor = Color.FromArgb(14, 68, 102);
            this.btnOpenTill.Cursor = Cursors.Hand;
            this.btnOpenTill.FlatStyle = FlatStyle.Flat;
            this.btnOpenTill.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnOpenTill.ForeColor = Color.White;
            this.btnOpenTill.Image = global::PeldeRo.Properties.Resources.cashier;
            this.btnOpenTill.ImageAlign = ContentAlignment.TopCenter;
            this.btnOpenTill.Location = new Point(80, 120);
            this.btnOpenTill.Name = "btnOpenTill";
            this.btnOpenTill.Size = new Size(160, 110);
            this.btnOpenTill.TabIndex = 3;
            this.btnOpenTill.Text = "فتح الصندوق";
            this.btnOpenTill.TextAlign = ContentAlignment.BottomCenter;
            this.btnOpenTill.UseVisualStyleBackColor = false;
            this.btnOpenTill.Click += new EventHandler(this.btnOpenTill_Click);
            // 
            // lblTillStatus
            // 
            this.lblTillStatus.AutoSize = true;
            this.lblTillStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblTillStatus.Location = new Point(600, 270);
            this.lblTillStatus.Name = "lblTillStatus";
            this.lblTillStatus.Text = "حالة الصندوق";
            // 
            // txtTillStatus
            // 
            this.txtTillStatus.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtTillStatus.ForeColor = Color.SteelBlue;
            this.txtTillStatus.Location = new Point(730, 267);
            this.txtTillStatus.Name = "txtTillStatus";
            this.txtTillStatus.ReadOnly = true;
            this.txtTillStatus.TabStop = false;
            this.txtTillStatus.Size = new Size(100, 23);
            this.txtTillStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTillAmount
            // 
            this.lblTillAmount.AutoSize = true;
            this.lblTillAmount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblTillAmount.Location = new Point(360, 270);
            this.lblTillAmount.Name = "lblTillAmount";
            this.lblTillAmount.Text = "مبلغ الصندوق";
            // 
            // txtTillAmount
            // 
            this.txtTillAmount.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtTillAmount.ForeColor = Color.SteelBlue;
            this.txtTillAmount.Location = new Point(490, 267);
            this.txtTillAmount.Name = "txtTillAmount";
            this.txtTillAmount.ReadOnly = true;
            this.txtTillAmount.TabStop = false;
            this.txtTillAmount.Size = new Size(100, 23);
            this.txtTillAmount.TextAlign = HorizontalAlignment.Center;
            // 
            // lblOpenOrders
            // 
            this.lblOpenOrders.AutoSize = true;
            this.lblOpenOrders.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOpenOrders.Location = new Point(120, 270);
            this.lblOpenOrders.Name = "lblOpenOrders";
            this.lblOpenOrders.Text = "الطلبات المفتوحة";
            // 
            // txtOpenOrders
            // 
            this.txtOpenOrders.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtOpenOrders.ForeColor = Color.SteelBlue;
            this.txtOpenOrders.Location = new Point(250, 267);
            this.txtOpenOrders.Name = "txtOpenOrders";
            this.txtOpenOrders.ReadOnly = true;
            this.txtOpenOrders.TabStop = false;
            this.txtOpenOrders.Size = new Size(100, 23);
            this.txtOpenOrders.TextAlign = HorizontalAlignment.Center;
            // 
            // HomeScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(860, 330);
            this.Controls.Add(this.txtTillStatus);
            this.Controls.Add(this.lblTillStatus);
            this.Controls.Add(this.txtTillAmount);
            this.Controls.Add(this.lblTillAmount);
            this.Controls.Add(this.txtOpenOrders);
            this.Controls.Add(this.lblOpenOrders);
            this.Controls.Add(this.btnPOS);
            this.Controls.Add(this.btnSalesReport);
            this.Controls.Add(this.btnTillReport);
            this.Controls.Add(this.btnOpenTill);
            this.Controls.Add(this.pnlHeader);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.ForeColor = Color.FromArgb(14, 68, 102);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HomeScreen";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PeldeRo";
            this.Load += new EventHandler(this.HomeScreen_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel pnlHeader;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Button btnPOS;
        private Button btnSalesReport;
        private Button btnTillReport;
        private Button btnOpenTill;
        private Label lblTillStatus;
        public TextBox txtTillStatus;
        private Label lblTillAmount;
        public TextBox txtTillAmount;
        private Label lblOpenOrders;
        public TextBox txtOpenOrders;
    }
}
