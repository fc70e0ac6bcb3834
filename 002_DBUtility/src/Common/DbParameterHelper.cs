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
    internal partial class DbParameterHelper
    {
        private readonly List<SqlParameter> parameters = new List<SqlParameter>();

        public void Add(string name, string value)
        {
            parameters.Add(new SqlParameter(name, (object)value ?? DBNull.Value));
        }

        public SqlParameter[] ToArray()
        {
            return parameters.ToArray();
        }
    }
}
