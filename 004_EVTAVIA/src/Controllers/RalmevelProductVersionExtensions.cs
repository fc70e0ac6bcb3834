using System.Web;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public static class RalmevelProductVersionExtensions
    {
        /// <summary>
        /// Keeps the version object in the session under the given key, for the pages that read it.
        /// </summary>
        public static void ReflectionObj(this RalmevelProductVersion version, string key, HttpSessionStateBase session)
        {
            session[key] = version;
        }
    }
}
