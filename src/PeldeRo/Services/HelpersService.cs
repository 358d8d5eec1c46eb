using PeldeRo.Libs;
using PeldeRo.Models;

namespace PeldeRo.Services
{
    public static class HelpersService
    {
        static readonly Dictionary<string, string> orderTypeNames = new()
        {
            { "Delivery", "توصيل" },
            { "TakeAway", "طلب داخل المطعم" },
            { "PickUp", "حضور لإستلام" },
            { "DineIn", "صالة الطعام" }
        };
        static readonly Dictionary<string, string> statusNames = new()
        {
            { "New", "جديد" },
            { "Active", "نشط" },
            { "OnHold", "في الحفظ المؤقت" },
            { "InKitchen", "في المطبخ" },
            { "Done", "جاهز" },
            { "Closed", "مغلق" },
            { "Deleted", "محذوف" },
            { "Cancelled", "ملغي" }
        };

        public static string GetLocalizedOrderTypeName(string orderType)
        {
            return orderType != null && orderTypeNames.TryGetValue(orderType, out var name) ? name : orderType;
        }

        public static string GetLocalizedStatusName(string status)
        {
            return status != null && statusNames.TryGetValue(status, out var name) ? name : status;
        }

        // kind: 0 done, 1 error, 2 warning
        public static void ShowToast(int kind, string text, int milliseconds)
        {
            var toast = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(420, 60),
                BackColor = kind == 0 ? Color.SeaGreen : kind == 1 ? Color.Firebrick : Color.DarkOrange,
                RightToLeft = RightToLeft.Yes,
                RightToLeftLayout = true
            };
            toast.Controls.Add(new Label
            {
                Text = text,
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter
            });
            var timer = new System.Windows.Forms.Timer { Interval = milliseconds };
            timer.Tick += (s, e) => { timer.Dispose(); toast.Close(); };
            timer.Start();
            toast.Show();
        }

        public static DialogResult ShowWithBluredBackground(Form form)
        {
            using (var backdrop = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                Bounds = Screen.PrimaryScreen.Bounds,
                BackColor = Color.Black,
                Opacity = 0.6,
                ShowInTaskbar = false
            })
            {
                backdrop.Show();
                var result = form.ShowDialog(backdrop);
                form.Dispose();
                backdrop.Close();
                return result;
            }
        }

        public static void PrintReceiptByType(Order order, ReceiptType type)
        {
            new Receipt(order, type).Print();
        }
    }
}
