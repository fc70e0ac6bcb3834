// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    internal class SingletonHolder135
    {
        public static Initial_SQLTableInstallData Invoke() => new Initial_SQLTableInstallData();
    }
}
