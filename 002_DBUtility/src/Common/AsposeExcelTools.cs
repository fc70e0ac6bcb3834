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
    internal static class AsposeExcelTools
    {
        public static int SoftCodeIsNeedRecaudate(object _softCode)
        {
            return 0;
        }

        public static int SoftCodeIsNeedRecaudate_location_over_stockdays(object _softCode)
        {
            return 0;
        }

        public static int SoftCodeIsNeedRestrainIssue(object _softCode)
        {
            return 0;
        }

        public static void StringIsNullOrEmpty(object p0, string p1)
        {
        }
    }
}
