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
    internal static partial class Family_12_8
    {
        public static readonly SqlTextTable x_SoftwareSignParameters = new SqlTextTable();

        public static bool FillBXCS(DBUtility.PhoneInterface.HHERP_12_8 p0, string dbName, string connectstr, string typeid, string editionName, string xiwamaxnumber, ArrayList tN)
        {
            return false;
        }

        public static string Generatewhereaccordingtotiaojian(string p0, string p1)
        {
            return "";
        }

        public static string OaGetDatalogicuser(string p0)
        {
            return "";
        }
    }
}
