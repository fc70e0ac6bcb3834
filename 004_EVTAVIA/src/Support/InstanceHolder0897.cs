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
    public class InstanceHolder0897
    {
        public static FileResult ExportPayAccountFile(WLTManageController c, string businessId, string date, string tradeBillId, string payType, string status, string businessName, string typeName, string statusName) => c.ExportPayAccountData(businessId, date, tradeBillId, payType, status, businessName, typeName, statusName);
    }
}
