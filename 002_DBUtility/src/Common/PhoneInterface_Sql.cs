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
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetBillTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetDefaultLoadWithQuery(object p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetFKTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetFWRZWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetFenZhusqWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetHTTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetKJTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetKPTypeWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetSupperNameBLLWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, object p1, int newCounts)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetUnitWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetWXKHWithQuery(object p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetWareInventoryWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetWareWithQuery(object p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetWarelocationWithQuery(object p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetYSKMDWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetYWType1WithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetYWTypeWithQuery(object p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public static DataTable GetYWXZWithQuery(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
