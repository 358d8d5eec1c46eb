namespace PeldeRo.Screens
{
    partial class ViewOrder
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private Label lblSerialNo;
        private TextBox txtSerialNo;
        private Label lblDate;
        private TextBox txtDate;
        private Label lblType;
        private TextBox txtType;
        private Label lblStatus;
        private TextBox txtStatus;
        private Label lblTable;
        private TextBox txtTable;
        private Label lblWaiter;
        private TextBox txtWaiter;
        private Label lblNote;
        private TextBox txtNote;
        private Label lblTotal;
        private TextBox txtTotal;
        private DataGridView dgvOrderItems;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clQty;
        private DataGridViewTextBoxColumn clPrice;
        private DataGridViewTextBoxColumn clDiscount;
        private DataGridViewTextBoxColumn clAmount;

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
            lblSerialNo = new Label();
            txtSerialNo = new TextBox();
            lblDate = new Label();
            txtDate = new TextBox();
            lblType = new Label();
            txtType = new TextBox();
            lblStatus = new Label();
            txtStatus = new TextBox();
            lblTable = new Label();
            txtTable = new TextBox();
            lblWaiter = new Label();
            txtWaiter = new TextBox();
            lblNote = new Label();
            txtNote = new TextBox();
            lblTotal = new Label();
            txtTotal = new TextBox();
            dgvOrderItems = new DataGridView();
            clName = new DataGridViewTextBoxColumn();
            clQty = new DataGridViewTextBoxColumn();
            clPrice = new DataGridViewTextBoxColumn();
            clDiscount = new DataGridViewTextBoxColumn();
            clAmount = new DataGridViewTextBoxColumn();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvOrderItems).BeginInit();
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
            pnlHeader.Size = new Size(760, 91);
            // 
            // btnClose
            // 
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = Properties.Resources.close;
            btnClose.Location = new Point(26, 27);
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
            lblHeader.Location = new Point(500, 33);
            lblHeader.Name = "lblHeader";
            lblHeader.Text = "تفاصيل الطلب";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.view;
            pictureBox1.Location = new Point(640, 20);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblSerialNo
            // 
            lblSerialNo.AutoSize = true;
            lblSerialNo.Location = new Point(20, 113);
            lblSerialNo.Name = "lblSerialNo";
            lblSerialNo.Text = "رقم الطلب";
            // 
            // txtSerialNo
            // 
            txtSerialNo.Location = new Point(130, 110);
            txtSerialNo.Name = "txtSerialNo";
            txtSerialNo.ReadOnly = true;
            txtSerialNo.Size = new Size(230, 25);
            // 
            // lblDate
            // 
            lblDate.AutoSize = true;
            lblDate.Location = new Point(390, 113);
            lblDate.Name = "lblDate";
            lblDate.Text = "التاريخ";
            // 
            // txtDate
            // 
            txtDate.Location = new Point(500, 110);
            txtDate.Name = "txtDate";
            txtDate.ReadOnly = true;
            txtDate.Size = new Size(230, 25);
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Location = new Point(20, 149);
            lblType.Name = "lblType";
            lblType.Text = "نوع الطلب";
            // 
            // txtType
            // 
            txtType.Location = new Point(130, 146);
            txtType.Name = "txtType";
            txtType.ReadOnly = true;
            txtType.Size = new Size(230, 25);
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(390, 149);
            lblStatus.Name = "lblStatus";
            lblStatus.Text = "حالة الطلب";
            // 
            // txtStatus
            // 
            txtStatus.Location = new Point(500, 146);
            txtStatus.Name = "txtStatus";
            txtStatus.ReadOnly = true;
            txtStatus.Size = new Size(230, 25);
            // 
            // lblTable
            // 
            lblTable.AutoSize = true;
            lblTable.Location = new Point(20, 185);
            lblTable.Name = "lblTable";
            lblTable.Text = "الطاولة";
            // 
            // txtTable
            // 
            txtTable.Location = new Point(130, 182);
            txtTable.Name = "txtTable";
            txtTable.ReadOnly = true;
            txtTable.Size = new Size(230, 25);
            // 
            // lblWaiter
            // 
            lblWaiter.AutoSize = true;
            lblWaiter.Location = new Point(390, 185);
            lblWaiter.Name = "lblWaiter";
            lblWaiter.Text = "المضيف";
            // 
            // txtWaiter
            // 
            txtWaiter.Location = new Point(500, 182);
            txtWaiter.Name = "txtWaiter";
            txtWaiter.ReadOnly = true;
            txtWaiter.Size = new Size(230, 25);
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(20, 221);
            lblNote.Name = "lblNote";
            lblNote.Text = "ملاحظة";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(130, 218);
            txtNote.Name = "txtNote";
            txtNote.ReadOnly = true;
            txtNote.Size = new Size(230, 25);
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Location = new Point(390, 221);
            lblTotal.Name = "lblTotal";
            lblTotal.Text = "المجموع";
            // 
            // txtTotal
            // 
            txtTotal.Location = new Point(500, 218);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(230, 25);
            // 
            // dgvOrderItems
            // 
            dgvOrderItems.AllowUserToAddRows = false;
            dgvOrderItems.AllowUserToDeleteRows = false;
            dgvOrderItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvOrderItems.BackgroundColor = Color.White;
            dgvOrderItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOrderItems.Columns.AddRange(new DataGridViewColumn[] { clName, clQty, clPrice, clDiscount, clAmount });
            dgvOrderItems.Location = new Point(0, 260);
            dgvOrderItems.Name = "dgvOrderItems";
            dgvOrderItems.ReadOnly = true;
            dgvOrderItems.RowHeadersVisible = false;
            dgvOrderItems.Size = new Size(760, 220);
            // 
            // clName
            // 
            clName.HeaderText = "إسم الصنف";
            clName.Name = "clName";
            // 
            // clQty
            // 
            clQty.HeaderText = "العدد";
            clQty.Name = "clQty";
            // 
            // clPrice
            // 
            clPrice.HeaderText = "السعر";
            clPrice.Name = "clPrice";
            // 
            // clDiscount
            // 
            clDiscount.HeaderText = "الخصم";
            clDiscount.Name = "clDiscount";
            // 
            // clAmount
            // 
            clAmount.HeaderText = "المجموع";
            clAmount.Name = "clAmount";
            // 
            // ViewOrder
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            CancelButton = btnClose;
            ClientSize = new Size(760, 480);
            Controls.Add(dgvOrderItems);
            Controls.Add(txtSerialNo);
            Controls.Add(lblSerialNo);
            Controls.Add(txtDate);
            Controls.Add(lblDate);
            Controls.Add(txtType);
            Controls.Add(lblType);
            Controls.Add(txtStatus);
            Controls.Add(lblStatus);
            Controls.Add(txtTable);
            Controls.Add(lblTable);
            Controls.Add(txtWaiter);
            Controls.Add(lblWaiter);
            Controls.Add(txtNote);
            Controls.Add(lblNote);
            Controls.Add(txtTotal);
            Controls.Add(lblTotal);
            Controls.Add(pnlHeader);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.FromArgb(14, 68, 102);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ViewOrder";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ViewOrder";
            Load += ViewOrder_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOrderItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
