/*
 * A point-of-sale form that loads active categories and products from the database and shows them
 * as clickable product tiles. Picking a tile adds it to the current order, which is held in the
 * `order` field. Every change to that order goes through SyncOrderWithScreen, which rebinds the
 * grid to order.OrderItems, mirrors the items to the second-screen POSOUT window when there is
 * one, refreshes the header fields and recomputes totals through GetTotal. Holding, sending to the
 * kitchen, checking out and cancelling go through Order.UpdateStatus, Order.Save or
 * blurred-background dialogs. After each of these the form puts a fresh order in place and calls
 * UpdateCounts to requery the per-status counts. POS_Load must run first, because it fills
 * Categories, products and cis, which the other methods read.
 */
using PeldeRo.Data;
using PeldeRo.Libs;
using PeldeRo.Models;
using PeldeRo.Services;
using PeldeRo.ViewModels;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.Drawing;

namespace PeldeRo.Screens
{
    public partial class POS : Form
    {
        /// <summary>
        /// Active categories with only their active products, loaded once in POS_Load; a category
        /// button finds its category here by matching its text against the category name.
        /// </summary>
        List<Category> Categories;
        /// <summary>
        /// Flat view-model list of every active product across all categories, used when a category
        /// button matches no category and when the form first fills the product panel.
        /// </summary>
        List<ViewModels.ProductVM> products = new List<ProductVM>();
        /// <summary>
        /// Header buttons whose Name contains "Top", collected in POS_Load so MarkButtonActive can
        /// highlight one of them and reset the rest.
        /// </summary>
        List<Button> topButtons = new List<Button>();
        /// <summary>
        /// Second-screen window, created only when more than one screen is attached; it stays null
        /// otherwise, which is why every call on it is null-conditional.
        /// </summary>
        POSOUT posOut = null;
        /// <summary>
        /// The order being edited; it is replaced wholesale after holding, sending to the kitchen,
        /// checkout, cancel, or picking an order from a list dialog.
        /// </summary>
        Order order;
        /// <summary>
        /// Wrapper over order.OrderItems, rebuilt on every sync because `order` may by then be a
        /// different object.
        /// </summary>
        BindingList<OrderItem> items;
        /// <summary>
        /// Maps an order-item property name to its Arabic header text and display position; grid
        /// columns without an entry here are hidden, and the same map is handed to POSOUT.
        /// </summary>
        Dictionary<string, ColumnInfo> cis;
        /// <summary>
        /// Value of the settings row named "printerName", or null when no such row exists.
        /// </summary>
        string printerName;

        /// <summary>
        /// The first three names are the ones CheckAndNotifyButtonsEnabled blocks while the till is
        /// closed; EditOrder is passed through.
        /// </summary>
        const string ButtonCheckout = "btnCheckout";
        const string ButtonTemp = "btnTemp";
        const string ButtonToKitchen = "btnToKitchen";
        const string EditOrder = "EditOrder";
        const string SelectItem = "SelectItem";

        /// <summary>
        /// Statuses that UpdateCounts counts as current orders; btnCancel_Click declares a local
        /// list of the same name without "Done", which shadows this field there.
        /// </summary>
        List<string> activeTypes = new () { "New", "Active", "OnHold", "InKitchen", "Done" };

        /// <summary>
        /// Refreshed by UpdateCounts and shown in the captions of the three list buttons.
        /// </summary>
        int OnholdCount;
        int InkitchenCount;
        int ActiveCount;

