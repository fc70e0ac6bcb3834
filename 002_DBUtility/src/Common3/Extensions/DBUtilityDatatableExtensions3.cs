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
    public static class DBUtilityDatatableExtensions3
    {
        public static string GetTabProperty(this DataTable value, int p0, int p1)
        {
            return "";
        }
    }
}
