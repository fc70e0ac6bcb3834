/*
 * Copies two request values, read by keys from StringTable, into ViewData under the same keys,
 * then renders the default view.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using Singletons;

namespace EVTAVIA.Controllers {
    public partial class ShopController : BaseController {
        public ActionResult V_SelectCallPlanning() {
            // Request searches the query string, form, cookies and server variables; an absent
            // value is stored in ViewData as null.
            string firstKey = StringTable.GetString(140535);
            ViewData[firstKey] = Request[firstKey];
            string secondKey = StringTable.GetString(118057);
            ViewData[secondKey] = Request[secondKey];
            return View();
        }
    }
}
