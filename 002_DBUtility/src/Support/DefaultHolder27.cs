// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder27
    {
        public static DBUtility.WEBEditionName.BaseWEBEditionName.ResultCode CheckMobiles(DBUtility.WEBEditionName.BaseWEBEditionName obj, string method, string reqData) => obj.GetPostData(method, reqData);
    }
}
