/*
 * Handles a logged-in shopper's catalog browsing, cart, purchase history and wish list by passing
 * each request to the repository along with the session user name. OnActionExecuting runs before
 * every action and either fills the user field or redirects to the login page, so the actions can
 * rely on user being set. The catalog actions share one helper that also supplies the category and
 * brand lists.
 */
namespace Project_E_Shop_.Controllers
{
    using System.Web.Mvc;
    using Models;

    public class UserController : Controller
    {
        IUserRepository repo = new UserRepository();
        string user;

        protected override void OnActionExecuting(ActionExecutingContext context)
        {
            user = (string)Session["uname"];
            // Setting context.Result stops the requested action from running.
            if (user == null)
                context.Result = Redirect("/Home/Login");
        }
        /// <summary>
        /// Every catalog listing renders the Index view, so ViewBag must carry Cats and Brands
        /// whatever products are passed in.
        /// </summary>
        ActionResult Products(object products)
        {
            ViewBag.Cats = repo.GetAllCat();
            ViewBag.Brands = repo.GetAllBrand();
            return View("Index", products);
        }
        public ActionResult Index() { return Products(repo.ViewAllProducts()); }
        public ActionResult ViewCategoryProducts(string Cat) { return Products(repo.ViewCategoryProducts(Cat)); }
        public ActionResult ViewBrandProducts(string Brand1) { return Products(repo.ViewBrandProducts(Brand1)); }
        public ActionResult ViewPriceRangeProducts(string range) { return Products(repo.ViewPriceRangeProducts(range)); }
        public ActionResult AddCart(string id) { repo.AddCart(id, user); return ViewCart(); }
        public ActionResult ViewCart() { return View("ViewCart", repo.ViewCart(user)); }
        /// <summary>
        /// The id is deleted only when it appears in the current user's cart; otherwise the cart is
        /// redisplayed unchanged.
        /// </summary>
        public ActionResult DeleteProductFromCart(int id) { if (repo.ViewCart(user).Exists(x => x.Id == id)) repo.DeleteProductFromCart(id); return ViewCart(); }
        public ActionResult ShopNow() { return View("ViewCart", repo.ShopNow(user)); }
        public ActionResult ShowHistory() { return View(repo.ShowHistory(user)); }
        public ActionResult AddToWishList(int id) { repo.AddToWishList(id, user); return ShowWishList(); }
        public ActionResult ShowWishList() { return View("ShowWishList", repo.ShowWishList(user)); }
        public ActionResult AddWishToCart(string id) { repo.AddWishToCart(id, user); return ViewCart(); }
    }
}
