// Call-forwarding classes the obfuscated files call.
using System.Data;

namespace Singletons
{
    public class SingletonHolder0607
    {
        public static DataTable Invoke(BLL.Interface.Belrator_ManageNoticeBLL bll, string dbName, string loginID) => bll.GetPigeonLoginIdByID(dbName, loginID);
    }
}
