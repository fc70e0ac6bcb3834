// Call-forwarding classes the obfuscated files call that need types not yet in the build.
namespace Singletons
{
    public class Marker0F20
    {
        public static DBUtility.PhoneInterface.DbBelrator_PRight Invoke() => new DBUtility.PhoneInterface.DbBelrator_PRight();
    }
}
