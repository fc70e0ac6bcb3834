// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;

namespace Support
{
    public class SummitAtlas
    {
        public static bool GetNoEmployee(DraviDexV40 e, string btypeId, string billId, string dbName, string billType, string userId) => e.SavePromoGive(btypeId, billId, dbName, billType, userId);
    }
}
