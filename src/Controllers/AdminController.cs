/*
 * Serves the admin page and, on POST, saves every uploaded file into the site's Files folder, but
 * only when the session holds the Admin entry that a successful admin login sets.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.IO;

namespace FinalDeliverable_EAD.Controllers
{
    public class AdminController : Controller
    {
        // GET: Admin
        public ActionResult Index()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Save()
        {
            if (Session["Admin"] == null)
                return new HttpUnauthorizedResult();
            for (int i = 0; i < Request.Files.Count; i++)
            {
                var file = Request.Files[i];
                // Path.GetFileName keeps only the last part of the client's file name, dropping
                // any folders; a file with the same name is overwritten.
                file.SaveAs(Server.MapPath("~/Files/" + Path.GetFileName(file.FileName)));
            }
            return View("Index");
        }

    }
}
