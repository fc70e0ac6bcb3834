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
    internal static partial class BD
    {
        public static string 获取企业账套(Model.ShoppingClassModel.ZENMEFENGetPTypeImageListModel model)
        {
            return "";
        }

        public static string 获取连接字符串(string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }
    }
}
