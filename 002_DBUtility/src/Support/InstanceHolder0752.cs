// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class InstanceHolder0752
    {
        public static string GetId(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
        public static string GetItemCode(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
        public static string GetItemKey(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
    }
}
