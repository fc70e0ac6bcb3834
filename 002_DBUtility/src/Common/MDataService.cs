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
    internal static partial class MDataService
    {
        public static DBUtility.PhoneInterface.SendMessageXG SendMessageXGModel()
        {
            return default(DBUtility.PhoneInterface.SendMessageXG);
        }

        public static void SetSendMessageXG(DBUtility.PhoneInterface.SendMessageXG sendMessageXG, DataTable stuffData, int p0, int p1, int p2, int p3, string pKID, object p4, object p5, string agentID, string p6)
        {
        }
    }
}
