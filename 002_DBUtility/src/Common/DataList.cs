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
    internal static partial class DataList
    {
        public static DataTable ConvertMyDataTable(object p0)
        {
            return new DataTable();
        }

        /// <summary>The message of the exception and of the exceptions inside it.</summary>
        public static string GetMessageText(Exception ex)
        {
            var text = new System.Text.StringBuilder();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (text.Length > 0)
                {
                    text.Append(" ");
                }
                text.Append(e.Message);
            }
            return text.ToString();
        }
    }
}
