// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0622
    {
        public static string Invoke(string prefix, string name, string suffix) => prefix + name + suffix;
    }

    public class SingletonHolder0632
    {
        public static string Call(string text) => text.Trim();
    }

    public class SingletonHolder0802
    {
        public static System.Data.DataTableCollection Call(System.Data.DataSet data) => data.Tables;
        public static System.Data.DataTableCollection Execute(System.Data.DataSet data) => data.Tables;
    }

    public class SingletonHolder142
    {
        public static bool Invoke(string text, string value) => text == value;
    }
}
