using PeldeRo.UIComponents;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeRo.Reports
{
    partial class DailySalesReport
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


        private OniButton btnClose;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label1;
        private OniButton obGenerateReport;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn clID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewButtonColumn clView;
        private System.Windows.Forms.DataGridViewButtonColumn clCancelOrder;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            btnClose = new OniButton();
            pnlHeader = new System.Windows.Forms.Panel();
            cbType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dtpEnd = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            obGenerateReport = new OniButton();
            dtpStart = new System.Windows.Forms.DateTimePicker();
            dgvResults = new System.Windows.Forms.DataGridView();
            clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clView = new System.Windows.Forms.DataGridViewButtonColumn();
            clCancelOrder = new System.Windows.Forms.DataGridViewButtonColumn();
            pnlFooter = new System.Windows.Forms.Panel();
            txtTotal = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvResults).BeginInit();
            pnlFooter.SuspendLayout();
            SuspendLayout();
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
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(391, 48);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(150, 40);
            btnClose.TabIndex = 0;
            btnClose.Text = "إغلاق";
            btnClose.TextColor = Color.White;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(cbType);
            pnlHeader.Controls.Add(label4);
            pnlHeader.Controls.Add(label2);
            pnlHeader.Controls.Add(dtpEnd);
            pnlHeader.Controls.Add(label1);
            pnlHeader.Controls.Add(obGenerateReport);
            pnlHeader.Controls.Add(dtpStart);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(935, 92);
            pnlHeader.TabIndex = 0;
            // 
            // cbType
            // 
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.FormattingEnabled = true;
            cbType.Items.AddRange(new object[] { "", "توصيل", "طلب داخل المطعم", "حضور لإستلام", "صالة الطعام" });
            cbType.Location = new Point(595, 59);
            cbType.Name = "cbType";
            cbType.Size = new Size(200, 23);
            cbType.TabIndex = 15;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = SystemColors.Control;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(820, 60);
            label4.Name = "label4";
            label4.Size = new Size(62, 15);
            label4.TabIndex = 14;
            label4.Text = "نوع الطلب:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(551, 28);
            label2.Name = "label2";
            label2.Size = new Size(24, 15);
            label2.TabIndex = 2;
            label2.Text = "إلى";
            // 
            // dtpEnd
            // 
            dtpEnd.CalendarFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpEnd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new Point(320, 22);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.RightToLeftLayout = true;
            dtpEnd.Size = new Size(200, 23);
            dtpEnd.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(860, 30);
            label1.Name = "label1";
            label1.Size = new Size(22, 15);
            label1.TabIndex = 0;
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
            obGenerateReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            obGenerateReport.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            obGenerateReport.ForeColor = Color.White;
            obGenerateReport.Location = new Point(39, 22);
            obGenerateReport.Name = "obGenerateReport";
            obGenerateReport.Size = new Size(150, 40);
            obGenerateReport.TabIndex = 4;
            obGenerateReport.Text = "إنشاء التقرير";
            obGenerateReport.TextColor = Color.White;
            obGenerateReport.UseVisualStyleBackColor = false;
            obGenerateReport.Click += obGenerateReport_Click;
            // 
            // dtpStart
            // 
            dtpStart.CalendarFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpStart.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new Point(595, 22);
            dtpStart.Name = "dtpStart";
            dtpStart.RightToLeftLayout = true;
            dtpStart.Size = new Size(200, 23);
            dtpStart.TabIndex = 1;
            // 
            // dgvResults
            // 
            dgvResults.AllowUserToAddRows = false;
            dgvResults.AllowUserToDeleteRows = false;
            dgvResults.AllowUserToResizeRows = false;
            dgvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dgvResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvResults.Columns.AddRange(new DataGridViewColumn[] { clID, clDateTime, clAmount, clType, clView, clCancelOrder });
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dgvResults.DefaultCellStyle = dataGridViewCellStyle6;
            dgvResults.Location = new Point(3, 95);
            dgvResults.Name = "dgvResults";
            dgvResults.ReadOnly = true;
            dgvResults.RowHeadersVisible = false;
            dgvResults.Size = new Size(932, 373);
            dgvResults.TabIndex = 1;
            dgvResults.CellClick += dgvResults_CellClick;
            // 
            // clID
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clID.DefaultCellStyle = dataGridViewCellStyle7;
            clID.HeaderText = "ID";
            clID.Name = "clID";
            clID.ReadOnly = true;
            clID.Visible = false;
            // 
            // clDateTime
            // 
            clDateTime.FillWeight = 200F;
            clDateTime.HeaderText = "التاريخ";
            clDateTime.Name = "clDateTime";
            clDateTime.ReadOnly = true;
            // 
            // clAmount
            // 
            clAmount.HeaderText = "المبلغ";
            clAmount.Name = "clAmount";
            clAmount.ReadOnly = true;
            // 
            // clType
            // 
            clType.HeaderText = "نوع الطلب";
            clType.Name = "clType";
            clType.ReadOnly = true;
            // 
            // clView
            // 
            clView.HeaderText = "التفاصيل";
            clView.Name = "clView";
            clView.ReadOnly = true;
            clView.Text = "عرض التفاصيل";
            clView.UseColumnTextForButtonValue = true;
            // 
            // clCancelOrder
            // 
            clCancelOrder.HeaderText = "الغاء الطلب";
            clCancelOrder.Name = "clCancelOrder";
            clCancelOrder.ReadOnly = true;
            clCancelOrder.Text = "الغاء الطلب";
            clCancelOrder.UseColumnTextForButtonValue = true;
            // 
            // pnlFooter
            // 
            pnlFooter.Controls.Add(txtTotal);
            pnlFooter.Controls.Add(label3);
            pnlFooter.Controls.Add(btnClose);
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Location = new Point(0, 466);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(935, 100);
            pnlFooter.TabIndex = 2;
            // 
            // txtTotal
            // 
            txtTotal.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            txtTotal.Location = new Point(742, 14);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(100, 25);
            txtTotal.TabIndex = 6;
            txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(869, 20);
            label3.Name = "label3";
            label3.Size = new Size(54, 17);
            label3.TabIndex = 5;
            label3.Text = "المجموع";
            // 
            // DailySalesReport
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(935, 566);
            Controls.Add(pnlHeader);
            Controls.Add(dgvResults);
            Controls.Add(pnlFooter);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "DailySalesReport";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تقرير المبيعات";
            Load += DailySalesReport_Load;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvResults).EndInit();
            pnlFooter.ResumeLayout(false);
            pnlFooter.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
