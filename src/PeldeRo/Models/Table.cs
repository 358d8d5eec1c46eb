/*
 * Dining table an order can be tied to, with a name and inactive flag.
 */
namespace PeldeRo.Models
{
    public class Table
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
        public Table()
        {

        }
    }
}
