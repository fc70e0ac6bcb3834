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
    internal partial class InitializeBaseData1
    {
        public InitializeBaseData1()
        {
        }

        public bool Action(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string dbName, string p1)
        {
            return false;
        }
    }
}
