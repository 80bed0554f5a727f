/*
 * A brand row: an id plus the Brand1 text that GetAllBrand lists.
 */
namespace Project_E_Shop_.Models
{
    public class Brand
    {
        public int Id { get; set; }
        public string Brand1 { get; set; }
    }
}
