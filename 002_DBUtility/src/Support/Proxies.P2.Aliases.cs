// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder0132 : Support.InstanceHolder0132 { }
    public class InstanceHolder0232 : Support.InstanceHolder0232 { }
    public class InstanceHolder0243 : Support.InstanceHolder0243 { }
    public class InstanceHolder0523 : Support.InstanceHolder0523 { }
    public class InstanceHolder0713 : Support.InstanceHolder0713 { }
    public class InstanceHolder087 : Support.InstanceHolder087 { }
    public class InstanceHolder0922 : Support.InstanceHolder0922 { }
    public class InstanceHolder1023 : Support.InstanceHolder1023 { }
    public class InstanceHolder1063 : Support.InstanceHolder1063 { }
    public class InstanceHolder1153 : Support.InstanceHolder1153 { }
    public class InstanceHolder1172 : Support.InstanceHolder1172 { }
    public class InstanceHolder125 : Support.InstanceHolder125 { }
    public class InstanceHolder1363 : Support.InstanceHolder1363 { }
    public class InstanceHolder1442 : Support.InstanceHolder1442 { }
    public class InstanceHolder147 : Support.InstanceHolder147 { }
    public class InternalHolder122 : Support.InternalHolder122 { }
    public class InternalHolder132 : Support.InternalHolder132 { }
    public class IrisLodge : Support.IrisLodge { }
    public class SelfHolder003 : Support.SelfHolder003 { }
    public class SelfHolder005 : Support.SelfHolder005 { }
    public class SelfHolder037 : Support.SelfHolder037 { }
    public class SelfHolder075 : Support.SelfHolder075 { }
    public class SelfHolder112 : Support.SelfHolder112 { }
    public class SelfHolder1432 : Support.SelfHolder1432 { }
    public class SentinelEmpty059 : Support.SentinelEmpty059 { }
    public class SingletonSentinel030 : Support.SingletonSentinel030 { }
    public class SingletonSentinel034 : Support.SingletonSentinel034 { }
    public class SingletonSentinel037 : Support.SingletonSentinel037 { }
    public class SingletonSentinel039 : Support.SingletonSentinel039 { }
    public class SingletonSentinel100 : Support.SingletonSentinel100 { }
    public class SingletonSentinel140 : Support.SingletonSentinel140 { }
    public class SingletonSentinel141 : Support.SingletonSentinel141 { }
    public class StaticHolder050 : Support.StaticHolder050 { }
    public class StaticHolder052 : Support.StaticHolder052 { }
    public class StaticHolder079 : Support.StaticHolder079 { }
    public class StaticHolder102 : Support.StaticHolder102 { }
    public class StaticHolder103 : Support.StaticHolder103 { }
    public class StringArrayFactory : Support.StringArrayFactory { }
    public class StringArrayLength : Support.StringArrayLength { }
    public class StringCutter : Support.StringCutter { }
    public class StringFormatter : Support.StringFormatter { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class IntFormatter : Support.IntFormatter { }
    public class IntParser : Support.IntParser { }
    public class IntText : Support.IntText { }
    public class ScalarConverter : Support.ScalarConverter { }
    public class ScalarReader : Support.ScalarReader { }
    public class SecondFilterValueReader : Support.SecondFilterValueReader { }
    public class SecondRangeReader : Support.SecondRangeReader { }
    public class SettingReader : Support.SettingReader { }
    public class SqlFormatter : Support.SqlFormatter { }
    public class SqlParameterArrayFactory : Support.SqlParameterArrayFactory { }
    public class SqlTemplateFormatter : Support.SqlTemplateFormatter { }
    public class SqlTextAppender : Support.SqlTextAppender { }
    public class StatusReader : Support.StatusReader { }
    public class StoredProcedurePaths : Support.StoredProcedurePaths { }
    public class StringAppender : Support.StringAppender { }
    public class StringArrayFactory : Support.StringArrayFactory { }
    public class StringArrayLength : Support.StringArrayLength { }
    public class StringBuilderFactory : Support.StringBuilderFactory { }
    public class StringEquality : Support.StringEquality { }
    public class StringJoiner : Support.StringJoiner { }
    public class StringReplacer : Support.StringReplacer { }
    public class StringSlicer : Support.StringSlicer { }
    public class StringSplitter : Support.StringSplitter { }
    public class StringTrimmer : Support.StringTrimmer { }
    public class SubstringExtractor : Support.SubstringExtractor { }
}

namespace Singletons
{
    public class Sentinel31
    {
        public static void Invoke(string content) => System.Diagnostics.Trace.TraceError(content);
    }
}
