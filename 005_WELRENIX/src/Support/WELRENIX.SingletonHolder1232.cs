// Call-forwarding classes the obfuscated files call (group PF).
namespace WELRENIX
{
    public class SingletonHolder1232
    {
        public static string Invoke(string sql) => global::DBUtility.SQLHelper.AddSingleQuotes(sql);
    }
}
