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
    internal static partial class GlobalProcedures
    {
        /// <summary>
        /// The largest amount one QR-code payment may ask for. The maker's limit is not in the
        /// repository, so no amount is refused here.
        /// </summary>
        public static readonly int UpperLimit = int.MaxValue;
    }
}
