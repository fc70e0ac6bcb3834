// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ValueHolder103
    {
        public static List<object> Invoke() => new List<object>();
    }

    public class ValueHolder119
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_DailyStyleCYH(dbName, where);
    }

    public class ValueHolder122
    {
        public static void Call(Dictionary<string, DataTable> tables, string name, DataTable table) => tables.Add(name, table);
    }

    public class ValueHolder136
    {
        public static DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetATypeCYList(dbName, strWhere);
    }

    public class ValueHolder16
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BillSaleItemCYH(dbName, where);
    }

    public class ValueHolder38
    {
        public static DataTable Invoke() => new DataTable();
    }

    public class ValueHolder47
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByBTypeObject model) => model.ValueHolder47;
    }

    public class ValueHolder64
    {
        public static DBUtility.PhoneInterface.WltBtype Invoke() => new DBUtility.PhoneInterface.WltBtype();
    }

    public class ValueHolder80
    {
        public static DataTable Invoke(DataTable dt, string[] keys)
        {
            dt.PrimaryKey = keys.Where(k => k != null && dt.Columns.Contains(k)).Select(k => dt.Columns[k]).ToArray();
            return dt;
        }
    }

    public class ValueHolder88
    {
        public static DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetKWTypeCYList(dbName, strWhere);
    }

    public class VelvetSlot
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PromoStockCYH(dbName, where);
    }
}
