/*
 * Shows the home page and handles the login form. login reads Name, Password and category from the
 * request. Category "1" means admin; any other value, including a missing one, means ordinary
 * user. Each case is checked by Signup.Check. A successful admin login stores the name in
 * Session["Admin"], which the admin-only actions look for. A successful user login sets no session
 * value, and a failure re-renders the login view.
 */
using FinalDeliverable_EAD.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Signup opens a new context on each call, so this shared instance keeps no database state
        /// between requests.
        /// </summary>
        Signup s1=new Signup();


        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ViewResult login()

        {
            string nam = System.Web.HttpContext.Current.Request["Name"];
            string pass = System.Web.HttpContext.Current.Request["Password"];
            string cat = System.Web.HttpContext.Current.Request["category"];

            // For example, a category of "2" or no category at all becomes User.
            if(cat=="1")
            {
                cat = "Admin";

            }
            else
            {
                cat = "User";
            }

            if (cat == "Admin")
            {
                Admin u = new Admin();
                u.Name = nam;
                u.PassWord = pass;

                if (s1.Check(u))
                { 
                    Session["Admin"] = u.Name;

                    // The Index view is named by a relative path, so it is rendered instead of the
                    // login view without a redirect.
                    return View("../Home/Index");
                }

                else
                {
                   
                    return View();
                }
            }

            else
            {
                User u = new User();
                u.Name = nam;
                u.Password = pass;

                if (s1.Check(u))
                {
                    
                    return View("../Home/Index");
                }

                else
                {
                    
                    return View();
                }
            }



        }
    }
}
