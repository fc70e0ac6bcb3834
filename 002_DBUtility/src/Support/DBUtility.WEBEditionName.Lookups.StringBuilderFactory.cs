// Call-forwarding classes the obfuscated files call.
namespace DBUtility.WEBEditionName.Lookups
{
    public class StringBuilderFactory : Support.StringBuilderFactory { }
}
