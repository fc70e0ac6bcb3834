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
    internal static partial class DBUtilityComm
    {
        /// <summary>The first value of the statement on the connection DBConnUtil.GetDBList gives.</summary>
        public static object GetDBmapping(object p0, string a)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), a);
        }
    }
}
