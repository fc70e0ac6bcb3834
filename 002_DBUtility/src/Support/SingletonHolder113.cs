// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;

namespace Support
{
    public class SingletonHolder113
    {
        public static void Invoke(DBUtility.PhoneInterface.IxreDex_12_0 p, string dbName, string ptypeId, string unitId, List<Model.JsonClass.PriceData> priceData, string unitRate) => p.MedifyPtypePrice(dbName, ptypeId, unitId, priceData, unitRate);
    }
}
