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
    internal static class SqlCmdBooks
    {
        public static bool BillType_XS_XSDD(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object baseAcc)
        {
            return false;
        }
    }
}
