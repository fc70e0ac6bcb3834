// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0622
    {
        public static string Invoke(string prefix, string name, string suffix) => prefix + name + suffix;
    }

    public class SingletonHolder0632
    {
        public static string Call(string text) => text.Trim();
    }

    public class SingletonHolder0802
    {
        public static System.Data.DataTableCollection Call(System.Data.DataSet data) => data.Tables;
        public static System.Data.DataTableCollection Execute(System.Data.DataSet data) => data.Tables;
    }

    public class SingletonHolder142
    {
        public static bool Invoke(string text, string value) => text == value;
    }

    public class SingletonHolder002
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetDepartmentCYList(dbName, where);
    }

    public class SingletonHolder0463
    {
        public static string Call(Model.JsonClass.ReqDataObject item) => item.SingletonHolder0463;
    }

    public class SingletonHolder055
    {
        public static System.Collections.Generic.Dictionary<string, string> Call(Model.JsonClass.ReqDataObject item) => item.SingletonHolder055;
    }

    public class SingletonHolder122
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByBTypeObject model) => model.SingletonHolder122;
    }

    public class SingletonHolder1292
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject model) => model.SingletonHolder1292;
    }

    public class SingletonHolder139
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetBTypeCYList(dbName, where);
    }

    public class SingletonHolder1492
    {
        public static void Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string connectstr, string typeid, string editionName, string maxNumber, System.Collections.ArrayList list) => p.Belrator_PriceType_BasicInfoData_FillSqlite(dbName, connectstr, typeid, editionName, maxNumber, list);
    }

    public class SingletonHolder0943
    {
        public static string Call(Model.JsonClass.GetBTypeHideConfigDetailModel model) => model.SingletonHolder0943;
    }
}
