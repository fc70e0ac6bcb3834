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
    partial class ResultPayQrCode
    {
        public string qrcode { get; set; }
        public string sdkOrderNo { get; set; }
    }
}
