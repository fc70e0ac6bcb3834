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
    public class InstanceHolder1172
    {
        public static string FormatDate(ref DateTime d) => d.ToShortDateString();
        public static string Invoke(ref DateTime d) => d.ToShortDateString();
        public static string Format(ref DateTime d) => d.ToShortDateString();
        public static string ToText(ref DateTime d) => d.ToShortDateString();
        public static string Convert(ref DateTime d) => d.ToShortDateString();
        public static string ToDateString(ref DateTime d) => d.ToShortDateString();
    }
}
