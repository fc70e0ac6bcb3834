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
    internal static class AutoPostingApi
    {
        public static DataTable PostingBill(object p0, object p1, string p2, string billIndexType, DataTable dtresult)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(p1)).Tables[0];
        }
    }
}
