using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class SubmitBill
    {
        internal static DataTable CopyOrderNewNotIsAccountCopy(string dbName, string p0, string p1)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
