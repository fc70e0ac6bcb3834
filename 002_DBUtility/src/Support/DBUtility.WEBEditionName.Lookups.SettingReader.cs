// Call-forwarding classes the obfuscated files call (group P2).
namespace DBUtility.WEBEditionName.Lookups
{
    public class SettingReader : Support.SettingReader { }
}
