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
    internal static class ClsERP
    {
        public static string SaveDeleteTabSql(string p0, object p1)
        {
            return "";
        }

        public static string insertVotes(object eRP_Name, object model, object serialNo, object ptypeId)
        {
            return "";
        }

        public static string insertVotes(object eRP_Name, string p0, string ptypeId, object unitId, object serialNo, string unitID)
        {
            return "";
        }
    }
}
