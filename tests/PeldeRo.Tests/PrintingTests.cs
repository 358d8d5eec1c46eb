using System.Diagnostics;
using PeldeRo.Libs;
using PeldeRo.Models;
using PeldeRo.Services;

namespace PeldeRo.Tests
{
    public class PrintingTests : ProgramTest
    {
        // cups-pdf writes each print to ~/PDF (its "Out" setting).
        static readonly string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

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
        public void PaymentReceiptPrintsSerialNumberAndTotal()
        {
            var order = new Order(true) { SerialNo = 4321 };
            using (var db = new Data.ApplicationDbContext())
                foreach (var p in db.Products.Where(p => !p.Inactive).ToList())
                    order.OrderItems.Add(new OrderItem { Product = p, Price = p.Price, Qty = 2 });
            order.Total = order.OrderItems.Sum(i => i.Amount);
            var text = PrintedText(() => HelpersService.PrintReceiptByType(order, ReceiptType.PaymentReceipt));
            Assert.Contains("4321", text);
            Assert.Contains("76", text);
        }
    }
}
