// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DuskyOutpost
    {
        public static string ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ExecuteScalarString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ExecuteScalarText(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetFieldCodes(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetFieldValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalarString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalarText(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingle(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingleString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingleValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetneedbackValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string Invoke(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string IsHHOrTowTable(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string Query(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryScalar(string connection, string sql, int index) => global::DBUtility.SQLiteHelper.GetValue(connection, sql, index);
        public static string QueryString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ReadValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string RunProcedure(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string getDbItem(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
    }
}
