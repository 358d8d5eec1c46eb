/*
 * Staff record that an order can hold as its waiter, with role, contact details and an inactive
 * flag.
 */
namespace PeldeRo.Models
{
    public class Employee
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Role { get; set; }
        public bool InActive { get; set; }
        public string Address { get; set; }
        public Employee()
        {

        }
    }
}
