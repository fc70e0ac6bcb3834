using System.Web;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// A value of the current request (query string, form, cookies or server variables).
    /// </summary>
    public static class Get_Queries
    {
        public static string Get(string name)
        {
            return HttpContext.Current.Request[name];
        }
    }
}
