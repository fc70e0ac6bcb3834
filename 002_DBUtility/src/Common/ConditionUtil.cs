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
    internal static partial class ConditionUtil
    {
        public static readonly string SignYinHao = "";

        public static string GetLikeCondition(object signYinHao, string queryCondition)
        {
            return "";
        }
    }
}
