namespace PeldeRo.Reports
{
    partial class TillClosuresReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvResults = new DataGridView();
            clID = new DataGridViewTextBoxColumn();
            clStartTime = new DataGridViewTextBoxColumn();
            clEndTime = new DataGridViewTextBoxColumn();
            clUserName = new DataGridViewTextBoxColumn();
            clAmount = new DataGridViewTextBoxColumn();
            clClosed = new DataGridViewTextBoxColumn();
            clClose = new DataGridViewButtonColumn();
            pnlHeader = new Panel();
            cbUsers = new ComboBox();
            label3 = new Label();
            label2 = new Label();
            dtpEnd = new DateTimePicker();
            label1 = new Label();
            obGenerateReport = new UIComponents.OniButton();
            dtpStart = new DateTimePicker();
            pnlFooter = new Panel();
            btnClose = new UIComponents.OniButton();
            ((System.ComponentModel.ISupportInitialize)dgvResults).BeginInit();
            pnlHeader.SuspendLayout();
            pnlFooter.SuspendLayout();
            SuspendLayout();
            // 
            // dgvResults
            // 
            dgvResults.AllowUserToAddRows = false;
            dgvResults.AllowUserToDeleteRows = false;
            dgvResults.AllowUserToResizeRows = false;
            dgvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResults.Columns.AddRange(new DataGridViewColumn[] { clID, clStartTime, clEndTime, clUserName, clAmount, clClosed, clClose });
            dgvResults.Location = new Point(0, 98);
            dgvResults.Name = "dgvResults";
            dgvResults.ReadOnly = true;
            dgvResults.RowHeadersVisible = false;
            dgvResults.Size = new Size(935, 442);
            dgvResults.TabIndex = 0;
            dgvResults.CellClick += dgvResults_CellClick;
            // 
            // clID
            // 
            clID.HeaderText = "ID";
            clID.Name = "clID";
            clID.ReadOnly = true;
            clID.Visible = false;
            // 
            // clStartTime
            // 
            clStartTime.HeaderText = "وقت فتح الصندوق";
            clStartTime.Name = "clStartTime";
            clStartTime.ReadOnly = true;
            // 
            // clEndTime
            // 
            clEndTime.HeaderText = "وقت إغلاق الصندوق";
            clEndTime.Name = "clEndTime";
            clEndTime.ReadOnly = true;
            // 
            // clUserName
            // 
            clUserName.HeaderText = "إسم المستخدم";
            clUserName.Name = "clUserName";
            clUserName.ReadOnly = true;
            // 
            // clAmount
            // 
            clAmount.HeaderText = "المبلغ";
            clAmount.Name = "clAmount";
            clAmount.ReadOnly = true;
            // 
            // clClosed
            // 
            clClosed.HeaderText = "مغلق";
            clClosed.Name = "clClosed";
            clClosed.ReadOnly = true;
            // 
            // clClose
            // 
            clClose.HeaderText = "إغلاق الصندوق";
            clClose.Name = "clClose";
            clClose.ReadOnly = true;
            clClose.Text = "أغلق";
            clClose.UseColumnTextForButtonValue = true;
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(cbUsers);
            pnlHeader.Controls.Add(label3);
            pnlHeader.Controls.Add(label2);
            pnlHeader.Controls.Add(dtpEnd);
            pnlHeader.Controls.Add(label1);
            pnlHeader.Controls.Add(obGenerateReport);
            pnlHeader.Controls.Add(dtpStart);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(935, 92);
            pnlHeader.TabIndex = 1;
            // 
            // cbUsers
            // 
            cbUsers.FormattingEnabled = true;
            cbUsers.Location = new Point(610, 56);
            cbUsers.Name = "cbUsers";
            cbUsers.Size = new Size(200, 23);
            cbUsers.TabIndex = 9;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(825, 58);
            label3.Name = "label3";
            label3.Size = new Size(72, 15);
            label3.TabIndex = 8;
            label3.Text = "إسم الموظف";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(566, 22);
            label2.Name = "label2";
            label2.Size = new Size(24, 15);
            label2.TabIndex = 6;
            label2.Text = "إلى";
            // 
            // dtpEnd
            // 
            dtpEnd.Format = DateTimePickerFormat.Short;
            dtpEnd.Location = new Point(335, 16);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new Size(200, 23);
            dtpEnd.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(875, 24);
            label1.Name = "label1";
            label1.Size = new Size(22, 15);
            label1.TabIndex = 3;
            label1.Text = "من";
            // 
            // obGenerateReport
            // 
            obGenerateReport.BackColor = Color.SlateBlue;
            obGenerateReport.BackgroundColor = Color.SlateBlue;
            obGenerateReport.BorderColor = Color.PaleVioletRed;
            obGenerateReport.BorderRadius = 5;
            obGenerateReport.BorderSize = 0;
            obGenerateReport.Cursor = Cursors.Hand;
            obGenerateReport.FlatAppearance.BorderSize = 0;
            obGenerateReport.FlatStyle = FlatStyle.Flat;
            obGenerateReport.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            obGenerateReport.ForeColor = Color.White;
            obGenerateReport.Location = new Point(39, 22);
            obGenerateReport.Name = "obGenerateReport";
            obGenerateReport.Size = new Size(150, 40);
            obGenerateReport.TabIndex = 5;
            obGenerateReport.Text = "إنشاء التقرير";
            obGenerateReport.TextColor = Color.White;
            obGenerateReport.UseVisualStyleBackColor = false;
            obGenerateReport.Click += obGenerateReport_Click;
            // 
            // dtpStart
            // 
            dtpStart.Format = DateTimePickerFormat.Short;
            dtpStart.Location = new Point(610, 16);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new Size(200, 23);
            dtpStart.TabIndex = 4;
            // 
            // pnlFooter
            // 
            pnlFooter.Controls.Add(btnClose);
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Location = new Point(0, 448);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(935, 92);
            pnlFooter.TabIndex = 2;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.Red;
            btnClose.BackgroundColor = Color.Red;
            btnClose.BorderColor = Color.PaleVioletRed;
            btnClose.BorderRadius = 0;
            btnClose.BorderSize = 0;
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(392, 26);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(150, 40);
            btnClose.TabIndex = 6;
            btnClose.Text = "إغلاق";
            btnClose.TextColor = Color.White;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // TillClosuresReport
            // 
            AcceptButton = obGenerateReport;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(935, 540);
            Controls.Add(pnlFooter);
            Controls.Add(pnlHeader);
            Controls.Add(dgvResults);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "TillClosuresReport";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تقرير العهدة وإغلاقات الصندوق";
            Load += TillClosuresReport_Load;
            ((System.ComponentModel.ISupportInitialize)dgvResults).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Collections.Generic.List<Models.TillClosure> Records = new System.Collections.Generic.List<Models.TillClosure>();
        private System.Collections.Generic.List<Models.User> Users;
        private DataGridView dgvResults;
        private Panel pnlHeader;
        private UIComponents.OniButton obGenerateReport;
        private DateTimePicker dtpStart;
        private Panel pnlFooter;
        private Label label1;
        private ComboBox cbUsers;
        private Label label3;
        private Label label2;
        private DateTimePicker dtpEnd;
        private UIComponents.OniButton btnClose;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewTextBoxColumn clStartTime;
        private DataGridViewTextBoxColumn clEndTime;
        private DataGridViewTextBoxColumn clUserName;
        private DataGridViewTextBoxColumn clAmount;
        private DataGridViewTextBoxColumn clClosed;
        private DataGridViewButtonColumn clClose;
    }
}
