using System.Web;
using System.Web.Mvc;

namespace FinalDeliverable_EAD.Controllers
{
    /// <summary>
    /// Serves the special view with no model and no data access.
    /// </summary>
    public class SpecialController : Controller
    {
        // GET: Special
        public ActionResult special()
        {
            return View();
        }
    }
}
