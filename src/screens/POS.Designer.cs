namespace PeldeRo.Screens
{
    partial class POS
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.HeaderPanel = new Panel();
            this.btnHistoryList = new Button();
            this.btnActiveList = new Button();
            this.btnOnHoldList = new Button();
            this.btnClose = new Button();
            this.btnKitchenList = new Button();
            this.lblHeaderTitle = new Label();
            this.pictureBox1 = new PictureBox();
            this.FooterPanel = new Panel();
            this.btnCancel = new Button();
            this.btnPrintPaymentReceipt = new Button();
            this.lblDiscount = new Label();
            this.btnPrintPrepaymentReceipt = new Button();
            this.lblOrderDiscount = new Label();
            this.btnPrintKitchenReceipt = new Button();
            this.btnNewOrder = new Button();
            this.btnTemp = new Button();
            this.btnToKitchen = new Button();
            this.btnCheckout = new Button();
            this.lblTotal = new Label();
            this.lblOrderTotal = new Label();
            this.lblOrderStatus = new Label();
            this.CategoryPanel = new FlowLayoutPanel();
            this.btnAll = new Button();
            this.ProductPanel = new FlowLayoutPanel();
            this.dgvSoldItems = new DataGridView();
            this.txtSearch = new TextBox();
            this.btnClearSearch = new Button();
            this.lblOrderNo = new Label();
            this.lblOrderType = new Label();
            this.lblCustomerName = new Label();
            this.txtSerialNo = new TextBox();
            this.txtOrderType = new TextBox();
            this.txtOrderStatus = new TextBox();
            this.txtCustomerName = new TextBox();
            this.txtTable = new TextBox();
            this.lblTable = new Label();
            this.txtWaiter = new TextBox();
            this.lblWaiter = new Label();
            this.lblNote = new Label();
            this.txtNote = new TextBox();
            this.lblPaid = new Label();
            this.txtPaid = new TextBox();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.FooterPanel.SuspendLayout();
            this.CategoryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoldItems)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = Color.Firebrick;
            this.HeaderPanel.Controls.Add(this.btnHistoryList);
            this.HeaderPanel.Controls.Add(this.btnActiveList);
            this.HeaderPanel.Controls.Add(this.btnOnHoldList);
            this.HeaderPanel.Controls.Add(this.btnClose);
            this.HeaderPanel.Controls.Add(this.btnKitchenList);
            this.HeaderPanel.Controls.Add(this.lblHeaderTitle);
            this.HeaderPanel.Controls.Add(this.pictureBox1);
            this.HeaderPanel.Dock = DockStyle.Top;
            this.HeaderPanel.Location = new Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new Size(1276, 100);
            this.HeaderPanel.TabIndex = 0;
            // 
            // btnHistoryList
            // 
            this.btnHistoryList.Anchor = AnchorStyles.Top;
            this.btnHistoryList.BackColor = Color.FromArgb(14, 68, 102);
            this.btnHistoryList.Cursor = Cursors.Hand;
            this.btnHistoryList.FlatAppearance.BorderColor = Color.FromArgb(14, 68, 102);
            this.btnHistoryList.FlatAppearance.BorderSize = 0;
            this.btnHistoryList.FlatAppearance.MouseDownBackColor = Color.FromArgb(16, 116, 179);
            this.btnHistoryList.FlatAppearance.MouseOverBackColor = Color.FromArgb(16, 116, 179);
            this.btnHistoryList.FlatStyle = FlatStyle.Flat;
            this.btnHistoryList.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnHistoryList.ForeColor = Color.White;
            this.btnHistoryList.Image = global::PeldeRo.Properties.Resources.closed;
            this.btnHistoryList.ImageAlign = ContentAlignment.TopCenter;
            this.btnHistoryList.Location = new Point(213, 21);
            this.btnHistoryList.Name = "btnHistoryList";
            this.btnHistoryList.Size = new Size(103, 63);
            this.btnHistoryList.TabIndex = 4;
            this.btnHistoryList.Text = "الطلبات المنتهية";
            this.btnHistoryList.TextAlign = ContentAlignment.BottomCenter;
            this.btnHistoryList.UseVisualStyleBackColor = false;
            this.btnHistoryList.Click += new EventHandler(this.btnHistoryList_Click);
            // 
            // btnActiveList
            // 
            this.btnActiveList.Anchor = AnchorStyles.Top;
            this.btnActiveList.BackColor = Color.FromArgb(14, 68, 102);
            this.btnActiveList.Cursor = Cursors.Hand;
            this.btnActiveList.FlatAppearance.BorderColor = Color.FromArgb(14, 68, 102);
            this.btnActiveList.FlatAppearance.BorderSize = 0;
            this.btnActiveList.FlatAppearance.MouseDownBackColor = Color.FromArgb(16, 116, 179);
            this.btnActiveList.FlatAppearance.MouseOverBackColor = Color.FromArgb(16, 116, 179);
            this.btnActiveList.FlatStyle = FlatStyle.Flat;
            this.btnActiveList.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnActiveList.ForeColor = Color.White;
            this.btnActiveList.Image = global::PeldeRo.Properties.Resources.current;
            this.btnActiveList.ImageAlign = ContentAlignment.TopCenter;
            this.btnActiveList.Location = new Point(456, 21);
            this.btnActiveList.Name = "btnActiveList";
            this.btnActiveList.Size = new Size(136, 63);
            this.btnActiveList.TabIndex = 3;
            this.btnActiveList.Text = "الطلبات الحالية";
            this.btnActiveList.TextAlign = ContentAlignment.BottomCenter;
            this.btnActiveList.UseVisualStyleBackColor = false;
            this.btnActiveList.Click += new EventHandler(this.btnActiveList_Click);
            // 
            // btnOnHoldList
            // 
            this.btnOnHoldList.Anchor = AnchorStyles.Top;
            this.btnOnHoldList.BackColor = Color.FromArgb(14, 68, 102);
            this.btnOnHoldList.Cursor = Cursors.Hand;
            this.btnOnHoldList.FlatAppearance.BorderColor = Color.FromArgb(14, 68, 102);
            this.btnOnHoldList.FlatAppearance.BorderSize = 0;
            this.btnOnHoldList.FlatAppearance.MouseDownBackColor = Color.FromArgb(16, 116, 179);
            this.btnOnHoldList.FlatAppearance.MouseOverBackColor = Color.FromArgb(16, 116, 179);
            this.btnOnHoldList.FlatStyle = FlatStyle.Flat;
            this.btnOnHoldList.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnOnHoldList.ForeColor = Color.White;
            this.btnOnHoldList.Image = global::PeldeRo.Properties.Resources.tempsave;
            this.btnOnHoldList.ImageAlign = ContentAlignment.TopCenter;
            this.btnOnHoldList.Location = new Point(624, 21);
            this.btnOnHoldList.Name = "btnOnHoldList";
            this.btnOnHoldList.Size = new Size(136, 63);
            this.btnOnHoldList.TabIndex = 2;
            this.btnOnHoldList.Text = "في الحفظ المؤقت";
            this.btnOnHoldList.TextAlign = ContentAlignment.BottomCenter;
            this.btnOnHoldList.UseVisualStyleBackColor = false;
            this.btnOnHoldList.Click += new EventHandler(this.btnOnHoldList_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = global::PeldeRo.Properties.Resources.close;
            this.btnClose.Location = new Point(12, 33);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(37, 37);
            this.btnClose.TabIndex = 5;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnKitchenList
            // 
            this.btnKitchenList.Anchor = AnchorStyles.Top;
            this.btnKitchenList.BackColor = Color.FromArgb(14, 68, 102);
            this.btnKitchenList.Cursor = Cursors.Hand;
            this.btnKitchenList.FlatAppearance.BorderColor = Color.FromArgb(14, 68, 102);
            this.btnKitchenList.FlatAppearance.BorderSize = 0;
            this.btnKitchenList.FlatAppearance.MouseDownBackColor = Color.FromArgb(16, 116, 179);
            this.btnKitchenList.FlatAppearance.MouseOverBackColor = Color.FromArgb(16, 116, 179);
            this.btnKitchenList.FlatStyle = FlatStyle.Flat;
            this.btnKitchenList.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnKitchenList.ForeColor = Color.White;
            this.btnKitchenList.Image = global::PeldeRo.Properties.Resources.kitchen;
            this.btnKitchenList.ImageAlign = ContentAlignment.TopCenter;
            this.btnKitchenList.Location = new Point(784, 21);
            this.btnKitchenList.Name = "btnKitchenList";
            this.btnKitchenList.Size = new Size(136, 63);
            this.btnKitchenList.TabIndex = 1;
            this.btnKitchenList.Text = "في التجهيز";
            this.btnKitchenList.TextAlign = ContentAlignment.BottomCenter;
            this.btnKitchenList.UseVisualStyleBackColor = false;
            this.btnKitchenList.Click += new EventHandler(this.btnTopBillList_Click);
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblHeaderTitle.AutoSize = true;
            this.lblHeaderTitle.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblHeaderTitle.ForeColor = Color.White;
            this.lblHeaderTitle.Location = new Point(1025, 33);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new Size(104, 30);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "نقطة البيع";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = global::PeldeRo.Properties.Resources.cashier;
            this.pictureBox1.Location = new Point(1149, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 72);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BackColor = Color.Firebrick;
            this.FooterPanel.Controls.Add(this.btnCancel);
            this.FooterPanel.Controls.Add(this.btnPrintPaymentReceipt);
            this.FooterPanel.Controls.Add(this.lblDiscount);
            this.FooterPanel.Controls.Add(this.btnPrintPrepaymentReceipt);
            this.FooterPanel.Controls.Add(this.lblOrderDiscount);
            this.FooterPanel.Controls.Add(this.btnPrintKitchenReceipt);
            this.FooterPanel.Controls.Add(this.btnNewOrder);
            this.FooterPanel.Controls.Add(this.btnTemp);
            this.FooterPanel.Controls.Add(this.btnToKitchen);
            this.FooterPanel.Controls.Add(this.btnCheckout);
            this.FooterPanel.Controls.Add(this.lblTotal);
            this.FooterPanel.Controls.Add(this.lblOrderTotal);
            this.FooterPanel.Dock = DockStyle.Bottom;
            this.FooterPanel.Location = new Point(0, 543);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new Size(1276, 113);
            this.FooterPanel.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.FromArgb(14, 68, 102);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(960, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(121, 28);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "الغي الطلب";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnPrintPaymentReceipt
            // 
            this.btnPrintPaymentReceipt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrintPaymentReceipt.BackColor = Color.FromArgb(14, 68, 102);
            this.btnPrintPaymentReceipt.Cursor = Cursors.Hand;
            this.btnPrintPaymentReceipt.FlatStyle = FlatStyle.Popup;
            this.btnPrintPaymentReceipt.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnPrintPaymentReceipt.ForeColor = Color.White;
            this.btnPrintPaymentReceipt.Location = new Point(1101, 78);
            this.btnPrintPaymentReceipt.Name = "btnPrintPaymentReceipt";
            this.btnPrintPaymentReceipt.Size = new Size(163, 32);
            this.btnPrintPaymentReceipt.TabIndex = 30;
            this.btnPrintPaymentReceipt.Text = "إطبع وصل الدفع";
            this.btnPrintPaymentReceipt.UseVisualStyleBackColor = false;
            this.btnPrintPaymentReceipt.Click += new EventHandler(this.btnPrintPaymentReceipt_Click);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblDiscount.ForeColor = Color.White;
            this.lblDiscount.Location = new Point(29, 71);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(40, 20);
            this.lblDiscount.TabIndex = 7;
            this.lblDiscount.Text = "0.00";
            this.lblDiscount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnPrintPrepaymentReceipt
            // 
            this.btnPrintPrepaymentReceipt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrintPrepaymentReceipt.BackColor = Color.FromArgb(14, 68, 102);
            this.btnPrintPrepaymentReceipt.Cursor = Cursors.Hand;
            this.btnPrintPrepaymentReceipt.FlatStyle = FlatStyle.Popup;
            this.btnPrintPrepaymentReceipt.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnPrintPrepaymentReceipt.ForeColor = Color.White;
            this.btnPrintPrepaymentReceipt.Location = new Point(1101, 44);
            this.btnPrintPrepaymentReceipt.Name = "btnPrintPrepaymentReceipt";
            this.btnPrintPrepaymentReceipt.Size = new Size(163, 28);
            this.btnPrintPrepaymentReceipt.TabIndex = 29;
            this.btnPrintPrepaymentReceipt.Text = "إطبع فاتورة داخل الصالة";
            this.btnPrintPrepaymentReceipt.UseVisualStyleBackColor = false;
            this.btnPrintPrepaymentReceipt.Click += new EventHandler(this.btnPrintPrepaymentReceipt_Click);
            // 
            // lblOrderDiscount
            // 
            this.lblOrderDiscount.AutoSize = true;
            this.lblOrderDiscount.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOrderDiscount.ForeColor = Color.White;
            this.lblOrderDiscount.Location = new Point(225, 71);
            this.lblOrderDiscount.Name = "lblOrderDiscount";
            this.lblOrderDiscount.Size = new Size(90, 20);
            this.lblOrderDiscount.TabIndex = 6;
            this.lblOrderDiscount.Text = "الخصم الكلي";
            // 
            // btnPrintKitchenReceipt
            // 
            this.btnPrintKitchenReceipt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrintKitchenReceipt.BackColor = Color.FromArgb(14, 68, 102);
            this.btnPrintKitchenReceipt.Cursor = Cursors.Hand;
            this.btnPrintKitchenReceipt.FlatStyle = FlatStyle.Popup;
            this.btnPrintKitchenReceipt.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnPrintKitchenReceipt.ForeColor = Color.White;
            this.btnPrintKitchenReceipt.Location = new Point(1101, 10);
            this.btnPrintKitchenReceipt.Name = "btnPrintKitchenReceipt";
            this.btnPrintKitchenReceipt.Size = new Size(163, 28);
            this.btnPrintKitchenReceipt.TabIndex = 8;
            this.btnPrintKitchenReceipt.Text = "إطبع قائمة المطبخ";
            this.btnPrintKitchenReceipt.UseVisualStyleBackColor = false;
            this.btnPrintKitchenReceipt.Click += new EventHandler(this.btnPrintKitchenReceipt_Click);
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.BackColor = Color.FromArgb(14, 68, 102);
            this.btnNewOrder.Cursor = Cursors.Hand;
            this.btnNewOrder.FlatStyle = FlatStyle.Popup;
            this.btnNewOrder.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnNewOrder.ForeColor = Color.White;
            this.btnNewOrder.Location = new Point(809, 16);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.Size = new Size(121, 39);
            this.btnNewOrder.TabIndex = 0;
            this.btnNewOrder.Text = "أضف طلب جديد";
            this.btnNewOrder.UseVisualStyleBackColor = false;
            this.btnNewOrder.Click += new EventHandler(this.btnNewOrder_Click);
            // 
            // btnTemp
            // 
            this.btnTemp.BackColor = Color.FromArgb(14, 68, 102);
            this.btnTemp.Cursor = Cursors.Hand;
            this.btnTemp.FlatStyle = FlatStyle.Popup;
            this.btnTemp.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnTemp.ForeColor = Color.White;
            this.btnTemp.Location = new Point(659, 16);
            this.btnTemp.Name = "btnTemp";
            this.btnTemp.Size = new Size(121, 39);
            this.btnTemp.TabIndex = 1;
            this.btnTemp.Text = "إحفظ مؤقتا";
            this.btnTemp.UseVisualStyleBackColor = false;
            this.btnTemp.Click += new EventHandler(this.btnTemp_Click);
            // 
            // btnToKitchen
            // 
            this.btnToKitchen.BackColor = Color.FromArgb(14, 68, 102);
            this.btnToKitchen.Cursor = Cursors.Hand;
            this.btnToKitchen.FlatStyle = FlatStyle.Popup;
            this.btnToKitchen.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnToKitchen.ForeColor = Color.White;
            this.btnToKitchen.Location = new Point(504, 16);
            this.btnToKitchen.Name = "btnToKitchen";
            this.btnToKitchen.Size = new Size(121, 39);
            this.btnToKitchen.TabIndex = 2;
            this.btnToKitchen.Text = "ارسل إلى المطبخ";
            this.btnToKitchen.UseVisualStyleBackColor = false;
            this.btnToKitchen.Click += new EventHandler(this.btnToKitchen_Click);
            // 
            // btnCheckout
            // 
            this.btnCheckout.BackColor = Color.FromArgb(14, 68, 102);
            this.btnCheckout.Cursor = Cursors.Hand;
            this.btnCheckout.FlatStyle = FlatStyle.Popup;
            this.btnCheckout.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCheckout.ForeColor = Color.White;
            this.btnCheckout.Location = new Point(373, 16);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.Size = new Size(107, 39);
            this.btnCheckout.TabIndex = 3;
            this.btnCheckout.Text = "الدفع";
            this.btnCheckout.UseVisualStyleBackColor = false;
            this.btnCheckout.Click += new EventHandler(this.btnCheckout_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblTotal.ForeColor = Color.White;
            this.lblTotal.Location = new Point(29, 35);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(40, 20);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblOrderTotal
            // 
            this.lblOrderTotal.AutoSize = true;
            this.lblOrderTotal.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOrderTotal.ForeColor = Color.White;
            this.lblOrderTotal.Location = new Point(253, 35);
            this.lblOrderTotal.Name = "lblOrderTotal";
            this.lblOrderTotal.Size = new Size(62, 20);
            this.lblOrderTotal.TabIndex = 4;
            this.lblOrderTotal.Text = "الاجمالي";
            // 
            // lblOrderStatus
            // 
            this.lblOrderStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblOrderStatus.AutoSize = true;
            this.lblOrderStatus.BackColor = Color.White;
            this.lblOrderStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOrderStatus.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblOrderStatus.Location = new Point(343, 171);
            this.lblOrderStatus.Name = "lblOrderStatus";
            this.lblOrderStatus.Size = new Size(72, 17);
            this.lblOrderStatus.TabIndex = 0;
            this.lblOrderStatus.Text = "حالة الطلب:";
            // 
            // CategoryPanel
            // 
            this.CategoryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.CategoryPanel.Controls.Add(this.btnAll);
            this.CategoryPanel.Location = new Point(12, 203);
            this.CategoryPanel.Name = "CategoryPanel";
            this.CategoryPanel.Size = new Size(164, 334);
            this.CategoryPanel.TabIndex = 2;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = Color.FromArgb(16, 116, 179);
            this.btnAll.Cursor = Cursors.Hand;
            this.btnAll.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAll.ForeColor = Color.White;
            this.btnAll.Location = new Point(1, 3);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new Size(160, 40);
            this.btnAll.TabIndex = 0;
            this.btnAll.Text = "جميع الاصناف";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new EventHandler(this.CategoryButtonClicked);
            // 
            // ProductPanel
            // 
            this.ProductPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ProductPanel.AutoScroll = true;
            this.ProductPanel.BorderStyle = BorderStyle.FixedSingle;
            this.ProductPanel.Location = new Point(183, 205);
            this.ProductPanel.Name = "ProductPanel";
            this.ProductPanel.Size = new Size(642, 305);
            this.ProductPanel.TabIndex = 1;
            // 
            // dgvSoldItems
            // 
            this.dgvSoldItems.AllowUserToAddRows = false;
            this.dgvSoldItems.AllowUserToDeleteRows = false;
            this.dgvSoldItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dgvSoldItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSoldItems.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvSoldItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSoldItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSoldItems.Location = new Point(831, 205);
            this.dgvSoldItems.Name = "dgvSoldItems";
            this.dgvSoldItems.ReadOnly = true;
            this.dgvSoldItems.RowHeadersVisible = false;
            this.dgvSoldItems.RowTemplate.Height = 25;
            this.dgvSoldItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSoldItems.Size = new Size(433, 332);
            this.dgvSoldItems.TabIndex = 2;
            this.dgvSoldItems.CellClick += new DataGridViewCellEventHandler(this.dgvSoldItems_CellClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtSearch.Location = new Point(183, 516);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(229, 25);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.Click += new EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClearSearch.Cursor = Cursors.Hand;
            this.btnClearSearch.FlatAppearance.BorderSize = 0;
            this.btnClearSearch.FlatStyle = FlatStyle.Flat;
            this.btnClearSearch.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnClearSearch.ForeColor = Color.Red;
            this.btnClearSearch.Location = new Point(418, 516);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new Size(24, 26);
            this.btnClearSearch.TabIndex = 6;
            this.btnClearSearch.Text = "X";
            this.btnClearSearch.UseVisualStyleBackColor = true;
            this.btnClearSearch.Click += new EventHandler(this.btnClearSearch_Click);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.BackColor = Color.White;
            this.lblOrderNo.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOrderNo.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblOrderNo.Location = new Point(343, 106);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(69, 17);
            this.lblOrderNo.TabIndex = 1;
            this.lblOrderNo.Text = "رقم الطلب:";
            // 
            // lblOrderType
            // 
            this.lblOrderType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblOrderType.AutoSize = true;
            this.lblOrderType.BackColor = Color.White;
            this.lblOrderType.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblOrderType.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblOrderType.Location = new Point(343, 141);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new Size(69, 17);
            this.lblOrderType.TabIndex = 13;
            this.lblOrderType.Text = "نوع الطلب:";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.BackColor = Color.White;
            this.lblCustomerName.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblCustomerName.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblCustomerName.Location = new Point(563, 109);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new Size(70, 17);
            this.lblCustomerName.TabIndex = 14;
            this.lblCustomerName.Text = "إسم الزبون:";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSerialNo.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtSerialNo.ForeColor = Color.SteelBlue;
            this.txtSerialNo.Location = new Point(439, 107);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new Size(116, 23);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.TextAlign = HorizontalAlignment.Center;
            // 
            // txtOrderType
            // 
            this.txtOrderType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtOrderType.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtOrderType.ForeColor = Color.SteelBlue;
            this.txtOrderType.Location = new Point(439, 141);
            this.txtOrderType.Name = "txtOrderType";
            this.txtOrderType.ReadOnly = true;
            this.txtOrderType.Size = new Size(116, 21);
            this.txtOrderType.TabIndex = 16;
            this.txtOrderType.TextAlign = HorizontalAlignment.Center;
            this.txtOrderType.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // txtOrderStatus
            // 
            this.txtOrderStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtOrderStatus.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtOrderStatus.ForeColor = Color.SteelBlue;
            this.txtOrderStatus.Location = new Point(439, 173);
            this.txtOrderStatus.Name = "txtOrderStatus";
            this.txtOrderStatus.ReadOnly = true;
            this.txtOrderStatus.Size = new Size(116, 23);
            this.txtOrderStatus.TabIndex = 17;
            this.txtOrderStatus.TextAlign = HorizontalAlignment.Center;
            this.txtOrderStatus.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtCustomerName.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtCustomerName.ForeColor = Color.SteelBlue;
            this.txtCustomerName.Location = new Point(658, 110);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new Size(167, 21);
            this.txtCustomerName.TabIndex = 18;
            this.txtCustomerName.TextAlign = HorizontalAlignment.Center;
            this.txtCustomerName.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // txtTable
            // 
            this.txtTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtTable.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtTable.ForeColor = Color.SteelBlue;
            this.txtTable.Location = new Point(658, 143);
            this.txtTable.Name = "txtTable";
            this.txtTable.ReadOnly = true;
            this.txtTable.Size = new Size(106, 23);
            this.txtTable.TabIndex = 21;
            this.txtTable.TextAlign = HorizontalAlignment.Center;
            this.txtTable.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // lblTable
            // 
            this.lblTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblTable.AutoSize = true;
            this.lblTable.BackColor = Color.White;
            this.lblTable.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblTable.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblTable.Location = new Point(563, 143);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new Size(74, 17);
            this.lblTable.TabIndex = 20;
            this.lblTable.Text = "رقم الطاولة:";
            // 
            // txtWaiter
            // 
            this.txtWaiter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtWaiter.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtWaiter.ForeColor = Color.SteelBlue;
            this.txtWaiter.Location = new Point(658, 176);
            this.txtWaiter.Name = "txtWaiter";
            this.txtWaiter.ReadOnly = true;
            this.txtWaiter.Size = new Size(106, 23);
            this.txtWaiter.TabIndex = 24;
            this.txtWaiter.TextAlign = HorizontalAlignment.Center;
            this.txtWaiter.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // lblWaiter
            // 
            this.lblWaiter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.BackColor = Color.White;
            this.lblWaiter.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblWaiter.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblWaiter.Location = new Point(563, 175);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new Size(83, 17);
            this.lblWaiter.TabIndex = 23;
            this.lblWaiter.Text = "إسم المضيف:";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = Color.White;
            this.lblNote.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblNote.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblNote.Location = new Point(834, 116);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(53, 17);
            this.lblNote.TabIndex = 25;
            this.lblNote.Text = "ملاحظة:";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNote.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtNote.ForeColor = Color.SteelBlue;
            this.txtNote.Location = new Point(921, 116);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new Size(254, 50);
            this.txtNote.TabIndex = 26;
            this.txtNote.Click += new EventHandler(this.UpdateOrder_Click);
            // 
            // lblPaid
            // 
            this.lblPaid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblPaid.AutoSize = true;
            this.lblPaid.BackColor = Color.White;
            this.lblPaid.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblPaid.ForeColor = Color.FromArgb(14, 68, 102);
            this.lblPaid.Location = new Point(834, 176);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new Size(49, 17);
            this.lblPaid.TabIndex = 27;
            this.lblPaid.Text = "مدفوع:";
            // 
            // txtPaid
            // 
            this.txtPaid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtPaid.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            this.txtPaid.ForeColor = Color.White;
            this.txtPaid.Location = new Point(921, 176);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.Size = new Size(106, 23);
            this.txtPaid.TabIndex = 28;
            this.txtPaid.TextAlign = HorizontalAlignment.Center;
            // 
            // POS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1276, 656);
            this.Controls.Add(this.txtPaid);
            this.Controls.Add(this.lblPaid);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtWaiter);
            this.Controls.Add(this.lblWaiter);
            this.Controls.Add(this.txtTable);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.txtOrderStatus);
            this.Controls.Add(this.txtOrderType);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.lblOrderType);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.lblOrderStatus);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.CategoryPanel);
            this.Controls.Add(this.dgvSoldItems);
            this.Controls.Add(this.ProductPanel);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.ForeColor = Color.FromArgb(14, 68, 102);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "POS";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "شاشة المبيعات";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.POS_FormClosing);
            this.Load += new EventHandler(this.POS_Load);
            this.KeyDown += new KeyEventHandler(this.POS_KeyDown);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            this.CategoryPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoldItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel HeaderPanel;
        private Panel FooterPanel;
        private PictureBox pictureBox1;
        private Label lblHeaderTitle;
        private Button btnKitchenList;
        private Button btnClose;
        private FlowLayoutPanel CategoryPanel;
        private FlowLayoutPanel ProductPanel;
        private DataGridView dgvSoldItems;
        private TextBox txtSearch;
        private Button btnClearSearch;
        private Label lblTotal;
        private Label lblOrderTotal;
        private Label lblTable;
        private Label lblWaiter;
        private Button btnAll;
        private Button btnCheckout;
        private Button btnTemp;
        private Button btnToKitchen;
        private Button btnNewOrder;
        private Label lblDiscount;
        private Label lblOrderDiscount;
        private Label lblOrderType;
        private Label lblCustomerName;
        private TextBox txtSerialNo;
        private TextBox txtOrderType;
        private TextBox txtOrderStatus;
        private TextBox txtCustomerName;
        private TextBox txtTable;
        private Label lblOrderStatus;
        private Label lblOrderNo;
        private TextBox txtWaiter;
        private Button btnOnHoldList;
        private Label lblNote;
        private TextBox txtNote;
        private Button btnHistoryList;
        private Button btnActiveList;
        private Label lblPaid;
        private TextBox txtPaid;
        private Button btnPrintPaymentReceipt;
        private Button btnPrintPrepaymentReceipt;
        private Button btnPrintKitchenReceipt;
        private Button btnCancel;
    }
}
