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
    partial class IxreDex_13_0
    {
        internal static bool CZWriteIni_New(DataTable dt, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, p0, connectstr);
        }

        internal static DataTable CheckSlumberland_Ticket_TemplateBasicCacheJson(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static Dictionary<string, object> GetHashtable()
        {
            return new Dictionary<string, object>();
        }

        public System.Collections.ArrayList GetTN()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        internal static DataTable GroundTicket_TemplateBasicCacheJson(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static List<object> O22OPtype(Model.JsonClass.PTypeRootObject uPback)
        {
            return new List<object>();
        }

        internal static void SetHashtableField(Dictionary<string, object> insertPtype, string p0, object p1)
        {
        }

        internal static bool T136_PriceType_BasicInfoData_FillSqlite(string dbName, string connectstr, string typeid, string editionName, string xiwamaxnumber, ArrayList tN)
        {
            return false;
        }

        internal static object Ticket_SaoYiSao(string dbName, string typeid, string xiwamaxnumber)
        {
            return default(object);
        }
    }
}
