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
    internal static partial class CustomerManage
    {
        public static partial class CustomerManageDB
        {
            public static void GetBtypeRankCodeByBtypeID(DBUtility.WEBEditionName.IxreDex_12_0 p0, string btypeid, string billNid, string dBName, string billType, string typeUseruuID)
            {
            }

            public static void GetInitializePriceSortCountSQL(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
            {
            }

            public static void InitializePromoForBtype(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
            {
            }

            public static void InsertPromoDetailedfmByBtypeRankID(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
            {
            }

            public static void UpdateBtypeRankID_IxreDex(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
            {
            }

            public static void UpdatePtype(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
            {
            }
        }
    }
}
