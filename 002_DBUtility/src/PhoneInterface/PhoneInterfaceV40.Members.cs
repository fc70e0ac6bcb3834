using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class PhoneInterfaceV40
    {
        public string From(string p0, string p1)
        {
            return "";
        }

        internal static object GetBTypeIDsBysTypeID(int p0)
        {
            return default(object);
        }

        internal static StringBuilder GetStringBuilder()
        {
            return new StringBuilder();
        }

        internal static DataTable GetTable()
        {
            return new DataTable();
        }

        internal static string GetTemp1_Name(string p0, string kTypeID_)
        {
            return "";
        }

        public string Group(Model.JsonClass.TodayDataaRootObject uPback)
        {
            return "";
        }

        public string Top(string value)
        {
            return Convert.ToString(value);
        }

        internal static void TypeID(string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }
    }
}
