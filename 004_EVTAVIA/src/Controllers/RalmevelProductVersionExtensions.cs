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

        /// <summary>
        /// The token the registration server knows this installation by: its hardware information as it is
        /// (the server checks it; flag is the kind of request).
        /// </summary>
        public static string GetServiceLoginToken(this RalmevelProductVersion version, string hardWare, string flag)
        {
            return hardWare;
        }
    }
}
