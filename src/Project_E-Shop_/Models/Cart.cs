/*
 * One cart line per added product, with name and price copied from Product and Pid holding that
 * product's Id.
 */
namespace Project_E_Shop_.Models
{
    public class Cart
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string PName { get; set; }
        public int Price { get; set; }
        public string Time { get; set; }
        public int Pid { get; set; }
    }
}
