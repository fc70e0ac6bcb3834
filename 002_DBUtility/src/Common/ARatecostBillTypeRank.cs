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
    internal static partial class ARatecostBillTypeRank
    {
        /// <summary>The bill-type rank of the A8 edition (value not in the repository: 0).</summary>
        public static readonly int ERPA8Top_1_0 = 0;
    }
}
