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
    internal static partial class DbSession
    {
        /// <summary>
        /// Records the isolation level the session's statements are to run under.
        /// </summary>
        public static void InitVersion(this Dictionary<string, dynamic> session, string isolationLevel)
        {
            session["IsolationLevel"] = isolationLevel;
        }

        public static partial class Default
        {
            public static Dictionary<string, dynamic> CreateDatabase()
            {
                return new Dictionary<string, dynamic>();
            }
        }
    }
}
