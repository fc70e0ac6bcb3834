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
    internal static partial class str_OrUtilityServerSql
    {
        public static string getGetZENMEFENPtype_570_210(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, string where)
        {
            return "";
        }
    }
}
