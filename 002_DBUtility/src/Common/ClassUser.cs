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
    internal static partial class ClassUser
    {
        public static string GetAreaCaptionMainStc(string userID)
        {
            return "";
        }

        public static object GetAreaMainStc(string sqlOrClause, string p0)
        {
            return default(object);
        }

        /// <summary>The user's part of the order statement; its text is not in the repository ("").</summary>
        public static string GetOrderMainStc(string userID)
        {
            return "";
        }
    }
}
