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
    internal static class Family_12_8
    {
        public static readonly string x_SoftwareSignParameters = "";

        public static bool FillBXCS(DBUtility.PhoneInterface.HHERP_12_8 p0, string dbName, string connectstr, string typeid, string editionName, string xiwamaxnumber, ArrayList tN)
        {
            return false;
        }

        public static string Generatewhereaccordingtotiaojian(object p0, object p1)
        {
            return "";
        }

        public static object OaGetDatalogicuser(object p0)
        {
            return default(object);
        }
    }
}
