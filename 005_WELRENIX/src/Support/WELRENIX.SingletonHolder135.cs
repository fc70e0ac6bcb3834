// Call-forwarding classes the obfuscated files call (group P3).
namespace WELRENIX
{
    internal class SingletonHolder135
    {
        public static Initial_SQLTableInstallData Invoke() => new Initial_SQLTableInstallData();
    }
}
