/*
 * Customer record that orders can link to, with a second constructor that fills only the name and
 * id from a combo box item.
 */
using System.Collections.Generic;

namespace PeldeRo.Models
{
    public class Customer
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public bool Inactive { get; set; }
        public string Notes { get; set; }
        public List<Order> Orders { get; set; }
        /// <summary>
        /// Name and phone joined by " - ", for example "Name - Phone".
        /// </summary>
        public string SearchByString { get { return $"{Name} - {Phone}"; } }
        public Customer()
        {
            // Text fields start empty rather than null; Orders is left null here.
            Phone = Name = Address = Notes = "";
        }
        public Customer(object ComboBoxItemObject)
        {
            Services.ComboboxItem comboboxItem = (Services.ComboboxItem)ComboBoxItemObject;
            Name = comboboxItem.Text;
            // Throws if the item's value text is not an integer.
            Id = int.Parse(comboboxItem.Value.ToString());
        }
    }
}
