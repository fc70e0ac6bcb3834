// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0195
    {
        public static string GetImagePath(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string GetName(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string GetPrefix(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string GetText(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.ImageType;
    }
}
