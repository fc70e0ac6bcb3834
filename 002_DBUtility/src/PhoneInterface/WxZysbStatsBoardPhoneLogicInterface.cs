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
    internal static partial class WxZysbStatsBoardPhoneLogicInterface
    {
        public static void GetStatsBoardOfCwdylStateMoney(ref string statsBoardOfARAPTotalReport2String, string account)
        {
        }
    }
}
