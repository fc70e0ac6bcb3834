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
    static partial class CommonCtrl
    {
        internal static DataTable IListToDictionary(List<string> p0, List<object> p1)
        {
            return new DataTable();
        }
    }
}
