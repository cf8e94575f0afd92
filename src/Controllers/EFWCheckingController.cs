using FinalDeliverable_EAD.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class EFWCheckingController : Controller
    {
        Database1Entities3 db = new Database1Entities3();

        public EFWCheckingController()
        {
            db.Configuration.ValidateOnSaveEnabled = false;
        }

        public ActionResult EFWChecking()
        {
            return View(db.Users.ToList());
        }
        public ActionResult Update(int id)
        {
            User tobeupdate = db.Users.Find(id);
            return View(tobeupdate);
        }
        public ActionResult UpdateConformation(int id)
        {
            User tobeupdate = db.Users.Find(id);
            string nam = Request["t1"];
            tobeupdate.Name = nam;
            db.SaveChanges();
            return RedirectToAction("EFWChecking");
        }
        public ActionResult Delete(int id)
        {
            User tobedeleted = db.Users.Find(id);
            db.Users.Remove(tobedeleted);
            db.SaveChanges();
            return RedirectToAction("EFWChecking");
        }
        public ActionResult Add()
        {
            return View();
        }
        public ActionResult AddUsers()
        {
            User u = new User();
            string Name = Request["name"];
            
            u.Name = Name;
            u.SID = 1;

            db.Users.Add(u);
            db.SaveChanges();
            return RedirectToAction("EFWChecking");
        }
    }
}
