// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1157
    {
        public static List<object> GetImageList(DBUtility.ImageQueryService service, byte[] image, string name, string dbName) => service.TableToModelAddData(image, name, dbName);
    }
}
