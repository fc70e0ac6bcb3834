// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class HollowEmber
    {
        internal static string Build(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
        internal static string Format(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
        internal static string Invoke(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
    }
}
