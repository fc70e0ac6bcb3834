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
    internal partial class PagerBusinessParameters
    {
        public Hashtable Sort { get; set; }
        public string SummarizeFieldNames { get; set; }

        public PagerBusinessParameters(string p0, string s_sql, int pageSize, int pageIndex, string p1)
        {
        }
    }
}
