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
    static partial class WxZysbStatsBoardPhoneLogicInterface
    {
        internal static void StatsBoardComGetLoggedCuyInfo(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string userID, string account, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }
    }
}
