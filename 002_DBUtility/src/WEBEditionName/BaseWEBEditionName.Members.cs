using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class BaseWEBEditionName
    {
        /// <summary>
        /// The helper the promotion-table statements run through (default connection: nothing in
        /// the repository binds it to an account database).
        /// </summary>
        public DbHelperSQL obj { get; set; } = new DbHelperSQL();

        public string ConnectionStrings(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static DBUtility.WEBEditionName.BaseWEBEditionName Create(string editionName)
        {
            return default(DBUtility.WEBEditionName.BaseWEBEditionName);
        }

        public void CreatePromoLog(string dBName)
        {
        }

        public string[] GetAccordingDBToConn(string dbName)
        {
            return new string[0];
        }

        internal static int GetAlgorithmType(object p0)
        {
            return 0;
        }

        internal static DBUtility.DbHelperSQL GetDB(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        public string[] GetFields(string dbName)
        {
            return new string[0];
        }

        public string GetHHUnionId(BaseWEBEditionName p0, string type, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public DataTable GetLeaveDayByEveryDay(string type, string date, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public string[] GetOtherOptionWay(string dbName)
        {
            return new string[0];
        }

        public string[] GetPointDisplayNameString(string dbName)
        {
            return new string[0];
        }

        public int GetPromoGiftCount(string billName, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public string[] GetSearchAppInfo(string dbName)
        {
            return new string[0];
        }

        public string GetWhereCondition(bool isNumber, string field, string value)
        {
            return "";
        }

        public int ImportFourthPorcess(string id, string value, string dbName)
        {
            return 0;
        }

        public void InsertHHBill(string billName, string dbName)
        {
        }

        public void InsertHHEtype(string billName, string dbName)
        {
        }

        public string MDConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public string ToSqlString(string value)
        {
            return Convert.ToString(value);
        }

        public void UpdatePromotionOfferPrice(string newId, string offerPrice, string dbName)
        {
        }

        public void UpgradeDBFrom16244To16258(string dBName)
        {
        }

        public void UpgradeDBFrom16259To16260(string dBName)
        {
        }

        public void UpgradeDBFrom17242To17257(string dBName)
        {
        }

        public void UpgradeDBFrom19243MinTo19243(string dBName)
        {
        }

        public string getDataSource(string dBName)
        {
            return "";
        }

        public int InsertFJsxxsz36table(string str5, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertFJsxxszBase(string str5, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertFJsxxsznewtable(string str5, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertFJsxxsztable(string str5, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertPromotionBtype(string billNumberId, string btypeId, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertPromotionEtype(string billCode, string id, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int InsertPromotionKtype(string billCode, string ktypeId, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int Insert_LoginPwSettingFun(string str5, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
