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
        /// <summary>
        /// Runs one gateway action: the request signed and posted, the reply read back.
        /// </summary>
        internal static BRITEVEL.ResultMsg DoAction(BRITEVEL.GraspPayData payModel, PayTypeEnum payEnum)
        {
            return GraspPayPost(payModel, payEnum) ?? new BRITEVEL.ResultMsg();
        }

        /// <summary>
        /// Posts the signed request to the gateway address and returns its reply text.
        /// </summary>
        internal static string PostData(string api, BRITEVEL.GraspPayData param)
        {
            return HttpUtils.HttpPost(api, param);
        }
    }
}
