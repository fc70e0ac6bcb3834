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
    public class InstanceHolder0922
    {
        public static StringBuilder AppendFormat(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
        public static StringBuilder Append(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
        public static StringBuilder AppendAll(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
    }
}
