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
        public static object GetField(Model.JsonClass.PTypePicPath item) => item.FilePath;
        public static object GetItemName(Model.JsonClass.PTypePicPath item) => item.FilePath;
        public static object GetImageData(Model.JsonClass.PTypeImageData item) => item.image;
        public static object GetValue(Model.JsonClass.PTypeImageData item) => item.image;
    }
}
