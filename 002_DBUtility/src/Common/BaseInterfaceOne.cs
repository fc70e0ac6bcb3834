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
    internal static class BaseInterfaceOne
    {
        public static string GetPersonName(object userID, object dataBaseName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dataBaseName), Convert.ToString(userID)));
        }

        public static string GetProductLineWhere(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object dataBaseName, object productLine)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dataBaseName), Convert.ToString(productLine)));
        }

        public static string GetProductWhere(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string eNum, object p1, object p2, object productLine)
        {
            return "";
        }

        public static object GetSetting(object dataBaseName, object p0)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(dataBaseName), Convert.ToString(p0));
        }

        public static DataTable InterfaceOneIsNoApproved(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object model)
        {
            return new DataTable();
        }

        public static void LoadProductLine(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object dataBaseName, object productLine)
        {
        }
    }
}
