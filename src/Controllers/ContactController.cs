/*
 * Serves the contact page by returning its view, with no model and no session check.
 */
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class ContactController : Controller
    {
        // GET: Contact
        public ActionResult contact()
        {
            return View();
        }
    }
}
