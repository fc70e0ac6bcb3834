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
    internal static partial class PageExport
    {
        public static string dsgzBackupContentAllString(string[] array2)
        {
            return array2 == null ? "" : string.Concat(array2);
        }
    }
}
