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
    internal static partial class CommonMethod
    {
        public static readonly string InfoCode = "";
        public static readonly string ProcessCode = "";

        /// <summary>The statement pieces joined in order.</summary>
        public static string SpellString(string[] sj)
        {
            return sj == null ? "" : string.Concat(sj);
        }
    }
}
