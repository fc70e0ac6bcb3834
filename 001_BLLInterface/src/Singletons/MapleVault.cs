// Call-forwarding classes the obfuscated files call (group P1) that need types not yet in the build.
namespace Singletons
{
    public class MapleVault : Support.MapleVault { }
}
