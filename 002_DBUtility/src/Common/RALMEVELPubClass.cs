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
    public static partial class RALMEVELPubClass
    {
        public static readonly string PCHardWareInfo = "";
    }
}
