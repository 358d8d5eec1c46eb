/*
 * A dialog that edits the quantity and note on a copy of an order item. It returns OK with either
 * the edited copy or ToBeDeleted set, while Cancel changes neither.
 */
using PeldeRo.Models;

namespace PeldeRo.Screens
{
    public partial class UpdateOrderItem : Form
    {
        public OrderItem item;
        public bool ToBeDeleted { get; set; }

        public UpdateOrderItem(OrderItem orderItem)
        {
            InitializeComponent();
            // The dialog works on a new OrderItem, so the caller's item changes only if the caller
            // applies the result.
            item = new OrderItem { Product = orderItem.Product, Qty = orderItem.Qty, Note = orderItem.Note };
        }

        private void UpdateOrderItem_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
            lblHeader.Text = item.ProductName;
            // nudQty accepts 1 to 1000, so a Qty outside that range throws here.
            nudQty.Value = item.Qty;
            txtNote.Text = item.Note;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            item.Qty = (int)nudQty.Value;
            item.Note = txtNote.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ToBeDeleted = true;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
