/*
 * Checks the first start and the login path: that creating the data file twice leaves one set of
 * seed rows, that MD5Crypto texts are bound to their key and resist tampering, and that
 * Program.Main refuses a wrong password before it opens the home screen. The UI test queues every
 * step through Ui before it calls Main, because Main runs the message loop and returns only when
 * the last form closes.
 */
using PeldeRo.Data;
using PeldeRo.Libs;
using PeldeRo.Reports;
using PeldeRo.Screens;
using System.Security.Cryptography;

namespace PeldeRo.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void FirstStartCreatesSettingsAdminAndOpenTill()
        {
            // The test uses its own data file, so it sees only the rows that the start itself
            // seeds.
            ApplicationDbContext.DataFile = Path.Combine(Path.GetTempPath(), $"peldero-first-{Guid.NewGuid():N}.db");
            ApplicationDbContext.CreateIfMissing();
            // Calling it a second time checks that the seeding happens once: a repeat would break
            // the counts of 10 settings, one user and one till closure below.
            ApplicationDbContext.CreateIfMissing();
            using (var db = new ApplicationDbContext())
            {
                var settings = db.Settings.ToDictionary(s => s.Name, s => s.Value);
                Assert.Equal(10, settings.Count);
                Assert.Equal("0", settings["s_TicketCounter"]);
                Assert.Equal("False", settings["defaultKitchenPrint"]);
                foreach (var name in new[] { "printerName", "إسم المطعم", "العنوان", "رقم الهاتف", "التحية", "العملة", "موقع الويب", "defaultPaymentPrint" })
                    Assert.True(settings.ContainsKey(name), name);
                var admin = db.Users.Single();
                // The stored admin password must not decrypt with a parameterless MD5Crypto.
                Assert.ThrowsAny<Exception>(() => new MD5Crypto().Decrypt(admin.Password));
                Assert.Null(db.TillClosures.Single().ClosedOn);
            }
        }

        [Fact]
        public void EachCryptoKeepsItsOwnKeyAndItsTextsHideRepeatsAndRefuseChanges()
        {
            var crypto = new MD5Crypto("first key");
            var once = crypto.Encrypt("admin");
            var other = new MD5Crypto("another key");
            // The same plain text encrypts to a different text each time, so equal passwords
            // cannot be spotted.
            Assert.NotEqual(once, crypto.Encrypt("admin"));
            Assert.Equal("admin", crypto.Decrypt(once));
            Assert.ThrowsAny<CryptographicException>(() => other.Decrypt(once));
            var changed = Convert.FromBase64String(once);
            // Flipping one bit of byte 40 must make Decrypt throw, so the encrypted text is longer
            // than 40 bytes.
            changed[40] ^= 1;
            Assert.ThrowsAny<CryptographicException>(() => crypto.Decrypt(Convert.ToBase64String(changed)));
        }

        [Fact]
        public void StartRefusesAWrongPasswordThenShowsTheHomeScreenWhoseButtonsOpenTheirScreens()
        {
            string status = null, amount = null, openOrders = null;
            var opened = new List<string>();
            Ui.Then<Login>(login =>
            {
                Ui.Get<TextBox>(login, "txtUserName").Text = "admin";
                Ui.Get<TextBox>(login, "txtPassword").Text = "wrong";
                Ui.Click(login, "btnLogin");
            });
            // Dismisses the message box that the wrong password raises, so the Login form can take
            // the next step.
            Ui.Answer();
            Ui.Then<Login>(login =>
            {
                // DialogResult stays None after the failed try, so the Login form stays open for
                // the second attempt.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Ui.Get<TextBox>(login, "txtPassword").Text = "admin";
                Ui.Click(login, "btnLogin");
            });
            Ui.Then<HomeScreen>(home =>
            {
                status = Ui.Get<TextBox>(home, "txtTillStatus").Text;
                amount = Ui.Get<TextBox>(home, "txtTillAmount").Text;
                openOrders = Ui.Get<TextBox>(home, "txtOpenOrders").Text;
                // Each step is queued before its click, so it is waiting when the screen opens,
                // even if the click returns only after that screen closes.
                Ui.Then<POS>(f => { opened.Add(f.Name); f.Close(); });
                Ui.Click(home, "btnPOS");
                Ui.Then<DailySalesReport>(f => { opened.Add(f.Name); f.Close(); });
                Ui.Click(home, "btnSalesReport");
                Ui.Then<TillClosuresReport>(f => { opened.Add(f.Name); f.Close(); });
                Ui.Click(home, "btnTillReport");
                home.Close();
            });
            // The base constructor already set the user, so clearing it here proves that the login
            // set it again.
            Program.user = null;
            Program.Main();
            Assert.Equal("admin", Program.user.Name);
            Assert.Equal("مفتوح", status);
            Assert.Equal("0.00", amount);
            Assert.Equal("0", openOrders);
            Assert.Equal(new[] { "POS", "DailySalesReport", "TillClosuresReport" }, opened);
        }
    }
}
