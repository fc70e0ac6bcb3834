// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class Sentinel31
    {
        public static void Invoke(string content) => System.Diagnostics.Trace.TraceError(content);
    }
}
