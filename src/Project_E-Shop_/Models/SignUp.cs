/*
 * User account record holding email, a numeric password and username.
 */
namespace Project_E_Shop_.Models
{
    public class SignUp
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public int Password { get; set; }
        public string Username { get; set; }
    }
}
