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
    public class InternalHolder114
    {
        public static bool Check(BasePhoneInterface p, string dbName) => SqlCmdBooks.BillType_XS_XSDD(p, dbName);
    }
}
