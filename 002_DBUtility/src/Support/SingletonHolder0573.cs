// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0573
    {
        public static DataTable Create() => new DataTable();
        public static DataTable CreateDataTable() => new DataTable();
        public static DataTable CreateEmptyTable() => new DataTable();
        public static DataTable CreateParameters() => new DataTable();
        public static DataTable CreateTable() => new DataTable();
        public static DataTable EmptyParameters() => new DataTable();
        public static DataTable GetCommandType() => new DataTable();
        public static DataTable GetDefault() => new DataTable();
        public static DataTable GetDefaultResult() => new DataTable();
        public static DataTable GetDtModel() => new DataTable();
        public static DataTable GetEmptyTable() => new DataTable();
        public static DataTable GetGpsArea() => new DataTable();
        public static DataTable GetParameters() => new DataTable();
        public static DataTable GetValue() => new DataTable();
        public static DataTable NewDataTable() => new DataTable();
        public static DataTable NewTable() => new DataTable();
    }
}
