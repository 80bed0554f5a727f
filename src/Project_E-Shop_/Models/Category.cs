/*
 * A category row whose Cat text is listed by GetAllCat.
 */
namespace Project_E_Shop_.Models
{
    public class Category
    {
        public int Id { get; set; }
        public string Cat { get; set; }
    }
}
