using System.Diagnostics;
using PeldeRo.Data;
using PeldeRo.Screens;

namespace PeldeRo.Tests
{
    // Prints go to the PDF printer that stands in for the receipt printer (README).
    public class PrintingTests : ProgramTest
    {
        // cups-pdf writes each print to ~/PDF (its "Out" setting).
        static readonly string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        public PrintingTests()
        {
            using (var db = new ApplicationDbContext())
            {
                db.Settings.Single(s => s.Name == "s_TicketCounter").Value = "4320";
                db.SaveChanges();
            }
        }

        static string PrintedText(Action print)
        {
            var before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
            print();
            for (int i = 0; i < 300; i++)
            {
                Thread.Sleep(100);
                var pdf = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before).FirstOrDefault() : null;
                if (pdf != null)
                {
                    Thread.Sleep(500);
                    var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    var text = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    return text;
                }
            }
            throw new TimeoutException("no PDF came out of the printer");
        }

        [Fact]
        public void AnOrdersPaymentReceiptShowsTheRestaurantSerialNumberAndTotal()
        {
            var order = SaveOrder("Closed", "TakeAway", "برجر", "عصير");
            var juice = order.OrderItems.Single(i => i.ProductName == "عصير");
            juice.DoneQuantity = juice.Qty;
            juice.Product.Name = "JUICE";
            var text = PrintedText(() => order.PrintCustomerReceipt());
            Assert.Contains("JUICE", text);
            Assert.Contains("PeldeRo", text);
            Assert.Contains("4321", text);
            Assert.Contains("33", text);
        }

        [Fact]
        public void SendingToTheKitchenPrintsTheTicketWithoutTheProductsHiddenFromIt()
        {
            Program.defaultKitchenPrint = true;
            var pos = OpenPos();
            NewOrder(pos, "برجر");
            Ui.Get<FlowLayoutPanel>(pos, "CategoryPanel").Controls.Cast<Button>().Single(b => b.Text == "مشروبات").PerformClick();
            ClickTile(pos, "شاي");
            var grid = Ui.Get<DataGridView>(pos, "dgvSoldItems");
            foreach (var (row, note) in new[] { (0, "NOONION"), (1, "HIDDENX") })
            {
                Ui.Then<UpdateOrderItem>(f =>
                {
                    Ui.Get<NumericUpDown>(f, "nudQty").Value = 7;
                    Ui.Get<TextBox>(f, "txtNote").Text = note;
                    Ui.Click(f, "btnOK");
                });
                Ui.ClickCell(grid, Column(grid, "ProductName"), row);
            }
            var text = PrintedText(() => Ui.Click(pos, "btnToKitchen"));
            Assert.Contains("4321", text);
            Assert.Contains("NOONION", text);
            Assert.DoesNotContain("HIDDENX", text);
        }

        [Fact]
        public void CheckingOutPrintsThePaidOrdersReceipt()
        {
            Program.defaultPaymentPrint = true;
            var pos = OpenPos();
            NewOrder(pos, "برجر", "عصير", "برجر");
            Ui.Then<Checkout>(f =>
            {
                Ui.Get<TextBox>(f, "txtReceived").Text = "100";
                Ui.Click(f, "btnConfirm");
            });
            var text = PrintedText(() => Ui.Click(pos, "btnCheckout"));
            foreach (var figure in new[] { "4321", "58", "100", "42" })
                Assert.Contains(figure, text);
        }
    }
}
