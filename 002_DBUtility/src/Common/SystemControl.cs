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
    internal static class SystemControl
    {
        public static string GetInslipExcID(object aSSID, object dBSite)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dBSite), Convert.ToString(aSSID)));
        }
    }
}
