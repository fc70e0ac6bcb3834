// Call-forwarding classes the obfuscated files call that need types not yet in the build.
namespace Singletons
{
    public class MapleVault : Support.MapleVault { }
}
