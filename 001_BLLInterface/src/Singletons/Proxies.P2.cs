// Call-forwarding classes the obfuscated files call (group P2).
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class StringArrayFactory : Support.StringArrayFactory { }

    public class StringFormatter : Support.StringFormatter { }

    public class InstanceHolder0042
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetPTypeKWTypeCYList(dbName, where);
    }

    public class InstanceHolder0112
    {
        public static Dictionary<string, DataTable> Invoke() => new Dictionary<string, DataTable>();
    }

    public class InstanceHolder0122
    {
        public static string Call(UpdateRalmevelCYDatabaseRootObject m) => m.EditionName;
        public static string Call(GetDifDloadInfoByPTypeObject m) => m.EditionName;
        public static string Call(GetDifDloadInfoByBTypeObject m) => m.EditionName;
    }

    public class InstanceHolder0262
    {
        public static string Call(UpdateRalmevelCYDatabaseRootObject m) => m.DbName;
        public static string Call(GetDifDloadInfoByPTypeObject m) => m.DbName;
        public static string Call(GetDifDloadInfoByBTypeObject m) => m.DbName;
        public static string Call(GetBTypeHideConfigDetailModel m) => m.DbName;
    }

    public class InstanceHolder031
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_UserCYH(dbName, where);
    }

    public class InstanceHolder032
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_PromoRule_listCYH(dbName, where);
    }

    public class InstanceHolder0342
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_ModuleHideConfigDetailCYH(dbName, where);
    }

    public class InstanceHolder0552
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetIncomeCYList(dbName, where);
    }

    public class InstanceHolder068
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetEmployeeCYList(dbName, where);
    }

    public class InstanceHolder076
    {
        public static DataTable Invoke(string dbName, string where, string loginId) => UpdateRalmevelCYDatabase.SqliteBelrator_SRightCYH(dbName, where, loginId);
    }

    public class InstanceHolder0762
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_DailyStyleFieldCYH(dbName, where);
    }

    public class InstanceHolder08
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_PromoBtypeCYH(dbName, where);
    }

    public class InstanceHolder083
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_UnitsCYH(dbName, where);
    }

    public class InstanceHolder09
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetStockCYList(dbName, where);
    }

    public class InstanceHolder093
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetPTypeDefaultStockCargoCYList(dbName, where);
    }

    public class InstanceHolder099
    {
        public static void Call(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
    }

    public class InstanceHolder0992
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetFeiYongCYList(dbName, where);
    }

    public class InstanceHolder1082
    {
        public static void Call(List<object> list, Dictionary<string, object> item) => list.Add(item);
    }

    public class InstanceHolder112
    {
        public static string Call(Dictionary<string, string> tab, string key) => tab[key];
    }

    public class InstanceHolder123
    {
        public static AppDomain Invoke() => AppDomain.CurrentDomain;
    }

    public class InstanceHolder126
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_PromoRuleCYH(dbName, where);
    }

    public class InstanceHolder1332
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_ContactsCYH(dbName, where);
    }

    public class InstanceHolder141
    {
        public static UpdateWltDatabase Invoke() => new UpdateWltDatabase();
    }

    public class InstanceHolder147
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_BTypeAreaCYH(dbName, where);
    }

    public class SelfHolder01
    {
        public static string Execute(ResolveEventArgs args) => args.Name;
    }

    public class SelfHolder24
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetPTypeCYList(dbName, where);
    }

    public class Sentinel102
    {
        public static DataTable Invoke(BLL.Interface.UpdateRalmevelDatabase u, string tableName, DataTable dt) => u.AddCell(tableName, dt);
    }

    public class Sentinel12
    {
        public static DataTable Invoke(string dbName, string where, string loginId) => UpdateRalmevelCYDatabase.SqliteBelrator_UserLimitMainCYH(dbName, where, loginId);
    }

    public class Sentinel38
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_LotteryTicketItemCYH(dbName, where);
    }

    public class Sentinel46
    {
        public static string[] Execute(System.Reflection.Assembly assembly) => assembly.GetManifestResourceNames();
    }

    public class Sentinel51
    {
        public static DataSet Call(WltBtype b, string dbName, string version) => b.GetBelratorUnitsCYList(dbName, version);
    }

    public class Sentinel52
    {
        public static List<ReqDataObject> Call(UpdateRalmevelCYDatabaseRootObject m) => m.ReqData;
    }

    public class Sentinel61
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_PromoPtypeCYH(dbName, where);
    }

    public class Sentinel62
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_HttpBillindex_listCYH(dbName, where);
    }

    public class Sentinel73
    {
        public static int Execute(string s, char c) => s.IndexOf(c);
    }

    public class Sentinel9
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_DailyStyleOfUserCYH(dbName, where);
    }

    public class SequoiaHolder
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetBrandInfoCYList(dbName, where);
    }

    public class SigningListHolder
    {
        public static List<Model.Belrator_Signing> Signings;
    }

    public class StringArrayHolder
    {
        public static string[] Strings;
    }

    public class StringTrimmer
    {
        public static string Invoke(string s, object a, object b) => string.Concat(s, a, b);
    }

    public class SummitCell
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetPTypeBarCodeCYList(dbName, where);
    }
}
