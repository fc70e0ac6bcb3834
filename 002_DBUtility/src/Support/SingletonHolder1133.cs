// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1133
    {
        public static object BuildColumns(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object BuildExpression(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object BuildHeader(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object Lookup(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
    }
}
