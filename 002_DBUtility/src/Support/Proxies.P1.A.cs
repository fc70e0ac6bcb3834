// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AddressSetter
    {
        public static void Assign(Model.PrintARAP m, string value) => m.Address = value;
        public static void Set(Model.PrintARAP m, string value) => m.Address = value;
    }

    public class AmberCradle
    {
        public static DataRow CreateRow(DataTable dt) => dt.NewRow();
        public static DataRow GetValue(DataTable dt) => dt.NewRow();
        public static DataRow NewRow(DataTable dt) => dt.NewRow();
    }

    public class AmberEmber
    {
        public static void SetValue(Model.JsonClass.GetBalanceSheetReport model, string value) => model.SubjectLevel = value;
    }

    public class AmberHarbor
    {
        internal static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom19243MinTo19243(dbName);
    }

    public class AmberOutpost
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.Salesmen;
    }

    public class AmberRampart
    {
        public static long GetTicks(ref DateTime value) => value.Ticks;
    }

    public class AmberSpire
    {
        public static DataTable GetPagingTable(DBUtility.DbHelperSQL dbHelper, string sql, int pageIndex, int pageSize, bool isPage) => DBUtility.CDBUtility.SQLServerPage(dbHelper, sql, pageIndex, pageSize, isPage);
        public static DataTable QueryPage(DBUtility.DbHelperSQL dbHelper, string sql, int pageIndex, int pageSize, bool isPage) => DBUtility.CDBUtility.SQLServerPage(dbHelper, sql, pageIndex, pageSize, isPage);
    }

    public class ArrayListHolder
    {
        public static System.Collections.ArrayList Instance => null;
        public static System.Collections.ArrayList Items => null;
    }

    public class AuditOwnerReader
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FAuditer;
    }
}

namespace Helpers
{
    public class AmberSpire : Support.AmberSpire { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class AddInfoProvider
    {
        internal static string[] Get(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string dbName) => obj.GetOccTelWhere(dbName);
    }

    public class ArrayLength
    {
        public static int GetLength(Array array) => array.Length;
    }
}
