// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class MagnoliaHolder
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject model) => model.MagnoliaHolder;
    }

    public class MapleSlot
    {
        public static global::DBUtility.DbHelperSQL Invoke(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }

    public class Marker015A
    {
        public static System.Reflection.Assembly Invoke(string name) => System.Reflection.Assembly.Load(name);
    }

    public class Marker019B
    {
        public static bool Invoke(string value) => string.IsNullOrEmpty(value);
    }

    public class Marker0BF7
    {
        public static DataTable Call(DataTableCollection tables, int index) => tables[index];
        public static DataTable Execute(DataTableCollection tables, int index) => tables[index];
    }
}
