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
    internal static partial class BaseInterfaceOne
    {
        public static string GetPersonName(string userID, string dataBaseName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static string GetProductLineWhere(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dataBaseName, string productLine)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static string GetProductWhere(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string eNum, string p1, string p2, string productLine)
        {
            return "";
        }

        public static string GetSetting(string dataBaseName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static DataTable InterfaceOneIsNoApproved(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, Model.JsonClass.GetApprovedRootObject model)
        {
            return new DataTable();
        }

        public static void LoadProductLine(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dataBaseName, string productLine)
        {
        }
    }
}
