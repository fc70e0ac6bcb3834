using System;
using System.Web;
using System.Web.Security;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The account set of the request's forms ticket, for helpers that are given no controller.
    /// </summary>
    public static class CurrentAccount
    {
        private static string Part(int index)
        {
            HttpContext context = HttpContext.Current;
            FormsIdentity identity = context == null || context.User == null ? null : context.User.Identity as FormsIdentity;
            if (identity == null || !identity.IsAuthenticated)
            {
                return "";
            }
            string[] parts = new CustomIdentity(identity).Name.Split(new string[] { StringTable.GetString(28632) }, StringSplitOptions.None);
            return index < parts.Length ? parts[index] : "";
        }

        public static string LoginId
        {
            get
            {
                HttpContext context = HttpContext.Current;
                FormsIdentity identity = context == null || context.User == null ? null : context.User.Identity as FormsIdentity;
                return identity == null || !identity.IsAuthenticated ? "" : new CustomIdentity(identity).id;
            }
        }

        public static string EditionName { get { return Part(1); } }

        public static string DBName { get { return Part(2); } }
    }
}
