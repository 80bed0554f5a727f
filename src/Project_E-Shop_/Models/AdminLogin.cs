/*
 * Admin login form model; its attributes supply the view's labels, required-field messages and the
 * email and password input types used for validation.
 */
namespace Project_E_Shop_.Models
{
    using System.ComponentModel.DataAnnotations;
    
    public class AdminLogin
    {
        public int Id { get; set; }

        [Display(Name = "Enter mail")]
        [Required(ErrorMessage = "Name field is required")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [DataType(DataType.Password)]
        [Required(ErrorMessage = "Password field is required")]
        [Display(Name = "Password")]
        public int Password { get; set; }
    }
}
