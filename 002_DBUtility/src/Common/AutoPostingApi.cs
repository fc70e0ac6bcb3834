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
    internal static partial class AutoPostingApi
    {
        public static DataTable PostingBill(string p0, string p1, string p2, string billIndexType, DataTable dtresult)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
