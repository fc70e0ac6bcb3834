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
    partial class ResultMsg
    {
        /// <summary>
        /// The reply code of a successful gateway call. The gateway's value is not in the
        /// repository, so it is left empty here (to be set from the gateway's documentation).
        /// </summary>
        internal static readonly string SuccessCode = "";
        public string code { get; set; }
        public string msg { get; set; }
        public ResultData res_data { get; set; }
        /// <summary>
        /// The reply body as the gateway sent it (JSON read dynamically, e.g. data.list).
        /// </summary>
        public dynamic data { get; set; }
    }

    /// <summary>
    /// The reply body of a gateway call: the payload the callers deserialize further.
    /// </summary>
    public class ResultData
    {
        public object data { get; set; }
    }
}
