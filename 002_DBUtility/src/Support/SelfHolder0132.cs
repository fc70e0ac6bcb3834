// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder0132
    {
        public static void Add(HashObject h, string key, object value) => AHS.SET(h, key, value);
        public static void SetValue(HashObject h, string key, object value) => AHS.SET(h, key, value);
    }
}
