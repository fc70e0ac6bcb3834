// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1294
    {
        public static string AndName(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string AppendWhereOCode(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Apply(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Build(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildLimit(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildOrder(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildQueryWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildSumColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildTimeCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetAuditCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetAuthSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetDateSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetEmpCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetJsonCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetProcurementDetailPriceStat(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetStrLengthAndPadLeft(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetSubBranchWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetTime(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetUserFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetUserShopWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string LoadAllPhoneCustomers(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string StructPurchase(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
    }
}
