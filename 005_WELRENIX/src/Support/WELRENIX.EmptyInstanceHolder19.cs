// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace WELRENIX
{
    public class EmptyInstanceHolder19
    {
        public static int Invoke(string sql) => global::DBUtility.SQLHelper.Execute(sql);
    }
}
