/*
 * Plain data holder pairing an integer id with a named string value.
 */
namespace PeldeRo.Models
{
    public class Setting
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Name and Value stay null until assigned.
        /// </summary>
        public Setting()
        {

        }
    }
}
