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
    internal partial class SYNCHRONIZETERMINALDBTABLE
    {
        public SYNCHRONIZETERMINALDBTABLE()
        {
        }

        public object GetDbTermRecord(string dbName, string dbTermRecord)
        {
            // what this reads or writes is not in the repository: empty answer
            return null;
        }
    }
}
