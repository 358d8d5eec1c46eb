/*
 * Windows Forms dialog that lists closed orders added within a date range, narrows them with
 * in-memory filters, shows the items of a clicked order, and hands an order back to its caller for
 * editing or deletion. The load handler fills the filter lists, then LoadOrders queries the
 * database into the DoneOrders cache and FilterOrders rebuilds the grid from that cache. Filter
 * controls only re-run FilterOrders, while Refresh and Clear Filters query again, so LoadOrders
 * must run before FilterOrders for new dates to take effect. The caller reads SelectedOrder or
 * DeletedOrder once the dialog returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Services;
using Microsoft.EntityFrameworkCore;

namespace PeldeRo.Screens;

public class ClosedOrdersView : Form
{
    private Panel pnlHeader;
    private Button btnClose;
    private Label lblHeader;
    private PictureBox pictureBox1;
    private DataGridView dgvOrders;
    private DataGridViewTextBoxColumn clID;
    private DataGridViewTextBoxColumn clDate;
    private DataGridViewTextBoxColumn clSN;
    private DataGridViewTextBoxColumn clTable;
    private DataGridViewTextBoxColumn clWaiter;
    private DataGridViewTextBoxColumn clCustomer;
    private DataGridViewTextBoxColumn clType;
    private DataGridViewTextBoxColumn clStatus;
    private DataGridViewTextBoxColumn clTotal;
    private DataGridViewTextBoxColumn clNotes;
    private DataGridViewTextBoxColumn clAddedBy;
    private DataGridViewImageColumn clEdit;
    private DataGridViewImageColumn clDelete;
    private TextBox txtSearchNotes;
    private DateTimePicker dtpStart;
    private Label label1;
    private Label إلى;
    private DateTimePicker dtpEnd;
    private Button btnRefresh;
    private ComboBox cbType;
    private Label label2;
    private Label label3;
    private ComboBox cbStatus;
    private Label label4;
    private ComboBox cbStaff;
    private Button btnClearFilters;
    private Label lblUser;
    private ComboBox cbUser;
    private DataGridView dgvOrderItems;
    private DataGridViewTextBoxColumn clName;
    private DataGridViewTextBoxColumn clQty;
    private DataGridViewTextBoxColumn clPrice;
    private DataGridViewTextBoxColumn clDiscount;
    private DataGridViewTextBoxColumn clAmount;
    private Label lblDetails;

    /// <summary>
    /// Set when the edit icon of a row is clicked; the dialog then closes with DialogResult.OK.
    /// </summary>
    public Order? SelectedOrder { get; set; }
    /// <summary>
    /// Set after the user confirms deletion and the order's status has been changed to "Deleted";
    /// the dialog then closes with DialogResult.OK.
    /// </summary>
    public Order? DeletedOrder { get; set; }

    /// <summary>
    /// Cache of the last database query; every filter works on this list, so changing a filter does
    /// not query the database.
    /// </summary>
    private List<Order> DoneOrders = new List<Order>();
    private List<Employee> staff = new List<Employee>();
    private List<User> users = new List<User>();

    private System.ComponentModel.IContainer components = null;

    public ClosedOrdersView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Rebuilds the orders grid from scratch, applying each active filter in turn so that they
    /// combine with AND. A SelectedIndex of -1 means that filter is off. With an empty cache the
    /// grid is just cleared.
    /// </summary>
    private void FilterOrders()
    {
        dgvOrders.Rows.Clear();
        if (DoneOrders.Count > 0)
        {
            var orders = new List<Order>();
            orders.AddRange(DoneOrders);

            // The notes search is a case-insensitive substring match on trimmed text: "  Extra "
            // becomes "extra" and matches the note "No extra cheese". Orders with no note are
            // dropped whenever search text is present.
            if (txtSearchNotes.Text.Trim().Length > 0)
            {
                var text = txtSearchNotes.Text.Trim().ToLower();
                orders = orders.Where(o => !String.IsNullOrEmpty(o.Note)
                                && o.Note.ToLower().Contains(text)).ToList();
            }

            // Compares against the item's English Value, not the localized Text shown in the list.
            if (cbStatus.SelectedIndex != -1)
                orders = orders.Where(o => o.Status ==
                (cbStatus.SelectedItem as ComboboxItem)!.Value.ToString()).ToList();

            if (cbType.SelectedIndex != -1)
                orders = orders.Where(o => o.OrderType ==
                (cbType.SelectedItem as ComboboxItem)!.Value.ToString()).ToList();

            // Orders without a waiter have a null Id, so they never match a selected employee.
            if (cbStaff.SelectedIndex != -1)
                orders = orders.Where(o => o.Waiter?.Id ==
                    (cbStaff.SelectedItem as Employee)?.Id).ToList();

            // Matches the stored AddedBy string against the selected user's Name, not its Id.
            if (cbUser.SelectedIndex != -1)
                orders = orders.Where(o => o.AddedBy ==
                    (cbUser.SelectedItem as User)?.Name).ToList();

            for (int i = 0; i < orders.Count; i++)
            {
                // Cell order must follow the grid's column order. The hidden ID in the first cell
                // is what dgvOrders_CellClick parses to find the order again.
                dgvOrders.Rows.Add(new object[]
                {
                    orders[i].Id,
                    orders[i].AddedOn.ToString("yyyy-MM-dd HH:mm:ss"),
                    orders[i].SerialNo,
                    orders[i].Table?.Name,
                    orders[i].Waiter?.Name,
                    orders[i].Customer?.Name,
                    HelpersService.GetLocalizedOrderTypeName(orders[i].OrderType),
                    HelpersService.GetLocalizedStatusName(orders[i].Status),
                    orders[i].Total.ToString("N2"),
                    orders[i].Note,
                    orders[i].AddedBy
                });
            }
        }
    }

    private void LoadOrders() 
    {
        using ApplicationDbContext db = new ApplicationDbContext();
        // The Include calls load items, products, waiter, table and customer now, because the
        // context is disposed when the method returns and the grids read those properties later.
        // The start bound is exclusive. The end bound is dtpEnd plus one day minus one second, so
        // a midnight end date covers that whole day up to 23:59:59.
        DoneOrders = db.Orders
                .Include(o => o.OrderItems)
                .ThenInclude(oi => oi.Product)
                .Include(o => o.Waiter)
                .Include(o => o.Table)
                .Include(o => o.Customer)
                .Where(o => o.Status == "Closed"
                && o.AddedOn > dtpStart.Value && o.AddedOn < dtpEnd.Value.AddDays(1).AddSeconds(-1)).ToList();
    }
    private void ClosedOrdersView_Load(object sender, EventArgs e)
    {
        pnlHeader.BackColor = Program.PrimaryColor;
        // Defaults the range to yesterday through today. Both values are at midnight, which the
        // end-bound arithmetic in LoadOrders relies on.
        dtpStart.Value = DateTime.Today.AddDays(-1);
        dtpEnd.Value = DateTime.Today;

        // Each item keeps the stored status key in Value and the localized name in Text.
        cbStatus.Items.Add(new ComboboxItem
        {
            Value = "Cancelled",
            Text = HelpersService.GetLocalizedStatusName("Cancelled")
        });
        cbStatus.Items.Add(new ComboboxItem
        {
            Value = "Deleted",
            Text = HelpersService.GetLocalizedStatusName("Deleted")
        });
        cbStatus.Items.Add(new ComboboxItem
        {
            Value = "Closed",
            Text = HelpersService.GetLocalizedStatusName("Closed")
        });

        cbType.Items.Add(new ComboboxItem()
        {
            Value = "Delivery",
            Text = HelpersService.GetLocalizedOrderTypeName("Delivery")
        });
        cbType.Items.Add(new ComboboxItem()
        {
            Value = "DineIn",
            Text = HelpersService.GetLocalizedOrderTypeName("DineIn")
        });
        cbType.Items.Add(new ComboboxItem()
        {
            Value = "PickUp",
            Text = HelpersService.GetLocalizedOrderTypeName("PickUp")
        });
        cbType.Items.Add(new ComboboxItem()
        {
            Value = "TakeAway",
            Text = HelpersService.GetLocalizedOrderTypeName("TakeAway")
        });

        // Binding a DataSource selects the first item, which would turn on the staff and user
        // filters.
        using (ApplicationDbContext db = new ApplicationDbContext())
        {
            cbStaff.DataSource = db.Employees.ToList();
            cbStaff.ValueMember = "Id";
            cbStaff.DisplayMember = "Name";

            cbUser.DataSource = db.Users.ToList();
            cbUser.ValueMember = "Id";
            cbUser.DisplayMember = "Name";
        }

        // The selections are reset to -1 so every filter starts off. The change events this fires
        // run FilterOrders on the still-empty cache, which only clears the grid.
        cbStaff.SelectedIndex = cbUser.SelectedIndex = -1;
        cbStatus.SelectedIndex = -1;
        cbType.SelectedIndex = -1;

        LoadOrders();
        FilterOrders();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // btnClose is also the form's CancelButton, so Escape closes the dialog the same way.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Clicks on the header row (RowIndex -1) are ignored. Edit and delete icons resolve the row's
    /// order from the cache through the hidden ID column. Any other cell fills the lower grid with
    /// that order's items.
    /// </summary>
    private void dgvOrders_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
            return;

        if (e.ColumnIndex == clEdit.Index || e.ColumnIndex == clDelete.Index)
        {
            using ApplicationDbContext db = new ApplicationDbContext();
            var order = DoneOrders.FirstOrDefault
                (x => x.Id == int.Parse(dgvOrders[clID.Index, e.RowIndex].Value.ToString()!));

            if (e.ColumnIndex == clEdit.Index)
            {
                SelectedOrder = order;
                DialogResult = DialogResult.OK;
            }

            if (e.ColumnIndex == clDelete.Index)
            {
                // Deletion happens only after the user answers Yes to the confirmation prompt.
                // Otherwise the dialog stays open.
                if (DialogResult.Yes == MessageBox.Show
                    ("هل انت متأكد من حذف هذا الطلب", "", MessageBoxButtons.YesNo))
                {
                    order.UpdateStatus("Deleted");
                    DeletedOrder = order;
                    DialogResult = DialogResult.OK;
                }
            }
        }
        else
        {
            Order? order = DoneOrders.FirstOrDefault
                (x => x.Id == int.Parse(dgvOrders[clID.Index, e.RowIndex].Value.ToString()!));
            // If no cached order matches, the items grid keeps whatever it showed before.
            if (order == null)
                return;
            dgvOrderItems.Rows.Clear();

            foreach (var item in order.OrderItems)
            {
                dgvOrderItems.Rows.Add(new object[]
                {
                    item.ProductName,
                    item.Qty.ToString("N2"),
                    item.Price.ToString("N2"),
                    item.Discount.ToString("N2"),
                    item.Amount.ToString("N2")
                });
            }

        }
    }

    /// <summary>
    /// Queries again with the current dates and then reapplies the filters. The date pickers have
    /// no change handler, so this is how a new range takes effect.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        LoadOrders();
        FilterOrders();
    }

    private void btnClearFilters_Click(object sender, EventArgs e)
    {
        txtSearchNotes.Text = "";
        // Each reset and the text clear above fire change events that each run FilterOrders,
        // before the fresh query is loaded and filtered once more.
        cbStaff.SelectedIndex = cbUser.SelectedIndex = cbType.SelectedIndex =
            cbStatus.SelectedIndex = -1;
        LoadOrders();
        FilterOrders();
    }

    private void txtSearchNotes_TextChanged(object sender, EventArgs e)
    {
        FilterOrders(); 
    }

    private void cbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        FilterOrders(); 
    }

    private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        FilterOrders(); 
    }

    private void cbStaff_SelectedIndexChanged(object sender, EventArgs e)
    {
        FilterOrders(); 
    }

    private void cbUser_SelectedIndexChanged(object sender, EventArgs e)
    {
        FilterOrders(); 
    }

    /// <summary>
    /// Selects all the text on focus, so typing replaces the previous search instead of appending
    /// to it.
    /// </summary>
    private void txtSearchNotes_Enter(object sender, EventArgs e)
    {
       txtSearchNotes.Select(0, txtSearchNotes.Text.ToString().Length);
    }

    private void txtSearchNotes_Click(object sender, EventArgs e)
    {
	        txtSearchNotes.Select(0, txtSearchNotes.Text.ToString().Length);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the right-to-left layout. The column order passed to AddRange fixes the order of the
    /// cell arrays in FilterOrders and in the items display.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle ordersHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle itemsHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle itemsCellStyle = new DataGridViewCellStyle();
        pnlHeader = new Panel();
        btnClose = new Button();
        lblHeader = new Label();
        pictureBox1 = new PictureBox();
        dgvOrders = new DataGridView();
        clID = new DataGridViewTextBoxColumn();
        clDate = new DataGridViewTextBoxColumn();
        clSN = new DataGridViewTextBoxColumn();
        clTable = new DataGridViewTextBoxColumn();
        clWaiter = new DataGridViewTextBoxColumn();
        clCustomer = new DataGridViewTextBoxColumn();
        clType = new DataGridViewTextBoxColumn();
        clStatus = new DataGridViewTextBoxColumn();
        clTotal = new DataGridViewTextBoxColumn();
        clNotes = new DataGridViewTextBoxColumn();
        clAddedBy = new DataGridViewTextBoxColumn();
        clEdit = new DataGridViewImageColumn();
        clDelete = new DataGridViewImageColumn();
        txtSearchNotes = new TextBox();
        dtpStart = new DateTimePicker();
        label1 = new Label();
        إلى = new Label();
        dtpEnd = new DateTimePicker();
        btnRefresh = new Button();
        cbType = new ComboBox();
        label2 = new Label();
        label3 = new Label();
        cbStatus = new ComboBox();
        label4 = new Label();
        cbStaff = new ComboBox();
        btnClearFilters = new Button();
        lblUser = new Label();
        cbUser = new ComboBox();
        dgvOrderItems = new DataGridView();
        clName = new DataGridViewTextBoxColumn();
        clQty = new DataGridViewTextBoxColumn();
        clPrice = new DataGridViewTextBoxColumn();
        clDiscount = new DataGridViewTextBoxColumn();
        clAmount = new DataGridViewTextBoxColumn();
        lblDetails = new Label();
        pnlHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dgvOrders).BeginInit();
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
        pnlHeader.Location = new Point(5, 5);
        pnlHeader.Name = "pnlHeader";
        pnlHeader.Size = new Size(952, 91);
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
        lblHeader.Location = new Point(708, 39);
        lblHeader.Name = "lblHeader";
        lblHeader.Size = new Size(137, 25);
        lblHeader.TabIndex = 3;
        lblHeader.Text = "الطلبات المغلقة";
        // 
        // pictureBox1
        // 
        pictureBox1.Image = Properties.Resources.meal;
        pictureBox1.Location = new Point(864, 24);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(100, 50);
        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        pictureBox1.TabIndex = 2;
        pictureBox1.TabStop = false;
        // 
        // dgvOrders
        // 
        dgvOrders.AllowUserToAddRows = false;
        dgvOrders.AllowUserToDeleteRows = false;
        dgvOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgvOrders.BackgroundColor = Color.White;
        ordersHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        ordersHeaderStyle.BackColor = SystemColors.Control;
        ordersHeaderStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        ordersHeaderStyle.ForeColor = SystemColors.WindowText;
        ordersHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        ordersHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        ordersHeaderStyle.WrapMode = DataGridViewTriState.True;
        dgvOrders.ColumnHeadersDefaultCellStyle = ordersHeaderStyle;
        dgvOrders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvOrders.Columns.AddRange(new DataGridViewColumn[] { clID, clDate, clSN, clTable, clWaiter, clCustomer, clType, clStatus, clTotal, clNotes, clAddedBy, clEdit, clDelete });
        dgvOrders.Location = new Point(5, 226);
        dgvOrders.Name = "dgvOrders";
        dgvOrders.ReadOnly = true;
        dgvOrders.RowHeadersVisible = false;
        dgvOrders.RowTemplate.Height = 25;
        dgvOrders.Size = new Size(955, 178);
        dgvOrders.TabIndex = 4;
        dgvOrders.CellClick += dgvOrders_CellClick;
        // 
        // clID
        // 
        clID.HeaderText = "ID";
        clID.Name = "clID";
        clID.ReadOnly = true;
        clID.Visible = false;
        // 
        // clDate
        // 
        clDate.HeaderText = "التاريخ";
        clDate.Name = "clDate";
        clDate.ReadOnly = true;
        // 
        // clSN
        // 
        clSN.HeaderText = "رقم الطلب";
        clSN.Name = "clSN";
        clSN.ReadOnly = true;
        // 
        // clTable
        // 
        clTable.HeaderText = "الطاولة";
        clTable.Name = "clTable";
        clTable.ReadOnly = true;
        // 
        // clWaiter
        // 
        clWaiter.HeaderText = "المضيف";
        clWaiter.Name = "clWaiter";
        clWaiter.ReadOnly = true;
        // 
        // clCustomer
        // 
        clCustomer.HeaderText = "الزبون";
        clCustomer.Name = "clCustomer";
        clCustomer.ReadOnly = true;
        // 
        // clType
        // 
        clType.HeaderText = "نوع الطلب";
        clType.Name = "clType";
        clType.ReadOnly = true;
        // 
        // clStatus
        // 
        clStatus.HeaderText = "حالة الطلب";
        clStatus.Name = "clStatus";
        clStatus.ReadOnly = true;
        // 
        // clTotal
        // 
        clTotal.HeaderText = "المجموع";
        clTotal.Name = "clTotal";
        clTotal.ReadOnly = true;
        // 
        // clNotes
        // 
        clNotes.HeaderText = "ملاحظات";
        clNotes.Name = "clNotes";
        clNotes.ReadOnly = true;
        // 
        // clAddedBy
        // 
        clAddedBy.HeaderText = "المستخدم";
        clAddedBy.Name = "clAddedBy";
        clAddedBy.ReadOnly = true;
        // 
        // clEdit
        // 
        clEdit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        clEdit.FillWeight = 50F;
        clEdit.HeaderText = "";
        clEdit.Image = Properties.Resources.edit;
        clEdit.ImageLayout = DataGridViewImageCellLayout.Zoom;
        clEdit.MinimumWidth = 50;
        clEdit.Name = "clEdit";
        clEdit.ReadOnly = true;
        clEdit.Width = 64;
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
        clDelete.Width = 64;
        // 
        // txtSearchNotes
        // 
        txtSearchNotes.Location = new Point(66, 178);
        txtSearchNotes.Name = "txtSearchNotes";
        txtSearchNotes.Size = new Size(151, 23);
        txtSearchNotes.TabIndex = 5;
        txtSearchNotes.Click += txtSearchNotes_Click;
        txtSearchNotes.TextChanged += txtSearchNotes_TextChanged;
        txtSearchNotes.Enter += txtSearchNotes_Enter;
        // 
        // dtpStart
        // 
        dtpStart.CustomFormat = "yyyy-MM-dd";
        dtpStart.Format = DateTimePickerFormat.Custom;
        dtpStart.Location = new Point(66, 111);
        dtpStart.Name = "dtpStart";
        dtpStart.RightToLeftLayout = true;
        dtpStart.Size = new Size(112, 23);
        dtpStart.TabIndex = 6;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        label1.Location = new Point(17, 111);
        label1.Name = "label1";
        label1.Size = new Size(25, 17);
        label1.TabIndex = 7;
        label1.Text = "من";
        // 
        // إلى
        // 
        إلى.AutoSize = true;
        إلى.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        إلى.Location = new Point(234, 111);
        إلى.Name = "إلى";
        إلى.Size = new Size(26, 17);
        إلى.TabIndex = 9;
        إلى.Text = "الى";
        // 
        // dtpEnd
        // 
        dtpEnd.CustomFormat = "yyyy-MM-dd";
        dtpEnd.Format = DateTimePickerFormat.Custom;
        dtpEnd.Location = new Point(283, 111);
        dtpEnd.Name = "dtpEnd";
        dtpEnd.RightToLeftLayout = true;
        dtpEnd.Size = new Size(112, 23);
        dtpEnd.TabIndex = 8;
        // 
        // btnRefresh
        // 
        btnRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        btnRefresh.Location = new Point(455, 111);
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new Size(75, 23);
        btnRefresh.TabIndex = 11;
        btnRefresh.Text = "تحديث";
        btnRefresh.UseVisualStyleBackColor = true;
        btnRefresh.Click += btnRefresh_Click;
        // 
        // cbType
        // 
        cbType.DropDownStyle = ComboBoxStyle.DropDownList;
        cbType.FormattingEnabled = true;
        cbType.Location = new Point(260, 178);
        cbType.Name = "cbType";
        cbType.Size = new Size(112, 23);
        cbType.TabIndex = 12;
        cbType.SelectedIndexChanged += cbType_SelectedIndexChanged;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        label2.Location = new Point(260, 158);
        label2.Name = "label2";
        label2.Size = new Size(65, 17);
        label2.TabIndex = 13;
        label2.Text = "نوع الطلب";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        label3.Location = new Point(414, 158);
        label3.Name = "label3";
        label3.Size = new Size(68, 17);
        label3.TabIndex = 15;
        label3.Text = "حالة الطلب";
        // 
        // cbStatus
        // 
        cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
        cbStatus.FormattingEnabled = true;
        cbStatus.Location = new Point(414, 178);
        cbStatus.Name = "cbStatus";
        cbStatus.Size = new Size(112, 23);
        cbStatus.TabIndex = 14;
        cbStatus.SelectedIndexChanged += cbStatus_SelectedIndexChanged;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        label4.Location = new Point(562, 158);
        label4.Name = "label4";
        label4.Size = new Size(53, 17);
        label4.TabIndex = 17;
        label4.Text = "المضيف";
        // 
        // cbStaff
        // 
        cbStaff.DropDownStyle = ComboBoxStyle.DropDownList;
        cbStaff.FormattingEnabled = true;
        cbStaff.Location = new Point(562, 178);
        cbStaff.Name = "cbStaff";
        cbStaff.Size = new Size(112, 23);
        cbStaff.TabIndex = 16;
        cbStaff.SelectedIndexChanged += cbStaff_SelectedIndexChanged;
        // 
        // btnClearFilters
        // 
        btnClearFilters.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        btnClearFilters.Location = new Point(842, 177);
        btnClearFilters.Name = "btnClearFilters";
        btnClearFilters.Size = new Size(100, 23);
        btnClearFilters.TabIndex = 18;
        btnClearFilters.Text = "حذف الفلاتر";
        btnClearFilters.UseVisualStyleBackColor = true;
        btnClearFilters.Click += btnClearFilters_Click;
        // 
        // lblUser
        // 
        lblUser.AutoSize = true;
        lblUser.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        lblUser.Location = new Point(701, 158);
        lblUser.Name = "lblUser";
        lblUser.Size = new Size(61, 17);
        lblUser.TabIndex = 20;
        lblUser.Text = "المستخدم";
        // 
        // cbUser
        // 
        cbUser.DropDownStyle = ComboBoxStyle.DropDownList;
        cbUser.FormattingEnabled = true;
        cbUser.Location = new Point(701, 178);
        cbUser.Name = "cbUser";
        cbUser.Size = new Size(112, 23);
        cbUser.TabIndex = 19;
        cbUser.SelectedIndexChanged += cbUser_SelectedIndexChanged;
        // 
        // dgvOrderItems
        // 
        dgvOrderItems.AllowUserToAddRows = false;
        dgvOrderItems.AllowUserToDeleteRows = false;
        dgvOrderItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgvOrderItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgvOrderItems.BackgroundColor = Color.White;
        itemsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        itemsHeaderStyle.BackColor = SystemColors.Control;
        itemsHeaderStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        itemsHeaderStyle.ForeColor = SystemColors.WindowText;
        itemsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        itemsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        itemsHeaderStyle.WrapMode = DataGridViewTriState.True;
        dgvOrderItems.ColumnHeadersDefaultCellStyle = itemsHeaderStyle;
        dgvOrderItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvOrderItems.Columns.AddRange(new DataGridViewColumn[] { clName, clQty, clPrice, clDiscount, clAmount });
        itemsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        itemsCellStyle.BackColor = SystemColors.Window;
        itemsCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        itemsCellStyle.ForeColor = SystemColors.ControlText;
        itemsCellStyle.SelectionBackColor = SystemColors.Highlight;
        itemsCellStyle.SelectionForeColor = SystemColors.HighlightText;
        itemsCellStyle.WrapMode = DataGridViewTriState.False;
        dgvOrderItems.DefaultCellStyle = itemsCellStyle;
        dgvOrderItems.Location = new Point(5, 457);
        dgvOrderItems.Name = "dgvOrderItems";
        dgvOrderItems.ReadOnly = true;
        dgvOrderItems.RowHeadersVisible = false;
        dgvOrderItems.RowTemplate.Height = 25;
        dgvOrderItems.Size = new Size(955, 194);
        dgvOrderItems.TabIndex = 22;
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
        lblDetails.Location = new Point(381, 419);
        lblDetails.Name = "lblDetails";
        lblDetails.Size = new Size(183, 25);
        lblDetails.TabIndex = 21;
        lblDetails.Text = "تفاصيل الطلب المختار";
        // 
        // ClosedOrdersView
        // 
        AutoScaleMode = AutoScaleMode.None;
        CancelButton = btnClose;
        ClientSize = new Size(962, 659);
        Controls.Add(dgvOrderItems);
        Controls.Add(lblDetails);
        Controls.Add(lblUser);
        Controls.Add(cbUser);
        Controls.Add(btnClearFilters);
        Controls.Add(label4);
        Controls.Add(cbStaff);
        Controls.Add(label3);
        Controls.Add(cbStatus);
        Controls.Add(label2);
        Controls.Add(cbType);
        Controls.Add(btnRefresh);
        Controls.Add(إلى);
        Controls.Add(dtpEnd);
        Controls.Add(label1);
        Controls.Add(dtpStart);
        Controls.Add(txtSearchNotes);
        Controls.Add(dgvOrders);
        Controls.Add(pnlHeader);
        FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        Name = "ClosedOrdersView";
        Padding = new Padding(5);
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "HistroyOrdersView";
        TopMost = true;
        Load += ClosedOrdersView_Load;
        pnlHeader.ResumeLayout(false);
        pnlHeader.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgvOrders).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgvOrderItems).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
