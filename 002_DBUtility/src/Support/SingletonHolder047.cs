// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder047
    {
        public static string BuildCondition(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string BuildKey(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string BuildRangeValue(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Combine(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Compose(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetBillTypeCondition(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetCodeTypeValue(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetIdentification(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Invoke(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Resolve(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
    }
}
