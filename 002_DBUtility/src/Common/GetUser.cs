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
    internal static partial class GetUser
    {
        public static string Get_jqdec(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string p1, object p2)
        {
            return "";
        }
    }
}
