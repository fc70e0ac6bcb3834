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
    internal static partial class PublicSQLService
    {
        public static string GetModel(object model)
        {
            return "";
        }

        public static string GetModel(Model.JsonClass.GetGetVipCardTypeListObject model)
        {
            return model.DbName;
        }
    }
}
