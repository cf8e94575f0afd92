/*
 * Serves the artists page by returning its view, with no model and no session check.
 */
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class ArtistController : Controller
    {
        // GET: Artist
        public ActionResult artists()
        {
            return View();
        }
    }
}
