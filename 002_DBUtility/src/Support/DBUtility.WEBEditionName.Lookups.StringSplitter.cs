// Call-forwarding classes the obfuscated files call.
namespace DBUtility.WEBEditionName.Lookups
{
    public class StringSplitter : Support.StringSplitter { }
}
