// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralJetty
    {
        public static object GetField(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static object GetItemName(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static object GetImageData(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
        public static object GetValue(Model.JsonClass.PTypeRootObject.InsertImageListItem item) => item.ImageBase64;
    }
}
