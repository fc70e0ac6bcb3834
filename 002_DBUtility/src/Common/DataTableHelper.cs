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
    internal static partial class DataTableHelper
    {
        public static DataTable ToDataTable(DataTable p0, int p1)
        {
            return p0;
        }
    }
}
