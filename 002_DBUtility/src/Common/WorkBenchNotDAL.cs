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
    internal static partial class WorkBenchNotDAL
    {
        public static object getTemporaryDispatchDetailModelInfoColValue(Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject m)
        {
            return default(object);
        }

        public static object getmobileidColValue(Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject m)
        {
            return default(object);
        }
    }
}
