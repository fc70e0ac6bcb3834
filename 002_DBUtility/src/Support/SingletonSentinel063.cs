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
    public class SingletonSentinel063
    {
        public static List<PTypeRootObject.InsertImageListItem> GetData(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> GetImageList(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> GetItems(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> Read(PTypeRootObject m) => m.InsertImageList;
    }
}
