// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0865
    {
        public static string BeDispatchWherePower(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string Build(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(phone.EmplClient(field, value));
        public static string BuildDateCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildUpSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(DBUtility.PhoneInterface.ERPV3DravoZo_98_3.AllReturnDisplay(field, value));
        public static string FormatCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(phone.EmplClient(field, value));
        public static string GetCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetFittingStat(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetStypeIDWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetWhereToStr(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetWord(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(DBUtility.PhoneInterface.ERPV3DravoZo_98_3.AllReturnDisplay(field, value));
        public static string SelectValue(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
    }
}
