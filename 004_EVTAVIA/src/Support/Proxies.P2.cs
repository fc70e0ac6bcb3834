// Call-forwarding classes the obfuscated files call (group P2).
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using DBUtility.WEBEditionName;
using EVTAVIA.Controllers;

namespace Singletons
{
    public class InstanceHolder0278
    {
        public static string Call(Exception ex) => ex.Message;
    }

    public class InstanceHolder0557
    {
        public static string Invoke(BaseWEBEditionName e) => e.GenerateId();
    }

    public class InstanceHolder0712
    {
        public static object Invoke(string json) => new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json);
    }

    public class InstanceHolder0784
    {
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }

    public class InstanceHolder0897
    {
        public static FileResult ExportPayAccountFile(WLTManageController c, string businessId, string date, string tradeBillId, string payType, string status, string businessName, string typeName, string statusName) => c.ExportPayAccountData(businessId, date, tradeBillId, payType, status, businessName, typeName, statusName);
    }

    public class InstanceHolder0962
    {
        public static DataRowCollection Call(DataTable dt) => dt.Rows;
        public static DataRowCollection Rows(DataTable dt) => dt.Rows;
    }

    public class InstanceHolder1026
    {
        public static string Call(HttpRequestBase request, string key) => request[key];
    }

    public class InstanceHolder11211
    {
        public static DataTable Call(DataTableCollection tables, int index) => tables[index];
    }

    public class InstanceHolder1123
    {
        public static string AsString(object value) => value.ToString();
    }

    public class InstanceHolder1149
    {
        public static void Add(DataRowCollection rows, DataRow row) => rows.Add(row);
    }

    public class InstanceHolder1314
    {
        public static Guid Invoke() => Guid.NewGuid();
        public static Guid GetValue() => Guid.NewGuid();
    }

    public class InstanceHolder432
    {
        public static DbHelperSQL Invoke(string dbName) => DBUtility.DBManager.SQLDBManger.getDbHelper(dbName);
    }

    public class InstanceHolder732
    {
        public static DataRow Call(DataRowCollection rows, int index) => rows[index];
        public static DataRow Row(DataRowCollection rows, int index) => rows[index];
    }

    public class Sentinel120
    {
        public static void Call(DataRow row, string column, object value) => row[column] = value;
        public static void SetValue(DataRow row, string column, object value) => row[column] = value;
    }

    public class SentinelHolder041
    {
        public static int Call(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Invoke(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
    }

    public class SentinelHolder0412
    {
        public static HttpRequestBase Invoke(Controller c) => c.Request;
    }

    public class SentinelHolder053
    {
        public static ActionResult Get(Controller c) => new ViewResult { ViewData = c.ViewData, TempData = c.TempData };
    }

    public class SentinelHolder1222
    {
        public static string Invoke(BaseController c) => c.LoginId;
    }

    public class ServiceHolder049
    {
        public static string Invoke(BaseController c) => c.LoginName;
    }

    public class SharedHolder113
    {
        public static string[] Split(string s, char[] separators) => s.Split(separators);
    }

    public class SingletonMarker113
    {
        public static DataTable Invoke(BaseWEBEditionName e, string btypeId, string dbName) => e.GetBTypeByUserSelect(btypeId, dbName);
    }

    public class StaticHolder022
    {
        public static string Get(BaseController c) => c.SysType;
    }

    public class StaticHolder0563
    {
        public static DataTable Load(BaseWEBEditionName e, string dbName) => e.GetUserConfiguration(dbName);
    }

    public class StaticHolder0887
    {
        public static object Read(string value) => value;
    }

    public class StaticHolder1042
    {
        public static string Get(BaseController c) => c.EditionName;
        public static string Invoke(BaseController c) => c.EditionName;
    }

    public class StaticHolder1114
    {
        public static int Call(DataRowCollection rows) => rows.Count;
        public static int Count(DataRowCollection rows) => rows.Count;
    }

    public class StaticHolder1253
    {
        public static string Invoke(string a, string b) => string.Concat(a, b);
    }

    public class StaticHolder1266
    {
        public static string Concat(string a, string b) => string.Concat(a, b);
    }
}
