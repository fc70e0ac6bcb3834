// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    public class SingletonHolder1482
    {
        public static int Invoke(string sql) => global::DBUtility.SQLHelper.ExecuteSql(sql);
    }
}
