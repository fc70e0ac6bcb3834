// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GraniteQuarry
    {
        public static List<object> BuildImageParameters(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> GetImageList(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> InsertPrice(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> LoadImage(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> Query(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
    }
}
