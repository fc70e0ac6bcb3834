/*
 * Registers HandleErrorAttribute globally, so unhandled MVC action exceptions render the error
 * view.
 */
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
