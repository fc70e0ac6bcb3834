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
    partial class GraspPayAction
    {
        internal static BRITEVEL.ResultMsg DoAction(BRITEVEL.GraspPayData payModel, object p0)
        {
            return default(BRITEVEL.ResultMsg);
        }

        internal static string PostData(string api, BRITEVEL.GraspPayData param)
        {
            return "";
        }
    }
}
