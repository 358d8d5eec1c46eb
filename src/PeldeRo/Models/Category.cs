/*
 * Groups products under a named category with an inactive flag; the product list starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace PeldeRo.Models
{
    public class Category
    {
        public Category()
        {
            Products = new List<Product>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
        public List<Product> Products { get; set; }
    }
}
