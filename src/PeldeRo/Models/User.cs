/*
 * Login account holding a name, password, user type and an inactive flag.
 */
using System;

namespace PeldeRo.Models
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public UserType Type { get; set; }
        public bool Inactive { get; set; }
        public User()
        {

        }
    }
}
