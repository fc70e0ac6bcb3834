using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Model.JsonClass;

namespace DBUtility
{
    internal static partial class ToolDBSql
    {
        public static string PInsertBarCodeEntryCodeSql(string p0, Model.JsonClass.UpdateP model, string barCode, object p1)
        {
            return "";
        }

        public static string PInsertBarCodeLogSql(string p0, Model.JsonClass.UpdateP model, object p1, string p2)
        {
            return "";
        }

        public static string PUInsertEntryCodeSql(string p0, List<Model.JsonClass.UnitList> unitList, string ptypeId, string p1)
        {
            return "";
        }
    }
}
