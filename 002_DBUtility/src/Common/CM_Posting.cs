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
    internal static partial class CM_Posting
    {
        public static DataTable CM_PostingMobile(string p0, string p1, string cmode, string numberBills, string vchType, DataTable dt)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static string CM_PostingMobile_Check(string p0, string p1, string cmode, string numberBills, string vchType)
        {
            return "";
        }
    }
}
