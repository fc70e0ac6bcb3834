using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace BRITEVEL
{
    internal partial class ResultPayGetorderStatus
    {
        public string amount { get; set; }
        public string extTxnId { get; set; }
        public string orderStatus { get; set; }
        public string payTime { get; set; }
        public string totalDiscFee { get; set; }
        public string totalTipsFee { get; set; }
    }
}
