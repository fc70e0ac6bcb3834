// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CarLoadBillDriver
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.Username;
    }

    public class CarLoadStringReader
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.CLID;
        public static string ReadValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.CLID;
    }

    public class CedarForge
    {
        public static void Assign(Model.PrintARAP m, string value) => m.SignDate = value;
        public static void Set(Model.PrintARAP m, string value) => m.SignDate = value;
    }

    public class CharArrayFactory
    {
        public static char[] Create(int length) => new char[length];
        public static char[] CreateArray(int length) => new char[length];
        public static char[] CreateCharArray(int length) => new char[length];
    }

    public class CoralAnchor
    {
        public static int GetSize(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model) => model.Rows;
    }

    public class CoralBeacon
    {
        public static string GetServerTime(DBUtility.WEBEditionName.IxreDex_12_0 obj) => obj.CreateNewID();
        internal static string GetTypeName(DBUtility.WEBEditionName.ERPA8Top_98_3 obj) => obj.CreateNewID();
        internal static string GetValue(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 obj) => obj.CreateNewID();
        public static string GetValue(DBUtility.WEBEditionName.DraviDexV40 obj) => obj.CreateNewID();
        internal static string GetValue(DBUtility.WEBEditionName.WebEditionDataAccess obj) => obj.CreateNewID();
        public static string Invoke(DBUtility.WEBEditionName.DraviDexV40 obj) => obj.CreateNewID();
        internal static string Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj) => obj.CreateNewID();
    }

    public class CoralDais
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.isDaoRu;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.isDaoRu;
    }

    public class CoralEmber
    {
        public static void SetValue(Model.JsonClass.GetATypeTotalDetailReportRootObject model, string value) => model.ExpectedValue = value;
    }

    public class CoralGantry
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.amount = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.amount = value;
    }

    public class CoralHarbor
    {
        public static string GetValue(Model.JsonClass.GetStockKWTypeAreaReport back) => back.KWTypeID;
    }

    public class CoralJetty
    {
        public static object GetField(Model.JsonClass.PTypePicPath item) => item.FilePath;
        public static object GetItemName(Model.JsonClass.PTypePicPath item) => item.FilePath;
        public static object GetImageData(Model.JsonClass.PTypeImageData item) => item.image;
        public static object GetValue(Model.JsonClass.PTypeImageData item) => item.image;
    }

    public class CoralQuarry
    {
        public static DataTable Load(object value) => (DataTable)value;
    }

    public class CoralTether
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.Btype;
    }

    public class CoralVestry
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.EndDate;
    }
}

namespace Helpers
{
    public class CharArrayFactory : Support.CharArrayFactory { }

    public class CoralBeacon : Support.CoralBeacon { }

    public class CoralDais : Support.CoralDais { }

    public class CoralGantry : Support.CoralGantry { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class CarNumberReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.CarNumber;
    }

    public class CellReader
    {
        public static object GetValue(DataRow row, int column) => row[column];
    }

    public class CharArrayFactory : Support.CharArrayFactory { }

    public class CharIndexFinder
    {
        public static int Find(string value, char c) => value.IndexOf(c);
    }

    public class CharReplacer
    {
        public static string Replace(string value, char oldChar, char newChar) => value.Replace(oldChar, newChar);
    }

    public class Clock
    {
        public static DateTime Current() => DateTime.Now;
        public static DateTime Now() => DateTime.Now;
    }

    public class ColumnSelector
    {
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
        public static DataRow Invoke(DataRowCollection rows, int index) => rows[index];
        public static DataRow RowAt(DataRowCollection rows, int index) => rows[index];
        public static DataRow Select(DataRowCollection rows, int index) => rows[index];
    }

    public class ConditionBuilder
    {
        public static string Build(string a, string b, string c) => a + b + c;
        public static string BuildSelectSql(string a, string b, string c) => a + b + c;
        public static string Concat(string a, string b, string c) => a + b + c;
        public static string Format(string a, string b, string c) => a + b + c;
    }

    public class ConnectionFactory
    {
        public static global::DBUtility.DbHelperSQL Create(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL Get(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL GetConnection(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL GetDbHelper(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }

    public class CountOf
    {
        public static int Count(DataRowCollection rows) => rows.Count;
        public static int Get(DataRowCollection rows) => rows.Count;
        public static int GetCount(DataRowCollection rows) => rows.Count;
        public static int ToInt32(DataRowCollection rows) => rows.Count;
    }
}
