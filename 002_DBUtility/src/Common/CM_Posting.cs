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
    internal static class CM_Posting
    {
        public static DataTable CM_PostingMobile(object p0, string p1, string cmode, object numberBills, object vchType, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(vchType)).Tables[0];
        }

        public static string CM_PostingMobile_Check(object p0, string p1, string cmode, object numberBills, object vchType)
        {
            return "";
        }
    }
}
