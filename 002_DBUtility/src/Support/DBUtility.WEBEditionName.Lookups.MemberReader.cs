// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class MemberReader
    {
        internal static string Read(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 obj) => obj.CreateNewID();
    }
}
