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
    internal static partial class PhoneInterface_Sql
    {
        public static DataTable GetAddressWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetBillTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetDefaultLoadWithQuery(object p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetFKTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetFWRZWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetFenZhusqWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetHTTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetKJTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetKPTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetSupperNameBLLWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, object p1, int newCounts)
        {
            return DbHelperSQL.Query(dbName, Convert.ToString(p1)).Tables[0];
        }

        public static DataTable GetUnitWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetWXKHWithQuery(object p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetWareInventoryWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetWareWithQuery(object p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetWarelocationWithQuery(object p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetYSKMDWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetYWType1WithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetYWTypeWithQuery(object p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }

        public static DataTable GetYWXZWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }
    }
}
