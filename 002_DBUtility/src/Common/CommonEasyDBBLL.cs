using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class CommonEasyDBBLL
    {
        public static DataTable GetPageDataWithReport(object p0, string departmentStr, DataTable dt, Dictionary<string, object> dic)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
