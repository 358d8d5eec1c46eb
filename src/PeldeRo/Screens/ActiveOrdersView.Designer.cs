namespace PeldeRo.Screens
{
    partial class ActiveOrdersView
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvOrders;
        private Panel pnlHeader;
        private Button btnClose;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private DataGridViewTextBoxColumn clSN;
        private DataGridViewTextBoxColumn clNote;
        private DataGridViewTextBoxColumn clTable;
        private DataGridViewTextBoxColumn clWaiter;
        private DataGridViewTextBoxColumn clOrderType;
        private DataGridViewTextBoxColumn clTotal;
        private DataGridViewTextBoxColumn clStatus;
        private DataGridViewImageColumn clEdit;
        private DataGridViewImageColumn clDelete;
        private DataGridView dgvOrderItems;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clQty;
        private DataGridViewTextBoxColumn clPrice;
        private DataGridViewTextBoxColumn clDiscount;
        private DataGridViewTextBoxColumn clAmount;
        private Label lblDetails;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dgvOrders = new DataGridView();
            clSN = new DataGridViewTextBoxColumn();
            clStatus = new DataGridViewTextBoxColumn();
            clNote = new DataGridViewTextBoxColumn();
            clTable = new DataGridViewTextBoxColumn();
            clWaiter = new DataGridViewTextBoxColumn();
            clOrderType = new DataGridViewTextBoxColumn();
            clTotal = new DataGridViewTextBoxColumn();
            clEdit = new DataGridViewImageColumn();
            clDelete = new DataGridViewImageColumn();
            pnlHeader = new Panel();
            btnClose = new Button();
            lblHeader = new Label();
            pictureBox1 = new PictureBox();
            dgvOrderItems = new DataGridView();
            clName = new DataGridViewTextBoxColumn();
            clQty = new DataGridViewTextBoxColumn();
            clPrice = new DataGridViewTextBoxColumn();
            clDiscount = new DataGridViewTextBoxColumn();
            clAmount = new DataGridViewTextBoxColumn();
            lblDetails = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvOrders).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvOrderItems).BeginInit();
            SuspendLayout();
            // 
            // dgvOrders
            // 
            dgvOrders.AllowUserToAddRows = false;
            dgvOrders.AllowUserToDeleteRows = false;
            dgvOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvOrders.BackgroundColor = Color.White;
            dgvOrders.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvOrders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvOrders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOrders.Columns.AddRange(new DataGridViewColumn[] { clSN, clStatus, clNote, clTable, clWaiter, clOrderType, clTotal, clEdit, clDelete });
            dgvOrders.Location = new Point(0, 91);
            dgvOrders.Name = "dgvOrders";
            dgvOrders.ReadOnly = true;
            dgvOrders.RowHeadersVisible = false;
            dgvOrders.RowTemplate.Height = 25;
            dgvOrders.Size = new Size(932, 148);
            dgvOrders.TabIndex = 4;
            dgvOrders.CellClick += dgvOrders_CellClick;
            // 
            // clSN
            // 
            clSN.HeaderText = "رقم الطلب";
            clSN.Name = "clSN";
            clSN.ReadOnly = true;
            // 
            // clStatus
            // 
            clStatus.HeaderText = "حالة الطلب";
            clStatus.Name = "clStatus";
            clStatus.ReadOnly = true;
            // 
            // clNote
            // 
            clNote.FillWeight = 87.05584F;
            clNote.HeaderText = "ملاحظات";
            clNote.Name = "clNote";
            clNote.ReadOnly = true;
            // 
            // clTable
            // 
            clTable.FillWeight = 87.05584F;
            clTable.HeaderText = "الطاولة";
            clTable.Name = "clTable";
            clTable.ReadOnly = true;
            // 
            // clWaiter
            // 
            clWaiter.FillWeight = 87.05584F;
            clWaiter.HeaderText = "المضيف";
            clWaiter.Name = "clWaiter";
            clWaiter.ReadOnly = true;
            // 
            // clOrderType
            // 
            clOrderType.FillWeight = 87.05584F;
            clOrderType.HeaderText = "نوع الطلب";
            clOrderType.Name = "clOrderType";
            clOrderType.ReadOnly = true;
            // 
            // clTotal
            // 
            clTotal.FillWeight = 87.05584F;
            clTotal.HeaderText = "المجموع";
            clTotal.Name = "clTotal";
            clTotal.ReadOnly = true;
            // 
            // 
            // clEdit
            // 
            clEdit.FillWeight = 50F;
            clEdit.HeaderText = "";
            clEdit.Image = Properties.Resources.edit;
            clEdit.ImageLayout = DataGridViewImageCellLayout.Zoom;
            clEdit.MinimumWidth = 50;
            clEdit.Name = "clEdit";
            clEdit.ReadOnly = true;
            // 
            // clDelete
            // 
            clDelete.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            clDelete.FillWeight = 50F;
            clDelete.HeaderText = "";
            clDelete.Image = Properties.Resources.delete;
            clDelete.ImageLayout = DataGridViewImageCellLayout.Zoom;
            clDelete.MinimumWidth = 50;
            clDelete.Name = "clDelete";
            clDelete.ReadOnly = true;
            clDelete.Width = 50;
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.Firebrick;
            pnlHeader.Controls.Add(btnClose);
            pnlHeader.Controls.Add(lblHeader);
            pnlHeader.Controls.Add(pictureBox1);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(932, 91);
            pnlHeader.TabIndex = 3;
            // 
            // btnClose
            // 
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = Properties.Resources.close;
            btnClose.Location = new Point(26, 27);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(37, 37);
            btnClose.TabIndex = 10;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblHeader.ForeColor = Color.White;
            lblHeader.Location = new Point(620, 41);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(133, 25);
            lblHeader.TabIndex = 3;
                        // 
            // pictureBox1
            // 
            pictureBox1.Location = new Point(802, 27);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(100, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // dgvOrderItems
            // 
            dgvOrderItems.AllowUserToAddRows = false;
            dgvOrderItems.AllowUserToDeleteRows = false;
            dgvOrderItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvOrderItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvOrderItems.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvOrderItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvOrderItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOrderItems.Columns.AddRange(new DataGridViewColumn[] { clName, clQty, clPrice, clDiscount, clAmount });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvOrderItems.DefaultCellStyle = dataGridViewCellStyle3;
            dgvOrderItems.Location = new Point(0, 281);
            dgvOrderItems.Name = "dgvOrderItems";
            dgvOrderItems.ReadOnly = true;
            dgvOrderItems.RowHeadersVisible = false;
            dgvOrderItems.RowTemplate.Height = 25;
            dgvOrderItems.Size = new Size(932, 208);
            dgvOrderItems.TabIndex = 7;
            // 
            // clName
            // 
            clName.HeaderText = "إسم الصنف";
            clName.Name = "clName";
            clName.ReadOnly = true;
            // 
            // clQty
            // 
            clQty.HeaderText = "العدد";
            clQty.Name = "clQty";
            clQty.ReadOnly = true;
            // 
            // clPrice
            // 
            clPrice.HeaderText = "السعر";
            clPrice.Name = "clPrice";
            clPrice.ReadOnly = true;
            // 
            // clDiscount
            // 
            clDiscount.HeaderText = "الخصم";
            clDiscount.Name = "clDiscount";
            clDiscount.ReadOnly = true;
            // 
            // clAmount
            // 
            clAmount.HeaderText = "المجموع";
            clAmount.Name = "clAmount";
            clAmount.ReadOnly = true;
            // 
            // lblDetails
            // 
            lblDetails.AutoSize = true;
            lblDetails.BackColor = Color.Black;
            lblDetails.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblDetails.ForeColor = Color.White;
            lblDetails.Location = new Point(383, 246);
            lblDetails.Name = "lblDetails";
            lblDetails.Size = new Size(183, 25);
            lblDetails.TabIndex = 6;
            lblDetails.Text = "تفاصيل الطلب المختار";
            // 
            // ActiveOrdersView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(932, 489);
            Controls.Add(dgvOrderItems);
            Controls.Add(lblDetails);
            Controls.Add(dgvOrders);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ActiveOrdersView";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ActiveOrdersView";
            TopMost = true;
            FormClosing += ActiveOrdersView_FormClosing;
            Load += ActiveOrdersView_Load;
            ((System.ComponentModel.ISupportInitialize)dgvOrders).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOrderItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
