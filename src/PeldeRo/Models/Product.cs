/*
 * Catalogue item with unit price and cost, optional description, image, barcode and tag, a
 * CategoryId link, update audit fields, and flags for kitchen hiding and inactivity.
 */
using System;

namespace PeldeRo.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string? Description { get; set; }
        public double Price { get; set; }
        public string? Image { get; set; }
        public DateTime AddedOn { get; set; }
        public string? BarCode { get; set; }
        public double Cost { get; set; }
        public int CategoryId { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string? UpdatedBy { get; set; }
        public string? Tag { get; set; }
        public bool HideFromKitchen { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Per-product discount figure, kept apart from the Discount on each order item.
        /// </summary>
        public double Discount { get; set; }
        public Product()
        {

        }
    }
}
