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
    internal static partial class ClsERP
    {
        public static string SaveDeleteTabSql(string p0, string p1)
        {
            return "";
        }

        public static string insertVotes(object eRP_Name, Model.JsonClass.PTypeRootObject model, string serialNo, string ptypeId)
        {
            return "";
        }

        public static string insertVotes(object eRP_Name, string p0, string ptypeId, string unitId, string serialNo, string unitID)
        {
            return "";
        }
    }
}