        public POS()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Pushes the till amount and the open-order count back to the home screen before
            // closing, so it reflects the orders changed here.
            Program.HomeScreen.txtTillAmount.Text = Program.Till.GetHomeTextAmount();
            Program.HomeScreen.txtOpenOrders.Text = Program.Till.GetOpenOrders().ToString();
            Close();
        }
        private void POS_Load(object sender, EventArgs e)
        {
            HeaderPanel.BackColor = FooterPanel.BackColor = Program.PrimaryColor;
            btnActiveList.BackColor = btnKitchenList.BackColor = btnHistoryList.BackColor = btnNewOrder.BackColor = btnCheckout.BackColor = Program.InactiveColor;
            // Starts with an empty order; the tile handler treats SerialNo 0 as "no order created
            // yet" and runs AddNewOrder first.
            order = new Order();
            using (ApplicationDbContext db = new ApplicationDbContext())
            {
                // Include brings every product of each category, so inactive products are removed
                // in memory on the next line; the context is disposed after this block, and the
                // rest of the form works on the loaded objects.
                Categories = db.Categories.Include(c => c.Products).Where(c => !c.Inactive).ToList();
                Categories.ForEach(c => c.Products.RemoveAll(p => p.Inactive));
                printerName = db.Settings.FirstOrDefault(x => x.Name == "printerName")?.Value;
            }
            var linkFont = new Font("Segoe UI", 10, FontStyle.Bold);
            // Each category gets a 160x40 button whose text is the category name;
            // CategoryButtonClicked relies on that text to find the category, so two categories
            // with the same name resolve to the first.
            if (Categories.Count > 0)
            {
                foreach (Category category in Categories)
                {
                    Button btn = new Button();
                    btn.BackColor = ColorTranslator.FromHtml("#0E4466");
                    btn.ForeColor = Color.White;
                    btn.Cursor = Cursors.Hand;
                    btn.Left = 0;
                    btn.Font = linkFont;
                    btn.Size = new Size(160, 40);
                    btn.Text = category.Name;
                    btn.Click += CategoryButtonClicked;
                    CategoryPanel.Controls.Add(btn);
                }
            }
            // Only the header's direct child controls are scanned, and a button qualifies by
            // having "Top" in its Name.
            foreach (var item in HeaderPanel.Controls)
                if (item is Button && ((Button)item).Name.Contains("Top"))
                    topButtons.Add((Button)item);

            // Flattens every category's products into view models that carry the category name, so
            // the tiles can show it.
            foreach (Category category in Categories)
            {
                foreach (var p in category.Products)
                    products.Add(new ProductVM()
                    {
                        Id = p.Id,
                        AddedOn = p.AddedOn,
                        CategoryId = p.CategoryId,
                        Price = p.Price,
                        Name = p.Name,
                        BarCode = p.BarCode,
                        Description = p.Description,
                        CategoryName = category.Name,
                        Image = p.Image,
                        UpdatedBy = p.UpdatedBy,
                        UpdatedOn = p.UpdatedOn,
                        HideFromKitchen = p.HideFromKitchen,
                    });
            }

            // Index becomes the column DisplayIndex in SyncOrderWithScreen: product name first,
            // then quantity, price, discount and amount.
            cis = new()
            {
                {"ProductName",new ColumnInfo(){Name= "ProductName",LocalizedName="الاسم",Index= 0 } },
                {"Qty",new ColumnInfo(){Name= "Qty",LocalizedName="العدد",Index= 1 } },
                {"Price",new ColumnInfo(){Name= "Price",LocalizedName="السعر",Index= 2 } },
                {"Discount",new ColumnInfo(){Name= "Discount",LocalizedName="خصم",Index= 3 } },
                {"Amount",new ColumnInfo(){Name= "Amount",LocalizedName="المجموع",Index= 4 } }
            };

            // With the till closed, the grid and the product tiles are disabled, so items can't be
            // added or edited; the header and list buttons stay usable.
            if (Program.Till.IsClosed)
                dgvSoldItems.Enabled = ProductPanel.Enabled = false;

            // With two or more screens, this form is maximized on the first screen and the POSOUT
            // display on the second; with one screen, posOut stays null.
            Screen[] screens = Screen.AllScreens;
            if (screens.Length > 1)
            {
                Location = screens[0].WorkingArea.Location;
                WindowState = FormWindowState.Maximized;

                posOut = new POSOUT(cis);
                posOut.Location = screens[1].WorkingArea.Location;
                posOut.WindowState = FormWindowState.Maximized;
                posOut.Show();
            }
            // Binds the empty order and sets the header fields before the tiles are built and the
            // list captions are filled.
            SyncOrderWithScreen();
            AddItems(products);
            UpdateCounts();
        }
        private void CategoryButtonClicked(object? sender, EventArgs e)
        {
            // Highlights the clicked button and resets every other category button, identifying
            // them by text rather than by reference.
            Button b = (Button)sender;
            b.BackColor = ColorTranslator.FromHtml("#1074B3");
            foreach (var item in CategoryPanel.Controls)
            {
                if (item is Button && ((Button)item).Text != b.Text)
                    ((Button)item).BackColor = ColorTranslator.FromHtml("#0E4466");

            }
            var category = Categories.FirstOrDefault(c => c.Name == b.Text);
            // A name that no longer matches any category falls back to showing all products.
            AddItems(category == null ? products : LoadCategoryProducts(category));
        }
        /// <summary>
        /// Builds view models for a single category with the same mapping POS_Load uses, taking
        /// CategoryName from the category passed in.
        /// </summary>
        List<ProductVM> LoadCategoryProducts(Category category)
        {
            return category.Products.Select(product => new ProductVM()
            {
                Id = product.Id,
                AddedOn = product.AddedOn,
                CategoryId = product.CategoryId,
                Price = product.Price,
                Name = product.Name,
                BarCode = product.BarCode,
                Description = product.Description,
                CategoryName = category.Name,
                Image = product.Image,
                UpdatedBy= product.UpdatedBy,
                UpdatedOn = product.UpdatedOn,
                HideFromKitchen = product.HideFromKitchen,
            }).ToList();
        }
        /// <summary>
        /// Disposes the old tiles and their images before clearing the panel, because
        /// Controls.Clear only removes controls, and a Bitmap built from a file keeps that file
        /// open until it is disposed.
        /// </summary>
        void AddItems(List<ProductVM> products)
        {
            foreach (var old in ProductPanel.Controls.Cast<ucProduct>().ToList())
            {
                old.PImage?.Dispose();
                old.Dispose();
            }
            ProductPanel.Controls.Clear();
            foreach (var product in products)
            {
                ucProduct item = new()
                {
                    PName = product.Name,
                    Id= product.Id,
                    PCategory = product.CategoryName,
                    PPrice = product.Price.ToString("N2"),
                    PImage = (!string.IsNullOrEmpty(product.Image) && File.Exists(product.Image) ? new Bitmap(product.Image) : null),
                };

                // Inside this handler, `products` is the method parameter, so a new item's Product
                // is looked up in the list the tiles were built from.
                item.onSelect += (object? ss, EventArgs ee) =>
                {
                    // AddNewOrder replaces `order` only when its dialog returns OK; if the dialog
                    // is cancelled or the till is closed, the item is still added to the current
                    // order.
                    if (order.SerialNo == 0)
                    {
                        AddNewOrder();
                    }
                    if (order?.Status == "Closed")
                    {
                        HelpersService.ShowToast(1, "لا يمكن تعديل الطلب المغلق", 3000);
                    }
                    else
                    {
                        var wdg = (ucProduct)ss;
                        // Matches on product Id, so picking the same tile again raises Qty instead
                        // of adding a row; for example, three taps give one row with Qty 3.
                        var productItem = order.OrderItems.FirstOrDefault(i => i.Product.Id == wdg.Id);
                        if (productItem == null)
                            order.OrderItems.Add(new OrderItem()
                            {
                                Product = products.FirstOrDefault(x => x.Id == wdg.Id),
                                Price = double.Parse(wdg.PPrice),
                                Qty = 1
                            });
                        else
                        {
                            productItem.Qty++;
                        }
                        SyncOrderWithScreen();
                    }
                };

                ProductPanel.Controls.Add(item);
            }
        }
        void SyncOrderWithScreen()
        {
            // BindingList wraps order.OrderItems rather than copying it, so items added to or
            // removed from order.OrderItems show up after this rebind.
            items = new BindingList<OrderItem>(order.OrderItems);
            var source = new BindingSource(items, null);
            dgvSoldItems.DataSource = source;

            // Columns generated from OrderItem properties that have no entry in cis are hidden;
            // the rest get their Arabic header text and a fixed position.
            for (int i = 0; i < dgvSoldItems.Columns.Count; i++)
            {
                if (!cis.Keys.Contains(dgvSoldItems.Columns[i].Name))
                    dgvSoldItems.Columns[i].Visible = false;
                else
                {
                    dgvSoldItems.Columns[i].HeaderText = cis[dgvSoldItems.Columns[i].Name].LocalizedName;
                    dgvSoldItems.Columns[i].DisplayIndex = cis[dgvSoldItems.Columns[i].Name].Index;
                }
            }
            posOut?.UpdateList(order.OrderItems);
            txtSerialNo.Text = order.SerialNo.ToString();
            txtOrderStatus.Text = HelpersService.GetLocalizedStatusName(order.Status);
            txtOrderType.Text = HelpersService.GetLocalizedOrderTypeName(order.OrderType);
            txtCustomerName.Text = order.Customer?.Name;
            txtTable.Text = order.Table?.Name;
            txtWaiter.Text = order.Waiter?.Name;
            txtNote.Text = order.Note;
            // The paid flag is shown as yes/no text on a green or red background.
            txtPaid.Text = order.Paid ? "نعم" : "لا";
            txtPaid.BackColor = order.Paid ? Color.Green : Color.Red;
            GetTotal();
        }

