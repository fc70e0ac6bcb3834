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
    internal partial class SystemProfileBLL
    {
        public SystemProfileBLL()
        {
        }

        public DataTable GetListProfileColumn(string p0, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
