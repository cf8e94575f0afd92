/*
 * Lists, renames, deletes and adds User rows through one Entity Framework context that the
 * controller owns and disposes with itself. The GET actions show the whole list or one user.
 * Rename and delete are POST-only and need an anti-forgery token and the Admin session entry set
 * at login; each then saves and redirects back to the list. Validation on save is switched off in
 * the constructor, so none of these writes is checked against the User rules.
 */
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
            // Without this, SaveChanges would apply the User metadata rules. AddUsers sets only
            // Name and SID, so the required Password, Address, Email and Cnic rules would reject
            // it.
            db.Configuration.ValidateOnSaveEnabled = false;
        }

        public ActionResult EFWChecking()
        {
            return View(db.Users.ToList());
        }
        public ActionResult Update(int id)
        {
            User tobeupdate = db.Users.Find(id);
            // Find returns null for an unknown key, so a missing id gives 404 instead of an empty
            // view.
            if (tobeupdate == null)
                return HttpNotFound();
            return View(tobeupdate);
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult UpdateConformation(int id)
        {
            if (Session["Admin"] == null)
                return new HttpUnauthorizedResult();
            User tobeupdate = db.Users.Find(id);
            if (tobeupdate == null)
                return HttpNotFound();
            // The new name comes from the form field t1.
            string nam = Request["t1"];
            tobeupdate.Name = nam;
            db.SaveChanges();
            return RedirectToAction("EFWChecking");
        }
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            if (Session["Admin"] == null)
                return new HttpUnauthorizedResult();
            User tobedeleted = db.Users.Find(id);
            if (tobedeleted == null)
                return HttpNotFound();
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

        /// <summary>
        /// The context lives as long as the controller, so it is released here when MVC disposes
        /// the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
