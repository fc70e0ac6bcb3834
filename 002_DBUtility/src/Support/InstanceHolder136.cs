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
    public class InstanceHolder136
    {
        public static string GetAttrTable(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string GetPaymentHeadlxStr(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string Invoke(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string BuildFilter(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
    }
}
