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
            return DbHelperSQL.ExecuteSql(connectstr, p0) > 0;
        }

        internal static DataTable CheckSlumberland_Ticket_TemplateBasicCacheJson(string dbName, object p0, string editionName)
        {
            return DbHelperSQL.Query(dbName, editionName).Tables[0];
        }

        internal static Dictionary<string, object> GetHashtable()
        {
            return new Dictionary<string, object>();
        }

        public object GetTN()
        {
            return default(object);
        }

        internal static DataTable GroundTicket_TemplateBasicCacheJson(string dbName, object p0, string editionName)
        {
            return DbHelperSQL.Query(dbName, editionName).Tables[0];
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
