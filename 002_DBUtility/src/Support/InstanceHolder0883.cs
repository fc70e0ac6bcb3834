// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder0883
    {
        public static string Convert(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
        public static string ConvertRow(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
        public static string ConvertTable(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
    }
}
