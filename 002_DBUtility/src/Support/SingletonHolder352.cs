// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder352
    {
        public static string GetAuthorizedUsers(DBUtility.PhoneInterface.BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
        public static string Resolve(DBUtility.PhoneInterface.BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
        public static string ResolveFilter(DBUtility.PhoneInterface.BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
    }
}
