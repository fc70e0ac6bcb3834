// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralJetty
    {
        public static string GetField(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static string GetItemName(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static string GetImageData(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static string GetValue(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
    }
}
