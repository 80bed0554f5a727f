/*
 * Implements the shop operations through one Entity Framework context held for the repository's
 * lifetime. Products are filtered by exact category or brand text or by a price ceiling, while
 * cart, wish-list and history rows are selected by exact username. Adding to the cart or wish list
 * copies the product's name and price into a new row, so later product edits do not change it.
 * Checkout copies a user's cart rows into CartCopies, then deletes them.
 */
using Project_E_Shop_.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Project_E_Shop_.Models
{
public class UserRepository : IUserRepository
{
    /// <summary>
    /// Shared by every method, so entities loaded in one call stay tracked and can be removed
    /// through the same context.
    /// </summary>
    myDBEntities1 mde = new myDBEntities1();

    public List<Product> ViewAllProducts()
    {
        return mde.Products.ToList();
    }

    public List<Product> ViewCategoryProducts(string Cat)
    {
        return mde.Products.Where(x => x.Category.Equals(Cat)).ToList();
    }
    public List<Category> GetAllCat()
    {
        return mde.Categories.ToList();

    }
    public List<Brand> GetAllBrand()
    {
        return mde.Brands.ToList();

    }
    public List<Product> ViewBrandProducts(string Brand1)
    {
        return mde.Products.Where(x => x.Brand1.Equals(Brand1)).ToList();
    }

    public List<Product> ViewPriceRangeProducts(string range)
    {
        // int.Parse throws on non-numeric text. The value is only an upper bound: "500" returns
        // products priced 0 to 500 inclusive.
        int r = int.Parse(range);
        return mde.Products.Where(x => x.Price >= 0 && x.Price <= r).ToList();
    }
    public List<Cart> ViewCart(string User)
    {
        return mde.Carts.Where(x => x.Username == User).ToList();
    }
    public List<Cart> ShopNow(string User)
    {

        List<Cart> data = mde.Carts.Where(x => x.Username == User).ToList();

        // Each cart line becomes a CartCopy with the same fields except Id, saved one row at a
        // time.
        foreach(var d in data) {
            var cartc = new CartCopy();
            cartc.Username = d.Username;
            cartc.Price = d.Price;
            cartc.PName = d.PName;
            cartc.Time = d.Time;
            cartc.Pid = d.Pid;
            mde.CartCopies.Add(cartc);
            mde.SaveChanges();
        }
        // Deletion begins only after every copy is saved; data is a separate list, so removing
        // entities from the DbSet does not change it.
        for (int i = data.Count - 1; i >= 0; i--)
        {
            mde.Carts.Remove(data[i]);
            mde.SaveChanges();
        }
        return mde.Carts.Where(x => x.Username == User).ToList();
        
    }

    public List<CartCopy> ShowHistory(string User)
    {
        return mde.CartCopies.Where(x => x.Username == User).ToList();

    }

    public void AddCart(string Id,string User)
    {
        int eId = int.Parse(Id);
        Cart cart = new Cart();
        // First throws InvalidOperationException when no product has this id.
        Product product = mde.Products.First(x => x.Id == eId);
        cart.PName = product.PName;
        cart.Price = product.Price;
        cart.Pid = eId;
        cart.Username =User;
        // Stores only the time of day, no date; HH with tt gives values like 14:05:09 PM.
        cart.Time = DateTime.Now.ToString("HH:mm:ss tt");
        mde.Carts.Add(cart);
        mde.SaveChanges();
    }
    public void DeleteProductFromCart(int Id)
    {
        // Id is the cart row's own Id, not the product's Pid.
        Cart deleteCart = mde.Carts.First(x => x.Id == Id);
        mde.Carts.Remove(deleteCart);
        mde.SaveChanges();
    }
    public void SaveMsg(Message m)
    {       
   
            mde.Messages.Add(m);
            mde.SaveChanges();       
    }
       

    public void AddToWishList(int eId,string User)
    {

        WishList wish = new WishList();
        Product product = mde.Products.First(x => x.Id == eId);
        wish.PName = product.PName;
        wish.Price = product.Price;
        wish.Username = User;
        wish.Pid = eId;
        mde.WishLists.Add(wish);
        mde.SaveChanges();
    }

    public List<WishList> ShowWishList(string User)
    {
        return mde.WishLists.Where(x => x.Username == User).ToList();
    }
    public void AddWishToCart(string Id,string User)
    {
        int eId =int.Parse(Id);
        Cart cart = new Cart();
        // Matches on product id and user; First throws if none, and only one entry moves when
        // duplicates exist.
        WishList data = mde.WishLists.First(x => x.Pid == eId && x.Username == User);
        cart.Username = User;
        cart.Pid = eId;
        cart.Price = data.Price;
        cart.PName = data.PName;
        cart.Time = DateTime.Now.ToString("HH:mm:ss tt");
        mde.Carts.Add(cart);
        // The cart insert and wish removal commit together in one SaveChanges.
        mde.WishLists.Remove(data);
        mde.SaveChanges();

    }
}
}
