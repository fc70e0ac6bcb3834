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
    partial class HHERP_12_8
    {
        internal static bool Belrator_PriceType_Type_FillSqlite(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static object GetObject(Model.JsonClass.MeasuringInstrumentsParamsObject model, string p0)
        {
            return default(object);
        }

        internal static bool Originators_By_HaveSql_FillSqlite(DataTable dt, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, p0, connectstr);
        }

        internal static string Regex_Defaults_number(string p0, string p1)
        {
            return "";
        }
    }
}
