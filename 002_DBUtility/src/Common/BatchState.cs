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
    internal partial class BatchState
    {
        public string MatchesMobile { get; set; }
        public string mobile { get; set; }

        public BatchState()
        {
        }
    }
}
