// Call-forwarding classes the obfuscated files call.
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using DBUtility.WEBEditionName;
using EVTAVIA.Controllers;

namespace Singletons
{
    public class SingletonMarker113
    {
        public static DataTable Invoke(BaseWEBEditionName e, string btypeId, string dbName) => e.GetBTypeByUserSelect(btypeId, dbName);
    }
}
