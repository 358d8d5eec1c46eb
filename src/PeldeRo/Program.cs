/*
 * Starts the application. It makes sure the database exists, shows the login dialog and quits
 * unless that returns OK. It then loads the till and the print defaults into static fields before
 * running the home screen. Screens read these statics, such as the signed-in user and
 * PrimaryColor, instead of having them passed in.
 */
using PeldeRo.Data;
using PeldeRo.Models;
using PeldeRo.Screens;

namespace PeldeRo
{
    public static class Program
    {
        public static User user;
        public static TillClosure Till;
        public static HomeScreen HomeScreen;
        public static Color PrimaryColor = Color.Firebrick;
        public static Color ActiveColor = ColorTranslator.FromHtml("#1074B3");
        public static Color InactiveColor = ColorTranslator.FromHtml("#0E4466");
        public static bool defaultKitchenPrint;
        public static bool defaultPaymentPrint;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            ApplicationDbContext.CreateIfMissing();
            using (var login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
                user = login.User;
            }
            Till = new TillClosure();
            Till.LoadFromDB();
            using (var db = new ApplicationDbContext())
            {
                // Only the exact text "True" counts, which matches the "True"/"False" form of the
                // seeded values.
                defaultKitchenPrint = db.Settings.First(s => s.Name == "defaultKitchenPrint").Value == "True";
                defaultPaymentPrint = db.Settings.First(s => s.Name == "defaultPaymentPrint").Value == "True";
            }
            HomeScreen = new HomeScreen();
            Application.Run(HomeScreen);
        }
    }
}
