// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class InternalHolder132
    {
        public static int Invoke(BaseWEBEditionName e, string billNumberId, string ptypeId, string price, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).InsertPromotionPtype(billNumberId, ptypeId, price, dbName);
    }
}
