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
    partial class HHERPH5_13_1
    {
        internal static readonly string GetOut_ASSID = "";
        internal static readonly string field_PreferentialSum = "";
        internal static readonly string field_SPayable = "";
        internal static readonly string field_SReceived = "";
        internal static readonly string field_YSSum = "";
        internal static readonly string start_ASSID = "";

        internal static DataTable BasicInfoArticleunit(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable BasicInfoPackingSpecification(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static System.Collections.ArrayList Belrator_Get_TN()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        internal static DataTable GetOrderCallBodyList_BasePrice(Model.JsonClass.GetOrderCallBodyList json)
        {
            return new DataTable();
        }

        internal static bool PriceType_BasicInfoData_FoundNewKeyBasicInfoDepartment(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static string Print_GetArchivesSpecificationField(string aSSID, string dBSite)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static bool SaveTableToSqlite(DataTable dt, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, p0, connectstr);
        }
    }
}
