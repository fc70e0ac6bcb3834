// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1145
    {
        public static DataTable Invoke(DBUtility.WEBEditionName.BaseWEBEditionName e, string name, string dbName) => DBUtility.DAL.CommonFunction.getComm(e, name, dbName);
    }
}
