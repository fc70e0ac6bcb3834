// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder100
    {
        public static void CheckCustType(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void CleanSpec(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void Fill(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void ResolveWarehouse(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
    }
}
