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
    internal static partial class SystemSource
    {
        /// <summary>Purchase type "retail" (code 00).</summary>
        public const int Retail_00 = 0;
    }
}
