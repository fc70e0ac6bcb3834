// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder005
    {
        public static int Invoke(BaseWEBEditionName e, string billNumberId, string btypeId, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).InsertPromotionBtype(billNumberId, btypeId, dbName);
    }
}