        /// <summary>
        /// Compares by Text, so the highlight follows whichever top button has the same caption as
        /// the one clicked.
        /// </summary>
        void MarkButtonActive(Button button)
        {
            foreach (var item in topButtons)
            {
                if (button.Text == item.Text)
                    item.BackColor = Program.ActiveColor;
                else
                    item.BackColor = Program.InactiveColor;
            }

        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Case-insensitive substring filter that hides non-matching tiles without rebuilding
            // the panel.
            foreach (var item in ProductPanel.Controls)
            {
                var p = (ucProduct)item;
                p.Visible = p.PName.ToLower().Contains(txtSearch.Text.ToLower());
            }
        }
        /// <summary>
        /// Writes the sums back onto the order as well as to the labels; for example, items with
        /// Amount 10 and 15.5 and Discount 0 and 2 give a Total of 25.50 and a Discount of 2.00.
        /// </summary>
        void GetTotal()
        {
            double orderTotal;
            order.Total = orderTotal = order.OrderItems.Sum(oi => oi.Amount);
            double orderDiscount = order.Discount = order.OrderItems.Sum(oi => oi.Discount);
            lblTotal.Text = orderTotal == 0 ? "0.00" : orderTotal.ToString("N2");
            lblDiscount.Text = orderDiscount == 0 ? "0.00" : orderDiscount.ToString("N2");

        }


