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
    internal static partial class MTPublicDataService
    {
        /// <summary>The bill relation text of the model; how it was read is not in the repository ("").</summary>
        public static string GetBillRelationAll(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object p1)
        {
            return "";
        }
    }
}
