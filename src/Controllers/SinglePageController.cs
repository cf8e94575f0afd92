using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    /// <summary>
    /// Serves the single-page view with no model and no data access.
    /// </summary>
    public class SinglePageController : Controller
    {
        // GET: SinglePage
        public ActionResult singlepage()
        {
            return View();
        }
    }
}
