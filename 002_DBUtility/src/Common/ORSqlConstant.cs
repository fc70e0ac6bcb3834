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
    internal static partial class ORSqlConstant
    {
        /// <summary>
        /// The statement that fills the mobile settings table with its initial rows. Its text is
        /// not in the repository, so it is empty here.
        /// </summary>
        public const string Sql_InitializeCSH = "";
    }
}
