// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token005
    {
        public static string BuildSearch(DBUtility.WEBEditionName.BaseWEBEditionName obj, bool isLike, string type, string columnName, string value) => obj.StrConverToWhereLikes(isLike, type, columnName, value);
    }
}
