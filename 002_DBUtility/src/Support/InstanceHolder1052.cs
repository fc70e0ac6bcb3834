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
    public class InstanceHolder1052
    {
        public static RALMEVEL.HashObject.HashObject Build(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => AHS.ADD(state, message, data, result);
        public static RALMEVEL.HashObject.HashObject BuildResult(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => AHS.ADD(state, message, data, result);
        public static RALMEVEL.HashObject.HashObject GetResult(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => AHS.ADD(state, message, data, result);
    }
}
