// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0155
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
        public static string GetWarehouseId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
    }
}
