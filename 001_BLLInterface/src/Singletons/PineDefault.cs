// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class PineDefault
    {
        public static RALMEVEL.HashObject.HashObject Invoke(string returnFlag, string errCode, string errInfo, object data) => new RALMEVEL.HashObject.HashObject(returnFlag, errCode, errInfo, data);
    }
}
