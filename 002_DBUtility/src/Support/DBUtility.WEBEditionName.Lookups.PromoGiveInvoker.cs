// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class PromoGiveInvoker
    {
        internal static bool Invoke(DBUtility.WEBEditionName.WebEditionDataAccess obj, string btypeid, string billNid, string dbName, string billType, string typeUseruuID) => obj.SavePromoGive(btypeid, billNid, dbName, billType, typeUseruuID);
    }
}
