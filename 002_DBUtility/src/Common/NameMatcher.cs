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
    internal partial class NameMatcher
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public NameMatcher(DataTable dt)
        {
        }

        public object this[string name]
        {
            get { return values.ContainsKey(name) ? values[name] : null; }
            set { values[name] = value; }
        }
    }
}
