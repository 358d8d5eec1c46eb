using System.Reflection;
using PeldeRo.Data;
using PeldeRo.Models;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeldeRo.Tests
{
    // Drives the program's forms as a user would: each step waits for its form to open, then acts on it.
    static class Ui
    {
        static readonly Queue<(Func<Form, bool> match, Action<Form> act)> steps = new();
        static System.Windows.Forms.Timer timer;

        public static void Then<T>(Action<T> act) where T : Form
        {
            steps.Enqueue((f => f is T, f => act((T)f)));
            Start();
        }

        // Answers the next message box with the given button.
        public static void Answer(DialogResult result = DialogResult.OK)
        {
            steps.Enqueue((f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = result));
            Start();
        }

        public static bool Done => steps.Count == 0;

        static void Start()
        {
            if (timer != null)
                return;
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (steps.Count == 0)
                    return;
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && steps.Peek().match(f));
                if (form == null)
                    return;
                var step = steps.Dequeue();
                step.act(form);
            };
            timer.Start();
        }

        public static void Reset()
        {
            steps.Clear();
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Get<Button>(root, name).PerformClick();
        }

        // Raises a control's protected On<Event> method, as a mouse or key would.
        public static void Raise(Control control, string method, EventArgs e)
        {
            var m = typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance) ?? control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(control, new object[] { e });
        }

        public static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }
    }

    // Each test starts on a new data file holding the first start's rows and a small menu, logged in as admin.
    public abstract class ProgramTest : IDisposable
    {
        protected ProgramTest()
        {
            Ui.Reset();
            ApplicationDbContext.DataFile = Path.Combine(Path.GetTempPath(), $"peldero-test-{Guid.NewGuid():N}.db");
            ApplicationDbContext.CreateIfMissing();
            using (var db = new ApplicationDbContext())
            {
                Program.user = db.Users.Single();
                var drinks = new Category { Name = "مشروبات" };
                var meals = new Category { Name = "وجبات" };
                drinks.Products.Add(new Product { Name = "شاي", Price = 5, HideFromKitchen = true });
                drinks.Products.Add(new Product { Name = "عصير", Price = 8 });
                meals.Products.Add(new Product { Name = "برجر", Price = 25 });
                meals.Products.Add(new Product { Name = "بيتزا", Price = 40, Inactive = true });
                db.Categories.AddRange(drinks, meals);
                db.Tables.Add(new Table { Name = "T1" });
                db.Employees.Add(new Employee { Name = "سامي" });
                db.Customers.Add(new Customer { Name = "أحمد" });
                db.SaveChanges();
            }
            Program.Till = new TillClosure();
            Program.Till.LoadFromDB();
            Program.defaultKitchenPrint = Program.defaultPaymentPrint = false;
            Program.HomeScreen = new Screens.HomeScreen();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Assert.True(Ui.Done, "a form that the test waited for did not open");
        }
    }
}
