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
    public class SelfHolder027
    {
        public static DataTable GetTable(DBUtility.WEBEditionName.IxreDex_12_0 e, string type, string month, string dbName) => e.GETdAY(type, month, dbName);
    }
}
