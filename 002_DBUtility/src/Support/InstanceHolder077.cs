// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder077
    {
        public static string Invoke(BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
        public static string Lookup(BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
    }
}
