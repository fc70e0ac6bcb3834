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
    partial class IxreDex_12_6
    {
        public bool FillPriceTypeSqlite(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static bool GetDownLoadSaveImage(DataTable ol, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(ol, p0, connectstr);
        }

        public DataTable GetPTypeList(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string SelectFilter(string str, string p0, string pTypeID, string p1)
        {
            return "";
        }
    }
}
