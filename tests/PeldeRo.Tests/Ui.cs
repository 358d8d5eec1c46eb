/*
 * Runs the program's forms from inside a test. Each step pairs a check on a form with an action
 * and waits in a queue. One 50 ms timer looks for a visible open form that matches the first step,
 * then takes that step off the queue and runs its action. A failed action, or 30 seconds without
 * progress, goes to Fail, which keeps the error and closes the forms so that a blocked
 * Program.Main returns. ProgramTest gives each test a new data file and sets up Program's static
 * state. Its Dispose throws the kept error and checks that every queued step ran. Parallel runs
 * are turned off because the queue, the timer and Program's statics are shared.
 */
using System.Reflection;
using PeldeRo.Data;
using PeldeRo.Libs;
using PeldeRo.Models;
using PeldeRo.Screens;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeldeRo.Tests
{
    // Drives the program's forms as a user would: each step waits for its form to open, then acts on it.
    static class Ui
    {
        /// <summary>
        /// The timer checks only the first step, so steps must be queued in the order their forms
        /// open.
        /// </summary>
        static readonly Queue<(Func<Form, bool> match, Action<Form> act)> steps = new();
        /// <summary>
        /// The timer is created by the first Start, stays running and is reused by later tests.
        /// Reset does not touch it.
        /// </summary>
        static System.Windows.Forms.Timer timer;
        /// <summary>
        /// The time of the last progress. The 30-second timeout counts from here.
        /// </summary>
        static DateTime lastStep;

        public static void Then<T>(Action<T> act) where T : Form
        {
            steps.Enqueue((f => f is T, f => act((T)f)));
            Start();
        }

        // Answers the next message box with the given button.
        public static void Answer(DialogResult result = DialogResult.OK)
        {
            // A message box is matched by its type name alone. Setting DialogResult on the modal
            // box closes it with that button.
            steps.Enqueue((f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = result));
            Start();
        }

        public static bool Done => steps.Count == 0;
        public static Exception Failure;

        static void Start()
        {
            // Each newly queued step restarts the timeout clock.
            lastStep = DateTime.Now;
            if (timer != null)
                return;
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // If steps are still queued, the awaited form never appeared. If none are left, a
                // dialog is taken to be keeping Main from returning.
                if (DateTime.Now - lastStep > TimeSpan.FromSeconds(30))
                {
                    Fail(new TimeoutException(steps.Count > 0 ? "a form that the test waited for did not open" : "a dialog that the test did not expect stayed open"));
                    return;
                }
                if (steps.Count == 0)
                    return;
                // The Visible check skips forms that are built but not yet shown. LastOrDefault
                // picks the last match in OpenForms.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && steps.Peek().match(f));
                if (form == null)
                    return;
                lastStep = DateTime.Now;
                var step = steps.Dequeue();
                // acts after the tick returns: a dialog that the act opens runs its own loop, where the next ticks come
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        step.act(form);
                    }
                    catch (Exception ex)
                    {
                        Fail(ex);
                    }
                }));
            };
            timer.Start();
        }

        // keeps the failure for the test and closes every form, so that the test goes on to report it
        static void Fail(Exception ex)
        {
            // Only the first error is kept. Later errors come from closing the forms.
            Failure ??= ex;
            steps.Clear();
            lastStep = DateTime.Now;
            // The list is copied because closing forms changes OpenForms. Closing in reverse order
            // shuts the later forms, such as dialogs, before the forms under them.
            foreach (var open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                open.Close();
        }

        public static void Reset()
        {
            steps.Clear();
            Failure = null;
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // The search goes into nested controls. Single throws if the name is missing or
            // appears twice.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Get<Button>(root, name).PerformClick();
        }

        // Raises a control's protected On<Event> method, as a mouse or key would.
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup tries Control first, then the control's own type, for methods that only
            // the subclass declares. For example, OnClick is found on Control and OnCellClick on
            // DataGridView.
            var m = typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance) ?? control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(control, new object[] { e });
        }

        public static void ClickCell(DataGridView grid, int column, int row)
        {
            // The arguments take the column first and the row second.
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }
    }

    // Each test starts on a new data file holding the first start's rows and a small menu, logged in as admin.
    public abstract class ProgramTest : IDisposable
    {
        protected ProgramTest()
        {
            // Reset comes before anything else, so a failure or steps left by an earlier test
            // cannot leak in.
            Ui.Reset();
            ApplicationDbContext.DataFile = Path.Combine(Path.GetTempPath(), $"peldero-test-{Guid.NewGuid():N}.db");
            ApplicationDbContext.CreateIfMissing();
            using (var db = new ApplicationDbContext())
            {
                // The single user is the admin that CreateIfMissing seeds.
                Program.user = db.Users.Single();
                var drinks = new Category { Name = "مشروبات" };
                var meals = new Category { Name = "وجبات" };
                drinks.Products.Add(new Product { Name = "شاي", Price = 5, HideFromKitchen = true });
                drinks.Products.Add(new Product { Name = "عصير", Price = 8 });
                meals.Products.Add(new Product { Name = "برجر", Price = 25 });
                // The menu holds one product hidden from the kitchen and one inactive product, so
                // tests can check how both are handled.
                meals.Products.Add(new Product { Name = "بيتزا", Price = 40, Inactive = true });
                db.Categories.AddRange(drinks, meals);
                db.Tables.Add(new Table { Name = "T1" });
                db.Employees.Add(new Employee { Name = "سامي" });
                db.Customers.Add(new Customer { Name = "أحمد" });
                db.SaveChanges();
            }
            Program.Till = new TillClosure();
            // The till is loaded after SaveChanges, from the open till closure that the seeding
            // created.
            Program.Till.LoadFromDB();
            Program.defaultKitchenPrint = Program.defaultPaymentPrint = false;
            Program.HomeScreen = new HomeScreen();
        }

        protected static POS OpenPos()
        {
            var pos = new POS();
            pos.Show();
            return pos;
        }

        protected static List<ucProduct> Tiles(POS pos)
        {
            return Ui.Get<FlowLayoutPanel>(pos, "ProductPanel").Controls.Cast<ucProduct>().ToList();
        }

        protected static void ClickTile(POS pos, string name)
        {
            // The click goes to the tile's pbImage picture, not to the tile itself.
            Ui.Raise(Ui.Get<PictureBox>(Tiles(pos).Single(t => t.PName == name), "pbImage"), "OnClick", EventArgs.Empty);
        }

        // Starts a new order on the POS (OrderAdd answered with OK) holding the named products.
        protected static void NewOrder(POS pos, params string[] products)
        {
            // The OK step is queued before the click that opens OrderAdd.
            Ui.Then<OrderAdd>(f => Ui.Click(f, "btnOK"));
            Ui.Click(pos, "btnNewOrder");
            foreach (var name in products)
                ClickTile(pos, name);
        }

        protected static string Text(Control form, string name)
        {
            return Ui.Get<Control>(form, name).Text;
        }

        protected static int Column(DataGridView grid, string name)
        {
            return grid.Columns[name].Index;
        }

        // Saves an order of the named products (quantity 1) with the given status, closed now when Closed or Cancelled.
        protected static Order SaveOrder(string status, string type, params string[] products)
        {
            var order = new Order(true) { OrderType = type, Status = status };
            using (var db = new ApplicationDbContext())
                foreach (var name in products)
                {
                    var product = db.Products.Single(p => p.Name == name);
                    order.OrderItems.Add(new OrderItem { Product = product, Price = product.Price, Qty = 1 });
                }
            // The total is the sum of the items' Amount, each at quantity 1. For example, two
            // items at 5 and 8 give 13.
            order.Total = order.OrderItems.Sum(i => i.Amount);
            if (status == "Closed" || status == "Cancelled")
            {
                order.ClosedOn = DateTime.Now;
                // Only a Closed order counts as paid. A Cancelled order is closed but not paid.
                order.Paid = status == "Closed";
            }
            order.Save();
            return order;
        }

        public void Dispose()
        {
            // The list is copied because disposing forms changes OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            File.Delete(ApplicationDbContext.DataFile);
            // The error is thrown only after the forms and the file are cleaned up.
            if (Ui.Failure != null)
                throw Ui.Failure;
            // Steps still queued mean that a form the test waited for never opened.
            Assert.True(Ui.Done, "a form that the test waited for did not open");
        }
    }
}
