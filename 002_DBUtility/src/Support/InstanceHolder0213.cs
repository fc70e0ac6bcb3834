// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder0213
    {
        public static int Invoke(string value) => Convert.ToInt32(value);
        public static int Invoke(List<Model.JsonClass.PriceData> items) => items == null ? 0 : items.Count;
    }
}
