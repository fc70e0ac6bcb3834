// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class SingletonSentinel088
    {
        public static void Insert(List<string> list, int index, string value) => list.Insert(index, value);
        public static void InsertItem(List<string> list, int index, string value) => list.Insert(index, value);
        public static void SetItem(List<string> list, int index, string value) => list.Insert(index, value);
    }
}
