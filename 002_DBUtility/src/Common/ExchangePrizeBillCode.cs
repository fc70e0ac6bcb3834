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
    public partial class ExchangePrizeBillCode
    {
        public string Code { get; set; }
        public string Qty { get; set; }
        public string Remark { get; set; }
    }
}
