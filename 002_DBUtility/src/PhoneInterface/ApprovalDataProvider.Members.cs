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
    partial class ApprovalDataProvider
    {
        internal static string GetSqlwhereStr(string bNum, string p0, string p1, string p2, string sTypeId_)
        {
            return "";
        }

        internal static object RowIsNotNull(int p0, string pageIndex, string pageSize)
        {
            return default(object);
        }

        internal static string createUrl(string sTypeID_, string operatorId)
        {
            return "";
        }

        internal static string createUrl(string dbName, string userId, string p0)
        {
            return "";
        }
    }
}
