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
    internal static partial class DBNameClass
    {
        public static string GetTblName_BTypeSet(string p0)
        {
            return "";
        }

        public static string GetTblName_ETypeSet(string p0)
        {
            return "";
        }

        public static string GetTblName_Rec_Vch_Type(string p0)
        {
            return "";
        }

        public static string GetTbl_GraspPayInUse(string p0)
        {
            return "";
        }
    }
}
