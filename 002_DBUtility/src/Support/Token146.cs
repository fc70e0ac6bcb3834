// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token146
    {
        public static string Check(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string GetFilter(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string GetFilterValue(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Lookup(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
    }
}
