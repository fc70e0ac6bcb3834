// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class IrisLodge : Support.IrisLodge { }
}
