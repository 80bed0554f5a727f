/*
 * Product row; Category and Brand1 are plain text compared exactly by the filters.
 */
namespace Project_E_Shop_.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string PName { get; set; }
        public int Price { get; set; }
        public string Category { get; set; }
        public string Brand1 { get; set; }
    }
}
