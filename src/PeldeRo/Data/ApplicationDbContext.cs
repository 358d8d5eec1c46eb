/*
 * Opens the application's SQLite database, a file named PeldeRo.db in the program's base
 * directory, with one set per stored entity. CreateIfMissing runs at startup before any other
 * context is used. It seeds default settings, an admin user and an open till closure only on the
 * run that creates the database, so later runs leave existing data untouched.
 */
using Microsoft.EntityFrameworkCore;
using PeldeRo.Libs;
using PeldeRo.Models;

namespace PeldeRo.Data
{
    public class ApplicationDbContext : DbContext
    {
        /// <summary>
        /// This path is read in OnConfiguring each time a new context is built.
        /// </summary>
        public static string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PeldeRo.db");

        public DbSet<Order> Orders { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Table> Tables { get; set; }
        public DbSet<TillClosure> TillClosures { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<User> Users { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite($"Data Source={DataFile}");
        }

        public static void CreateIfMissing()
        {
            using (var db = new ApplicationDbContext())
            {
                // EnsureCreated returns false when the database already exists, so the seeding
                // below happens only on the run that creates the file.
                if (!db.Database.EnsureCreated())
                    return;
                var settings = new Dictionary<string, string>
                {
                    { "s_TicketCounter", "0" },
                    { "printerName", "" },
                    { "إسم المطعم", "PeldeRo" },
                    { "العنوان", "" },
                    { "رقم الهاتف", "" },
                    { "التحية", "شكرا لزيارتكم" },
                    { "العملة", "" },
                    { "موقع الويب", "" },
                    { "defaultKitchenPrint", "False" },
                    { "defaultPaymentPrint", "False" }
                };
                db.Settings.AddRange(settings.Select(s => new Setting { Name = s.Key, Value = s.Value }));
                db.Users.Add(new User { Name = "admin", Password = PasswordHasher.Hash("admin"), Type = UserType.Admin });
                db.TillClosures.Add(new TillClosure { OpenedOn = DateTime.Now, UserName = "admin" });
                db.SaveChanges();
            }
        }
    }
}
