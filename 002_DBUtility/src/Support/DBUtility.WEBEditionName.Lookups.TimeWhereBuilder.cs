// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class TimeWhereBuilder
    {
        public static string Build(DBUtility.WEBEditionName.BaseWEBEditionName obj, bool isLike, string columnName, string value) => obj.StrConverToWhereLikes(isLike, columnName, value);
    }
}
