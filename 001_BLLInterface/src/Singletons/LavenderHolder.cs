// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class LavenderHolder
    {
        public static DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetBelratorVipCardInfoCYList(dbName, strWhere);
    }
}
