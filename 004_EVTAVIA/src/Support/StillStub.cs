// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class StillStub
    {
        public static System.Data.DataTable Invoke(DBUtility.WEBEditionName.BaseWEBEditionName db, string btypeId, string dbName) => db.GetTodayBillTotalWithMap(btypeId, dbName);
    }
}
