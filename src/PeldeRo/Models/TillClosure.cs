/*
 * Tracks till sessions, one TillClosures row each, holding open time, close time, user and
 * takings. The newest row is taken as current: LoadFromDB copies it in, Open adds a new row only
 * after a close, and Close stamps the unclosed row. Amount is live while open, summing closed
 * orders since the newest session opened, and is the stored figure once closed.
 */
using PeldeRo.Data;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace PeldeRo.Models
{
    public class TillClosure
    {
        /// <summary>
        /// Stored takings, returned by Amount only once the session is closed.
        /// </summary>
        private double _amount;
        public int Id { get; set; }
        public DateTime? OpenedOn { get; set; }
        public DateTime? ClosedOn { get; set; }
        public string? UserName { get; set; }
        /// <summary>
        /// Counts as closed only for a saved row (Id above zero) with a close time, so a fresh
        /// unsaved instance counts as open.
        /// </summary>
        [NotMapped]
        public bool IsClosed { get { return ClosedOn!=null && Id > 0; } }
       
        /// <summary>
        /// Counts orders with no close time across all sessions, not only the current one.
        /// </summary>
        public int GetOpenOrders()
        {
            using(ApplicationDbContext DbContext = new ApplicationDbContext())
            return DbContext.Orders.Count(_ => !_.ClosedOn.HasValue);
        }
        public double Amount { get {
                return IsClosed ? _amount : GetCurrentAmount();
                } set { _amount= value; } }
        public double GetCurrentAmount()
        {
            if (IsClosed) return 0;
            using(ApplicationDbContext DbContext = new ApplicationDbContext())
            {
                // Takes the newest session's open time as the cutoff, giving zero when no session
                // exists. For example, closed orders of 10 and 15.5 after that time sum to 25.5.
                var lastClosure = DbContext.TillClosures.OrderByDescending(_ => _.Id).FirstOrDefault();
                return lastClosure == null ? 0 : DbContext.Orders.Where(o => o.Status == "Closed" && o.ClosedOn.HasValue && o.ClosedOn >= lastClosure.OpenedOn).Sum(_ => _.Total);
            }
        }
        /// <summary>
        /// Leaves this instance unchanged if no session row exists; errors are written to the
        /// console and then rethrown.
        /// </summary>
        public void LoadFromDB()
        {
            try
            {
                using (ApplicationDbContext DbContext = new ApplicationDbContext())
                {
                    TillClosure tillClosureAmount = DbContext.TillClosures.OrderByDescending(x => x.Id).FirstOrDefault();
                    if (tillClosureAmount != null)
                    {
                        this.OpenedOn = tillClosureAmount.OpenedOn;
                        this.Id = tillClosureAmount.Id;
                        this.UserName = tillClosureAmount.UserName;
                        this.ClosedOn = tillClosureAmount.ClosedOn;
                    }
                }
            }
            catch(Exception ex) { Console.WriteLine(ex.Message); throw; }
        }
        public void Open()
        {
            // Opening works only after a close. Resetting Id to zero lets the insert create a new
            // row and assign its key.
            if (!IsClosed) return;
            Id = 0;
            OpenedOn = DateTime.Now;
            UserName = Program.user.Name;
            ClosedOn = null;
            using(ApplicationDbContext DbContext = new ApplicationDbContext())
            {
                var current = DbContext.TillClosures.Add(this);
                DbContext.SaveChanges();
            }
        }
        public void Close()
        {
            if (IsClosed) return;
            using(ApplicationDbContext DbContext = new ApplicationDbContext())
            {
                // Updates the stored row with no close time, which may differ from this instance's
                // Id; if there is none, nothing changes.
                var currentObj = DbContext.TillClosures.FirstOrDefault(tc => tc.ClosedOn == null);
                if(currentObj != null)
                {
                    // The amount is computed before ClosedOn is set, while the session still
                    // counts as open.
                    this.Amount = currentObj.Amount = GetCurrentAmount();
                    currentObj.ClosedOn = this.ClosedOn = DateTime.Now;
                    currentObj.UserName = this.UserName = Program.user.Name;
                    DbContext.SaveChanges();
                }
            }
        }
        public string GetHomeTextAmount()
        {
            // Reads the global Program.Till, not this instance. It shows "0.00" when closed,
            // otherwise the amount in N2 format.
            return Program.Till.IsClosed ? "0.00": Program.Till.Amount.ToString("N2");
        }
    }
}
