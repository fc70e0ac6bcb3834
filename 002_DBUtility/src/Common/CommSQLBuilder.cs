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
    internal static partial class CommSQLBuilder
    {
        public static string GetSignTotalDatadalSql(DBUtility.PhoneInterface.BasePhoneInterface p0, string dbName, string beginDate, string endDate, string userID, string loginID)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
