/*
 * Shows the admin login page, and lists all SignUps records only when the session holds an Admin
 * entry; otherwise it redirects to the login page.
 */
namespace Project_E_Shop_.Controllers
{
    using System.Web.Mvc;
    using Models;

    public class AdminController : Controller
    {
        myDBEntities1 mdi = new myDBEntities1();
        public ActionResult AdminLogin()
        {
            return View();
        }
        public ActionResult ViewAllUser()
        {
            if (Session["Admin"] == null)
                return Redirect("/Admin/AdminLogin");
            return View(mdi.SignUps);
        }
    }
}
