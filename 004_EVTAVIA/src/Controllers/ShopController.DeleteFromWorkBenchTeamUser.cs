/*
 * Rejects callers without a login ID, then reads a request value as a dynamic list of IDs. Each ID
 * is appended into one text string, which goes with a database helper for this controller's
 * database to SentinelHolder041.Call. The number it returns picks one of two responses.
 * GetDynamicMember reads the list's length member by name at runtime.
 */
using Microsoft.CSharp.RuntimeBinder;
using Singletons;
using System;
using System.Runtime.CompilerServices;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult DeleteFromWorkBenchTeamUser()
        {
            if (string.IsNullOrEmpty(this.LoginId))
            {
                return Holder052.Invoke(this, StringTable.GetString(117799), StringTable.GetString(65724));
            }
            // The parsed value is dynamic, so its length member and indexer are resolved only at
            // runtime.
            dynamic ids = InstanceHolder0712.Invoke(this.Request[StringTable.GetString(113218)]);
            string items = "";
            int i = IntConstants.GetInt(92600);
            while (i < GetDynamicMember(ids, StringTable.GetString(137500)))
            {
                // Each ID is converted to text and its single quotes are doubled before it is
                // wrapped between two table strings.
                items = items + (StringTable.GetString(250089) + Convert.ToString((object)ids[i]).Replace("'", "''") + StringTable.GetString(95399));
                i += IntConstants.GetInt(92716);
            }

            // Both branches call the same responder; only the string passed to it differs.
            if (SentinelHolder041.Call(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), items) > IntConstants.GetInt(92784))
            {
                return EmberCatalog.Invoke(this, StringTable.GetString(99980));
            }
            else
            {
                return EmberCatalog.Invoke(this, StringTable.GetString(99989));
            }
        }

        private static dynamic GetDynamicMember(object target, string name)
        {
            // A new call site is built on each call, binding the member named by the string with
            // ShopController as the access context.
            var site = CallSite<Func<CallSite, object, object>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.GetMember(
                    CSharpBinderFlags.None,
                    name,
                    typeof(ShopController),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            return site.Target(site, target);
        }
    }
}
