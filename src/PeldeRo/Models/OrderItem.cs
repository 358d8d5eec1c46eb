using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeRo.Models
{
    public class OrderItem
    {
        public int Id { get; set; }
        public Product Product { get; set; }
        public int Qty { get; set; }
        public double Price {get; set; }
        public double Cost { get; set; }
        public double Discount { get; set; }
        public double Amount { get { return Price * Qty - Discount; } }
        public string Note { get; set; }
        public int DoneQuantity { get; set; }
        public bool Done { get { return DoneQuantity == Qty; } }
        [NotMapped]  // because we map this data with table product in the product model so no need  to recreate the column 
        public string ProductName { get {
                return Product!=null ? Product.Name : string.Empty;
            } }
        public OrderItem()
        {

        }
    }
}
