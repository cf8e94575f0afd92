/*
 * Serves the favorites page by returning its view, with no model and no session check.
 */
using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    public class FavoriteController : Controller
    {
        // GET: Favorite
        public ActionResult favorites()
        {
            return View();
        }
    }
}
