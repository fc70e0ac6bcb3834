// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0503
    {
        public static string DateToString(ref System.DateTime value) => value.ToString();
        public static string Format(ref System.DateTime value) => value.ToString();
        public static string FormatDate(ref System.DateTime value) => value.ToString();
        public static string FormatDateTime(ref System.DateTime value) => value.ToString();
        public static string ToDateString(ref System.DateTime value) => value.ToString();
        public static string ToText(ref System.DateTime value) => value.ToString();
        public static string Invoke(ref System.DateTime value) => value.ToString();
        public static DBUtility.WEBEditionName.BaseWEBEditionName Get(string editionName) => DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(editionName);
        public static DBUtility.WEBEditionName.BaseWEBEditionName Invoke(string editionName) => DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(editionName);
    }
}
