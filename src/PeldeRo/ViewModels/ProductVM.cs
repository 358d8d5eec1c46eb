using PeldeRo.Models;

namespace PeldeRo.ViewModels
{
    public class ProductVM : Product
    {
        public string CategoryName { get; set; }
    }
}
