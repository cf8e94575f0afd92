/*
 * Registers users and answers name-availability queries. Signup copies the posted form fields into
 * a new User, sets SID to 1 and passes it to Signup.save, which hashes the password before
 * writing. CheckUserName returns JSON and allows GET so client-side checks can call it. It returns
 * true when a user with that name already exists, so true means taken.
 */
using FinalDeliverable_EAD.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class SignUpController : Controller
    {
        // GET: SignUp
        Signup s1=new Signup();
        public ActionResult Register()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Signup()

        { 
            string nam = System.Web.HttpContext.Current.Request["Name"];
            string pass = System.Web.HttpContext.Current.Request["Password"];
            string add = System.Web.HttpContext.Current.Request["Address"];
            string email = System.Web.HttpContext.Current.Request["Email"];
            string CNIC = System.Web.HttpContext.Current.Request["Cnic"];
            string dob = System.Web.HttpContext.Current.Request["Dob"];

            User u = new User();

            u.Name = nam;
            u.Password = pass;
            u.Address = add;
            u.Email = email;
            u.Cnic = CNIC;
            u.Dob =dob;
            u.SID =1;
            // If any User rule fails, save throws from SaveChanges, and nothing here catches it.
            s1.save(u);


            return View("Index");
        }

        public JsonResult CheckUserName()

        {

            string uName = System.Web.HttpContext.Current.Request["UserName"];
            User u = new User();
            u.Name = uName;

            // Only Name is filled in, because checkAvailability matches on name alone.
            if (s1.checkAvailability(u))
                return Json(true,JsonRequestBehavior.AllowGet);
            else
                return Json(false, JsonRequestBehavior.AllowGet);
        }


    }
}
