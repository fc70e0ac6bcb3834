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
    internal static partial class peopleEmp
    {
        public static DataTable CheckLoginDataAuth(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, Model.JsonClass.GetStockReportRootObject sr, ref string p1, ref string p2)
        {
            return new DataTable();
        }
    }
}
