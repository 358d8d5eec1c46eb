/*
 * Defines the user roles, and Admin is the only one.
 */
namespace PeldeRo.Models
{
    public enum UserType
    {
        Admin
    }
}
