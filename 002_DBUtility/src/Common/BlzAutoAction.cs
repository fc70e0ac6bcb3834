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
    internal static partial class BlzAutoAction
    {
        public static object blzIsPhotoAcc(string editionName, string dbName, string p0, string syspath, string readataVirual)
        {
            return default(object);
        }
    }
}
