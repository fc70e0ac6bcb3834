// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder0362
    {
        public static bool ToSQLExeTableInstallData(WELRENIX.BasePhoneInterface phone, string sqlStr, WELRENIX.Initial_SQLTableInstallData installData) => ((WELRENIX.SqlTableInstaller)phone).Initial_SQLTableInstallData(sqlStr, installData);
    }
}