        /// <summary>
        /// Same flow as InHoldListClick, but it also highlights the clicked top button.
        /// </summary>
        private void btnTopHold_Click(object sender, EventArgs e)
        {
            MarkButtonActive((Button)sender);
            OnHold ss = new OnHold();
            DialogResult result = HelpersService.ShowWithBluredBackground(ss);
            if (DialogResult.OK == result)
            {
                if (ss.SelectedOrder != null)
                {
                    order = ss.SelectedOrder;
                    SyncOrderWithScreen();
                }
                // This check runs after the selection check, so when any order was deleted in the
                // dialog, a fresh Order(true) replaces even an order that was just selected.
                if (ss.DeletedOrders.Count > 0)
                {
                    order = new(true);
                    SyncOrderWithScreen();
                }

            }
        }

        private void btnTopBillList_Click(object sender, EventArgs e)
        {
            InKitchenListClick();
        }

        /// <summary>
        /// Starts a new Delivery order: the table and waiter labels are hidden, and the grid rows
        /// and the total label are reset.
        /// </summary>
        private void btnTopDelivery_Click(object sender, EventArgs e)
        {
            MarkButtonActive((Button)sender);
            lblTable.Visible = lblWaiter.Visible = false;
            dgvSoldItems.Rows.Clear();
            lblTotal.Text = "0.00";
            order = new Order();
            order.OrderType = "Delivery";
        }

        private void btnTopTakeAway_Click(object sender, EventArgs e)
        {
            MarkButtonActive((Button)sender);
            lblTable.Visible = lblWaiter.Visible = false;
            dgvSoldItems.Rows.Clear();
            lblTotal.Text = "0.00";

            order = new Order();
            order.OrderType = "TakeAway";
        }

        private void btnTopDineIn_Click(object sender, EventArgs e)
        {
            MarkButtonActive((Button)sender);
            dgvSoldItems.Rows.Clear();
            lblTable.Visible = lblWaiter.Visible = false;
            order = new Order();
            lblTotal.Text = "0.00";

            order.OrderType = "DineIn";
            // The table is read whenever the dialog returns OK, while the waiter is optional and
            // set only when one was chosen; the using block disposes the dialog afterwards.
            using (TableSelect ss = new TableSelect())
            {
                DialogResult result = HelpersService.ShowWithBluredBackground(ss);
                if (result == DialogResult.OK)
                {
                    lblTable.Text = "الطاولة:" + ss.Table.Name;
                    lblTable.Visible = true;
                    order.Table = ss.Table;
                    if (ss.Waiter != null)
                    {
                        lblWaiter.Text = "المضيف:" + ss.Waiter.Name;
                        lblWaiter.Visible = true;
                        order.Waiter = ss.Waiter;
                    }
                }
            }
        }
        
