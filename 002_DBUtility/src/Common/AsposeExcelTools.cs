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
    internal static partial class AsposeExcelTools
    {
        public static int SoftCodeIsNeedRecaudate(string _softCode)
        {
            return 0;
        }

        public static int SoftCodeIsNeedRecaudate_location_over_stockdays(string _softCode)
        {
            return 0;
        }

        public static int SoftCodeIsNeedRestrainIssue(string _softCode)
        {
            return 0;
        }

        public static void StringIsNullOrEmpty(string p0, string p1)
        {
        }
    }
}
