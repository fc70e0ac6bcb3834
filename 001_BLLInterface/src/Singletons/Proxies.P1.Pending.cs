// Call-forwarding classes the obfuscated files call (group P1) that need types not yet in the build.
namespace Singletons
{
    public class MapleVault : Support.MapleVault { }

    public class Marker0F20
    {
        public static DBUtility.PhoneInterface.DbBelrator_PRight Invoke() => new DBUtility.PhoneInterface.DbBelrator_PRight();
    }

    public class QueryProxyC421
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ARightCYH(dbName, where, loginId);
    }

    public class QueryProxyC498
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_DRightCYH(dbName, where, loginId);
    }

    public class FirDefault
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PRightCYH(dbName, where, loginId);
    }
}
