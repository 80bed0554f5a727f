/*
 * Shop operations over products, carts, wish lists, purchase history and contact messages, with
 * per-user data keyed by a plain username string; UserRepository implements them against the
 * database context.
 */
using Project_E_Shop_.Models;
using System.Collections.Generic;
using System.Web;

namespace Project_E_Shop_.Models
{
public interface IUserRepository
{
    List<Product> ViewAllProducts();
    List<Product> ViewCategoryProducts(string Cat);
    List<Category> GetAllCat();
    List<Brand> GetAllBrand();
    List<Product> ViewBrandProducts(string Brand1);
    List<Product> ViewPriceRangeProducts(string range);
    List<Cart> ViewCart(string User);
    List<Cart> ShopNow(string User);
    List<CartCopy> ShowHistory(string User);
    /// <summary>
    /// Id arrives as text and is parsed to an int by the implementation.
    /// </summary>
    void AddCart(string id, string User);
    void DeleteProductFromCart(int Id);
    void SaveMsg(Message m);
    void AddToWishList(int eId, string User);
    List<WishList> ShowWishList(string User);
    void AddWishToCart(string Id, string User);
}
}
