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
        internal static readonly string obj = "";

        public string ConnectionStrings(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public void CreatePromoLog(string dBName)
        {
        }

        internal static int GetAlgorithmType(object p0)
        {
            return 0;
        }

        internal static DbHelperSQL GetDB(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public string GetHHUnionId(DBUtility.WEBEditionName.IxreDex_12_0 p0, string type, string dBName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, type));
        }

        public string MDConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public string ToSqlString(string p0)
        {
            return Convert.ToString(p0);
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
    }
}
