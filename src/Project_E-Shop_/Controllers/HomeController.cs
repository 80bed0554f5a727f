/*
 * Serves the shop's public pages and handles sign-up, user and admin login, username checks and
 * contact messages, all through one entity context held by the controller. Registration and user
 * login both look up a SignUp row by username: registration adds the submitted record only when
 * none exists, and login compares the stored password with the submitted one before putting the
 * name in session. Admin login does the same check by email and stores the email under a separate
 * session key. Contact messages are saved and the contact view is shown again with a thank-you
 * note.
 */
namespace Project_E_Shop_.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Models;

    public class HomeController : Controller
    {
        // GET: Home
        myDBEntities1 mdi = new myDBEntities1();
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult ContactUs()
        {
            return View();
        }
        public ActionResult AboutUs()
        {
            return View();
        }
        public ActionResult Login()
        {
            return View();
        }
        
        public ActionResult Register(SignUp s)
        {
            
            // SingleOrDefault gives null when no row has this username and throws if more than one
            // row matches.
            SignUp user = mdi.SignUps.Where(x => x.Username == s.Username).SingleOrDefault();
            
            if (user == null)
            {
                mdi.SignUps.Add(s);
                mdi.SaveChanges();
                ViewBag.name = s.Username;  
                return Redirect("/User/index");
            }
            else
            {
                ViewBag.Error = "Username Already Exists";
                // A taken username renders the Login view with the error instead of redirecting.
                return View("Login");
            }
        }
        public JsonResult CheckUsername()
        {
            // Reads Username from the request values, so it works for a query string or a posted
            // form.
            string un = Request["Username"];
            SignUp user = mdi.SignUps.Where(x => x.Username == un).SingleOrDefault();
            if (user == null)
            {
                
                // False means the name is still free; true means a user already has it.
                return Json(false,JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(true, JsonRequestBehavior.AllowGet);
            }
        }
        public ActionResult LoginUser(SignUp login)
        {
            SignUp user = mdi.SignUps.Where(x => x.Username == login.Username).SingleOrDefault();
            if (user != null)
            {
                if (user.Username == login.Username && user.Password == login.Password)
                {
                    Session["uname"] = login.Username;
                    // Session.Timeout is in minutes, so the login lasts ten idle minutes.
                    Session.Timeout = 10;
                    return Redirect("/User/index");
                }
                else
                    ViewBag.Error1 = "Loigin Error: Invalid Username or password";
            }
            else
                ViewBag.Error1 = "Loigin Error: Invalid Username or password";

            return View("Login");
        }
        public ActionResult LoginAdmin(AdminLogin login)
        {
            Admin user = mdi.Admins.Where(x => x.Email == login.Email).SingleOrDefault();
            if (user != null)
            {
                if (user.Email == login.Email && user.Password == login.Password)
                {
                    Session["Admin"] = login.Email;
                    return Redirect("/Admin/ViewAllUser");
                }
                else
                    ViewBag.Error1 = "Loigin Error: Invalid Username or password";
            }
            else
                ViewBag.Error1 = "Loigin Error: Invalid Username or password";
            return Redirect("/Admin/AdminLogin");
        }
        public ActionResult SaveMsg(Message m)
        {
            mdi.Messages.Add(m);
            mdi.SaveChanges();
            ViewBag.Msg = "Thanks For feedback, your message has been sent to Admin !";
            return View("ContactUs");
        }
       
    }
}
