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
    internal static partial class ERPFactory
    {
        public static partial class ERPInstantSum
        {
            public static void GetMembershipAuthentication(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string applicationType, string companyId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
            {
            }
        }
    }
}
