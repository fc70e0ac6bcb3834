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
    public class InstanceHolder1282
    {
        public static string GetValue(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetIdList(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetTagExtend(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetText(SubmitAddOrEditBtype m) => m.TagIDs;
    }
}
