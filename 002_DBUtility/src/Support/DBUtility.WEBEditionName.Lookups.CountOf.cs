// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class CountOf
    {
        public static int Count(DataRowCollection rows) => rows.Count;
        public static int Get(DataRowCollection rows) => rows.Count;
        public static int GetCount(DataRowCollection rows) => rows.Count;
        public static int ToInt32(DataRowCollection rows) => rows.Count;
    }
}