        private void btnCheckout_Click(object sender, EventArgs e)
        {
            if (order?.Status == "Closed")
            {
                HelpersService.ShowToast(1, "لا يمكن إعادة دفع الطلب المغلق", 3000);
            }
            else
                ProceedToCheckout();
        }

        private void dgvSoldItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (order?.Status == "Closed")
            {
                HelpersService.ShowToast(1, "لا يمكن تعديل الطلب المغلق", 3000);
            }
            else
            {
                // A header click arrives with RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                // The clicked row is matched to an item by product name, so when two items share a
                // name, the first one is edited.
                var orderItem = order.OrderItems.FirstOrDefault(x => x.ProductName == dgvSoldItems["ProductName", e.RowIndex].Value.ToString());
                if (orderItem != null)
                {
                    UpdateOrderItem updateOrderItem = new(orderItem);
                    DialogResult result = HelpersService.ShowWithBluredBackground(updateOrderItem);
                    if (result == DialogResult.OK)
                    {
                        // The dialog either removes the item or hands back its edited copy, from
                        // which only Qty and Note are copied.
                        if (updateOrderItem.ToBeDeleted)
                            order.OrderItems.Remove(orderItem);
                        else
                        {
                            orderItem.Qty = updateOrderItem.item.Qty;
                            orderItem.Note = updateOrderItem.item.Note;
                        }
                        SyncOrderWithScreen();
                    }
                }
            }
        }

        private void btnTemp_Click(object sender, EventArgs e)
        {
            if (order?.Status == "Closed")
            {
                HelpersService.ShowToast(1, "لا يمكن تخزين الطلب المغلق", 3000);
            }
            else
            {
                SendToHold();
                UpdateCounts();
            }
        }

        private void btnNewOrder_Click(object sender, EventArgs e)
        {
            AddNewOrder();
        }

        private void UpdateOrder_Click(object sender, EventArgs e)
        {
            if (order?.Status == "Closed")
            {
                HelpersService.ShowToast(1, "لا يمكن تعديل الطلب المغلق", 3000);
            }
            else
                EditOrderClick();
        }

        private void btnOnHoldList_Click(object sender, EventArgs e)
        {
            InHoldListClick();
        }

        private void btnToKitchen_Click(object sender, EventArgs e)
        {
            if (order?.Status == "Closed")
            {
                HelpersService.ShowToast(1, "لا يمكن إرسال الطلب المغلق", 3000);
            }
            else
            {
                // The kitchen receipt is printed before the status change, and only when default
                // kitchen printing is on and the till is open; SendToKitchen runs either way and
                // stops itself when the till is closed.
                if (order != null && Program.defaultKitchenPrint && !Program.Till.IsClosed)
                {
                    HelpersService.PrintReceiptByType(order, ReceiptType.KitchenReceipt);
                }
                SendToKitchen();
                UpdateCounts();
            }
        }
        /// <summary>
        /// Returns false and shows the open-till toast only for the checkout, temporary-save and
        /// kitchen names while the till is closed; any other name, such as EditOrder, returns true.
        /// </summary>
        bool CheckAndNotifyButtonsEnabled(string ButtonName)
        {
            List<string> buttonToNotify = new List<string>() { ButtonCheckout, ButtonTemp, ButtonToKitchen };
            if (Program.Till.IsClosed && buttonToNotify.Contains(ButtonName))
            {
                ShowOpenTill();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Shows the toast and returns false, so a caller can return its result directly.
        /// </summary>
        bool ShowAddNewOrder()
        {
            HelpersService.ShowToast(2, "أضف طلب جديد أو استرجع طلب لتفعيل هذه العملية", 2000);
            return false;
        }
        bool ShowOpenTill()
        {
            HelpersService.ShowToast(2, "يجب فتح العهدة للبدء في التعامل مع الطلبات", 2000);
            return false;
        }

        /// <summary>
        /// Loads the order picked in the kitchen list; if any orders were deleted there, it starts
        /// a fresh order instead, then refreshes the counts.
        /// </summary>
        void InKitchenListClick()
        {
            KitchenOrdersView kitchenOrders = new KitchenOrdersView();
            DialogResult result = HelpersService.ShowWithBluredBackground(kitchenOrders);
            if (result == DialogResult.OK)
            {
                if (kitchenOrders.SelectedOrder != null)
                {
                    order = kitchenOrders.SelectedOrder;
                    SyncOrderWithScreen();
                }
                if (kitchenOrders.DeletedOrders.Count > 0)
                {
                    order = new(true);
                    SyncOrderWithScreen();
                }
                UpdateCounts();
            }
        }
        void InHoldListClick()
        {
            OnHold ss = new OnHold();
            DialogResult result = HelpersService.ShowWithBluredBackground(ss);
            if (result == DialogResult.OK)
            {
                if (ss.SelectedOrder != null)
                {
                    order = ss.SelectedOrder;
                    SyncOrderWithScreen();
                }
                if (ss.DeletedOrders.Count > 0)
                {
                    order = new(true);
                    SyncOrderWithScreen();
                }
                UpdateCounts();
            }
        }
        /// <summary>
        /// OrderAdd edits the current order, and on OK the form adopts the order object the dialog
        /// returns.
        /// </summary>
        void EditOrderClick()
        {
            if (!CheckAndNotifyButtonsEnabled(EditOrder))
                return;
            OrderAdd savedOrders = new(order, false);
            DialogResult result = HelpersService.ShowWithBluredBackground(savedOrders);
            if (result == DialogResult.OK)
            {
                order = savedOrders.order;
                SyncOrderWithScreen();
            }
        }
        void AddNewOrder()
        {
            if (Program.Till.IsClosed)
            {

                HelpersService.ShowToast(2, "الصندوق مغلق. لا يمكنك إنشاء طلب جديد", 3000);
            }
            else
            {
                // When the current order has items, the user can mark it OnHold before a new one
                // is created; answering No leaves its status unchanged.
                if (order.OrderItems.Count > 0)
                    if (DialogResult.Yes == MessageBox.Show("هناك طلب مازال قائم. هل تود الاحتفاظ به مؤقتا؟", "", MessageBoxButtons.YesNo))
                        order.UpdateStatus("OnHold");
                // A null order asks OrderAdd to create one; if the dialog is cancelled, `order`
                // keeps the previous order, including one just put on hold.
                OrderAdd savedOrders = new(null, false);
                DialogResult result = HelpersService.ShowWithBluredBackground(savedOrders);
                if (result == DialogResult.OK)
                {
                    order = savedOrders.order;
                    SyncOrderWithScreen();
                }
            }
        }
        void SendToHold()
        {
            if (!CheckAndNotifyButtonsEnabled(ButtonTemp))
                return;
            // The status is changed on the current object before it is swapped for an empty Order,
            // so the held order is no longer shown here.
            order.UpdateStatus("OnHold");
            HelpersService.ShowToast(0, "تم الحفظ المؤقت", 1000);
            order = new Order();
            SyncOrderWithScreen();
        }
        void SendToKitchen()
        {
            if (!CheckAndNotifyButtonsEnabled(ButtonToKitchen))
                return;
            // Same pattern as SendToHold, with the InKitchen status.
            order.UpdateStatus("InKitchen");
            HelpersService.ShowToast(0, "تم الارسال للمطبخ", 1000);
            order = new Order();
            SyncOrderWithScreen();
        }
        void ProceedToCheckout()
        {
            if (!CheckAndNotifyButtonsEnabled(ButtonCheckout))
                return;
            Checkout ss = new Checkout(order);
            DialogResult result = HelpersService.ShowWithBluredBackground(ss);
            if (DialogResult.OK == result)
            {
                // The payment receipt is printed from the paid order before it is replaced with a
                // fresh Order(true).
                if (Program.defaultPaymentPrint)
                    HelpersService.PrintReceiptByType(order, ReceiptType.PaymentReceipt);
                order = new Order(true);
                SyncOrderWithScreen();
                UpdateCounts();
            }
        }
        private void btnActiveList_Click(object sender, EventArgs e)
        {
            ActiveOrdersView active = new ActiveOrdersView();
            DialogResult result = HelpersService.ShowWithBluredBackground(active);
            if (result == DialogResult.OK)
            {
                if (active.SelectedOrder != null)
                {
                    order = active.SelectedOrder;
                    SyncOrderWithScreen();
                }
                if (active.DeletedOrders.Count > 0)
                {
                    order = new Order(true);
                    SyncOrderWithScreen();
                }
                UpdateCounts();
            }
        }
        void UpdateCounts()
        {
            // Closed, deleted and cancelled orders are excluded in the query; the counts are then
            // taken in memory.
            var notToSearchForStatus = new HashSet<string>() { "Closed", "Deleted", "Cancelled" };
            using var db = new ApplicationDbContext();
            var Orders = db.Orders.Where(o => !notToSearchForStatus.Contains(o.Status)).ToList();

            // OnHold and InKitchen are also in activeTypes, so those orders count toward both
            // totals; for example, 1 New, 2 OnHold and 1 InKitchen give Active 4, OnHold 2 and
            // Kitchen 1.
            ActiveCount = Orders.Where(o => activeTypes.Contains(o.Status)).Count();
            OnholdCount = Orders.Where(o => o.Status == "OnHold").Count();
            InkitchenCount = Orders.Where(o => o.Status == "InKitchen").Count();
            btnActiveList.Text = $"الطلبات الحالية ({ActiveCount})";
            btnOnHoldList.Text = $"في الحفظ المؤقت ({OnholdCount})";
            btnKitchenList.Text = $"في المطبخ ({InkitchenCount})";

        }

        private void btnPrintKitchenReceipt_Click(object sender, EventArgs e)
        {
            HelpersService.PrintReceiptByType(order, ReceiptType.KitchenReceipt);
        }

        private void btnPrintPrepaymentReceipt_Click(object sender, EventArgs e)
        {
            // A prepayment receipt is printed only for DineIn orders; for any other type, a
            // message is shown instead.
            if (order.OrderType != "DineIn")
                MessageBox.Show("نوع الطلب ليس داخل صالة الطعام");
            else
                HelpersService.PrintReceiptByType(order, ReceiptType.PrePaymentReceipt);
        }

        private void btnPrintPaymentReceipt_Click(object sender, EventArgs e)
        {
            HelpersService.PrintReceiptByType(order, ReceiptType.PaymentReceipt);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling needs an open till, an order with a database Id, and one of these four
            // statuses; the status, the closing user and the time are set before Save.
            var activeTypes = new List<string>() { "New", "Active", "OnHold", "InKitchen" };
            if (!Program.Till.IsClosed && order.Id > 0 && activeTypes.Contains(order.Status))
                if (DialogResult.Yes == MessageBox.Show("هل أنت متأكد من الغاء هذا الطلب", "تنبيه الحذف", MessageBoxButtons.YesNo))
                {
                    order.Status = "Cancelled";
                    order.ClosedBy = Program.user.Name;
                    order.ClosedOn = DateTime.Now;
                    order.Save();
                    order = new Order();
                    SyncOrderWithScreen();
                    UpdateCounts();
                }

        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Selects the whole query so the next keystroke replaces it.
            txtSearch.Select(0, txtSearch.Text.ToString().Length);

        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Select(0, txtSearch.Text.ToString().Length);
        }

        private void POS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the second-screen display together with this form.
            posOut?.Close();

        }

        private void btnHistoryList_Click(object sender, EventArgs e)
        {
            // Closed orders can be loaded for viewing and reprinting; the Closed status checks in
            // the other handlers block changes to them.
            ClosedOrdersView closedOrders = new ClosedOrdersView();
            DialogResult result = HelpersService.ShowWithBluredBackground(closedOrders);
            if (result == DialogResult.OK)
            {
                if (closedOrders.SelectedOrder != null)
                {
                    order = closedOrders.SelectedOrder;
                    SyncOrderWithScreen();
                }
            }
        }
        /// <summary>
        /// Function-key shortcuts: F1 opens help, and F5, F7 and F8 print the kitchen, prepayment
        /// and payment receipts for the current order.
        /// </summary>
        private void POS_KeyDown(object sender, KeyEventArgs e)
        {
            if (order == null)
                return;
            switch (e.KeyCode)
            {
                case Keys.F1:
                    HelpersService.ShowWithBluredBackground(new HelpView());
                    break;
                case Keys.F5:
                    HelpersService.PrintReceiptByType(order, ReceiptType.KitchenReceipt);
                    break;
                case Keys.F7:
                    HelpersService.PrintReceiptByType(order, ReceiptType.PrePaymentReceipt);
                    break;
                case Keys.F8:
                    HelpersService.PrintReceiptByType(order, ReceiptType.PaymentReceipt);
                    break;
                case Keys.F6:
                    break;
                default:
                    break;
            }
        }
    }

}
