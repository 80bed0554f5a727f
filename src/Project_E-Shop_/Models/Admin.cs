/*
 * Declares Admin as a subclass of AdminLogin with no added members.
 */
namespace Project_E_Shop_.Models
{
    public class Admin : AdminLogin
    {
    }
}
